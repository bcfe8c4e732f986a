/*
 * Static helpers for a Windows Forms program: settings files, folder and file copying, finding and
 * ejecting a removable drive, hex, BCD and text conversions, date and time strings, tag-type
 * detection, and statistics on arrays. The helpers share no state, so they can be called in any
 * order. The one exception is Eject_Drive, which is an instance method. Several overloads forward
 * to a fuller version that takes a start index and an exclusive stop index, so the range rules
 * live in one place. Failures are reported in one of four ways, depending on the method: a message
 * box, a false return, a fallback value, or a sentinel such as -1, 0, 255, "0" or "Error".
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace Priretra
{
    class MyTools
    {
        /// <summary>
        /// Walks Application.OpenForms and returns the first form whose runtime type equals
        /// FormType exactly. A subclass of FormType does not match. Returns null when no such form
        /// is open.
        /// </summary>
        public static System.Windows.Forms.Form IsFormAlreadyOpen(System.Type FormType) {
            foreach(System.Windows.Forms.Form OpenForm in System.Windows.Forms.Application.OpenForms) {
                if(OpenForm.GetType() == FormType) {
                    return OpenForm;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes each array entry as one line to strPath + "\" + strFile, creating or overwriting
        /// the file. Returns true when all lines are written. An IOException is shown in a message
        /// box and gives false; other exception types reach the caller.
        /// </summary>
        public static bool ConfigSave(string strPath, string strFile, string[] strConfig) {
            string strTargetFile;
            StreamWriter objTargetFile = null;
            bool bolSuccess;
            int i;

            try {
                strTargetFile = strPath + "\\" + strFile;
                objTargetFile = new StreamWriter(strTargetFile);

                for(i = 0; i < strConfig.Length; i++) {
                    // A null entry is written as an empty line, because WriteLine with a null
                    // string writes only the line break.
                    objTargetFile.WriteLine(Convert.ToString(strConfig[i]));
                }
                objTargetFile.Close();
                bolSuccess = true;
            }
            catch(IOException err) {
                MessageBox.Show("ConfigSave: " + err.ToString());
                if(objTargetFile != null) {
                    try { objTargetFile.Dispose(); } catch(IOException) { }
                }
                bolSuccess = false;
            }
            return bolSuccess;
        }

        /// <summary>
        /// Reads a text file into an array with one element per line. An empty file gives an empty
        /// array. A missing file throws to the caller, because nothing here catches exceptions.
        /// </summary>
        public static string[] ConfigRead(string strPath, string strFile) {
            // Trailing backslashes are trimmed so that the join below never produces a doubled
            // separator. For example, "C:\cfg\" with "a.ini" becomes "C:\cfg\a.ini".
            strPath = strPath.TrimEnd('\\');
            string strTmp = strPath + "\\" + strFile;
            string[] strArray;
            int i = 0;

            // The first pass only counts lines, so the array below can be sized exactly without a
            // growing list.
            StreamReader objFileName = new StreamReader(strTmp);
            while(objFileName.ReadLine() != null) {
                i++;
            }
            objFileName.Close();
            strArray = new string[i];

            // The second pass reopens the file and reads exactly the counted number of lines into
            // the array.
            objFileName = new StreamReader(strTmp);
            for(int j = 0; j < i; j++) {
                strArray[j] = objFileName.ReadLine();
            }
            objFileName.Close();

            return strArray;
        }

        /// <summary>
        /// Makes sure strPath\strFolder exists and returns that combined path even when an error
        /// was shown. Directory.CreateDirectory also creates every missing parent, so both branches
        /// end with the full path in place. Each failure is shown in a message box instead of being
        /// thrown.
        /// </summary>
        public static string CheckAndCreateDirectory(string strPath, string strFolder) {
            strPath = strPath.TrimEnd('\\');
            string strTmp = strPath + "\\" + strFolder;

            try {
                // When the parent folder is missing, the whole path is created at once. The second
                // check then finds it already present.
                if(Directory.Exists(strPath) == false) {
                    Directory.CreateDirectory(strTmp);
                }
                if(Directory.Exists(strTmp) == false) {
                    Directory.CreateDirectory(strTmp);
                }
            }
            catch(DirectoryNotFoundException) {
                MessageBox.Show(strTmp + ": Zielverzeichnis nicht gefunden");
            }
            catch(FileNotFoundException) {
                MessageBox.Show(strTmp + ": Die zu kopierende Datei wird nicht gefunden");
            }
            catch(System.ArgumentException) {
                MessageBox.Show(strTmp + ": Ziel- oder Quellverzeichnis nicht angegeben");
            }
            catch(IOException Error) {
                MessageBox.Show(strTmp + ": " + Error.ToString());
            }
            catch {
                MessageBox.Show(strTmp + ": Unknown Error");
            }

            // The combined path is returned on success and on failure alike. This lets CopyFile
            // chain calls folder by folder.
            return strTmp;
        }

        /// <summary>
        /// Copies dirCopySource into dirCopyTarget as a subfolder with the same last name, and
        /// recurses through all subfolders. The counter grows only once per file, so the result is
        /// the number of files handled at all levels. Files that fail to copy are still counted.
        /// </summary>
        public static int CopyDirectoryWithIncludedFiles(string dirCopySource, string dirCopyTarget) {
            //kopiert das Verzeichnis inklusive aller Dateien rekursiv
            //Rückgabewert: Anzahl der bearbeiteten Daten/Verzeichnisse

            int tmpCounter = 0;

            string[] dirs = Directory.GetDirectories(dirCopySource);    //Quell-Unterverzeichnisse einlesen

            // Ziel-Unterverzeichnis ermitteln und erstellen, falls es nicht schon existiert
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append(dirCopyTarget);
            // LastIndexOf keeps the leading backslash, so the name can be appended directly.
            // Example: source "D:\Data\Set1" and target "E:\Backup" give "E:\Backup\Set1".
            builder.Append(dirCopySource.Substring(dirCopySource.LastIndexOf("\\")));
            if(!Directory.Exists(builder.ToString())) Directory.CreateDirectory(builder.ToString());

            foreach(string tmpString in dirs) {
                string tmpDir = tmpString;

                // If a path ended in a backslash, LastIndexOf would point at that last character.
                // The recursive call would then take only "\" as the folder name.
                if(tmpDir.LastIndexOf("\\") == tmpDir.Length - 1) tmpDir = tmpDir.Substring(0, tmpDir.Length - 1);  //abschl. Backslash entfernen, da der beim rek. Aufruf sonst einen Fehler auslösen würde
                // The freshly built target folder becomes the parent for the recursion, which
                // reproduces the source tree level by level.
                tmpCounter += CopyDirectoryWithIncludedFiles(tmpDir, builder.ToString());   //rekursiver Aufruf mit Unterverzeichnis als Quelle
            }

            string[] files = Directory.GetFiles(dirCopySource);     //vorhandene Dateien einlesen

            foreach(string tmpString in files) {
                //jede Datei in Ziel-Unterverzeichnis kopieren
                System.Text.StringBuilder tmpBuilder = new System.Text.StringBuilder();

                tmpBuilder.Append(builder);
                tmpBuilder.Append(tmpString.Substring(tmpString.LastIndexOf("\\")));
                try {
                    // The copy overwrites existing files. Any copy error is silently skipped, so
                    // one locked file does not stop the rest.
                    File.Copy(tmpString, tmpBuilder.ToString(), true);
                }
                catch {
                }
                tmpCounter++;   //ein Element mehr bearbeitet
            }

            return tmpCounter;
        }

        /// <summary>
        /// Creates every folder on the destination path, then copies the source over the
        /// destination, overwriting it. Note that the destination comes first in the argument
        /// order. Any exception gives false.
        /// </summary>
        public static bool CopyFile(string str_Destination, string str_Source) {
            string[] str_Temp;
            string str_Directory;
            bool bol_Success;
            int i;

            try {
                // Example: "E:\a\b\f.txt" splits into "E:", "a", "b" and "f.txt". The loop skips
                // the last part, the file name, and creates "E:\a" and then "E:\a\b".
                str_Temp = str_Destination.Split('\\');
                str_Directory = str_Temp[0];
                for(i = 1; i < str_Temp.Length - 1; i++) {
                    // Each call returns the combined path, which becomes the parent for the next
                    // folder part.
                    str_Directory = CheckAndCreateDirectory(str_Directory, str_Temp[i]);
                }

                File.Copy(str_Source, str_Destination, true);
                bol_Success = true;
            }
            catch {
                bol_Success = false;
            }
            return bol_Success;
        }

        /// <summary>
        /// Returns the first removable drive that is ready and whose volume label equals
        /// str_VolumeLabel exactly, with case counted. The result is never null.
        /// </summary>
        public static DriveInfo get_Device_Drive(string str_VolumeLabel) {
            DriveInfo[] drives = DriveInfo.GetDrives();
            DriveInfo di;
            

            for(int counter = 0; counter < drives.GetLength(0); counter++) {
                // IsReady is checked before VolumeLabel, because reading the label of a drive
                // without media throws.
                if(drives[counter].DriveType == DriveType.Removable && drives[counter].IsReady == true) {
                    if(drives[counter].VolumeLabel == str_VolumeLabel) {
                        return drives[counter];
                    }
                }
            }
            // When no drive matches, the fallback is drive C, so callers cannot tell "not found"
            // from the null value alone.
            di = new DriveInfo("C");
            return di;
        }

        /// <summary>
        /// This is an instance method, unlike the rest of the class, so a MyTools object is needed
        /// to call it. It returns true as soon as the process has started, without waiting for the
        /// process to end.
        /// </summary>
        public bool Eject_Drive(DriveInfo MyHomeDriveInfo) {
            string str_FileName;
            string str_Parameter;

            try {
                str_FileName = Application.StartupPath + "\\sync.exe";
                // Name.Substring(0, 1) takes only the drive letter. For example, "E:\" yields "E",
                // and the argument becomes "-r -e E".
                str_Parameter = "-r -e " + MyHomeDriveInfo.Name.Substring(0, 1);

                // sync.exe is expected in the program's own startup folder. If the file is
                // missing, Process.Start throws, and the method returns false.
                Process.Start(str_FileName, str_Parameter);
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Maps a month number from 1 to 12 to a short name, from the first table when bol_English
        /// is set and from the second otherwise.
        /// </summary>
        public static string Convert_Month(int int_Month, bool bol_English) {
            if(bol_English) {
                switch(int_Month) {
                    case 1: return "Jan";
                    case 2: return "Feb";
                    case 3: return "Mar";
                    case 4: return "Apr";
                    case 5: return "May";
                    case 6: return "June";
                    case 7: return "July";
                    case 8: return "Aug";
                    case 9: return "Sept";
                    case 10: return "Oct";
                    case 11: return "Nov";
                    case 12: return "Dec";
                }
            }
            // This table is also reached when bol_English is set but the number is outside 1 to
            // 12, and then it falls through to "Error" as well.
            switch(int_Month) {
                case 1: return "Jan";
                case 2: return "Feb";
                case 3: return "Mrz";
                case 4: return "Apr";
                case 5: return "Mai";
                case 6: return "Jun";
                case 7: return "Jul";
                case 8: return "Aug";
                case 9: return "Sep";
                case 10: return "Okt";
                case 11: return "Nov";
                case 12: return "Dez";
            }
            // Any value outside 1 to 12 ends here, for example 0 or 13.
            return "Error";
        }

        /// <summary>
        /// Returns the current date as DD.MM.YYYY, with day and month zero-padded to two digits.
        /// </summary>
        public static string get_Date_String() {
            return DateTime.Now.Day.ToString().PadLeft(2, '0') + "." +
                   DateTime.Now.Month.ToString().PadLeft(2, '0') + "." +
                   DateTime.Now.Year.ToString().PadLeft(4, '0');
        }


        /// <summary>
        /// Returns the current date as YYYY-MM-DD, which sorts correctly as plain text.
        /// </summary>
        public static string get_Date_String_2() {
            return DateTime.Now.Year.ToString().PadLeft(4, '0') + "-" +
                   DateTime.Now.Month.ToString().PadLeft(2, '0') + "-" +
                   DateTime.Now.Day.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Same layout as the version without a parameter, DD?MM?YYYY, with the caller's separator
        /// in place of the dots.
        /// </summary>
        public static string get_Date_String(char chr_Seperator) {
            return DateTime.Now.Day.ToString().PadLeft(2, '0') + chr_Seperator +
                   DateTime.Now.Month.ToString().PadLeft(2, '0') + chr_Seperator +
                   DateTime.Now.Year.ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// Returns the current 24-hour time as HHMMSS, or as HHMM when bol_Second is false, with no
        /// separators. Each part is zero-padded to two digits.
        /// </summary>
        public static string get_Time_String(bool bol_Second) {
            if(bol_Second) {
                return Convert.ToString(DateTime.Now.Hour).PadLeft(2, '0') +
                       Convert.ToString(DateTime.Now.Minute).PadLeft(2, '0') +
                       Convert.ToString(DateTime.Now.Second).PadLeft(2, '0');
            }
            else
                return Convert.ToString(DateTime.Now.Hour).PadLeft(2, '0') +
                       Convert.ToString(DateTime.Now.Minute).PadLeft(2, '0');
        }

        /// <summary>
        /// Same as the version above, but places chr_Seperator between the hour, minute and second
        /// fields.
        /// </summary>
        public static string get_Time_String(bool bol_Second, char chr_Seperator) {
            if(bol_Second) {
                return Convert.ToString(DateTime.Now.Hour).PadLeft(2, '0') + chr_Seperator +
                       Convert.ToString(DateTime.Now.Minute).PadLeft(2, '0') + chr_Seperator +
                       Convert.ToString(DateTime.Now.Second).PadLeft(2, '0');
            }
            else 
                return Convert.ToString(DateTime.Now.Hour).PadLeft(2, '0') + chr_Seperator +
                       Convert.ToString(DateTime.Now.Minute).PadLeft(2, '0');
        }




        /// <summary>
        /// Parses up to two hex characters into a byte.
        /// </summary>
        public static byte Convert_HEX_to_BYTE(string String) {
            byte Value = 0;

            // Only the first two characters count. For example, "1F3" becomes "1F", which gives
            // 31.
            if(String.Length > 2) {
                String = String.Remove(2);
            }

            // A single character is treated as the low nibble. For example, "A" becomes "0A",
            // which gives 10. An empty string becomes "00".
            if(String.Length < 2) {
                String = String.PadLeft(2, '0');
            }

            /* Konvertierung Highnibble */
            switch(String.Remove(1, 1)) {
                // The first switch reads the first character, which Remove(1, 1) isolates, and
                // sets the high nibble times 16. The second switch reads the second character and
                // adds its value. Upper- and lower-case hex letters both work.
                case "0": break;
                case "1": Value = 16; break;
                case "2": Value = 32; break;
                case "3": Value = 48; break;
                case "4": Value = 64; break;
                case "5": Value = 80; break;
                case "6": Value = 96; break;
                case "7": Value = 112; break;
                case "8": Value = 128; break;
                case "9": Value = 144; break;
                case "A": case "a": Value = 160; break;
                case "B": case "b": Value = 176; break;
                case "C": case "c": Value = 192; break;
                case "D": case "d": Value = 208; break;
                case "E": case "e": Value = 224; break;
                case "F": case "f": Value = 240; break;
            }
            /* Konvertierung Lownibble*/
            switch(String.Remove(0, 1)) {
                case "0": break;
                case "1": Value += 1; break;
                case "2": Value += 2; break;
                case "3": Value += 3; break;
                case "4": Value += 4; break;
                case "5": Value += 5; break;
                case "6": Value += 6; break;
                case "7": Value += 7; break;
                case "8": Value += 8; break;
                case "9": Value += 9; break;
                case "A": case "a": Value += 10; break;
                case "B": case "b": Value += 11; break;
                case "C": case "c": Value += 12; break;
                case "D": case "d": Value += 13; break;
                case "E": case "e": Value += 14; break;
                case "F": case "f": Value += 15; break;
            }
            // A character that is not hex matches no case and adds nothing. For example, "G5"
            // gives 5.
            return Value;
        }

        /// <summary>
        /// Turns one ASCII hex digit code into its value 0 to 15. Examples: '7' (0x37) gives 7, 'B'
        /// (0x42) minus 0x37 gives 11, and 'b' (0x62) minus 0x57 gives 11. Any other code gives 0.
        /// </summary>
        public static byte Convert_HEX_to_BYTE(byte ub_Value) {
            if(ub_Value < 0x30) {
                return 0;
            }
            else if(ub_Value < 0x3A) {       // 0 - 9
                return (byte)(ub_Value - 0x30);
            }
            else if(ub_Value < 0x41) {
                return 0;
            }
            else if(ub_Value < 0x47) {       // A - F
                return (byte)(ub_Value - 0x37);
            }
            else if(ub_Value < 0x61) {
                return 0;
            }
            else if(ub_Value < 0x67) {       // a - f
                return (byte)(ub_Value - 0x57);
            }
            return 0;
        }

        /// <summary>
        /// Formats a byte as exactly two upper-case hex digits. For example, 0x3C gives "3C" and
        /// 0x05 gives "05".
        /// </summary>
        public static string Convert_BYTE_to_HEX(byte Byte) {
            string HEX = "";

            // Byte / 16 is the high nibble and Byte & 0x0F the low one. Both always fall in 0 to
            // 15, so every case is covered.
            switch(Byte / 16) {
                case 0x00: HEX = "0"; break;
                case 0x01: HEX = "1"; break;
                case 0x02: HEX = "2"; break;
                case 0x03: HEX = "3"; break;
                case 0x04: HEX = "4"; break;
                case 0x05: HEX = "5"; break;
                case 0x06: HEX = "6"; break;
                case 0x07: HEX = "7"; break;
                case 0x08: HEX = "8"; break;
                case 0x09: HEX = "9"; break;
                case 0x0A: HEX = "A"; break;
                case 0x0B: HEX = "B"; break;
                case 0x0C: HEX = "C"; break;
                case 0x0D: HEX = "D"; break;
                case 0x0E: HEX = "E"; break;
                case 0x0F: HEX = "F"; break;
            }
            switch(Byte & 0x0F) {
                case 0x00: HEX += "0"; break;
                case 0x01: HEX += "1"; break;
                case 0x02: HEX += "2"; break;
                case 0x03: HEX += "3"; break;
                case 0x04: HEX += "4"; break;
                case 0x05: HEX += "5"; break;
                case 0x06: HEX += "6"; break;
                case 0x07: HEX += "7"; break;
                case 0x08: HEX += "8"; break;
                case 0x09: HEX += "9"; break;
                case 0x0A: HEX += "A"; break;
                case 0x0B: HEX += "B"; break;
                case 0x0C: HEX += "C"; break;
                case 0x0D: HEX += "D"; break;
                case 0x0E: HEX += "E"; break;
                case 0x0F: HEX += "F"; break;
            }
            return HEX;
        }

        /// <summary>
        /// Like the two-digit version, but when high is false a zero high nibble is left out. So
        /// 0x0A gives "A" and 0x00 gives "0", while 0x1A still gives "1A".
        /// </summary>
        public static string Convert_BYTE_to_HEX(byte Byte, bool high) {
            string HEX = "";

            switch(Byte / 16) {
                case 0x00: if(high == true) HEX = "0"; break;
                case 0x01: HEX = "1"; break;
                case 0x02: HEX = "2"; break;
                case 0x03: HEX = "3"; break;
                case 0x04: HEX = "4"; break;
                case 0x05: HEX = "5"; break;
                case 0x06: HEX = "6"; break;
                case 0x07: HEX = "7"; break;
                case 0x08: HEX = "8"; break;
                case 0x09: HEX = "9"; break;
                case 0x0A: HEX = "A"; break;
                case 0x0B: HEX = "B"; break;
                case 0x0C: HEX = "C"; break;
                case 0x0D: HEX = "D"; break;
                case 0x0E: HEX = "E"; break;
                case 0x0F: HEX = "F"; break;
            }
            switch(Byte & 0x0F) {
                case 0x00: HEX += "0"; break;
                case 0x01: HEX += "1"; break;
                case 0x02: HEX += "2"; break;
                case 0x03: HEX += "3"; break;
                case 0x04: HEX += "4"; break;
                case 0x05: HEX += "5"; break;
                case 0x06: HEX += "6"; break;
                case 0x07: HEX += "7"; break;
                case 0x08: HEX += "8"; break;
                case 0x09: HEX += "9"; break;
                case 0x0A: HEX += "A"; break;
                case 0x0B: HEX += "B"; break;
                case 0x0C: HEX += "C"; break;
                case 0x0D: HEX += "D"; break;
                case 0x0E: HEX += "E"; break;
                case 0x0F: HEX += "F"; break;
            }
            return HEX;
        }

        /// <summary>
        /// Reads a byte as a two's-complement signed value. For example, 200 becomes 200 - 256 =
        /// -56, while 0 to 127 are unchanged.
        /// </summary>
        public static sbyte Convert_Byte_to_sByte(byte Value) {
            if(Value > 127) {
                return (sbyte)(Value - 0x100);
            }
            else return (sbyte)Value;
        }

        /// <summary>
        /// Decodes packed BCD, with the high nibble as tens and the low nibble as units. For
        /// example, 0x47 gives 4 * 10 + 7 = 47.
        /// </summary>
        public static byte Convert_BCD_to_Byte(byte BCD) {
            int Temp;

            // Nibbles above 9 are not rejected. 0x1C gives 10 + 12 = 22.
            Temp = (BCD >> 4) * 10 + (BCD & 0x0F);
            return (byte)Temp;
        }

        public static byte Convert_Byte_to_BCD(int Value) {
            // The cast keeps only the low eight bits in the default unchecked context. So 300
            // becomes 44 before encoding, which gives 0x44.
            return Convert_Byte_to_BCD((byte)Value);
        }

        /// <summary>
        /// Packs the last two decimal digits into BCD. The hundreds are dropped: 123 becomes 23,
        /// which gives (2 &lt;&lt; 4) + 3 = 0x23.
        /// </summary>
        public static byte Convert_Byte_to_BCD(byte Value) {
            int Temp;

            Temp = ((Value % 100 / 10) << 4) + Value % 10;
            return (byte)Temp;
        }

        /// <summary>
        /// Builds an eight-character string of '0' and '1', most significant bit first. For
        /// example, 0x05 gives "00000101".
        /// </summary>
        public static string Convert_Byte_to_BitStream(byte byt_Value) {
            string str_Temp = "";

            for(int i = 0; i < 8; i++) {
                if((byt_Value & 0x80) == 0) {
                    str_Temp += "0";
                }
                else {
                    str_Temp += "1";
                }
                // Shifting left moves the next bit into position 0x80 for the test. The byte
                // overflow simply discards the bit already printed.
                byt_Value <<= 1;
            }

            return str_Temp;
        }


        /// <summary>
        /// Copies each character's code into a byte array of the same length. Convert.ToByte throws
        /// an OverflowException for any character above 255.
        /// </summary>
        public static byte[] Convert_String_to_byteArray(string strData) {
            char[] strTmpData;
            byte[] bytDataOut;

            strTmpData = strData.ToCharArray();

            bytDataOut = new byte[strTmpData.Length];
            for(int i = 0; i < strTmpData.Length; i++) {
                bytDataOut[i] = Convert.ToByte(strTmpData[i]);
            }
            return bytDataOut;
        }

        /// <summary>
        /// Writes the string's character codes into the caller's array from index 0.
        /// </summary>
        public static void Convert_String_to_byteArray(string strData, ref byte[] abytData) {
            Convert_String_to_byteArray(strData, ref abytData, 0);
        }

        public static void Convert_String_to_byteArray(string strData, ref byte[] abytData, int start) {
            char[] strTmpData;

            strTmpData = strData.ToCharArray();
            int i;
            // The copy stops at the end of the string or at the end of the array, whichever comes
            // first. Bytes beyond the copied part keep their previous values.
            for(i = 0; (i < strTmpData.Length) && (i < (abytData.Length - start)); i++) {
                abytData[i + start] = Convert.ToByte(strTmpData[i]);
            }
        }


        /// <summary>
        /// Decodes the whole array as text, stopping at the first zero byte.
        /// </summary>
        public static string Convert_byteArray_to_String(byte[] abytData) {
            return Convert_byteArray_to_String(abytData, 0, abytData.Length);
        }

        /// <summary>
        /// Decodes from Start to the end of the array, stopping at the first zero byte.
        /// </summary>
        public static string Convert_byteArray_to_String(byte[] abytData, int Start) {
            return Convert_byteArray_to_String(abytData, Start, abytData.Length - Start);
        }


        /* fehlerhfat wenn \t gesendet wird // Enter, Tab, Backspace können  nicht vernünftig wiedergegeben werden. */
        public static string Convert_byteArray_to_String(byte[] abytData, int Start, int Size) {
            // Builds text one byte at a time from Start, for at most Size bytes. Each byte becomes
            // the character with the same code. Example: {0x41, 0x42, 0x00, 0x43} gives "AB".
            string str_Temp = "";

            while(Size-- > 0) {
                try {
                    // A zero byte ends the text early, so the rest of the buffer is ignored.
                    if(abytData[Start] == 0) {
                        return str_Temp;
                    }
                    str_Temp += Convert.ToChar(abytData[Start]).ToString();
                }
                catch {
                    // An index past the end of the array throws here. Each missing byte then
                    // becomes a space, so an oversized Size pads the result with spaces.
                    str_Temp += " ";
                }

                Start++;
            }
            return str_Temp;
        }

        /// <summary>
        /// Hex-dumps the whole array as continuous two-digit pairs, for example {0x12, 0xAB} gives
        /// "12AB".
        /// </summary>
        public static string Convert_hexArray_to_String(byte[] abytData) {
            return Convert_hexArray_to_String(abytData, 0, abytData.Length);
        }

        public static string Convert_hexArray_to_String(byte[] abytData, int Start) {
            return Convert_hexArray_to_String(abytData, Start, abytData.Length - Start);
        }

        /// <summary>
        /// Hex-dumps int_Size bytes from int_Start, with no separators between the pairs.
        /// </summary>
        public static string Convert_hexArray_to_String(byte[] abytData, int int_Start, int int_Size) {
            string str_Temp = "";

            // A start past the last element gives an empty string instead of an exception.
            if(int_Start > (abytData.Length - 1)) {
                return str_Temp;
            }
            // An oversized count is clipped to the bytes that remain. For example, length 4, start
            // 2 and size 10 become size 2.
            if((int_Start + int_Size) > abytData.Length) {
                int_Size = abytData.Length - int_Start;
            }

            while(int_Size-- > 0) {
                str_Temp += Convert_BYTE_to_HEX(abytData[int_Start]);
                int_Start++;
            }
            return str_Temp;
        }


        /// <summary>
        /// Packs two decimal digit characters into one BCD byte. For example, "47" gives (4
        /// &lt;&lt; 4) + 7 = 0x47. The same length rules as the string hex parser apply: "5"
        /// becomes "05".
        /// </summary>
        public static byte Convert_String_to_BCD(string String) {
            int Index;

            if(String.Length > 2) {
                String = String.Remove(2);
            }

            if(String.Length < 2) {
                String = String.PadLeft(2, '0');
            }

            try {
                // Convert.ToByte on a single character accepts only digit text.
                Index = (Convert.ToByte(String.Remove(1, 1)) << 4) + (Convert.ToByte(String.Remove(0, 1)));
            }
            catch {
                // Any character that is not a digit makes Convert.ToByte throw, and 255 then marks
                // the failure.
                Index = 255;
            }

            return (byte)Index;
        }

        /// <summary>
        /// Prints the two nibbles as decimal numbers, so 0x47 gives "47". A nibble above 9 prints
        /// two digits, for example 0x1C gives "112".
        /// </summary>
        public static string Convert_BCD_to_String(byte BCD) {
            string String = "";

            String += Convert.ToString(BCD >> 4);
            String += Convert.ToString(BCD & 0x0F);

            return String;
        }

        /// <summary>
        /// Upper-cases the input and keeps only the characters 0 to 9 and A to F. For example,
        /// "1a-2g" gives "1A2".
        /// </summary>
        public static string Convert_String_to_HexString(string str_Temp) {
            string str_Out = "";
            char[] HexArray = new char[str_Temp.Length];


            str_Temp = str_Temp.ToUpper();
            HexArray = str_Temp.ToCharArray();

            for(int i = 0; i < str_Temp.Length; i++) {
                int Data = Convert.ToInt32(HexArray[i]);

                // 48 to 57 are the codes of '0' to '9'. The next check, 65 to 70, covers 'A' to
                // 'F', and after upper-casing that also takes in lower-case hex letters.
                if((Data > 47) && (Data < 58)) {
                    str_Out += Convert.ToString(HexArray[i]);
                }

                if((Data > 64) && (Data < 71)) {
                    str_Out += Convert.ToString(HexArray[i]);
                }
            }
            return str_Out;
        }

        /// <summary>
        /// Returns one two-digit hex string per character code. For example, "AB" gives {"41",
        /// "42"}. Characters above 255 make Convert.ToByte throw.
        /// </summary>
        public static string[] Convert_String_to_HexStringArray(string str_Temp) {
            char[] HexArray;
            string[] str_Out;

            str_Out = new string[str_Temp.Length];

            HexArray = str_Temp.ToCharArray();
            for(int i = 0; i < HexArray.Length; i++) {
                str_Out[i] = Convert_BYTE_to_HEX(Convert.ToByte(HexArray[i]));
            }
            return str_Out;
        }

        /// <summary>
        /// Converts the character to its code, then to its hex digit value. Non-hex characters give
        /// 0.
        /// </summary>
        public static byte Convert_ASCII_to_BYTE(char bytASCII) {
            return Convert_ASCII_to_BYTE(Convert.ToByte(bytASCII));
        }

        /// <summary>
        /// Same mapping as the byte version of Convert_HEX_to_BYTE: '0' to '9' give 0 to 9, and 'A'
        /// to 'F' and 'a' to 'f' give 10 to 15. Every other code gives 0.
        /// </summary>
        public static byte Convert_ASCII_to_BYTE(byte bytASCII) {
            if(bytASCII < 0x30) {
                return 0;
            }
            else if(bytASCII < 0x3A) {   // 0 - 9
                return (byte)(bytASCII - 0x30);
            }
            else if(bytASCII < 0x41) {
                return 0;
            }
            else if(bytASCII < 0x47) {   // A - F
                return (byte)(bytASCII - 0x37);
            }
            else if(bytASCII < 0x61) {
                return 0;
            }
            else if(bytASCII < 0x67) {
                return (byte)(bytASCII - 0x57);
            }
            return (byte)0;
        }

        /// <summary>
        /// Formats a scaled value with a fixed number of decimals, rounded half-up. A dot is used
        /// both as the thousands mark and as the decimal mark. Example: -2505 with divider 10 and 1
        /// decimal gives "-250.5".
        /// </summary>
        public static string Convert_Float_to_String(float flt_Value, float int_Divider, int int_DecimalPlaces, bool bol_ThousandsSeparator) {
            string str_Temp = "";

            // The sign is taken off first, so the rounding and truncation below always work on a
            // positive value.
            if(flt_Value < 0) {
                str_Temp = "-";
                flt_Value = -flt_Value;
            }

            // Dividing by int_Divider is how the raw value is scaled. For example, a tenths count
            // with divider 10 gives units.
            flt_Value /= int_Divider;

            // Half of the last shown digit is added so that the truncations below round. For
            // example, 1.996 with 2 decimals becomes 2.001, which shows as "2.00". Only 0 to 3
            // decimals have a rounding step.
            switch(int_DecimalPlaces) {
                case 0: flt_Value += (float)0.5; break;
                case 1: flt_Value += (float)0.05; break;
                case 2: flt_Value += (float)0.005; break;
                case 3: flt_Value += (float)0.0005; break;
            }

            // The integer part is taken by truncation, which after the rounding step behaves like
            // rounding for values that are not negative.
            int Temp = (int)flt_Value;

            // The separator is inserted once only. 1234 gives "1.234", and 1234567 gives
            // "1234.567".
            if(bol_ThousandsSeparator && (Temp >= 1000)) {
                str_Temp += Convert.ToString(Temp / 1000) + ".";
                Temp %= 1000;
                str_Temp += Convert.ToString(Temp).PadLeft(3, '0');
            }
            else {
                str_Temp += Convert.ToString(Temp);
            }

            // The fraction digits are taken by scaling the rounded value and keeping the
            // remainder. In the -2505 example, 250.55 * 10 % 10 = 5.5, which truncates to 5.
            if(int_DecimalPlaces > 0) {
                switch(int_DecimalPlaces) {
                    case 1: flt_Value = ((flt_Value * 10) % 10); break;
                    case 2: flt_Value = ((flt_Value * 100) % 100); break;
                    case 3: flt_Value = ((flt_Value * 1000) % 1000); break;
                }
                int int_Rest = (int)flt_Value;
                // Zero-padding keeps small fractions in place. For example, a rest of 5 with 2
                // decimals becomes "05".
                string Rest = int_Rest.ToString().PadLeft(int_DecimalPlaces, '0');

                str_Temp += "." + Rest;
            }
            return str_Temp;
        }

        public static byte[] Convert_IP4_String_to_byteArray(string str_IP4_Address) {
            string[] arr_IP;
            byte[] arr_IP_Out;

            arr_IP = str_IP4_Address.Split('.');
            arr_IP_Out = new byte[4];

            // Missing parts stay 0 and parts after the fourth are ignored. Text that is not a
            // number, or a value above 255, makes Convert.ToByte throw.
            for(int i = 0; (i < 4 && i < arr_IP.Length); i++) {
                arr_IP_Out[i] = Convert.ToByte(arr_IP[i]);
            }
            return arr_IP_Out;
        }


        /// <summary>
        /// Rearranges a digit string into a display form by inserting separators and swapping the
        /// first two pairs. Traced with "ABCDEFGHIJ", the result is "CD.AB. EF:GH:IJ". A string
        /// shorter than 8 characters makes Insert throw, and "0" is returned.
        /// </summary>
        public static string Convert_TestId_To_TimeDate(string str_TestId) {
            try {
                // The inserts run from the highest position down, so earlier positions are not
                // shifted by later inserts. After all three, the example reads "ABCD.. EF:GH:IJ".
                str_TestId = str_TestId.Insert(8, ":");
                str_TestId = str_TestId.Insert(6, ":");
                str_TestId = str_TestId.Insert(4, ".. ");
                // Remove(2) copies the first pair and puts it between the two dots, giving
                // "ABCD.AB. EF:GH:IJ". The next line then drops the original first pair.
                str_TestId = str_TestId.Insert(5, str_TestId.Remove(2));
                str_TestId = str_TestId.Remove(0, 2);
                return str_TestId;
            }
            catch {
                return "0";
            }
        }


        /// <summary>
        /// Classifies tag data as "HDX-RO" or "HDX-RW" by fixed byte patterns, as "HDX-MPT" by a
        /// CRC16 check, or "???" when nothing matches. At least 13 bytes are read, so a shorter
        /// array throws IndexOutOfRangeException.
        /// </summary>
        public static string Convert_HDX_Data_to_TagType(byte[] byt_Data) {
            if((byt_Data[10] == 0x7E) && (byt_Data[11] == 00) && (byt_Data[12] == 00)) {
                return "HDX-RO";
            }
            else if((byt_Data[10] == 0xFE) && ((byt_Data[0] == byt_Data[11]) && ((byt_Data[1] & 0x7F) == (byt_Data[12] & 0x7F)))) {
                return "HDX-RW";
            }
            else {
                CRC16 crc = new CRC16();

                // The CRC check runs only when neither byte pattern matched. A Crc of 0 after the
                // call over 13 bytes is what selects MPT.
                crc.calc(ref byt_Data, 13);
                if(crc.Crc == 0) {
                    return "HDX-MPT";
                }
            }
            return "???";
        }

        /// <summary>
        /// True for a tab and for codes 32 to 126. All other control characters, DEL and anything
        /// above are false.
        /// </summary>
        public static bool check_ASCII_PRINT_Value(char uc_Value) {
            if(uc_Value == '\t') {
                return true;
            }
            else if(uc_Value < 32) {
                return false;
            }
            else if(uc_Value < 127) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only for codes 32 to 126. Unlike the print check, a tab is rejected here.
        /// </summary>
        public static bool check_ASCII_CHAR_Value(char uc_Value) {
            if(uc_Value < 32) {
                return false;
            }
            else if(uc_Value < 127) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts only '0' to '9' and upper-case 'A' to 'F'. Lower-case hex letters are false
        /// here, even though the hex conversion methods accept them.
        /// </summary>
        public static bool check_ASCII_HEX_Value(char value) {
            if(value < 0x30) {
                return false;
            }
            else if(value < 0x3A) {
                return true;
            }
            else if(value < 0x41) {
                return false;
            }
            else if(value < 0x47) {
                return true;
            }
            return false;
        }

        public static bool check_ASCII_HEX_Value(byte value) {
            if(value < 0x30) {
                return false;
            }
            else if(value < 0x3A) {
                return true;
            }
            else if(value < 0x41) {
                return false;
            }
            else if(value < 0x47) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only for the ASCII digits '0' to '9' (0x30 to 0x39).
        /// </summary>
        public static bool check_ASCII_NR_Value(char value) {
            if(value < 0x30) {
                return false;
            }
            else if(value < 0x3A) {
                return true;
            }
            return false;
        }

        public static bool check_ASCII_NR_Value(byte value) {
            if(value < 0x30) {
                return false;
            }
            else if(value < 0x3A) {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Two arrays are equal only when their lengths match and every byte matches. The loop
        /// stops at the first difference.
        /// </summary>
        public static bool Array_cmp(byte[] byt_Data1, byte[] byt_Data2) {
            if(byt_Data1.Length != byt_Data2.Length) {
                return false;
            }
            for(int i = 0; i < byt_Data1.Length; i++) {
                if(byt_Data1[i] != byt_Data2[i]) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies byt_Data2 into byt_Data1 in place, but only when both lengths are equal.
        /// Otherwise nothing is written and false is returned.
        /// </summary>
        public static bool Array_cpy(ref byte[] byt_Data1, ref byte[] byt_Data2) {
            if(byt_Data1.Length != byt_Data2.Length) {
                return false;
            }

            for(int i = 0; i < byt_Data1.Length; i++) {
                byt_Data1[i] = byt_Data2[i];
            }
            return true;
        }

        /// <summary>
        /// Copies the first int_Size bytes from byt_Data2 into byt_Data1. It returns false without
        /// writing when either array is shorter than int_Size.
        /// </summary>
        public static bool Array_cpy(ref byte[] byt_Data1, byte[] byt_Data2, int int_Size) {
            if(byt_Data1.Length < int_Size) {
                return false;
            }
            if(byt_Data2.Length < int_Size) {
                return false;
            }

            for(int i = 0; i < int_Size; i++) {
                byt_Data1[i] = byt_Data2[i];
            }
            return true;
        }

        /// <summary>
        /// Overwrites every element of the given array with byt_Data, in place.
        /// </summary>
        public static void Array_set(ref byte[] byt_Data1, byte byt_Data) {
            for(int i = 0; i < byt_Data1.Length; i++) {
                byt_Data1[i] = byt_Data;
            }
        }

        /// <summary>
        /// Returns a new array holding Array1 followed by Array2, for example {1, 2} and {3} give
        /// {1, 2, 3}. Neither input is changed.
        /// </summary>
        public static byte[] cmp_byte_Arrays(ref byte[] Array1, ref byte[] Array2) {
            byte[] FullArray = new byte[Array1.Length + Array2.Length];
            int n = 0;

            for(; n < Array1.Length; n++) {
                FullArray[n] = Array1[n];
            }

            for(int i = 0; i < Array2.Length; i++) {
                FullArray[n++] = Array2[i];
            }
            return FullArray;
        }

        /// <summary>
        /// Returns a new array of exactly int_Size bytes. A shorter source leaves trailing zeros:
        /// {1, 2, 3} with size 5 gives {1, 2, 3, 0, 0}.
        /// </summary>
        public static byte[] cut_Array(ref byte[] Array, int int_Size) {
            byte[] byt_Array = new byte[int_Size];

            for(int i = 0; (i < int_Size) && (i < Array.Length); i++) {
                byt_Array[i] = Array[i];
            }
            return byt_Array;
        }

        /// <summary>
        /// Sorts in place by swapping neighbours and stepping back after each swap, so an element
        /// keeps moving left until it is in order. The order comes from cmp_strings_ABC, which
        /// ignores case and places null entries last.
        /// </summary>
        public static void sort_strings(ref string[] astrData) {
            int Counter = astrData.Length;

            if(Counter < 2) {
                return;
            }

            for(int i = 0; i < (Counter - 1); i++) {
                if(cmp_strings_ABC(astrData[i], astrData[i + 1])) { }
                else {
                    string strTemp;

                    strTemp = astrData[i];
                    astrData[i] = astrData[i + 1];
                    astrData[i + 1] = strTemp;
                    // Subtracting 2 and then the loop's i++ move back one position, so the element
                    // just moved left is compared with its new left neighbour. At i = 0 there is
                    // nothing further left, and the scan simply continues. Example: {"c", "b",
                    // "a"} passes through {"b", "c", "a"}, {"b", "a", "c"} and ends as {"a", "b",
                    // "c"}.
                    if(i > 0) {
                        i -= 2;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Returns true when str1 may stay before str2. Both strings are upper-cased and their
        /// character codes compared one by one.
        /// </summary>
        private static bool cmp_strings_ABC(string str1, string str2) {
            int i;
            int cnt;

            // A null str2 always counts as in order and a null str1 never does, which moves nulls
            // to the end.
            if(str2 == null) {
                return true;
            }
            if(str1 == null) {
                return false;
            }

            byte[] b1 = MyTools.Convert_String_to_byteArray(str1.ToUpper());
            byte[] b2 = MyTools.Convert_String_to_byteArray(str2.ToUpper());

            // Only the common prefix is compared. The first differing code decides the order, for
            // example "ab" comes before "AC" because 'B' < 'C'.
            cnt = b1.Length < b2.Length ? b1.Length : b2.Length;

            for(i = 0; i < cnt; i++) {
                if(b1[i] == b2[i]) continue;

                return (b1[i] < b2[i]) ? true : false;
            }
            // When one string is a prefix of the other, the shorter string comes first, and equal
            // strings count as in order.
            return (str1.Length <= str2.Length) ? true : false;
        }

        /// <summary>
        /// Cuts the string to at most Size characters and returns shorter strings unchanged.
        /// </summary>
        public static string string_cut(string strTemp, int Size) {
            if(strTemp.Length > Size) {
                return strTemp.Remove(Size);
            }
            return strTemp;
        }

        /// <summary>
        /// Subtracts a start time from a stop time with manual borrows. Example: start 10:50:40 and
        /// stop 11:05:20 give 0:14:40. A stop earlier than the start, such as across midnight,
        /// makes the hours negative.
        /// </summary>
        public static void calc_Duration(int int_StartHour, int int_StartMinute, int int_StartSecond, int int_StopHour, int int_StopMinute, int int_StopSecond, ref int int_DurationHour, ref int int_DurationMinute, ref int int_DurationSecond) {
            // The borrow takes one minute from the stop time and adds 60 seconds. In the example,
            // 20 s becomes 80 s at minute 4, and 80 - 40 = 40.
            if(int_StopSecond < int_StartSecond) {
                int_StopMinute--;
                int_StopSecond += 60;
            }
            int_DurationSecond = int_StopSecond - int_StartSecond;

            // The same borrow for minutes. In the example, minute 4 becomes 64 at hour 10, and 64
            // - 50 = 14.
            if(int_StopMinute < int_StartMinute) {
                int_StopHour--;
                int_StopMinute += 60;
            }
            int_DurationMinute = int_StopMinute - int_StartMinute;
            int_DurationHour = int_StopHour - int_StartHour;
        }

        /// <summary>
        /// Returns the absolute difference of the two values, for example 3 and 10 give 7.
        /// </summary>
        public static int calc_Difference(int int_Value1, int int_Value2) {
            if(int_Value1 > int_Value2) {
                return int_Value1 - int_Value2;
            }
            return int_Value2 - int_Value1;
        }

        /// <summary>
        /// Averages the first int_Size bytes, because the size is passed on as the exclusive stop
        /// index.
        /// </summary>
        public static double calc_Average(ref byte[] byt_Data, int int_Size) {
            return calc_Average(ref byt_Data, 0, int_Size);
        }

        /// <summary>
        /// Averages elements from int_Start up to, but not including, int_Stop. For example, {2, 4,
        /// 9} over 0 to 3 gives 5.0.
        /// </summary>
        public static double calc_Average(ref byte[] byt_Data, int int_Start, int int_Stop) {
            int Size;
            double Average = 0;

            // Out-of-range and empty ranges all return 0, which looks the same as a real average
            // of 0.
            if(int_Start >= byt_Data.Length) {
                return 0;
            }
            if(int_Stop > byt_Data.Length) {
                return 0;
            }

            Size = int_Stop - int_Start;

            if(Size <= 0) {
                return 0;
            }

            for(int i = int_Start; i < int_Stop; i++) {
                Average += byt_Data[i];
            }

            // The sum is a double, so the division is not an integer division. For example, {1, 2}
            // gives 1.5, not 1.
            Average /= Size;

            return Average;
        }

        /// <summary>
        /// Averages the first int_Size signed bytes. Negative values count with their sign.
        /// </summary>
        public static double calc_Average(ref sbyte[] sbyt_Data, int int_Size) {
            return calc_Average(ref sbyt_Data, 0, int_Size);
        }

        public static double calc_Average(ref sbyte[] sbyt_Data, int int_Start, int int_Stop) {
            int Size;
            double Average = 0;

            if(int_Start >= sbyt_Data.Length) {
                return 0;
            }
            if(int_Stop > sbyt_Data.Length) {
                return 0;
            }

            Size = int_Stop - int_Start;

            if(Size <= 0) {
                return 0;
            }

            for(int i = int_Start; i < int_Stop; i++) {
                Average += sbyt_Data[i];
            }

            Average /= Size;

            return Average;
        }

        /// <summary>
        /// Forwards to the int version, which takes the array by value, and uses int_Size as the
        /// exclusive stop.
        /// </summary>
        public static double calc_Average(ref int[] int_Data, int int_Size) {
            return calc_Average(int_Data, 0, int_Size);
        }

        public static double calc_Average(int[] int_Data, int int_Start, int int_Stop) {
            int Size;
            double Average = 0;

            if(int_Start >= int_Data.Length) {
                return 0;
            }
            if(int_Stop > int_Data.Length) {
                return 0;
            }

            Size = int_Stop - int_Start;

            if(Size <= 0) {
                return 0;
            }

            for(int i = int_Start; i < int_Stop; i++) {
                Average += int_Data[i];
            }

            Average /= Size;

            return Average;
        }

        /// <summary>
        /// Variance of the first int_Size bytes, with the size used as the exclusive stop index.
        /// </summary>
        public static double calc_Variance(ref byte[] bytData, int int_Size) {
            return calc_Variance(ref bytData, 0, int_Size);
        }

        /// <summary>
        /// Population variance, divided by the count and not by count minus one. For example, {2,
        /// 4, 9} has a mean of 5, squared gaps 9 + 1 + 16 = 26, and 26 / 3 ≈ 8.67.
        /// </summary>
        public static double calc_Variance(ref byte[] byt_Data, int int_Start, int int_Stop) {
            int Size;
            double ave;
            double buff = 0, tmp;

            if(int_Start >= byt_Data.Length) {
                return 0;
            }
            if(int_Stop > byt_Data.Length) {
                return 0;
            }

            Size = int_Stop - int_Start;

            if(Size <= 0) {
                return 0;
            }
            // The mean is computed over the same range before int_Start is reused as the loop
            // counter below.
            ave = calc_Average(ref byt_Data, int_Start, int_Stop);

            for(;int_Start < int_Stop; int_Start++) {
                tmp = byt_Data[int_Start] - ave;
                buff += (tmp) * (tmp);
            }

            buff /= Size;

            return buff;
        }

        /// <summary>
        /// Returns value as a percentage of base, without its sign. For example, 45 of 60 gives 75.
        /// A base of 0 gives infinity or NaN from double division.
        /// </summary>
        public static double calc_Deviation_Abs_Prozent(double dbl_Value, double dbl_Base) {
            return Math.Abs(dbl_Value * (100) / dbl_Base);
        }

        /// <summary>
        /// Returns the percentage above or below base. For example, 45 against 60 gives 75 - 100 =
        /// -25, and 60 against 60 gives 0.
        /// </summary>
        public static double calc_Deviation_Prozent(double dbl_Value, double dbl_Base) {
            return   (dbl_Value * (100) / dbl_Base) - 100;
        }

        /// <summary>
        /// Standard deviation as the square root of the population variance over the first int_Size
        /// bytes.
        /// </summary>
        public static double calc_Standard_Deviation(ref byte[] byt_Data, int int_Size) {
            return Math.Sqrt(calc_Variance(ref byt_Data, int_Size));
        }

        /// <summary>
        /// int_Size is passed through as the exclusive stop index, so the range is int_Start up to
        /// int_Size, not int_Size elements.
        /// </summary>
        public static double calc_Standard_Deviation(ref byte[] byt_Data, int int_Start, int int_Size) {
            return Math.Sqrt(calc_Variance(ref byt_Data, int_Start, int_Size));
        }

        public static int calc_Spitze_Spitze(ref byte[] byt_Data, int int_Size) {
            return calc_Spitze_Spitze(ref byt_Data, 0, int_Size);
        }

        /// <summary>
        /// Peak-to-peak range, the maximum minus the minimum over int_Start up to int_Stop. For
        /// example, {3, 9, 5} gives 6.
        /// </summary>
        public static int calc_Spitze_Spitze(ref byte[] byt_Data, int int_Start, int int_Stop) {
            int Size;
            int temp1;
            int temp2;

            if(int_Start >= byt_Data.Length) {
                return 0;
            }
            if(int_Stop > byt_Data.Length) {
                return 0;
            }

            Size = int_Stop - int_Start;

            // A reversed range makes both finders return -1, which the byte casts turn into 255.
            // The result is then 255 - 255 = 0.
            temp1 = (byte)MyTools.Array_find_MAX(ref byt_Data, int_Start, int_Stop);
            temp2 = (byte)MyTools.Array_find_MIN(ref byt_Data, int_Start, int_Stop);

            return temp1 - temp2;
        }

        /// <summary>
        /// Smallest byte of the whole array.
        /// </summary>
        public static int Array_find_MIN(ref byte[] byt_Data) {
            return Array_find_MIN(ref byt_Data, 0, byt_Data.Length);
        }

        /// <summary>
        /// Minimum over int_Start up to int_Stop. Returns -1 for a null array, for a bound past the
        /// array length, or for a reversed range.
        /// </summary>
        public static int Array_find_MIN(ref byte[] byt_Data, int int_Start, int int_Stop) {
            int Minimum;

            if(byt_Data == null) {
                return -1;
            }
            if(byt_Data.Length <= int_Start) {
                return -1;
            }
            if(byt_Data.Length < int_Stop) {
                return -1;
            }
            if(int_Start > int_Stop) {
                return -1;
            }

            // The first element of the range seeds the minimum, so no separate maximum sentinel is
            // needed.
            Minimum = byt_Data[int_Start];

            for(int i = int_Start; i < int_Stop; i++) {
                if(Minimum > byt_Data[i]) {
                    Minimum = byt_Data[i];
                }
            }
            return Minimum;
        }

        /// <summary>
        /// Smallest int of the whole array.
        /// </summary>
        public static int Array_find_MIN(ref int[] a_int_Data) {
            return Array_find_MIN(ref a_int_Data, 0, a_int_Data.Length);
        }

        public static int Array_find_MIN(ref int[] a_int_Data, int int_Start, int int_Stop) {
            int Minimum;

            if(a_int_Data == null) {
                return -1;
            }
            if(a_int_Data.Length <= int_Start) {
                return -1;
            }
            if(a_int_Data.Length < int_Stop) {
                return -1;
            }
            if(int_Start > int_Stop) {
                return -1;
            }

            Minimum = a_int_Data[int_Start];

            for(int i = int_Start; i < int_Stop; i++) {
                if(Minimum > a_int_Data[i]) {
                    Minimum = a_int_Data[i];
                }
            }
            return Minimum;
        }

        /// <summary>
        /// Largest byte of the whole array.
        /// </summary>
        public static int Array_find_MAX(ref byte[] byt_Data) {
            return Array_find_MAX(ref byt_Data, 0, byt_Data.Length);
        }

        /// <summary>
        /// Maximum over int_Start up to int_Stop, with the same -1 returns as Array_find_MIN.
        /// </summary>
        public static int Array_find_MAX(ref byte[] byt_Data, int int_Start, int int_Stop) {
            int Maximum;

            if(byt_Data == null) {
                return -1;
            }
            if(byt_Data.Length <= int_Start) {
                return -1;
            }
            if(byt_Data.Length < int_Stop) {
                return -1;
            }
            if(int_Start > int_Stop) {
                return -1;
            }

            Maximum = byt_Data[int_Start];

            for(int i = int_Start; i < int_Stop; i++) {
                if(Maximum < byt_Data[i]) {
                    Maximum = byt_Data[i];
                }
            }
            return Maximum;
        }

        public static int Array_find_MAX(ref int[] int_Data) {
            return Array_find_MAX(ref int_Data, 0, int_Data.Length);
        }

        public static int Array_find_MAX(ref int[] int_Data, int int_Start, int int_Stop) {
            int Maximum;

            if(int_Data == null) {
                return -1;
            }
            if(int_Data.Length <= int_Start) {
                return -1;
            }
            if(int_Data.Length < int_Stop) {
                return -1;
            }
            if(int_Start > int_Stop) {
                return -1;
            }

            Maximum = int_Data[int_Start];

            for(int i = int_Start; i < int_Stop; i++) {
                if(Maximum < int_Data[i]) {
                    Maximum = int_Data[i];
                }
            }
            return Maximum;
        }

        /// <summary>
        /// Index of the largest int in the whole array.
        /// </summary>
        public static int Array_find_Index_of_MAX(ref int[] int_Data) {
            return Array_find_Index_of_MAX(ref int_Data, 0, int_Data.Length);
        }

        /// <summary>
        /// Returns the index of the largest element in the range. The strict comparison keeps the
        /// first of equal maxima, for example {3, 7, 7} gives 1.
        /// </summary>
        public static int Array_find_Index_of_MAX(ref int[] int_Data, int int_Start, int int_Stop) {
            int Maximum;
            int int_Index = int_Start;

            if(int_Data == null) {
                return -1;
            }
            if(int_Data.Length <= int_Start) {
                return -1;
            }
            if(int_Data.Length < int_Stop) {
                return -1;
            }
            if(int_Start > int_Stop) {
                return -1;
            }

            Maximum = int_Data[int_Start];

            for(int i = int_Start; i < int_Stop; i++) {
                // The index is set only when a strictly larger value is found, so a range whose
                // largest value is its first element returns int_Start.
                if(Maximum < int_Data[i]) {
                    Maximum = int_Data[i];
                    int_Index = i;
                }
            }
            return int_Index;
        }

        /// <summary>
        /// Index of the smallest int in the whole array.
        /// </summary>
        public static int Array_find_Index_of_MIN(ref int[] int_Data) {
            return Array_find_Index_of_MIN(ref int_Data, 0, int_Data.Length);
        }

        /// <summary>
        /// Same as the max index search with the comparison reversed. The first of equal minima
        /// wins, for example {4, 1, 1} gives 1.
        /// </summary>
        public static int Array_find_Index_of_MIN(ref int[] int_Data, int int_Start, int int_Stop) {
            int Minimum;
            int int_Index = int_Start;

            if(int_Data == null) {
                return -1;
            }
            if(int_Data.Length <= int_Start) {
                return -1;
            }
            if(int_Data.Length < int_Stop) {
                return -1;
            }
            if(int_Start > int_Stop) {
                return -1;
            }

            Minimum = int_Data[int_Start];

            for(int i = int_Start; i < int_Stop; i++) {
                if(Minimum > int_Data[i]) {
                    Minimum = int_Data[i];
                    int_Index = i;
                }
            }
            return int_Index;
        }

        /// <summary>
        /// Index of the signed byte nearest to sby_Value, searched over the whole array.
        /// </summary>
        public static int Array_find_Index_of_Closest(ref sbyte[] sby_Data, sbyte sby_Value) {
            return Array_find_Index_of_Closest(ref sby_Data, sby_Value, 0, sby_Data.Length);
        }

        /// <summary>
        /// Measures each element's distance to sby_Value and returns the index of the smallest.
        /// Ties keep the earliest. For example, {-5, 3, 10} with 4 gives distances 9, 1 and 6, and
        /// index 1.
        /// </summary>
        public static int Array_find_Index_of_Closest(ref sbyte[] sby_Data, sbyte sby_Value, int int_Start, int int_Stop) {
            int Minimum;
            int int_Index = int_Start;

            if(sby_Data == null) {
                return -1;
            }
            if(sby_Data.Length <= int_Start) {
                return -1;
            }
            if(sby_Data.Length < int_Stop) {
                return -1;
            }
            if(int_Start > int_Stop) {
                return -1;
            }

            Minimum = MyTools.calc_Difference(sby_Data[int_Start], sby_Value);

            for(int i = int_Start; i < int_Stop; i++) {
                if(Minimum > MyTools.calc_Difference(sby_Data[i], sby_Value)) {
                    Minimum = MyTools.calc_Difference(sby_Data[i], sby_Value); ;
                    int_Index = i;
                }
            }
            return int_Index;
        }

        public static int Array_find_Index_of_Closest(ref int[] int_Data, int int_Value) {
            return Array_find_Index_of_Closest(ref int_Data, int_Value, 0, int_Data.Length);
        }

        /// <summary>
        /// The same nearest-value search over ints, with Math.Abs as the distance. For example,
        /// {10, 20} with 15 is a tie, and index 0 is kept.
        /// </summary>
        public static int Array_find_Index_of_Closest(ref int[] int_Data, int int_Value, int int_Start, int int_Stop) {
            int Minimum;
            int int_Index = int_Start;

            if(int_Data == null) {
                return -1;
            }
            if(int_Data.Length <= int_Start) {
                return -1;
            }
            if(int_Data.Length < int_Stop) {
                return -1;
            }
            if(int_Start > int_Stop) {
                return -1;
            }

            Minimum = Math.Abs(int_Value - int_Data[int_Start]);

            for(int i = int_Start; i < int_Stop; i++) {
                if(Minimum > Math.Abs(int_Value - int_Data[i])) {
                    Minimum = Math.Abs(int_Value - int_Data[i]);
                    int_Index = i;
                }
            }
            return int_Index;
        }

        /// <summary>
        /// Index of the largest element that does not exceed int_Value, searched over the whole
        /// array.
        /// </summary>
        public static int Array_find_Index_of_Closest_and_Below(ref int[] int_Data, int int_Value) {
            return Array_find_Index_of_Closest_and_Below(ref int_Data, int_Value, 0, int_Data.Length);
        }

        /// <summary>
        /// Only elements at or below int_Value are considered, and the smallest gap wins. For
        /// example, {10, 25, 30} with 27 gives index 1. With 5 no element qualifies, and -1 is
        /// returned.
        /// </summary>
        public static int Array_find_Index_of_Closest_and_Below(ref int[] int_Data, int int_Value, int int_Start, int int_Stop) {
            // The large start value lets the first qualifying element always replace it, since
            // every gap from an element at or below the value is small enough.
            int Minimum = 1000000000;
            int int_Index = -1;

            if(int_Data == null) {
                return -1;
            }
            if(int_Data.Length < int_Start) {
                return -1;
            }
            if(int_Data.Length < int_Stop) {
                return -1;
            }
            if(int_Start > int_Stop) {
                return -1;
            }

            for(int i = int_Start; i < int_Stop; i++) {
                if(!(int_Data[i] > int_Value)) {
                    if(Minimum > ((int_Value - int_Data[i]))) {
                        Minimum = (int_Value - int_Data[i]);
                        int_Index = i;
                    }
                }
            }
            return int_Index;
        }

        /// <summary>
        /// Reverses the bit order of a byte. For example, 0x01 gives 0x80, and 0xB0 (10110000)
        /// gives 0x0D (00001101).
        /// </summary>
        public static byte swap_byte(byte byt_ValueIn) {
            byte byt_ValueOut = 0;

            for(byte i = 0; i < 8; i++) {
                // Each pass shifts the output right and puts the next input bit, taken from the
                // top, at 0x80. After eight passes, the first bit read has reached bit 0.
                byt_ValueOut >>= 1;
                if((byt_ValueIn & 0x80) != 0) {
                    byt_ValueOut |= 0x80;
                }
                byt_ValueIn <<= 1;
            }
            return byt_ValueOut;
        }

        /// <summary>
        /// Length of the text run at the start of the buffer.
        /// </summary>
        public static int str_Lenght(ref byte[] byt_Data) {
            return str_Lenght(ref byt_Data, 0);
        }

        /// <summary>
        /// Counts bytes from int_Start while they are a tab or a printable code from 32 to 126.
        /// Example: {0x41, 0x42, 0x09, 0x43, 0x00} gives 4.
        /// </summary>
        public static int str_Lenght(ref byte[] byt_Data, int int_Start) {
            int i = int_Start;

            for(; i < byt_Data.Length; i++) {
                // A tab counts as part of the text, which matches check_ASCII_PRINT_Value.
                if(byt_Data[i] == '\t') continue;

                if(byt_Data[i] < 32) {
                    break;
                }
                if(byt_Data[i] < 127) {
                    continue;
                }
                break;
            }
            // The count is measured from int_Start, so a start at or past the end gives 0.
            return (i - int_Start);
        }
    }
}
