/*
 * Sets up and tears down the main window of the reader tool. The constructor loads the saved
 * settings, or falls back to defaults when the file is missing, incomplete or written by another
 * build. It then shapes the controls for the saved access level and reconnects if the last session
 * ended connected. Settings travel as a fixed 30-slot string array: saveConfig writes it on close
 * and initConfig parses it back in the same slot order. Form1_Load adds tooltips and starts an
 * asynchronous update check, and an accepted update closes the form so FormClosed can save, stop
 * the logging and start the updater's executable. The tab_*_Visible methods add or remove optional
 * configuration tabs while keeping them in one fixed order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace Priretra
{
    public partial class Form1
    :
        System.Windows.Forms.Form
    {
        // version
        public String g_str_Version = "ASR-PC-Demo V";
        /// <summary>
        /// Filled in elsewhere; an empty string here, as for serial number and name below, means
        /// the part is left out of the window title by Set_Form1Text.
        /// </summary>
        public String g_str_DeviceVersion = "";
        public Int32 g_int_CurrentVersion = 0;
        public String g_str_DeviceSerialNumber = "";
        public String g_str_DeviceName = "";

        public Byte byt_ConnectionStatus = 1;
        
        // thread management
        public bool bool_MyConnectionThreadIsRunning = false;
        /// <summary>
        /// Form1_Close sets this to true and then waits 500 ms before exiting, giving the
        /// connection thread time to notice the request.
        /// </summary>
        public bool bool_Stop_MyConnectionThread = false;
        public Int32 int_SecondsWithoutSerialRxTraffic = 0; // counter for checking of serial traffik (rx)
        public Int32 int_LastSecondRx = 0;                  // controll of serial traffik - last second
        public Int32 int_SecondsWithoutSerialTxTraffic = 0; // counter for checking of serial traffik (tx)
        public Int32 int_LastSecondTx = 0;                  // controll of serial traffik - last second

        public bool bol_DeviceTypManualSet = false;
        

        /// <summary>
        /// A single protocol object is created together with the form and kept for the form's whole
        /// lifetime.
        /// </summary>
        private DleProtocol MyDleDevice = new DleProtocol();

        // language
        public String[] Lng_Text = new string[500];
        /// <summary>
        /// Sized the same as Lng_Text, 500 entries each, so an index valid for one array is valid
        /// for the other.
        /// </summary>
        public int[] Lng_Nr = new int[500];



        private String g_File_W_Tag_List_FileName = null;
        private Int32 int_StreamWirter_CreationDay = 0;
        private Int32 g_int_TagListCnt = 0;
        private Int32 g_int_TagList_LastTagPointer = -1;
        private String g_str_LastTagForDoubleRead = "";

        private bool bool_MyRssiLoggingThread_IsRunning = false;
        private bool bool_MyRssiLoggingThread_IsClosing = false;


        private String g_DeBugInfo_FileName = null;
        private Int32 int_DeBugInfo_CreationDay = 0;
        private Int32 int_DeBugInfo_LastWrite = 0;



        private bool bool_MyReaderStatusPollThread_IsRunning = false;
        /// <summary>
        /// Form1_Close sets this to true at the very start of shutdown, before the settings are
        /// saved.
        /// </summary>
        private bool bool_MyReaderStatusPollThread_IsClosing = false;


        private bool bool_MyGraphThread_IsRunning = false;


        public bool bool_UpdateFormOpen = false;
        /// <summary>
        /// Created with the form. Form1_Load subscribes to its version-info event, and open_updater
        /// hands this same instance to the update dialog, so the dialog and the update button work
        /// from one updater.
        /// </summary>
        private QOnlineUpdate myUpdater = new QOnlineUpdate();
        /// <summary>
        /// Set by open_updater from the dialog result; Form1_FormClosed reads it after cleanup to
        /// decide whether launch_update runs.
        /// </summary>
        private bool updateRequested = false;
        private Int32 int_TagListCounter = 0;

        public Byte byt_MuxTypeSize = 0;

        private Byte[] aFdxUid = new Byte[6];
        private bool bool_FDX_ADV_Read_UID_PollThread_IsRunning = false;
        private bool bool_FDX_ADV_Read_UID_PollThread_IsClosing = false;
        private Byte[] aHdxUid = new Byte[6];
        private bool bool_HDX_ADV_Read_UID_PollThread_IsRunning = false;
        private bool bool_HDX_ADV_Read_UID_PollThread_IsClosing = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The startup order matters. The settings must be loaded before initDemoSoftware reads
        /// config.Access, before Config_ASR_Demo_Software_for_Reader receives config.Device, and
        /// before config.ConnectionStatus decides whether Connect is called.
        /// </summary>
        public Form1()
        {
            // The designer controls must exist before any of the following steps set their
            // visibility or text.
            InitializeComponent();
            ThreadSafe.Create_Handles(this);

            // load information from resource file and complete variables
            g_str_Version = g_str_Version + Assembly.GetExecutingAssembly().GetName().Version.Major.ToString()
                                          + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString()
                                          + "." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();

            // check if version is changed since last start, before config is initalized
            if (initConfig() != 0)
            {
                resetConfig();
            }

            // initialice DEMO Software 
            initDemoSoftware();
            
            // title with version
            Set_Form1Text(g_str_Version,
                          g_str_DeviceVersion,
                          g_str_DeviceSerialNumber,
                          g_str_DeviceName);

            // config.Device is always set at this point, either from the file or from resetConfig.
            Config_ASR_Demo_Software_for_Reader(config.Device);

            initBtPeerHistory();

            // Both labels show the same value from get_Host_IP_4.
            lab_Local_IP_LAN.Text = "Local: " + get_Host_IP_4();
            lab_Local_IP_WLAN.Text = "Local: " + get_Host_IP_4();

            // Auto-connect happens only when the previous session saved a connected state;
            // resetConfig stores false, so a start with default settings never connects on its
            // own.
            if (config.ConnectionStatus)
            {
                Connect();
            }

            // The window is shown from inside the constructor, before Logging runs.
            base.Show();

			Logging();
        }


		/// <summary>
		/// Attached in Form1_Load. It only reveals the update button, with a tooltip naming the
		/// remote version, when the updater reports a newer one; it never hides the button again.
		/// </summary>
		void mu_DownloadVersionInfoCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (myUpdater.IsNewerVersionAvailable())
            {
				btn_updateAvailable.Visible = true;
				toolTip1.SetToolTip(btn_updateAvailable, String.Format("ASR-PC-Demo version {0} is available", myUpdater.GetRemoteVersion()));
            }
        }


		/// <summary>
		/// Shows the update dialog modally with the shared updater. An OK result sets
		/// updateRequested and closes this form. Closing routes through Form1_FormClosed, so the
		/// settings are saved and the logs stopped before launch_update starts the new program.
		/// </summary>
		private void open_updater()
		{
            QFormOnlineUpdate aFormOnlineUpdate = new QFormOnlineUpdate();

			aFormOnlineUpdate.Updater = myUpdater;
			DialogResult result = aFormOnlineUpdate.ShowDialog();
			updateRequested = result == DialogResult.OK;
			if (updateRequested)
			{
				this.Close();
			}
		}

        /// <summary>
        /// Starts the updater's local executable. Any exception, for example from a missing file,
        /// is shown in an error box and the closing sequence goes on.
        /// </summary>
        private void launch_update()
        {
            try
            {
                System.Diagnostics.Process.Start(myUpdater.LocalExeFile);
            }
            catch (Exception ex)
            {
                QUtl.MsgBoxError(ex.Message);
            }
        }


        /// <summary>
        /// Runs when the form loads, after the constructor has loaded the settings, so
        /// config.LogFile_Enable and config.FilePathLogFile are already current here.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // ToolTips crreation for Output Format RadioButton's
            toolTip_OutputFormat = new ToolTip();
            // Tooltips stay up for 60000 ms, one minute, and appear after 500 ms. ShowAlways keeps
            // them working while the form is not the active window.
            toolTip_OutputFormat.AutoPopDelay = 60000;
            toolTip_OutputFormat.InitialDelay = 500;
            toolTip_OutputFormat.ReshowDelay = 500;
            toolTip_OutputFormat.ShowAlways = true;

            // Each output-format radio button gets a sample of that format's reader output as its
            // tooltip text, shown as HEX bytes or ASCII as labelled.
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_ASCII, "(HEX) 02 F0 01 23 11 \"0949000010010224\" 10 03 30 35 00 10 E9 03"); // ASCII
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_ASCII_SCP, "(ASCII) 0010010224<0D><0A>"); // ASCII_SCP
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_ByteStructure, "(HEX) 02 F0 01 23 0E 70 BE 98 00 40 ED 00 80 24 5C 00 00 00 10 02 05 00 10 81 03"); // ByteStructure
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_CompactCoding, "(HEX) 02 F0 01 23 09 09 49 00 00 10 10 01 10 02 24 10 02 05 00 10 62 03"); // CompactCoding
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_CustomFormat, "(ASCII) #N T A RR C UU D 124 000010010224<0D><0A>"); // CustomFormat
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_ISO24631, "(ASCII) <02> 1000000949000010010224<0D><0A>"); // ISO24631
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_NLIS, "(ASCII) 949 000010010224<0D><0A>"); // _NLIS
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_RawData, "(HEX) 02 F0 01 23 11 70 7D 63 06 08 B4 3D 40 C0 24 B9 10 02 04 08 10 10 80 10 02 05 00 10 EC 03"); // RawData
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_ShortAscii15, "(ASCII) 949000010010224<0D><0A>"); // ShortAscii15
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_ShortAscii16, "(ASCII) 0949000010010224<0D><0A>"); // ShortAscii16
            toolTip_OutputFormat.SetToolTip(this.radioButton_OutputFormat_TIRIS, "(ASCII) A 00000 0 949 000010010224<0D><0A>"); // TIRIS



            // The log-file button follows the saved setting and is set through ThreadSafe.
            ThreadSafe.Set_Button_Visible(btn_LogFile, config.LogFile_Enable);
            
            
            // Only with logging enabled does the button's tooltip name the log file folder.
            if (config.LogFile_Enable)
            {
                // ToolTip - Output Format
                toolTip_OutputFormat.SetToolTip(this.btn_LogFile, "LogFile is active: " + config.FilePathLogFile);
            }

			#region "Manual check for updates"
			// A separator and a "Search for Updates" entry are appended to the info menu at run
			// time; the new entry's Tag carries miSearchUpdates.
			this.infoUpdateStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
			this.infoUpdateStripMenuItem.DropDownItems.Add("Search for Updates").Tag = miSearchUpdates;
			#endregion

			// update
			myUpdater.DownloadVersionInfoCompleted += new DownloadStringCompletedEventHandler(mu_DownloadVersionInfoCompleted);
			// The completion handler is attached on the line before this call, so even a very fast
			// completion of the asynchronous download reaches mu_DownloadVersionInfoCompleted.
			myUpdater.DownloadRemoteVersionInfoAsync();
		}


        /// <summary>
        /// Builds the title by appending " - " and each non-empty part in a fixed order: device
        /// version, serial number, device name. Example: base "V1.2.3", empty device version,
        /// serial "S1" and name "N" give "V1.2.3 - S1 - N". With all three empty the title is the
        /// base text alone.
        /// </summary>
        private void Set_Form1Text(String str_Text, String str_DeviceVersion, String str_SerialNumber, String str_DeviceName)
        {
            if (str_DeviceVersion != "")
            {
                str_Text = str_Text + " - " + str_DeviceVersion;
            }
            if (str_SerialNumber != "")
            {
                str_Text = str_Text + " - " + str_SerialNumber;
            }
            if (str_DeviceName != "")
            {
                str_Text = str_Text + " - " + str_DeviceName;
            }

            Set_FormText(this, str_Text);
        }


        /// <summary>
        /// Can be called from any thread. When the form's handle belongs to another thread, the
        /// method calls itself again through Invoke on the UI thread, which blocks the caller until
        /// the title has been set.
        /// </summary>
        private void Set_FormText(Form obj_Form, String str_Text)
        {
            if (obj_Form.InvokeRequired)
            {
                delagate_Set_FormText d = new delagate_Set_FormText(Set_FormText);
                this.Invoke(d, new object[] { obj_Form, str_Text });
            }
            else
            {
                obj_Form.Text = str_Text;
            }
        }

        /// <summary>
        /// Shapes the main window to config.Access, so initConfig or resetConfig must have run
        /// first.
        /// </summary>
        private void initDemoSoftware()
        {
            // This step can only make the picture visible; when bol_DrataNex is false the picture
            // keeps its designer state.
            if (bol_DrataNex)
            {
                pictureBox_DrataNex.Visible = true;
            }

            // The selector starts on its first entry whether or not the access level later makes
            // it visible.
            comboBox_get_last_ID.SelectedIndex = 0;

            lab_Software_Debug.Visible = bol_Debug;
            // Only the internal access level unlocks the extra controls. str_AccessComplete,
            // str_AccessCustom, which has no case of its own, and any other value all take the
            // second branch and hide them.
            switch (config.Access)
            {
                case str_AccessIntern:
                    PriretraInternToolStripMenuItem.Visible = true;
                    lab_Software_Intern.Visible = true;
                    btn_get_ID.Visible = false;                             // the button "get ID..." was replaced by the function "comboBox_get_last_ID" from version 1.81.0.0
                    comboBox_get_last_ID.Visible = true;                    // shows the tag with called type (eg. last ID) or the best/strongest tag (eg. strongest ID)
                    richTextBox_Alarms.Visible = true;

                    checkBox_Transponder_FDX_ADV.Visible = true;
                    checkBox_Transponder_HDX_MRS_1.Visible = true;
                    checkBox_Transponder_HDX_MRS_2.Visible = true;
                    btn_Operation_Mode_set_Mode.Visible = true;
                    btn_Operation_Mode_set_Delaytime.Visible = true;
                    btn_Operation_Mode_set_Timeout.Visible = true;
                    radioButton_Timing_configurable.Visible = true;
                    lab_Device_Check_Phase.Visible = true;
                    txt_Device_Check_Phase.Visible = true;

                    btn_set_RF_Activation_On.Visible = true;
                    btn_set_RF_Activation_Off.Visible = true;
                    groupBox_RF_Power.Visible = true;
                    groupBox_RF_Power_ASR650_V1.Visible = true;
                    groupBox_RF_Power_ASR650_V2.Visible = true;
                    groupBox_RF_Startup_Delay.Visible = true;


                    // Only the internal level renames these two radio buttons; the other levels
                    // keep the designer text.
                    radioButton_Power_on_Tuning_Amplitude.Text = "Amplitude";
                    radioButton_Power_on_Tuning_Phase.Visible = true;
                    radioButton_Background_Tuning_Amplitude.Text = "Amplitude";
                    radioButton_Background_Tuning_Phase.Visible = true;

                    groupBox_Tuning_Test.Visible = true;
                    btn_Tuning_get_Uant.Visible = true;
                    btn_Tuning_get_Phase.Visible = true;
                    btn_Tuning_get_CP.Visible = true;
                    btn_get_Tuning_Info.Visible = true;
                    lab_Tuning_Data_Impedance.Visible = true;
                    txt_Tuning_Data_Impedance.Visible = true;

                    groupBox_Outputformat_RSSI_Output.Visible = false;  // following reception reduces the number of outputs


                    groupBox_Wiredsync.Visible = true;

                    btn_set_BT_Bridge.Visible = true;

                    btn_set_LAN_DeBug_Active.Visible = true;
                    btn_set_LAN_DeBug_Deactive.Visible = true;

                    break;

                // Besides hiding controls, this branch calls the internal-tab helper with false
                // and hides the signal-strength readout, which the internal branch leaves as
                // designed. Controls that only the internal branch mentions, such as the
                // operation-mode buttons, wired sync and LAN debug buttons, keep their designer
                // visibility here.
                case str_AccessComplete:
                default:
                    PriretraInternToolStripMenuItem.Visible = false;
                    tab_Priretra_Intern_Visible(false);
                    lab_Software_Intern.Visible = false;
                    btn_get_ID.Visible = false;
                    comboBox_get_last_ID.Visible = false;
                    lab_Received_Tag_SignalStrength.Visible = false;
                    txt_Received_Tag_SignalStrength.Visible = false;

                    checkBox_Transponder_FDX_ADV.Visible = false;
                    checkBox_Transponder_HDX_MRS_1.Visible = false;
                    checkBox_Transponder_HDX_MRS_2.Visible = false;
                    radioButton_Timing_configurable.Visible = false;
                    lab_Device_Check_Phase.Visible = false;
                    txt_Device_Check_Phase.Visible = false;

                    btn_set_RF_Activation_On.Visible = false;
                    btn_set_RF_Activation_Off.Visible = false;
                    groupBox_RF_Power.Visible = false;
                    groupBox_RF_Power_ASR650_V1.Visible = false;
                    groupBox_RF_Power_ASR650_V2.Visible = false;
                    groupBox_RF_Startup_Delay.Visible = false;

                    radioButton_Power_on_Tuning_Phase.Visible = false;
                    radioButton_Background_Tuning_Phase.Visible = false;

                    groupBox_Tuning_Test.Visible = false;
                    btn_Tuning_get_Uant.Visible = false;
                    btn_Tuning_get_Phase.Visible = false;
                    btn_Tuning_get_CP.Visible = false;
                    btn_get_Tuning_Info.Visible = false;

                    btn_set_BT_Bridge.Visible = false;

                    break;
            }
        }

        /// <summary>
        /// Parses the saved settings into config and returns 0, or -1 when anything is missing or
        /// unknown so the constructor can reset everything. Fields are written to config as they
        /// are parsed, so a failure midway leaves the earlier fields overwritten until resetConfig
        /// replaces them all.
        /// </summary>
        private int initConfig()
        {
            String[] aStrTemp;
            
            try
            {
                // Starts as an empty array; openConfigFile replaces it through the ref parameter
                // only when reading succeeds.
                aStrTemp = new String[0];

                if (openConfigFile(ref aStrTemp) == false)
                {
                    return -1;
                }

                if (aStrTemp == null)
                {
                    return -1;
                }

                // All 30 slots must exist and be non-empty; lines past slot 29 are ignored.
                // Example: a file with 29 lines fails at i = 29, and one with an empty slot 12
                // fails at i = 12.
                for (int i = 0; i < 30; i++)
                {
                    if (aStrTemp.Length > i)
                    {
                        if (aStrTemp[i] == "")
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        return -1;
                    }
                }

                // set all variables
                config.Version = aStrTemp[0];
                // A file saved by a build with a different version text is rejected here, so every
                // version change starts again from defaults.
                if (config.Version != g_str_Version)
                {
                    return -1;
                }

                config.Access = aStrTemp[1];

                // Access and connection values must match one of the known constants exactly;
                // anything else rejects the whole file.
                switch (config.Access)
                {
                    case str_AccessComplete:
                    case str_AccessIntern:
                    case str_AccessCustom:
                        break;

                    default: 
                        return -1;
                }
                

                config.Connection = aStrTemp[2];
                switch (config.Connection)
                {
                    case str_ConnectionNone:
                    case str_ConnectionSerial:
                    case str_ConnectionUdp:
                    case str_ConnectionTcpClient:
                    case str_ConnectionTcpServer:
                        break;

                    default:
                        return -1;
                }
                

                // The slot order from here on must match saveConfig exactly. Adding a setting
                // means extending both arrays, the 30-slot loop and resetConfig together.
                config.ConnectionStatus = Convert.ToBoolean(aStrTemp[3]);
                config.PortName = aStrTemp[4];
                config.BaudRate = Convert.ToInt32(aStrTemp[5]);
                config.DataBits = Convert.ToInt16(aStrTemp[6]);

                // Parity and stop bits are matched by name against the enum names that saveConfig
                // writes with ToString, such as "Even" or "Two".
                switch (aStrTemp[7])
                {
                    case str_ConnectionNone:
                        config.Parity = System.IO.Ports.Parity.None;
                        break;
                    case "Even":
                        config.Parity = System.IO.Ports.Parity.Even;
                        break;
                    case "Odd":
                        config.Parity = System.IO.Ports.Parity.Odd;
                        break;

                    default:
                        return -1;
                }

                switch (aStrTemp[8])
                {
                    case str_ConnectionNone:
                        config.StopBits = System.IO.Ports.StopBits.None;
                        break;
                    case "One":
                        config.StopBits = System.IO.Ports.StopBits.One;
                        break;
                    case "OnePointFive":
                        config.StopBits = System.IO.Ports.StopBits.OnePointFive;
                        break;
                    case "Two":
                        config.StopBits = System.IO.Ports.StopBits.Two;
                        break;
                    
                    default:
                        return -1;
                }
                
                config.DeviceIP = aStrTemp[9];
                config.DevicePort = Convert.ToInt32(aStrTemp[10]);
                config.LocalPort = Convert.ToInt32(aStrTemp[11]);
                config.Language = aStrTemp[12];
                // DeviceNode is read as a Byte, so the stored text must be a number from 0 to 255.
                config.DeviceNode = Convert.ToByte(aStrTemp[13]);
                
                config.BtPeerHistory0 = aStrTemp[14];
                config.BtPeerHistory1 = aStrTemp[15];
                config.BtPeerHistory2 = aStrTemp[16];
                config.BtPeerHistory3 = aStrTemp[17];
                config.BtPeerHistory4 = aStrTemp[18];

                config.Device = Convert.ToInt32(aStrTemp[19]);
                config.LogFile_Enable = Convert.ToBoolean(aStrTemp[20]);
                config.LogFile_IgnoreKnownTags = Convert.ToBoolean(aStrTemp[21]);
                config.LogFile_IgnoreDoubleReads = Convert.ToBoolean(aStrTemp[22]);
                config.LogFile_SaveWithTimestamp = Convert.ToBoolean(aStrTemp[23]);
                config.LogFile_SaveWithAntennaNo = Convert.ToBoolean(aStrTemp[24]);
                config.LogFile_LoggingBackgroundNoise = Convert.ToBoolean(aStrTemp[25]);
                config.FilePathDemoData = aStrTemp[26];
                config.FilePathDiagnosis = aStrTemp[27];
                config.FilePathLogFile = aStrTemp[28];
                config.Sound = Convert.ToBoolean(aStrTemp[29]);

                return 0;
            }
            catch (IOException ex)
            {
                // IO failures show their details only when bol_ShowTryCatchExeption is set; either
                // way the result is -1.
                if (bol_ShowTryCatchExeption) MessageBox.Show(ex.ToString());
            }
            catch (FormatException ex)
            {
                if (bol_ShowTryCatchExeption) MessageBox.Show(ex.ToString());
            }
            catch (OverflowException ex)
            {
                if (bol_ShowTryCatchExeption) MessageBox.Show(ex.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Resolves the shared application-data folder and makes sure the two nested program
        /// folders exist under it, returning the final path through the ref parameter. Each failure
        /// shows a message and returns false; callers must then ignore the ref value.
        /// </summary>
        private bool get_ConfigFilePath(ref String str_ConfigFilePath)
        {
            str_ConfigFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            if (str_ConfigFilePath == null)
            {
                MessageBox.Show("Error: Environment.SpecialFolder.CommonApplicationData = null");
                return false;
            }
            if (!Directory.Exists(str_ConfigFilePath))
            {
                MessageBox.Show("Error Environment.SpecialFolder.CommonApplicationData -> Path:" + str_ConfigFilePath.ToString());
                return false;
            }
            try
            {
                // Each call's result becomes the base path for the next call, so the second folder
                // is created inside the first.
                str_ConfigFilePath = MyTools.CheckAndCreateDirectory(str_ConfigFilePath, strPriretraFolder);
                str_ConfigFilePath = MyTools.CheckAndCreateDirectory(str_ConfigFilePath, strAsrFolder);
            }
            catch (IOException ex)
            {
                MessageBox.Show("CheckAndCreateDirectory: CommonApplicationData/Priretra/ASR-PC-Demo:" + str_ConfigFilePath.ToString() + ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills aStrTemp from the config file. A missing file returns false without any message,
        /// which is the normal path on a first start and leads to resetConfig.
        /// </summary>
        private bool openConfigFile(ref String[] aStrTemp)
        {
            String str_ConfigFilePath = "";
            if (get_ConfigFilePath(ref str_ConfigFilePath) == false)
            {
                return false;
            }
            try
            {
                if (File.Exists(str_ConfigFilePath + "\\ASR-PC-Demo.cfg") == false)
                {
                    return false;
                }
            }
            catch (IOException ex)
            {
                MessageBox.Show("initConfig: " + ex.ToString());
                return false;
            }
            try
            {
                // aStrTemp changes only when the read succeeds; on any caught exception it keeps
                // its previous value, a message is shown and false is returned.
                aStrTemp = MyTools.ConfigRead(str_ConfigFilePath, strConfigFile);
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show("Zielverzeichnis nicht gefunden");
                return false;
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Die zu kopierende Datei wird nicht gefunden");
                return false;
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Ziel- oder Quellverzeichnis nicht angegeben");
                return false;
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets every field that saveConfig stores, including the current version text. The file
        /// written on close is therefore complete and passes initConfig's checks on the next start.
        /// </summary>
        private void resetConfig()
        {
            config.Version = g_str_Version;
            config.Access = str_AccessComplete;
            config.Connection = str_ConnectionSerial;
            config.ConnectionStatus = false;
            config.PortName = "COM1";
            config.BaudRate = 9600;
            config.DataBits = 8;
            config.Parity = System.IO.Ports.Parity.None;
            config.StopBits = System.IO.Ports.StopBits.One;
            config.DeviceIP = "192.168.1.1";
            config.DevicePort = 2000;
            config.LocalPort = 2000;
            config.Language = "English";
            config.DeviceNode = 0xFF;
            config.BtPeerHistory0 = "000000000000;";
            config.BtPeerHistory1 = "000000000000;";
            config.BtPeerHistory2 = "000000000000;";
            config.BtPeerHistory3 = "000000000000;";
            config.BtPeerHistory4 = "000000000000;";
            config.Device = 13;
            config.LogFile_Enable = false;
            config.LogFile_IgnoreKnownTags = false;
            config.LogFile_IgnoreDoubleReads = false;
            config.LogFile_SaveWithTimestamp = true;
            config.LogFile_SaveWithAntennaNo = false;
            config.LogFile_LoggingBackgroundNoise = false;

            // The data folders go under the user's documents folder, not under the shared folder
            // that holds the config file.
            String str_Path = Environment.GetFolderPath(Environment.SpecialFolder.Personal); // the document folder
            // Each call's result becomes the base for the next, so the data, diagnosis and log
            // folders are all created inside the nested program folder.
            str_Path = MyTools.CheckAndCreateDirectory(str_Path, strPriretraFolder);
            str_Path = MyTools.CheckAndCreateDirectory(str_Path, strAsrFolder);
            MyTools.CheckAndCreateDirectory(str_Path, strAsrDemoDataFolder);
            config.FilePathDemoData = str_Path + "\\Config Data";

            // diagnosis folder creation if it's not exists
            MyTools.CheckAndCreateDirectory(str_Path, strAsrDiagnosisFolder);
            config.FilePathDiagnosis = str_Path + "\\Diagnosis";

            // log file folder creation if it's not exists
            MyTools.CheckAndCreateDirectory(str_Path, strAsrLogFileFolder);
            config.FilePathLogFile = str_Path + "\\Log File";

            config.Sound = true;
        }

        /// <summary>
        /// Writes config as 30 strings in the slot order that initConfig expects. Booleans and
        /// enums use ToString, which gives "True"/"False" and enum names that the parser accepts
        /// again.
        /// </summary>
        private void saveConfig()
        {
            String[] aStrTemp = new String[30];

            aStrTemp[0] = config.Version;
            aStrTemp[1] = config.Access;
            aStrTemp[2] = config.Connection;
            aStrTemp[3] = config.ConnectionStatus.ToString();
            aStrTemp[4] = config.PortName;
            aStrTemp[5] = config.BaudRate.ToString();
            aStrTemp[6] = config.DataBits.ToString();
            aStrTemp[7] = config.Parity.ToString();
            aStrTemp[8] = config.StopBits.ToString();
            aStrTemp[9] = config.DeviceIP;
            aStrTemp[10] = config.DevicePort.ToString();
            aStrTemp[11] = config.LocalPort.ToString();
            aStrTemp[12] = config.Language;
            aStrTemp[13] = config.DeviceNode.ToString();
            
            aStrTemp[14] = config.BtPeerHistory0;
            aStrTemp[15] = config.BtPeerHistory1;
            aStrTemp[16] = config.BtPeerHistory2;
            aStrTemp[17] = config.BtPeerHistory3;
            aStrTemp[18] = config.BtPeerHistory4;

            aStrTemp[19] = config.Device.ToString();
            aStrTemp[20] = config.LogFile_Enable.ToString();
            aStrTemp[21] = config.LogFile_IgnoreKnownTags.ToString();
            aStrTemp[22] = config.LogFile_IgnoreDoubleReads.ToString();
            aStrTemp[23] = config.LogFile_SaveWithTimestamp.ToString();
            aStrTemp[24] = config.LogFile_SaveWithAntennaNo.ToString();
            aStrTemp[25] = config.LogFile_LoggingBackgroundNoise.ToString();
            aStrTemp[26] = config.FilePathDemoData;
            aStrTemp[27] = config.FilePathDiagnosis;
            aStrTemp[28] = config.FilePathLogFile;
            aStrTemp[29] = config.Sound.ToString();

            String str_ConfigFilePath = "";
            // If the folder cannot be found or created, or the file cannot be written, only a
            // message is shown and the settings of this session are not kept.
            if (get_ConfigFilePath(ref str_ConfigFilePath) == false)
            {
                MessageBox.Show("Could not save config file");
                return;
            }
            if (MyTools.ConfigSave(str_ConfigFilePath, strConfigFile, aStrTemp) == false)
            {
                MessageBox.Show("Could not save config file");
                return;
            }
        }

        /// <summary>
        /// Cleanup runs first, so the settings are saved and the log files stopped before an
        /// accepted update is launched.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1_Close();

            // only if you have a successful auto-update
            if (updateRequested)
            {
                launch_update();
            }
        }

        /// <summary>
        /// Shutdown order: the stop flags are raised first, then the settings are saved and the tag
        /// list, signal-strength log and debug file are stopped. The close then waits for the
        /// connection thread and a running reader call to end, and 500 ms more, which gives the
        /// other running threads (such as a tag's green flash) time to see the flags and end before
        /// Application.Exit. Meanwhile the window goes on handling their calls onto it.
        /// </summary>
        private void Form1_Close()
        {
            // request to end thread - changing variable to illigical value...
            bool_Stop_MyConnectionThread = true;
            // request to end thread - changing variable to illigical value...
            bool_MyReaderStatusPollThread_IsClosing = true;

            saveConfig();

            

            Tag_List_Stopp();

            RSSi_Logging_Stopp();

            DeBugInfo_File_Stopp();

            // waiting for closing thread
            DateTime dt_End = DateTime.Now.AddMilliseconds(500);
            while (DateTime.Now < dt_End)
            {
                if (bool_MyConnectionThreadIsRunning || bool_MyInfoThreadIsRunning)
                    dt_End = DateTime.Now.AddMilliseconds(500);
                Application.DoEvents();
                Thread.Sleep(10);
            }

            Application.Exit();
        }


        /// <summary>
        /// Puts the Tuning tab back at its fixed position. The index starts at 1 and grows by one
        /// for each earlier optional tab that is shown (tag list, reader). Example: with only the
        /// reader tab present the index is 2. Nothing happens if the tab is already shown.
        /// </summary>
        private void tab_Tuning_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                Int32 index = tabConfiguration.TabPages.IndexOf(tabPage_Tuning);

                if (index == -1)
                {
                    // Slot 0 is never counted, so an optional tab is never inserted in front of
                    // the first page.
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        index++;
                    }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_Tuning);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_Tuning);
            }
        }

        /// <summary>
        /// Same scheme with one more predecessor, Tuning. Example: tag list absent, reader and
        /// tuning present gives 1 + 0 + 1 + 1 = 3.
        /// </summary>
        private void tab_TX_RX_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                Int32 index = tabConfiguration.TabPages.IndexOf(tabPage_TX_RX);

                if (index == -1)
                {
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1)
                    {
                        index++;
                    }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_TX_RX);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_TX_RX);
            }
        }

        /// <summary>
        /// Counts tag list, reader, tuning and TX/RX. Every tab later in the order must also count
        /// this one, or a later insertion lands in front of it.
        /// </summary>
        private void tab_Output_Format_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                Int32 index = tabConfiguration.TabPages.IndexOf(tabPage_Output_Format);

                if (index == -1)
                {
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1)
                    {
                        index++;
                    }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_Output_Format);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_Output_Format);
            }
        }

        /// <summary>
        /// The predecessors now reach through Output Format, five checks in all.
        /// </summary>
        private void tab_Synchroization_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                Int32 index = tabConfiguration.TabPages.IndexOf(tabPage_Synchroization);

                if (index == -1)
                {
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Output_Format) != -1)
                    {
                        index++;
                    }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_Synchroization);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_Synchroization);
            }
        }

        /// <summary>
        /// Module comes after Synchronization and counts all six earlier optional tabs.
        /// </summary>
        private void tab_Module_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                Int32 index = tabConfiguration.TabPages.IndexOf(tabPage_Module);

                if (index == -1)
                {
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Output_Format) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Synchroization) != -1)
                    {
                        index++;
                    }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_Module);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_Module);
            }
        }

        /// <summary>
        /// Bluetooth follows Module; with all seven predecessors shown it goes to index 8.
        /// </summary>
        private void tab_BT_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                Int32 index = tabConfiguration.TabPages.IndexOf(tabPage_BT);

                if (index == -1)
                {
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Output_Format) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Synchroization) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Module) != -1)
                    {
                        index++;
                    }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_BT);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_BT);
            }
        }

        /// <summary>
        /// WLAN follows Bluetooth and counts eight predecessors.
        /// </summary>
        private void tab_WLAN_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                Int32 index = tabConfiguration.TabPages.IndexOf(tabPage_WLAN);

                if (index == -1)
                {
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Output_Format) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Synchroization) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Module) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_BT) != -1)
                    {
                        index++;
                    }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_WLAN);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_WLAN);
            }
        }

        /// <summary>
        /// LAN comes last and counts all nine earlier optional tabs; with every one of them shown
        /// it is inserted at index 10.
        /// </summary>
        private void tab_LAN_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                Int32 index = tabConfiguration.TabPages.IndexOf(tabPage_LAN);

                if (index == -1)
                {
                    index = 1;
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Output_Format) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Synchroization) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Module) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_BT) != -1)
                    {
                        index++;
                    }
                    if (tabConfiguration.TabPages.IndexOf(tabPage_WLAN) != -1)
                    {
                        index++;
                    }
                    Set_TabControl_TabPages_Insert(tabConfiguration, index, tabPage_LAN);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_LAN);
            }
        }
    }
}
