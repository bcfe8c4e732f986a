/*
 * Resets the window to a blank state and handles the reader connection and the text log files.
 * Every control update goes through the ThreadSafe and Set_ helpers, so these methods can run from
 * the connection thread as well as the UI thread. A tag read enters Log_File_add_Tag, which
 * filters out known and repeated tags and opens a fresh file when none is open or the day has
 * changed; it then passes the line to Tag_List_Write. Tag_List_Stopp flushes the buffer and drops
 * the file name, so the next read starts a new file. Debug text is buffered and appended in
 * batches. Connect starts a background connection thread, and Disconnect raises a shared stop
 * flag, then waits a bounded time for the thread to end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Microsoft.Win32;
using System.Resources;
using Priretra.Properties;
using System.Threading;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Blanks every control that shows data read from a device, so no value from a previous
        /// reader stays visible after disconnecting or switching devices.
        /// </summary>
        private void Clear_Values_in_ASR_Demo_Software()
        {
            // These three strings also name the log directory in Log_File_add_Tag and
            // DeBugInfo_File_Write, so a log opened after this call gets a folder built from empty
            // values.
            g_str_DeviceVersion = "";
            g_str_DeviceSerialNumber = "";
            g_str_DeviceName = "";
            // Rebuilds the window title from the program version and the now-empty device strings.
            Set_Form1Text(g_str_Version, g_str_DeviceVersion, g_str_DeviceSerialNumber, g_str_DeviceName);

            // Last Detection
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_CountryCode, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Id, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Typ, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AnimalTag, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_User_Information, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_data_Block_present, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Reserved_Zone, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Retagging_Counter, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AntennaNr, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_SignalStrength, "");
            // The button gets "-" rather than an empty caption, so it still shows something
            // readable.
            Set_Button_Text(btn_get_ID, "-");
            // SelectedIndex -1 is the WinForms way to leave a ComboBox with no selected item; the
            // same value is used for every combo box below.
            Set_ComboBox_SelectedIndex(comboBox_get_last_ID, -1);

            // Device Information
            ThreadSafe.Set_TextBox_Text(txt_SerialNumber, "");
            ThreadSafe.Set_TextBox_Text(txt_Reader_Version, "");
            ThreadSafe.Set_TextBox_Text(txt_Reader_UserId, "");
            // The transponder group is re-enabled while all its boxes are unchecked, so it stays
            // usable until new device values arrive.
            Set_GroupBox_Enabled(groupBox_Transponder, true);
            Set_CheckBox_Checked(checkBox_Transponder_FDX_B, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX, false);
            Set_CheckBox_Checked(checkBox_Transponder_H4002, false);
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            
            Set_CheckBox_Checked(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_MRS_2, false);

            ThreadSafe.Set_TextBox_Text(txt_DeviceName, "");

            // Configuration
            Set_RadioButton_Checked(radioButton_Mode_Continuous_ID_output, false);
            Set_RadioButton_Checked(radioButton_Mode_Requested_ID_output, false);
            Set_RadioButton_Checked(radioButton_Mode_Trigger_Mode, false);
            Set_CheckBox_Checked(checkBox_ZeroTagOutput_On, false);
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Delaytime, "");
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Timeout, "");
            Set_ComboBox_SelectedIndex(comboBox_Device_Address, -1);

            Set_RadioButton_Checked(radioButton_Timing_100ms_20ms, false);
            Set_RadioButton_Checked(radioButton_Timing_70ms_20ms, false);
            Set_RadioButton_Checked(radioButton_Timing_50ms_20ms, false);
            Set_RadioButton_Checked(radioButton_Timing_Variable, false);

            Set_RadioButton_Checked(radioButton_Timing_configurable, false);

            // The timing settings button is hidden here and only becomes visible again when code
            // elsewhere shows it.
            Set_Button_Visible(btn_Timing_open_settings, false);

            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uin, "");
            // Setting the back colour to white removes any colour that a previous device check
            // gave this box; the same applies to the three check boxes below.
            ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Uin, System.Drawing.Color.White);

            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Urf, "");
            ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Urf, System.Drawing.Color.White);

            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uantenne, "");
            ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Uantenne, System.Drawing.Color.White);

            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Phase, "");
            ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Phase, System.Drawing.Color.White);

            Set_ComboBox_SelectedIndex(comboBox_Baud_Rate, -1);

            Set_RadioButton_Checked(radioButton_RF_Activation_On, false);
            Set_RadioButton_Checked(radioButton_RF_Activation_Off, false);
            // TrackBar.Value throws ArgumentOutOfRangeException if the value lies outside
            // Minimum..Maximum, so int_TIMEOUT_FAKTOR must fit the RF power slider's range.
            Set_TrackBar_Value(trackBar_RF_Power, int_TIMEOUT_FAKTOR);

            Set_RadioButton_Checked(radioButton_Power_on_Tuning_Amplitude, false);
            Set_RadioButton_Checked(radioButton_Power_on_Tuning_None, false);
            Set_RadioButton_Checked(radioButton_Power_on_Tuning_Phase, false);
            Set_RadioButton_Checked(radioButton_Background_Tuning_Amplitude, false);
            Set_RadioButton_Checked(radioButton_Background_Tuning_None, false);
            Set_RadioButton_Checked(radioButton_Background_Tuning_Phase, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Uant, "");
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            Set_CheckBox_Checked(checkBox_Tuning_Data_Poll, false);

            // Clear Tuning Module before ......
            for (int i = 0; i < Autotuning_2.int_AntennaCurveAmplitude_mV.Length; i++)
            {
                Autotuning_2.int_AntennaCurveAmplitude_mV[i] = 0;
                Autotuning_2.sby_AntennaCurvePhase[i] = 0;
                Autotuning_2.int_AntennaCurveCurrent_mA[i] = 0;
            }
            // Requests a repaint so the tuning graph is redrawn from the zeroed curve arrays.
            ThreadSafe.Invalidate(pic_Tuning_Graph);
            Set_CheckBox_Checked(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Checked(checkBox_Tuning_C5, false);
            Set_CheckBox_Checked(checkBox_Tuning_C4, false);
            Set_CheckBox_Checked(checkBox_Tuning_C3, false);
            Set_CheckBox_Checked(checkBox_Tuning_C2, false);
            Set_CheckBox_Checked(checkBox_Tuning_C1, false);
            Set_CheckBox_Checked(checkBox_Tuning_C0, false);


            Set_RadioButton_Checked(radioButton_OutputFormat_ASCII, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_ByteStructure, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_CompactCoding, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_CustomFormat, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_ISO24631, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_NLIS, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_RawData, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_ShortAscii15, false);
            Set_RadioButton_Checked(radioButton_OutputFormat_ShortAscii16, false);

            ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, "");

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_IdCode, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_NumberFormat, -1);

            ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "");
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_TagType, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_ReservedField, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_Retagging, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_UserCode, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_AntennaNr, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_DataBlock, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CountryCode, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_ExtendedCode, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CountryCode, -1);

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_LeadingZeros, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CommandPrompt, -1);
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_AnimalFlag, -1);

            Set_RadioButton_Checked(radioButton_SyncMode_NoSync, false);
            Set_RadioButton_Checked(radioButton_SyncMode_WirelessSync, false);
            Set_RadioButton_Checked(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_Triggered, false);
            Set_TrackBar_Value(trackBar_WirelessSync_Level, 0);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_0, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_180, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_toggle, false);

            // IndexOf returns -1 when a page is not in the TabPages collection, so each optional
            // tab is cleared only while it is shown, and controls on removed pages keep their
            // values.
            if (tabConfiguration.TabPages.IndexOf(tabPage_Module) != -1)
            {
                ThreadSafe.Set_Label_Text(lab_Module_Info, "Module: None");
                Set_RadioButton_Checked(radioButton_BT_Mode_Master, false);
                Set_RadioButton_Checked(radioButton_BT_Mode_Slave, false);
                ThreadSafe.Set_TextBox_Text(txt_BT_PIN, "");
                ThreadSafe.Set_TextBox_Text(txt_BT_PeerAddress, "");
                ThreadSafe.Set_TextBox_BackColor(txt_BT_PeerAddress, System.Drawing.Color.White);
                ThreadSafe.Set_TextBox_Text(txt_BT_PeerName, "");
                Set_ComboBox_SelectedIndex(comboBox_BT_History, -1);
                ThreadSafe.Set_TextBox_Text(txt_BT_Version, "");
                ThreadSafe.Set_TextBox_Text(txt_BT_BdAddress, "");
            }

            if (tabConfiguration.TabPages.IndexOf(tabPage_BT) != -1)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Mode_Master, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Mode_Slave, false);
                ThreadSafe.Set_TextBox_Text(txt_BT_PIN, "");
                ThreadSafe.Set_TextBox_Text(txt_BT_PeerAddress, "");
                ThreadSafe.Set_TextBox_Text(txt_BT_PeerName, "");
                Set_ComboBox_SelectedIndex(comboBox_BT_History, -1);
                Set_ComboBox_SelectedIndex(comboBox_BT_BaudRate, -1);
                ThreadSafe.Set_TextBox_Text(txt_BT_Version, "");
                ThreadSafe.Set_TextBox_Text(txt_BT_BdAddress, "");
            }

            if (tabConfiguration.TabPages.IndexOf(tabPage_WLAN) != -1)
            {
                ThreadSafe.Set_TextBox_Text(txt_WLAN_SSID, "");
                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, -1);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_PassPhrase, "");

                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DeviceMode_STA, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DeviceMode_AP, false);

                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_UDP, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_TCP_Server, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_TCP_Client, false);

                ThreadSafe.Set_TextBox_Text(txt_WLAN_Version, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_MAC, "");
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DHCP_Enable, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DHCP_Disable, false);
                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Baudrate, -1);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_LocalPort, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_0, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_1, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_2, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_3, "");
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostPort, "");
            }

            if (tabConfiguration.TabPages.IndexOf(tabPage_LAN) != -1)
            {
                ThreadSafe.Set_TextBox_Text(txt_LAN_Version, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_MAC, "");
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_ConfigPriority_LAN, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_ConfigPriority_Reader, false);
                ThreadSafe.Set_TextBox_Text(txt_LAN_DeviceName, "");
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_UDP, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_TCP_Server, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_TCP_Client, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Enable, false);
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Disable, false);
                // A rich text box is emptied through its own clear helper rather than by setting
                // its text.
                ThreadSafe.Set_RichTextBox_Clear(richTextBox_LAN_Status);
                Set_ComboBox_SelectedIndex(comboBox_LAN_Baudrate, -1);
                ThreadSafe.Set_TextBox_Text(txt_LAN_LocalPort, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_0, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_1, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_2, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_3, "");
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemotePort, "");
            }

            if (tabConfiguration.TabPages.IndexOf(tabPage_Mux) != -1)
            {
                // The mux section resets its rows, stops the status poll checkbox and sets the
                // speed slider to its lowest setting of 1.
                Set_DataGridView_ClearRows(dataGridView_Mux);
                Set_CheckBox_Checked(checkBox_get_Mux_Antenna_Status_Poll, false);
                Set_TrackBar_Value(trackBar_Mux_Speed, 1);
                // refresh_comboBox_get_last_ID_Visible compares this label's text with
                // MuxTyp.NoMux, so the text written here decides whether the last-ID selector is
                // shown.
                ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.NoMux);
            }
        }

        /*************************************************************************************/
        private void refresh_comboBox_get_last_ID_Visible()
        {
            if (lab_Mux_TypSize.Text == MuxTyp.NoMux)
            {
                Set_ComboBox_Visible(comboBox_get_last_ID, false);
            }
            else
            {
                if (radioButton_Mode_Requested_ID_output.Checked == false)
                {
                    Set_ComboBox_Visible(comboBox_get_last_ID, false);
                }
                else
                {
                    Set_ComboBox_Visible(comboBox_get_last_ID, true);
                }
            }
        }

        /*************************************************************************************/
        public string get_LNG_String(int Nr, string txt)
        {
            if (config.Language != "English")
            {
                for (int i = 0; i < Lng_Text.Length; i++)
                {
                    if (Lng_Nr[i] == Nr)
                    {
                        if (Lng_Text[i] == "")
                            break;
                        else
                            return (Lng_Text[i]);
                    }
                }
            }
            return (txt);
        }
        /*************************************************************************************/
        private void Log_File_add_Tag(string str_CountryCode, string str_Nid, string str_AntennaNo, byte[] byt_TagData)
        {
            // With logging switched off, nothing is filtered, stored or recorded as the last read.
            if (!config.LogFile_Enable) return;

            // A country code longer than three characters loses its first two characters and gets
            // a ">" prefix, for example "12345" becomes ">345".
            if (str_CountryCode.Length > 3)
            {
                str_CountryCode = ">" + str_CountryCode.Remove(0, 2);
            }
            // PadLeft only lengthens, so "4711" becomes "000000004711" while a value of more than
            // twelve digits is kept whole.
            str_Nid = str_Nid.PadLeft(12, '0');
            string str_LogData = str_CountryCode + " " + str_Nid;

            // Scans only the first g_int_TagListCnt slots of the ring buffer, which are the slots
            // filled so far; once the buffer has wrapped, that count equals its full size.
            bool KnownTag = false;
            for (int cnt = (g_int_TagListCnt - 1); cnt >= 0; cnt--)
            {
                if (g_str_TagList[cnt].CompareTo(str_LogData) == 0)
                {
                    KnownTag = true;
                }
            }

            // Known tags are rejected before the double-read check, so a rejected known tag does
            // not update g_str_LastTagForDoubleRead.
            if (config.LogFile_IgnoreKnownTags == true && KnownTag == true)
                return;

            // A double read is the same key as the last logged line; the key is remembered only
            // once it has passed both filters.
            if ((config.LogFile_IgnoreDoubleReads == true) && (g_str_LastTagForDoubleRead.CompareTo(str_LogData) == 0))
                return;
            g_str_LastTagForDoubleRead = str_LogData;


            // Both strings come from one DateTime.Now snapshot so date and time agree; month 3
            // becomes "03" and millisecond 7 becomes "007".
            DateTime curTime = DateTime.Now;
            string str_Date = System.Convert.ToString(curTime.Year) + "-" + System.Convert.ToString(curTime.Month).PadLeft(2, '0') + "-" + System.Convert.ToString(curTime.Day).PadLeft(2, '0');
            string str_LogTime = System.Convert.ToString(curTime.Hour).PadLeft(2, '0') + ":" + System.Convert.ToString(curTime.Minute).PadLeft(2, '0') + ":" + System.Convert.ToString(curTime.Second).PadLeft(2, '0') + "." + System.Convert.ToString(curTime.Millisecond).PadLeft(3, '0');

            // Only the day of the month is compared. When it changes, Tag_List_Stopp flushes and
            // clears the file name, and the null test below then creates a new file.
            if (int_StreamWirter_CreationDay != System.DateTime.Now.Day)
                Tag_List_Stopp();

            // Starting a file also starts a fresh known-tag list with int_TIMEOUT_FAKTOR slots, so
            // the known-tag filter only covers the current file.
            if (g_File_W_Tag_List_FileName == null) //Create a new File....
            {
                string fileTime = System.Convert.ToString(curTime.Hour).PadLeft(2, '0') + "." + System.Convert.ToString(curTime.Minute).PadLeft(2, '0') + "." + System.Convert.ToString(curTime.Second).PadLeft(2, '0');
                //Fill empty
                g_str_TagList = new string[int_TIMEOUT_FAKTOR];
                g_int_TagListCnt = 0;

                StreamWriter sw_LogFile;
                try //Create a new File
                {
                    string ConfigFilePath = config.FilePathLogFile;
                    // Log files go into a subfolder of the configured path, named after the device
                    // version and serial number.
                    ConfigFilePath = MyTools.CheckAndCreateDirectory(ConfigFilePath, g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber);
                    // The time in the file name uses dots because ':' is not allowed in Windows
                    // file names.
                    g_File_W_Tag_List_FileName = ConfigFilePath + "\\" + @"LogFile " + str_Date + " " + fileTime + " " + g_str_Version + ".txt";
                    // This StreamWriter constructor creates the file or overwrites an existing
                    // file of the same name.
                    sw_LogFile = new StreamWriter(g_File_W_Tag_List_FileName);
                    int_StreamWirter_CreationDay = System.DateTime.Now.Day;
                    g_int_TagListCnt = 0;
                    // The pointer starts at -1 so that the first stored tag is written to slot 0.
                    g_int_TagList_LastTagPointer = -1;
                    ThreadSafe.Set_Button_Visible(btn_LogFile, true);

                    //Create a Tool tip Text
                    this.Invoke(new MethodInvoker(() => toolTip_OutputFormat.SetToolTip(btn_LogFile, "LogFile is active: " + config.FilePathLogFile)));
                }
                catch (System.IO.IOException e)
                {
                    MessageBox.Show(e.ToString());
                    return;
                }

                // The header time has no milliseconds, unlike the per-tag timestamps, so it has a
                // string of its own and the first tag keeps its milliseconds.
                string str_HeaderTime = System.Convert.ToString(curTime.Hour).PadLeft(2, '0') + ":" + System.Convert.ToString(curTime.Minute).PadLeft(2, '0') + ":" + System.Convert.ToString(curTime.Second).PadLeft(2, '0');
                sw_LogFile.WriteLine("LogFile " + str_Date + " " + str_HeaderTime + " " + g_str_Version + " " + g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber);
                // The column line lists the optional fields in the same order they are appended to
                // each record below.
                sw_LogFile.Write("CC NID");
                if (config.LogFile_SaveWithTimestamp)
                    sw_LogFile.Write(";YYYY-MM-DD;hh:mm:ss.ms");
                if (config.LogFile_SaveWithAntennaNo)
                    sw_LogFile.Write(";AntNo");
                sw_LogFile.WriteLine("");
                sw_LogFile.Close();
            }

            // New keys go into a ring buffer: the count saturates at int_TIMEOUT_FAKTOR, and the
            // pointer wraps to 0 and overwrites the oldest entry. With capacity 3, the fourth new
            // tag replaces slot 0 while the count stays 3.
            if (KnownTag == false)
            {
                if (g_int_TagListCnt < int_TIMEOUT_FAKTOR)
                    g_int_TagListCnt++;
                g_int_TagList_LastTagPointer++;
                if (g_int_TagList_LastTagPointer == int_TIMEOUT_FAKTOR)
                    g_int_TagList_LastTagPointer = 0;
                g_str_TagList[g_int_TagList_LastTagPointer] = str_LogData;
            }

            if (config.LogFile_SaveWithTimestamp)
                str_LogData = str_LogData + ";" + str_Date + ";" + str_LogTime;

            if (config.LogFile_SaveWithAntennaNo)
                str_LogData = str_LogData + ";" + str_AntennaNo;

            // With the access level str_AccessIntern, the raw tag bytes are appended as hex; the
            // header has no column for this field.
            if (config.Access == str_AccessIntern)
                str_LogData = str_LogData + ";" + MyTools.Convert_hexArray_to_String(byt_TagData);

            Tag_List_Write(str_LogData + Environment.NewLine);
        }
        /// <summary>
        /// Adds a line to the pending buffer, then opens the file in append mode, writes the whole
        /// buffer and closes the file again, so the file is never held open between reads. If an
        /// IOException occurs, the buffer keeps its text and a later write or Tag_List_Stopp
        /// retries it.
        /// </summary>
        public void Tag_List_Write(string str_NewTag) //Add Tag to LogFile
        {
            g_str_LogFileBuffer += str_NewTag;
            try
            {
                using (StreamWriter sw_LogFile = new StreamWriter(g_File_W_Tag_List_FileName, true))
                {
                    sw_LogFile.Write(g_str_LogFileBuffer);
                }
                g_str_LogFileBuffer = "";
            }
            catch (System.IO.IOException e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Writes any pending text and sets the file name to null, so the next logged tag creates a
        /// new file. No exception is caught here, so a write failure reaches the caller and the
        /// file name stays set.
        /// </summary>
        public void Tag_List_Stopp()
        {
            if (g_File_W_Tag_List_FileName != null)
            {
                using (StreamWriter sw_LogFile = new StreamWriter(g_File_W_Tag_List_FileName, true))
                {
                    sw_LogFile.Write(g_str_LogFileBuffer);
                }
                g_File_W_Tag_List_FileName = null;
                g_str_LogFileBuffer = "";
            }
        }

        /*************************************************************/
        public void RSSi_Logging_Stopp()
        {
            if (bool_MyRssiLoggingThread_IsRunning == false)
                return;
            if (g_File_W_RSSi != null)
            {
                g_File_W_RSSi.Close();
                g_File_W_RSSi = null;
            }

            bool_MyRssiLoggingThread_IsClosing = true;
            int i = 10;
            do
            {
                Thread.Sleep(int_TIMEOUT_FAKTOR);
            }
            while (--i > 0 && bool_MyRssiLoggingThread_IsRunning == true);
            return;
        }

        /*************************************************************/
        public void DeBugInfo_File_Write(string str_Source, string str_new_DeBugInfo)
        {
            DateTime curTime;

            curTime = System.DateTime.Now;
            string str_Date = System.Convert.ToString(curTime.Year) + "-" + System.Convert.ToString(curTime.Month).PadLeft(2, '0') + "-" + System.Convert.ToString(curTime.Day).PadLeft(2, '0');
            string str_LogTime = System.Convert.ToString(curTime.Hour).PadLeft(2, '0') + ":" + System.Convert.ToString(curTime.Minute).PadLeft(2, '0') + ":" + System.Convert.ToString(curTime.Second).PadLeft(2, '0') + "." + System.Convert.ToString(curTime.Millisecond).PadLeft(3, '0');

            // The old file is not flushed before a new one is started, so text still in the buffer
            // ends up in the new file at its next write.
            if ((int_DeBugInfo_CreationDay != System.DateTime.Now.Day) || (g_DeBugInfo_FileName == null)) //Create a new File....
            {
                string fileTime = System.Convert.ToString(curTime.Hour).PadLeft(2, '0') + "." + System.Convert.ToString(curTime.Minute).PadLeft(2, '0') + "." + System.Convert.ToString(curTime.Second).PadLeft(2, '0');

                StreamWriter sw_DeBugInfoFile;
                try //Create a new File
                {
                    string ConfigFilePath = config.FilePathLogFile;
                    ConfigFilePath = MyTools.CheckAndCreateDirectory(ConfigFilePath, g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber);
                    g_DeBugInfo_FileName = ConfigFilePath + "\\" + @"DeBugInfoFile " + str_Date + " " + fileTime + " " + g_str_Version + ".txt";
                    sw_DeBugInfoFile = new StreamWriter(g_DeBugInfo_FileName);
                    int_DeBugInfo_CreationDay = System.DateTime.Now.Day;
                    ThreadSafe.Set_Button_Visible(btn_DeBugInfoMonitor, true);

                    //Create a Tool tip Text
                    this.Invoke(new MethodInvoker(() => toolTip_OutputFormat.SetToolTip(btn_DeBugInfoMonitor, "Log DeBugInfo is active: " + config.FilePathLogFile)));

                }
                catch (System.IO.IOException e)
                {
                    MessageBox.Show(e.ToString());
                    return;
                }

                str_LogTime = System.Convert.ToString(curTime.Hour).PadLeft(2, '0') + ":" + System.Convert.ToString(curTime.Minute).PadLeft(2, '0') + ":" + System.Convert.ToString(curTime.Second).PadLeft(2, '0');
                sw_DeBugInfoFile.WriteLine("DeBugInfo " + str_Date + " " + str_LogTime + " " + g_str_Version + " " + g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber);
                sw_DeBugInfoFile.Close();
            }

            // Now write new data to File :-)
            try
            {
                // The buffer grows on every call, including calls that do not write, and is only
                // emptied after a successful write.
                g_str_DeBugInfo_Buffer += str_new_DeBugInfo;

                // Writing to the file is slow, so the buffer is written at most every 10 seconds.
                int int_SecondOfDay = (int)curTime.TimeOfDay.TotalSeconds;
                if (Math.Abs(int_SecondOfDay - int_DeBugInfo_LastWrite) > 9)
                {
                    using (StreamWriter sw_DeBugInfoFile = new StreamWriter(g_DeBugInfo_FileName, true))
                    {
                        sw_DeBugInfoFile.Write(g_str_DeBugInfo_Buffer);
                    }
                    g_str_DeBugInfo_Buffer = "";
                    int_DeBugInfo_LastWrite = int_SecondOfDay;
                }
            }
            catch (System.IO.IOException e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Writes the rest of the debug buffer. It does nothing when no file has been started or
        /// the buffer is empty. The file name is kept, so later debug text continues in the same
        /// file.
        /// </summary>
        private void DeBugInfo_File_Stopp()
        {
            if (g_DeBugInfo_FileName == null)
                return;
            if (g_str_DeBugInfo_Buffer == "")
                return;
            try
            {
                using (StreamWriter sw_DeBugInfoFile = new StreamWriter(g_DeBugInfo_FileName, true))
                {
                    sw_DeBugInfoFile.Write(g_str_DeBugInfo_Buffer);
                }
                g_str_DeBugInfo_Buffer = "";
            }
            catch (System.IO.IOException e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Status 0 or 1 starts a connection, and any other status disconnects. Repainting the
        /// label afterwards updates the texts and the status dot.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            switch (byt_ConnectionStatus)
            {
                case 0:
                case 1:
                    Connect();
                    break;
                case 2:
                case 3:
                case 4:
                default:
                    Disconnect();
                    break;
            }
            lab_Connection1.Invalidate();
            return;
        }
        /// <summary>
        /// Sets the connection labels during painting. The first line shows the connection type
        /// from config.Connection; an unlisted type leaves the previous text in place.
        /// </summary>
        private void lab_Connection_Paint(object sender, PaintEventArgs e)
        {
            switch (config.Connection)
            {
                case Form1.str_ConnectionNone:
                    lab_Connection1.Text = "???";
                    break;
                case Form1.str_ConnectionSerial:
                    lab_Connection1.Text = "Serial - " + config.PortName + " " + config.BaudRate.ToString() + " baud 8N1";
                    break;
                case Form1.str_ConnectionUdp:
                    lab_Connection1.Text = "UDP - " + config.DeviceIP + ":" + config.DevicePort.ToString() + " (:" + config.LocalPort.ToString() + ")";
                    break;
                case Form1.str_ConnectionTcpClient:
                    lab_Connection1.Text = "TCP Client - " + config.DeviceIP + ":" + config.DevicePort.ToString();
                    break;
                case Form1.str_ConnectionTcpServer:
                    lab_Connection1.Text = "TCP Servert - " + config.DeviceIP + ":" + config.DevicePort.ToString();
                    break;
            }

            // Status 1 means disconnected, 2 and 3 connecting, and 4 connected. Any other value,
            // including 0, is shown as a port error: it opens the port menu handler and clears
            // config.ConnectionStatus.
            switch (byt_ConnectionStatus)
            {
                case 1:
                    lab_Connection2.Text = "Disconnected";
                    btn_Connect.Text = "Connect";
                    break;
                case 2:
                case 3:
                    lab_Connection2.Text = "Connecting - Add:" + config.DeviceNode.ToString();
                    btn_Connect.Text = "Disconnect";
                    break;
                case 4:
                    lab_Connection2.Text = "Connected - Add:" + config.DeviceNode.ToString();
                    btn_Connect.Text = "Disconnect";
                    break;
                default:
                    lab_Connection2.Text = "Error: Can't open port";
                    btn_Connect.Text = "Connect";
                    comport_ToolStripMenuItem_Click(sender, e);
                    config.ConnectionStatus = false;
                    break;
            }

            // Forces the status dot to repaint so its colour matches the text just set.
            pic_Connection.Invalidate();
        }
        /// <summary>
        /// Draws the status dot in red, orange, green or black, using the same status values as the
        /// label.
        /// </summary>
        private void pic_Connection_Paint(object sender, PaintEventArgs e)
        {
            Pen framePen = new Pen(Brushes.Red);
            Graphics gfx = e.Graphics;

            switch (byt_ConnectionStatus)
            {
                case 1:
                    framePen.Color = Color.Red;
                    break;
                case 2:
                case 3:
                    framePen.Color = Color.Orange;
                    break;
                case 4:
                    framePen.Color = Color.Green;
                    break;
                default:
                    framePen.Color = Color.Black;
                    break;
            }

            // The 20 px pen is centred on the 20 × 20 outline at (12,12), so it covers about 2 to
            // 42 px and fills the circle completely.
            framePen.Width = 20;
            gfx.DrawEllipse(framePen, 12, 12, 20, 20);
            framePen.Dispose();

        }

        /// <summary>
        /// Starts the connection thread only when the running flag is false, so repeated clicks do
        /// not start a second thread. IsBackground keeps the thread from holding the process open
        /// at exit.
        /// </summary>
        public void Connect()
        {
            if (bool_MyConnectionThreadIsRunning == false)
            {
                Thread thrTemp = new Thread(new ThreadStart(ConnectinonThread));
                thrTemp.IsBackground = true;
                thrTemp.Start();
            }

            config.ConnectionStatus = true;
            ThreadSafe.Invalidate(lab_Connection1);
            // Clears the manual device-type flag, so each new connection starts without a manually
            // set type.
            bol_DeviceTypManualSet = false;
        }

        /// <summary>
        /// Opens the serial port and the device on the calling thread, without the connection
        /// thread. Any exception returns false, and config.ConnectionStatus is set only on success.
        /// </summary>
        public bool Connect_Quick()
        {
            try
            {
                MyDleDevice.Connect_Serial(config.PortName, config.BaudRate);
                MyDleDevice.ConnectDevice((byte)(240), config.DeviceNode);
                config.ConnectionStatus = true;
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Raises the stop flag and closes the tag log before waiting, so the log is flushed even
        /// if the thread is slow to stop. It then polls every 10 ms for at most int_TIMEOUT_FAKTOR
        /// + 1 rounds and waits 10 ms more. The result is true only if the thread has stopped.
        /// </summary>
        public bool Disconnect()
        {
            bool_Stop_MyConnectionThread = true;
            Tag_List_Stopp();

            config.ConnectionStatus = false;
            int i = int_TIMEOUT_FAKTOR;
            do
            {
                Thread.Sleep(10);
            }
            while (bool_MyConnectionThreadIsRunning == true && i-- > 0);
            Thread.Sleep(10);
            return (!bool_MyConnectionThreadIsRunning);
        }
        /// <summary>
        /// Counterpart of Connect_Quick. Exceptions are swallowed, and config.ConnectionStatus is
        /// cleared only if the disconnect call succeeded.
        /// </summary>
        public void Disconnect_Quick()
        {
            try
            {
                MyDleDevice.Disconnect();
                config.ConnectionStatus = false;
            }
            catch
            {
            }
        }
    }
}
