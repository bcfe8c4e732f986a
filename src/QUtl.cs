/*
 * Small helpers of the online update: the program's title and version from its assembly, version
 * strings, the folder part of an address, hex text to bytes, and the error message box.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Priretra
{
    internal static class QUtl
    {
        public static void MsgBoxError(string str_Message)
        {
            MessageBox.Show(str_Message, GetMyAppTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static string GetMyAppTitle()
        {
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(
                Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
            return title != null ? title.Title : Assembly.GetExecutingAssembly().GetName().Name;
        }

        public static Version GetMyAppVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// "1.2.3.4" gives that version; empty or bad text gives 0.0.
        /// </summary>
        public static Version GetVersionFromString(string str_Version)
        {
            Version v;
            return Version.TryParse(str_Version, out v) ? v : new Version(0, 0);
        }

        /// <summary>
        /// True when this program is older than the remote version; false for empty or bad text.
        /// </summary>
        public static bool IsMyAppVersionOlder(string str_RemoteVersion)
        {
            Version v;
            return Version.TryParse(str_RemoteVersion, out v) && GetMyAppVersion() < v;
        }

        /// <summary>
        /// "https://host/a/b.txt" gives "https://host/a"; a bare file name gives "".
        /// </summary>
        public static string GetDirectoryNameFromUrl(string str_Url)
        {
            int int_Index = string.IsNullOrEmpty(str_Url) ? -1 : str_Url.LastIndexOf('/');
            return int_Index < 0 ? "" : str_Url.Substring(0, int_Index);
        }

        public static byte[] HexToBytes(string str_Hex)
        {
            byte[] byt_Result = new byte[str_Hex.Length / 2];
            for (int i = 0; i < byt_Result.Length; i++)
            {
                byt_Result[i] = Convert.ToByte(str_Hex.Substring(2 * i, 2), 16);
            }
            return byt_Result;
        }
    }

    internal static class QUnzip
    {
        /// <summary>
        /// Extracts every entry of the zip into the folder, overwriting files that are already
        /// there. Returns null on success, else the exception.
        /// </summary>
        public static Exception Unzip(string str_ZipFile, string str_TargetFolder)
        {
            try
            {
                using (System.IO.Compression.ZipArchive zip = System.IO.Compression.ZipFile.OpenRead(str_ZipFile))
                {
                    foreach (System.IO.Compression.ZipArchiveEntry entry in zip.Entries)
                    {
                        string str_Path = System.IO.Path.Combine(str_TargetFolder, entry.FullName);
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(str_Path));
                        if (entry.Name.Length > 0)
                        {
                            System.IO.Compression.ZipFileExtensions.ExtractToFile(entry, str_Path, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return ex;
            }
            return null;
        }
    }
}
