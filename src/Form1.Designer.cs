namespace Priretra
{
    partial class Form1
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Priretra.Form1));
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat = new System.Windows.Forms.TextBox();
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB = new System.Windows.Forms.TextBox();
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_AWR300_Antenna = new System.Windows.Forms.GroupBox();
            this.txt_ReaderStatus_AWR300_Antenna_Status = new System.Windows.Forms.TextBox();
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX = new System.Windows.Forms.TextBox();
            this.txt_ReaderStatus_AWR300_Antenna_Phase = new System.Windows.Forms.TextBox();
            this.lab_ReaderStatus_AWR300_Antenna_Status = new System.Windows.Forms.Label();
            this.checkBox_ReaderStatus_AWR300_Antenna = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_AWR300_Antenna_Phase = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_AWR300_Antenna = new System.Windows.Forms.Button();
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_AWR300_Temperature = new System.Windows.Forms.GroupBox();
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat = new System.Windows.Forms.TextBox();
            this.checkBox_ReaderStatus_AWR300_Temperature = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_AWR300_Temperature = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc = new System.Windows.Forms.TextBox();
            this.panel_Reader_Status_AST100 = new System.Windows.Forms.Panel();
            this.lab_ReaderStatus_AST100 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB = new System.Windows.Forms.TextBox();
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_AST100_Temperature = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_AST100_Temperature_T_Uc = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_AST100_Temperature = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_AST100_Temperature_T_Uc = new System.Windows.Forms.TextBox();
            this.panel_Reader_Status_ABR200 = new System.Windows.Forms.Panel();
            this.lab_ReaderStatus_ABR200 = new System.Windows.Forms.Label();
            this.groupBox_ReaderStatus_ABR200_Antenna = new System.Windows.Forms.GroupBox();
            this.lab_ReaderStatus_ABR200_Antenna_Status = new System.Windows.Forms.Label();
            this.lab_ReaderStatus_ABR200_Antenna_Nr = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ABR200_Antenna_Status = new System.Windows.Forms.TextBox();
            this.txt_ReaderStatus_ABR200_Antenna_Nr = new System.Windows.Forms.TextBox();
            this.checkBox_ReaderStatus_ABR200_Antenna = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_ABR200_Antenna = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat = new System.Windows.Forms.Label();
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat = new System.Windows.Forms.TextBox();
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In = new System.Windows.Forms.TextBox();
            this.groupBox_ReaderStatus_ABR200_Temperature = new System.Windows.Forms.GroupBox();
            this.checkBox_ReaderStatus_ABR200_Temperature = new System.Windows.Forms.CheckBox();
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc = new System.Windows.Forms.Label();
            this.btn_ReaderStatus_ABR200_Temperature = new System.Windows.Forms.Button();
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc = new System.Windows.Forms.TextBox();
            this.tabPage_Priretra_Intern = new System.Windows.Forms.TabPage();
            this.groupBox_ConfigPlus = new System.Windows.Forms.GroupBox();
            this.comboBox_ConfigPlus_Address = new System.Windows.Forms.ComboBox();
            this.txt_ConfigPlus_get = new System.Windows.Forms.TextBox();
            this.txt_ConfigPlus_set = new System.Windows.Forms.TextBox();
            this.btn_ConfigPlus_get = new System.Windows.Forms.Button();
            this.btn_ConfigPlus_set = new System.Windows.Forms.Button();
            this.groupBox_Hitag_S = new System.Windows.Forms.GroupBox();
            this.lab_Hitag_S_Temperatur = new System.Windows.Forms.Label();
            this.lab_Hitag_S_UID = new System.Windows.Forms.Label();
            this.btn_Hitag_S_Get_Temperatur = new System.Windows.Forms.Button();
            this.groupBox_FDX_B_RawData = new System.Windows.Forms.GroupBox();
            this.txt_FDX_B_RawData = new System.Windows.Forms.TextBox();
            this.btn_FDX_B_RawData = new System.Windows.Forms.Button();
            this.groupBox_TagOutput_Start = new System.Windows.Forms.GroupBox();
            this.lab_TagOutput_Delay = new System.Windows.Forms.Label();
            this.lab_TagOutput_Amount = new System.Windows.Forms.Label();
            this.lab_TagOutput_EID = new System.Windows.Forms.Label();
            this.numericUpDown_TagOutput_Delay = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TagOutput_Amount = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TagOutput_EID = new System.Windows.Forms.NumericUpDown();
            this.btn_TagOutput_Start = new System.Windows.Forms.Button();
            this.groupBox_FDX_On_Delay = new System.Windows.Forms.GroupBox();
            this.lab_FDX_On_Delay = new System.Windows.Forms.Label();
            this.trackBar_FDX_On_Delay = new System.Windows.Forms.TrackBar();
            this.groupBox_HDX_ADV = new System.Windows.Forms.GroupBox();
            this.checkBox_HDX_ADV_Read_UID = new System.Windows.Forms.CheckBox();
            this.lab_HDX_ADV_ReadBlock_Size = new System.Windows.Forms.Label();
            this.lab_HDX_ADV_BlochStart = new System.Windows.Forms.Label();
            this.numericUpDown_HDX_ADV_ReadBlock_Size = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_HDX_ADV_ReadBlock_Start = new System.Windows.Forms.NumericUpDown();
            this.btn_HDX_ADV_Get_System_Information = new System.Windows.Forms.Button();
            this.btn_HDX_ADV_Read_Block = new System.Windows.Forms.Button();
            this.txt_HDX_ADV = new System.Windows.Forms.TextBox();
            this.btn_HDX_ADV_Read_Block_0xFE = new System.Windows.Forms.Button();
            this.btn_HDX_ADV_Read_Block_0xFF = new System.Windows.Forms.Button();
            this.btn_HDX_ADV_Read_UID = new System.Windows.Forms.Button();
            this.btn_Timing_Test_HDX_ADV = new System.Windows.Forms.Button();
            this.groupBox_FDX_ADV = new System.Windows.Forms.GroupBox();
            this.checkBox_FDX_ADV_Read_UID = new System.Windows.Forms.CheckBox();
            this.lab_FDX_ADV_ReadBlock_Size = new System.Windows.Forms.Label();
            this.lab_FDX_ADV_BlochStart = new System.Windows.Forms.Label();
            this.numericUpDown_FDX_ADV_ReadBlock_Size = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_FDX_ADV_ReadBlock_Start = new System.Windows.Forms.NumericUpDown();
            this.btn_FDX_ADV_Get_System_Information = new System.Windows.Forms.Button();
            this.txt_FDX_ADV = new System.Windows.Forms.TextBox();
            this.btn_FDX_ADV_Read_Block_0xFE = new System.Windows.Forms.Button();
            this.btn_FDX_ADV_Read_Block_0xFF = new System.Windows.Forms.Button();
            this.btn_FDX_ADV_Read_Block = new System.Windows.Forms.Button();
            this.btn_FDX_ADV_Read_UID = new System.Windows.Forms.Button();
            this.btn_Timing_Test_FDX_ADV = new System.Windows.Forms.Button();
            this.tabPage_BT_RF = new System.Windows.Forms.TabPage();
            this.groupBox_BT_RF = new System.Windows.Forms.GroupBox();
            this.trackBar_BT_RF = new System.Windows.Forms.TrackBar();
            this.radioButton_BT_RF_CH_78 = new System.Windows.Forms.RadioButton();
            this.radioButton_BT_RF_CH_39 = new System.Windows.Forms.RadioButton();
            this.btn_BT_RF_Set = new System.Windows.Forms.Button();
            this.radioButton_BT_RF_CH_0 = new System.Windows.Forms.RadioButton();
            this.radioButton_BT_RF_Off = new System.Windows.Forms.RadioButton();
            this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
            this.txt_Info_Box = new System.Windows.Forms.TextBox();
            this.groupBox_Settings = new System.Windows.Forms.GroupBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_read_all = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_apply_all = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStripMean.SuspendLayout();
            this.groupBox_Connection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Connection)).BeginInit();
            this.tabPage_Synchroization.SuspendLayout();
            this.groupBox_Wiredsync.SuspendLayout();
            this.groupBox_Sync_Mode.SuspendLayout();
            this.groupBox_WirelessSync_Level.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_WirelessSync_Level)).BeginInit();
            this.tabPage_Output_Format.SuspendLayout();
            this.groupBox_OutputFormat_Temperature.SuspendLayout();
            this.groupBox_ZeroTagOutput.SuspendLayout();
            this.groupBox_Outputformat_RSSI_Output.SuspendLayout();
            this.groupBox_OutputFormat_Start_character.SuspendLayout();
            this.groupBox_Custom_Format.SuspendLayout();
            this.groupBox_OutputFormat.SuspendLayout();
            this.tabPage_Tuning.SuspendLayout();
            this.groupBox_Tuning_Test.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Tuning_CP_Test)).BeginInit();
            this.groupBox_Start_Tuning.SuspendLayout();
            this.groupBox_Background_Tuning.SuspendLayout();
            this.groupBox_Power_on_Tuning.SuspendLayout();
            this.groupBox_Tuning_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Tuning_Graph)).BeginInit();
            this.groupBox_Tuning_Data.SuspendLayout();
            this.tabPage_Reader.SuspendLayout();
            this.groupBox_DeviceName.SuspendLayout();
            this.groupBox_Operating_Mode.SuspendLayout();
            this.groupBox_Transponder.SuspendLayout();
            this.groupBox_Identification.SuspendLayout();
            this.groupBox_Device_Check.SuspendLayout();
            this.groupBox_Timing.SuspendLayout();
            this.groupBox_ProcessingPriority.SuspendLayout();
            this.groupBox_Address.SuspendLayout();
            this.groupBox_UserId.SuspendLayout();
            this.groupBox_Baudrate.SuspendLayout();
            this.groupBox_USB_DTR_Enable.SuspendLayout();
            this.tabPage_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DrataNex)).BeginInit();
            this.groupBox_Received_Tag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWR300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABR200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ASR650_V2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWL200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AST100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ASR550)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_APR)).BeginInit();
            this.tabConfiguration.SuspendLayout();
            this.tabPage_TagList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).BeginInit();
            this.tabPage_TX_RX.SuspendLayout();
            this.groupBox_RF_Startup_Delay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RF_StartUp_Delay)).BeginInit();
            this.groupBox_Function_Pin_4.SuspendLayout();
            this.groupBox_Power_SyncFrequenz.SuspendLayout();
            this.groupBox_RX_Sensitivity_HDX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RX_Sensitivity_HDX)).BeginInit();
            this.groupBox_RX_Sensitivity_FDX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RX_Sensitivity_FDX)).BeginInit();
            this.groupBox_RF_Activation.SuspendLayout();
            this.groupBox_RF_Power_ASR650_V2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RF_Power_ASR650_V2_Adj)).BeginInit();
            this.groupBox_RF_Power.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RF_Power)).BeginInit();
            this.groupBox_RF_Power_ASR650_V1.SuspendLayout();
            this.tabPage_Module.SuspendLayout();
            this.groupBox_ModuleInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ACM100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABT100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AWF100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AET100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABT300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ABT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AET200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AAS050)).BeginInit();
            this.tabPage_BT.SuspendLayout();
            this.groupBox_BT_Version_BdAddress.SuspendLayout();
            this.groupBox_BT_Peer_Address.SuspendLayout();
            this.groupBox_BT_PIN.SuspendLayout();
            this.groupBox_BT_Mode.SuspendLayout();
            this.groupBox_BT_Baudrate.SuspendLayout();
            this.tabPage_WLAN.SuspendLayout();
            this.groupBox_WLAN_DHCP.SuspendLayout();
            this.groupBox_WLAN_DeviceMode.SuspendLayout();
            this.groupBox_WLAN_Version_MAC.SuspendLayout();
            this.groupBox_WLAN_LocalPort.SuspendLayout();
            this.groupBox_WLAN_HostPort.SuspendLayout();
            this.groupBox_WLAN_HostIpAddress.SuspendLayout();
            this.groupBox_WLAN_Protocol.SuspendLayout();
            this.groupBox_WLAN_Authentication.SuspendLayout();
            this.groupBox_WLAN_SSID.SuspendLayout();
            this.groupBox_WLAN_Baudrate.SuspendLayout();
            this.groupBox_WLAN_PassPhrase.SuspendLayout();
            this.tabPage_LAN.SuspendLayout();
            this.groupBox_LAN_ConfigPriority.SuspendLayout();
            this.groupBox_LAN_Status.SuspendLayout();
            this.groupBox_LAN_DeviceName.SuspendLayout();
            this.groupBox_LAN_Baudrate.SuspendLayout();
            this.groupBox_LAN_RemotePort.SuspendLayout();
            this.groupBox_LAN_RemoteIp.SuspendLayout();
            this.groupBox_LAN_LocalPort.SuspendLayout();
            this.groupBox_LAN_DHCP.SuspendLayout();
            this.groupBox_LAN_Version_MAC.SuspendLayout();
            this.groupBox_LAN_Protocol.SuspendLayout();
            this.tabPage_Mux.SuspendLayout();
            this.groupBox_Mux_Save.SuspendLayout();
            this.groupBox_Mux_TypeSize.SuspendLayout();
            this.groupBox_Mux_Speed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Mux_Speed)).BeginInit();
            this.groupBox_Mux_Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Mux)).BeginInit();
            this.tabPage_ReaderStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_ReaderStatus_PollSpeed)).BeginInit();
            this.groupBox_ReaderStatus_WirelessSyncLevel.SuspendLayout();
            this.groupBox_ReaderStatus_Receiver_HDX.SuspendLayout();
            this.groupBox_ReaderStatus_Receiver_FDX.SuspendLayout();
            this.panel_Reader_Status_RM1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel_Reader_Status_ASR650.SuspendLayout();
            this.groupBox_ReaderStatus_ASR650_Synchronisation.SuspendLayout();
            this.groupBox_ReaderStatus_ASR650_Temperature.SuspendLayout();
            this.groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.SuspendLayout();
            this.groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_ASR650_Antenna.SuspendLayout();
            this.panel_Reader_Status_ASR550.SuspendLayout();
            this.groupBox_ReaderStatus_ASR550_PowerSupplyCurrent.SuspendLayout();
            this.groupBox_ReaderStatus_ASR550_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_ASR550_Antenna.SuspendLayout();
            this.panel_Reader_Status_AWR250_APR250_APR600_APR800.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_Status.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_PowerSupplyCurrent.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_Antenna.SuspendLayout();
            this.groupBox_ReaderStatus_AWL200_Temperature.SuspendLayout();
            this.panel_Reader_Status_AWR300.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_Status.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_Antenna.SuspendLayout();
            this.groupBox_ReaderStatus_AWR300_Temperature.SuspendLayout();
            this.panel_Reader_Status_AST100.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel_Reader_Status_ABR200.SuspendLayout();
            this.groupBox_ReaderStatus_ABR200_Antenna.SuspendLayout();
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.SuspendLayout();
            this.groupBox_ReaderStatus_ABR200_Temperature.SuspendLayout();
            this.tabPage_Priretra_Intern.SuspendLayout();
            this.groupBox_ConfigPlus.SuspendLayout();
            this.groupBox_Hitag_S.SuspendLayout();
            this.groupBox_FDX_B_RawData.SuspendLayout();
            this.groupBox_TagOutput_Start.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TagOutput_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TagOutput_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TagOutput_EID)).BeginInit();
            this.groupBox_FDX_On_Delay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_FDX_On_Delay)).BeginInit();
            this.groupBox_HDX_ADV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HDX_ADV_ReadBlock_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HDX_ADV_ReadBlock_Start)).BeginInit();
            this.groupBox_FDX_ADV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FDX_ADV_ReadBlock_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FDX_ADV_ReadBlock_Start)).BeginInit();
            this.tabPage_BT_RF.SuspendLayout();
            this.groupBox_BT_RF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_BT_RF)).BeginInit();
            this.groupBox_Settings.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMean
            // 
            this.menuStripMean.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStripMean.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.infoUpdateStripMenuItem,
            this.PriretraInternToolStripMenuItem});
            this.menuStripMean.Location = new System.Drawing.Point(0, 0);
            this.menuStripMean.Name = "menuStripMean";
            this.menuStripMean.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStripMean.Size = new System.Drawing.Size(1043, 28);
            this.menuStripMean.TabIndex = 1;
            this.menuStripMean.Text = "menuStrip2";
            // 
            // file_toolStripMenuItem
            // 
            this.file_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quit_toolStripMenuItem});
            this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
            this.file_toolStripMenuItem.Size = new System.Drawing.Size(46, 24);
            this.file_toolStripMenuItem.Text = "File";
            // 
            // quit_toolStripMenuItem
            // 
            this.quit_toolStripMenuItem.Name = "quit_toolStripMenuItem";
            this.quit_toolStripMenuItem.Size = new System.Drawing.Size(120, 26);
            this.quit_toolStripMenuItem.Text = "Quit";
            this.quit_toolStripMenuItem.Click += new System.EventHandler(this.quit_ToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comport_ToolStripMenuItem,
            this.searchConnectionToolStripMenuItem,
            this.logFileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.soundToolStripMenuItem,
            this.configFileToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(76, 24);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // comport_ToolStripMenuItem
            // 
            this.comport_ToolStripMenuItem.Name = "comport_ToolStripMenuItem";
            this.comport_ToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.comport_ToolStripMenuItem.Text = "Connection";
            this.comport_ToolStripMenuItem.Click += new System.EventHandler(this.comport_ToolStripMenuItem_Click);
            // 
            // searchConnectionToolStripMenuItem
            // 
            this.searchConnectionToolStripMenuItem.Name = "searchConnectionToolStripMenuItem";
            this.searchConnectionToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.searchConnectionToolStripMenuItem.Text = "Search Connection";
            this.searchConnectionToolStripMenuItem.Click += new System.EventHandler(this.searchConnectionToolStripMenuItem_Click);
            // 
            // logFileToolStripMenuItem
            // 
            this.logFileToolStripMenuItem.Name = "logFileToolStripMenuItem";
            this.logFileToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.logFileToolStripMenuItem.Text = strAsrLogFileFolder;
            this.logFileToolStripMenuItem.Click += new System.EventHandler(this.logFileToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aBR200ToolStripMenuItem,
            this.aSR550ToolStripMenuItem,
            this.aSR650ToolStripMenuItem,
            this.hPRXToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.deviceToolStripMenuItem.Text = "Device";
            this.deviceToolStripMenuItem.DropDownOpening += new System.EventHandler(this.deviceToolStripMenuItem_DropDownOpening);
            // 
            // aBR200ToolStripMenuItem
            // 
            this.aBR200ToolStripMenuItem.Name = "aBR200ToolStripMenuItem";
            this.aBR200ToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
            this.aBR200ToolStripMenuItem.Text = "ABR200";
            this.aBR200ToolStripMenuItem.Click += new System.EventHandler(this.aBR200ToolStripMenuItem_Click);
            // 
            // aSR550ToolStripMenuItem
            // 
            this.aSR550ToolStripMenuItem.Name = "aSR550ToolStripMenuItem";
            this.aSR550ToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
            this.aSR550ToolStripMenuItem.Text = "ASR550";
            this.aSR550ToolStripMenuItem.Click += new System.EventHandler(this.aSR550ToolStripMenuItem_Click);
            // 
            // aSR650ToolStripMenuItem
            // 
            this.aSR650ToolStripMenuItem.Name = "aSR650ToolStripMenuItem";
            this.aSR650ToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
            this.aSR650ToolStripMenuItem.Text = "ASR650";
            this.aSR650ToolStripMenuItem.Click += new System.EventHandler(this.aSR650ToolStripMenuItem_Click);
            // 
            // hPRXToolStripMenuItem
            // 
            this.hPRXToolStripMenuItem.Name = "hPRXToolStripMenuItem";
            this.hPRXToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
            this.hPRXToolStripMenuItem.Text = "BPR3001";
            this.hPRXToolStripMenuItem.Click += new System.EventHandler(this.hPRXToolStripMenuItem_Click);
            // 
            // soundToolStripMenuItem
            // 
            this.soundToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.soundOnToolStripMenuItem,
            this.soundOffToolStripMenuItem});
            this.soundToolStripMenuItem.Name = "soundToolStripMenuItem";
            this.soundToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.soundToolStripMenuItem.Text = "Sound";
            this.soundToolStripMenuItem.DropDownOpening += new System.EventHandler(this.soundToolStripMenuItem_DropDownOpening);
            // 
            // soundOnToolStripMenuItem
            // 
            this.soundOnToolStripMenuItem.Name = "soundOnToolStripMenuItem";
            this.soundOnToolStripMenuItem.Size = new System.Drawing.Size(111, 26);
            this.soundOnToolStripMenuItem.Text = "on";
            this.soundOnToolStripMenuItem.Click += new System.EventHandler(this.soundOnToolStripMenuItem_Click);
            // 
            // soundOffToolStripMenuItem
            // 
            this.soundOffToolStripMenuItem.Name = "soundOffToolStripMenuItem";
            this.soundOffToolStripMenuItem.Size = new System.Drawing.Size(111, 26);
            this.soundOffToolStripMenuItem.Text = "off";
            this.soundOffToolStripMenuItem.Click += new System.EventHandler(this.soundOffToolStripMenuItem_Click);
            // 
            // configFileToolStripMenuItem
            // 
            this.configFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadFileToolStripMenuItem,
            this.saveFileToolStripMenuItem});
            this.configFileToolStripMenuItem.Name = "configFileToolStripMenuItem";
            this.configFileToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.configFileToolStripMenuItem.Text = "Config File";
            // 
            // loadFileToolStripMenuItem
            // 
            this.loadFileToolStripMenuItem.Name = "loadFileToolStripMenuItem";
            this.loadFileToolStripMenuItem.Size = new System.Drawing.Size(147, 26);
            this.loadFileToolStripMenuItem.Text = "load file";
            this.loadFileToolStripMenuItem.Click += new System.EventHandler(this.loadFileToolStripMenuItem_Click);
            // 
            // saveFileToolStripMenuItem
            // 
            this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
            this.saveFileToolStripMenuItem.Size = new System.Drawing.Size(147, 26);
            this.saveFileToolStripMenuItem.Text = "save file";
            this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monitorToolStripMenuItem,
            this.animalCounterToolStripMenuItem,
            this.auto_diagnosis_toolStripMenuItem,
            this.diagnosisToolStripMenuItem,
            this.hDXSpectrumToolStripMenuItem,
            this.fDXADVTagReadWriteToolStripMenuItem,
            this.hDXADVTagReadWriteToolStripMenuItem,
            this.hDXRWTagReadWriteToolStripMenuItem,
            this.hDXMPTagReadWriteToolStripMenuItem,
            this.uHFGEN2TagReadWriteToolStripMenuItem,
            this.triggerModeSingleIdRequestToolStripMenuItem,
            this.triggerModeMultiIdRequestToolStripMenuItem,
            this.configToolStripMenuItem,
            this.clearTagHistoryBufferToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(58, 24);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // monitorToolStripMenuItem
            // 
            this.monitorToolStripMenuItem.Name = "monitorToolStripMenuItem";
            this.monitorToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.monitorToolStripMenuItem.Text = "Monitor";
            this.monitorToolStripMenuItem.Click += new System.EventHandler(this.monitor_ToolStripMenuItem_Click);
            // 
            // animalCounterToolStripMenuItem
            // 
            this.animalCounterToolStripMenuItem.Name = "animalCounterToolStripMenuItem";
            this.animalCounterToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.animalCounterToolStripMenuItem.Text = "Animal Counter";
            this.animalCounterToolStripMenuItem.Click += new System.EventHandler(this.animalCounterToolStripMenuItem_Click);
            // 
            // auto_diagnosis_toolStripMenuItem
            // 
            this.auto_diagnosis_toolStripMenuItem.Name = "auto_diagnosis_toolStripMenuItem";
            this.auto_diagnosis_toolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.auto_diagnosis_toolStripMenuItem.Text = "Auto Diagnosis";
            this.auto_diagnosis_toolStripMenuItem.Click += new System.EventHandler(this.auto_diagnosis_toolStripMenuItem_Click);
            // 
            // diagnosisToolStripMenuItem
            // 
            this.diagnosisToolStripMenuItem.Name = "diagnosisToolStripMenuItem";
            this.diagnosisToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.diagnosisToolStripMenuItem.Text = strAsrDiagnosisFolder;
            this.diagnosisToolStripMenuItem.Click += new System.EventHandler(this.diagnosis_ToolStripMenuItem_Click);
            // 
            // hDXSpectrumToolStripMenuItem
            // 
            this.hDXSpectrumToolStripMenuItem.Name = "hDXSpectrumToolStripMenuItem";
            this.hDXSpectrumToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.hDXSpectrumToolStripMenuItem.Text = "HDX Spectrum";
            this.hDXSpectrumToolStripMenuItem.Visible = false;
            this.hDXSpectrumToolStripMenuItem.Click += new System.EventHandler(this.hDXSpektrumToolStripMenuItem_Click);
            // 
            // fDXADVTagReadWriteToolStripMenuItem
            // 
            this.fDXADVTagReadWriteToolStripMenuItem.Name = "fDXADVTagReadWriteToolStripMenuItem";
            this.fDXADVTagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.fDXADVTagReadWriteToolStripMenuItem.Text = "FDX-ADV Tag Read/Write";
            this.fDXADVTagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.fDXADVTagReadWriteToolStripMenuItem_Click);
            // 
            // hDXADVTagReadWriteToolStripMenuItem
            // 
            this.hDXADVTagReadWriteToolStripMenuItem.Name = "hDXADVTagReadWriteToolStripMenuItem";
            this.hDXADVTagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.hDXADVTagReadWriteToolStripMenuItem.Text = "HDX-ADV Tag Read/Write";
            this.hDXADVTagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.hDXADVTagReadWriteToolStripMenuItem_Click);
            // 
            // hDXRWTagReadWriteToolStripMenuItem
            // 
            this.hDXRWTagReadWriteToolStripMenuItem.Name = "hDXRWTagReadWriteToolStripMenuItem";
            this.hDXRWTagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.hDXRWTagReadWriteToolStripMenuItem.Text = "HDX-RW Tag Read/Write";
            this.hDXRWTagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.hDXRWTagReadWriteToolStripMenuItem_Click);
            // 
            // hDXMPTagReadWriteToolStripMenuItem
            // 
            this.hDXMPTagReadWriteToolStripMenuItem.Name = "hDXMPTagReadWriteToolStripMenuItem";
            this.hDXMPTagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.hDXMPTagReadWriteToolStripMenuItem.Text = "HDX-MPT Read/Write";
            this.hDXMPTagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.hDXMPTagReadWriteToolStripMenuItem_Click);
            // 
            // uHFGEN2TagReadWriteToolStripMenuItem
            // 
            this.uHFGEN2TagReadWriteToolStripMenuItem.Name = "uHFGEN2TagReadWriteToolStripMenuItem";
            this.uHFGEN2TagReadWriteToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.uHFGEN2TagReadWriteToolStripMenuItem.Text = "UHF-GEN2 Tag Read/Write";
            this.uHFGEN2TagReadWriteToolStripMenuItem.Click += new System.EventHandler(this.uHFGEN2TagReadWriteToolStripMenuItem_Click);
            // 
            // triggerModeSingleIdRequestToolStripMenuItem
            // 
            this.triggerModeSingleIdRequestToolStripMenuItem.Name = "triggerModeSingleIdRequestToolStripMenuItem";
            this.triggerModeSingleIdRequestToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.triggerModeSingleIdRequestToolStripMenuItem.Text = "Trigger Mode (Single ID Request)";
            this.triggerModeSingleIdRequestToolStripMenuItem.Click += new System.EventHandler(this.triggerModeSingleIdRequestToolStripMenuItem_Click);
            // 
            // triggerModeMultiIdRequestToolStripMenuItem
            // 
            this.triggerModeMultiIdRequestToolStripMenuItem.Name = "triggerModeMultiIdRequestToolStripMenuItem";
            this.triggerModeMultiIdRequestToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.triggerModeMultiIdRequestToolStripMenuItem.Text = "Trigger Mode (Multi ID Request)";
            this.triggerModeMultiIdRequestToolStripMenuItem.Click += new System.EventHandler(this.triggerModeMultiIdRequestToolStripMenuItem_Click);
            // 
            // configToolStripMenuItem
            // 
            this.configToolStripMenuItem.Name = "configToolStripMenuItem";
            this.configToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.configToolStripMenuItem.Text = "ConfigPlus";
            this.configToolStripMenuItem.Visible = false;
            this.configToolStripMenuItem.Click += new System.EventHandler(this.configToolStripMenuItem_Click);
            // 
            // clearTagHistoryBufferToolStripMenuItem
            // 
            this.clearTagHistoryBufferToolStripMenuItem.Name = "clearTagHistoryBufferToolStripMenuItem";
            this.clearTagHistoryBufferToolStripMenuItem.Size = new System.Drawing.Size(313, 26);
            this.clearTagHistoryBufferToolStripMenuItem.Text = "Clear TagHistoryBuffer";
            this.clearTagHistoryBufferToolStripMenuItem.Click += new System.EventHandler(this.clearTagHistoryBufferToolStripMenuItem_Click);
            // 
            // infoUpdateStripMenuItem
            // 
            this.infoUpdateStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem,
            this.updateABR200ToolStripMenuItem,
            this.updateABR200BS2ToolStripMenuItem,
            this.updateASR550ToolStripMenuItem,
            this.updateASR550BS2ToolStripMenuItem,
            this.updateASR650ToolStripMenuItem});
            this.infoUpdateStripMenuItem.Name = "infoUpdateStripMenuItem";
            this.infoUpdateStripMenuItem.Size = new System.Drawing.Size(30, 24);
            this.infoUpdateStripMenuItem.Text = "?";
            this.infoUpdateStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.infoUpdateStripMenuItem_DropDownItemClicked);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(226, 26);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // updateABR200ToolStripMenuItem
            // 
            this.updateABR200ToolStripMenuItem.Name = "updateABR200ToolStripMenuItem";
            this.updateABR200ToolStripMenuItem.Size = new System.Drawing.Size(226, 26);
            this.updateABR200ToolStripMenuItem.Text = "Update ABR200";
            this.updateABR200ToolStripMenuItem.Click += new System.EventHandler(this.updateABR200ToolStripMenuItem_Click);
            // 
            // updateABR200BS2ToolStripMenuItem
            // 
            this.updateABR200BS2ToolStripMenuItem.Name = "updateABR200BS2ToolStripMenuItem";
            this.updateABR200BS2ToolStripMenuItem.Size = new System.Drawing.Size(226, 26);
            this.updateABR200BS2ToolStripMenuItem.Text = "Update ABR200 BS2";
            this.updateABR200BS2ToolStripMenuItem.Click += new System.EventHandler(this.updateABR200BS2ToolStripMenuItem_Click);
            // 
            // updateASR550ToolStripMenuItem
            // 
            this.updateASR550ToolStripMenuItem.Name = "updateASR550ToolStripMenuItem";
            this.updateASR550ToolStripMenuItem.Size = new System.Drawing.Size(226, 26);
            this.updateASR550ToolStripMenuItem.Text = "Update ASR550";
            this.updateASR550ToolStripMenuItem.Click += new System.EventHandler(this.updateASR550ToolStripMenuItem_Click);
            // 
            // updateASR550BS2ToolStripMenuItem
            // 
            this.updateASR550BS2ToolStripMenuItem.Name = "updateASR550BS2ToolStripMenuItem";
            this.updateASR550BS2ToolStripMenuItem.Size = new System.Drawing.Size(226, 26);
            this.updateASR550BS2ToolStripMenuItem.Text = "Update ASR550 BS2";
            this.updateASR550BS2ToolStripMenuItem.Click += new System.EventHandler(this.updateASR550BS2ToolStripMenuItem_Click);
            // 
            // updateASR650ToolStripMenuItem
            // 
            this.updateASR650ToolStripMenuItem.Name = "updateASR650ToolStripMenuItem";
            this.updateASR650ToolStripMenuItem.Size = new System.Drawing.Size(226, 26);
            this.updateASR650ToolStripMenuItem.Text = "Update ASR650";
            this.updateASR650ToolStripMenuItem.Click += new System.EventHandler(this.updateASR650ToolStripMenuItem_Click);
            // 
            // PriretraInternToolStripMenuItem
            // 
            this.PriretraInternToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tagPerformanceCounterToolStripMenuItem,
            this.hDXSimulationToolStripMenuItem,
            this.wDTResetToolStripMenuItem,
            this.routinenTestToolStripMenuItem,
            this.getConnectionTypeToolStripMenuItem});
            this.PriretraInternToolStripMenuItem.Name = "PriretraInternToolStripMenuItem";
            this.PriretraInternToolStripMenuItem.Size = new System.Drawing.Size(123, 24);
            this.PriretraInternToolStripMenuItem.Text = "Priretra Intern";
            // 
            // tagPerformanceCounterToolStripMenuItem
            // 
            this.tagPerformanceCounterToolStripMenuItem.Name = "tagPerformanceCounterToolStripMenuItem";
            this.tagPerformanceCounterToolStripMenuItem.Size = new System.Drawing.Size(258, 26);
            this.tagPerformanceCounterToolStripMenuItem.Text = "Tag Performance Counter";
            this.tagPerformanceCounterToolStripMenuItem.Click += new System.EventHandler(this.tagPerformanceCounterToolStripMenuItem_Click);
            // 
            // hDXSimulationToolStripMenuItem
            // 
            this.hDXSimulationToolStripMenuItem.Name = "hDXSimulationToolStripMenuItem";
            this.hDXSimulationToolStripMenuItem.Size = new System.Drawing.Size(258, 26);
            this.hDXSimulationToolStripMenuItem.Text = "HDX Simulation";
            this.hDXSimulationToolStripMenuItem.Click += new System.EventHandler(this.hDXSimulationToolStripMenuItem_Click);
            // 
            // wDTResetToolStripMenuItem
            // 
            this.wDTResetToolStripMenuItem.Name = "wDTResetToolStripMenuItem";
            this.wDTResetToolStripMenuItem.Size = new System.Drawing.Size(258, 26);
            this.wDTResetToolStripMenuItem.Text = "WDT Reset";
            this.wDTResetToolStripMenuItem.Click += new System.EventHandler(this.wDTResetToolStripMenuItem_Click);
            // 
            // routinenTestToolStripMenuItem
            // 
            this.routinenTestToolStripMenuItem.Name = "routinenTestToolStripMenuItem";
            this.routinenTestToolStripMenuItem.Size = new System.Drawing.Size(258, 26);
            this.routinenTestToolStripMenuItem.Text = "Routinen Test";
            this.routinenTestToolStripMenuItem.Click += new System.EventHandler(this.routinenTestToolStripMenuItem_Click);
            // 
            // getConnectionTypeToolStripMenuItem
            // 
            this.getConnectionTypeToolStripMenuItem.Name = "getConnectionTypeToolStripMenuItem";
            this.getConnectionTypeToolStripMenuItem.Size = new System.Drawing.Size(258, 26);
            this.getConnectionTypeToolStripMenuItem.Text = "get ConnectionType";
            this.getConnectionTypeToolStripMenuItem.Click += new System.EventHandler(this.getConnectionTypeToolStripMenuItem_Click);
            // 
            // groupBox_Connection
            // 
            this.groupBox_Connection.Controls.Add(this.btn_DeBugInfoMonitor);
            this.groupBox_Connection.Controls.Add(this.btn_LogFile);
            this.groupBox_Connection.Controls.Add(this.btn_updateAvailable);
            this.groupBox_Connection.Controls.Add(this.lab_Connection2);
            this.groupBox_Connection.Controls.Add(this.pic_Connection);
            this.groupBox_Connection.Controls.Add(this.lab_Connection1);
            this.groupBox_Connection.Controls.Add(this.btn_Connect);
            this.groupBox_Connection.Location = new System.Drawing.Point(440, 533);
            this.groupBox_Connection.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Connection.Name = "groupBox_Connection";
            this.groupBox_Connection.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Connection.Size = new System.Drawing.Size(589, 79);
            this.groupBox_Connection.TabIndex = 4;
            this.groupBox_Connection.TabStop = false;
            this.groupBox_Connection.Text = "Connection";
            // 
            // btn_DeBugInfoMonitor
            // 
            this.btn_DeBugInfoMonitor.BackColor = System.Drawing.Color.Transparent;
            this.btn_DeBugInfoMonitor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DeBugInfoMonitor.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_DeBugInfoMonitor.FlatAppearance.BorderSize = 0;
            this.btn_DeBugInfoMonitor.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btn_DeBugInfoMonitor.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btn_DeBugInfoMonitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DeBugInfoMonitor.ForeColor = System.Drawing.Color.Transparent;
            this.btn_DeBugInfoMonitor.Image = ((System.Drawing.Image)(resources.GetObject("btn_DeBugInfoMonitor.Image")));
            this.btn_DeBugInfoMonitor.Location = new System.Drawing.Point(533, 20);
            this.btn_DeBugInfoMonitor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_DeBugInfoMonitor.Name = "btn_DeBugInfoMonitor";
            this.btn_DeBugInfoMonitor.Size = new System.Drawing.Size(44, 46);
            this.btn_DeBugInfoMonitor.TabIndex = 81;
            this.btn_DeBugInfoMonitor.TabStop = false;
            this.btn_DeBugInfoMonitor.UseVisualStyleBackColor = false;
            this.btn_DeBugInfoMonitor.Visible = false;
            this.btn_DeBugInfoMonitor.Click += new System.EventHandler(this.btn_DeBugInfoMonitor_Click);
            // 
            // btn_LogFile
            // 
            this.btn_LogFile.BackColor = System.Drawing.Color.Transparent;
            this.btn_LogFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_LogFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_LogFile.FlatAppearance.BorderSize = 0;
            this.btn_LogFile.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btn_LogFile.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btn_LogFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LogFile.ForeColor = System.Drawing.Color.Transparent;
            this.btn_LogFile.Image = ((System.Drawing.Image)(resources.GetObject("btn_LogFile.Image")));
            this.btn_LogFile.Location = new System.Drawing.Point(484, 20);
            this.btn_LogFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_LogFile.Name = "btn_LogFile";
            this.btn_LogFile.Size = new System.Drawing.Size(44, 46);
            this.btn_LogFile.TabIndex = 80;
            this.btn_LogFile.TabStop = false;
            this.btn_LogFile.UseVisualStyleBackColor = false;
            this.btn_LogFile.Visible = false;
            this.btn_LogFile.Click += new System.EventHandler(this.btn_LogFile_Click);
            // 
            // btn_updateAvailable
            // 
            this.btn_updateAvailable.BackColor = System.Drawing.Color.Transparent;
            this.btn_updateAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_updateAvailable.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_updateAvailable.FlatAppearance.BorderSize = 0;
            this.btn_updateAvailable.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btn_updateAvailable.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btn_updateAvailable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_updateAvailable.ForeColor = System.Drawing.Color.Transparent;
            this.btn_updateAvailable.Image = ((System.Drawing.Image)(resources.GetObject("btn_updateAvailable.Image")));
            this.btn_updateAvailable.Location = new System.Drawing.Point(533, 20);
            this.btn_updateAvailable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_updateAvailable.Name = "btn_updateAvailable";
            this.btn_updateAvailable.Size = new System.Drawing.Size(44, 46);
            this.btn_updateAvailable.TabIndex = 63;
            this.btn_updateAvailable.TabStop = false;
            this.btn_updateAvailable.UseVisualStyleBackColor = false;
            this.btn_updateAvailable.Visible = false;
            this.btn_updateAvailable.Click += new System.EventHandler(this.btn_updateAvailable_Click);
            // 
            // lab_Connection2
            // 
            this.lab_Connection2.AutoSize = true;
            this.lab_Connection2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Connection2.Location = new System.Drawing.Point(227, int_DELAYTIME_FAKTOR);
            this.lab_Connection2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Connection2.Name = "lab_Connection2";
            this.lab_Connection2.Size = new System.Drawing.Size(106, 17);
            this.lab_Connection2.TabIndex = 62;
            this.lab_Connection2.Text = "Disconnected";
            // 
            // pic_Connection
            // 
            this.pic_Connection.Location = new System.Drawing.Point(147, 14);
            this.pic_Connection.Margin = new System.Windows.Forms.Padding(4);
            this.pic_Connection.Name = "pic_Connection";
            this.pic_Connection.Size = new System.Drawing.Size(60, 55);
            this.pic_Connection.TabIndex = 61;
            this.pic_Connection.TabStop = false;
            this.pic_Connection.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Connection_Paint);
            // 
            // lab_Connection1
            // 
            this.lab_Connection1.AutoSize = true;
            this.lab_Connection1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Connection1.Location = new System.Drawing.Point(227, 20);
            this.lab_Connection1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Connection1.Name = "lab_Connection1";
            this.lab_Connection1.Size = new System.Drawing.Size(138, 17);
            this.lab_Connection1.TabIndex = 60;
            this.lab_Connection1.Text = "COM1  9600 baud";
            this.lab_Connection1.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_Connection_Paint);
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(8, 23);
            this.btn_Connect.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_Connect.TabIndex = 1;
            this.btn_Connect.Text = "Disconnect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // tabPage_Synchroization
            // 
            this.tabPage_Synchroization.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Synchroization.Controls.Add(this.groupBox_Wiredsync);
            this.tabPage_Synchroization.Controls.Add(this.groupBox_Sync_Mode);
            this.tabPage_Synchroization.Controls.Add(this.groupBox_WirelessSync_Level);
            this.tabPage_Synchroization.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Synchroization.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_Synchroization.Name = "tabPage_Synchroization";
            this.tabPage_Synchroization.Size = new System.Drawing.Size(1007, 463);
            this.tabPage_Synchroization.TabIndex = 9;
            this.tabPage_Synchroization.Text = "Synchronization";
            // 
            // groupBox_Wiredsync
            // 
            this.groupBox_Wiredsync.Controls.Add(this.radioButton_WiredSync_Degree_toggle_2);
            this.groupBox_Wiredsync.Controls.Add(this.radioButton_WiredSync_Degree_270);
            this.groupBox_Wiredsync.Controls.Add(this.radioButton_WiredSync_Degree_90);
            this.groupBox_Wiredsync.Controls.Add(this.btn_get_Wiredsync_Degree);
            this.groupBox_Wiredsync.Controls.Add(this.btn_set_Wiredsync_Degree);
            this.groupBox_Wiredsync.Controls.Add(this.radioButton_WiredSync_Degree_180);
            this.groupBox_Wiredsync.Controls.Add(this.radioButton_WiredSync_Degree_toggle);
            this.groupBox_Wiredsync.Controls.Add(this.radioButton_WiredSync_Degree_0);
            this.groupBox_Wiredsync.Location = new System.Drawing.Point(673, 7);
            this.groupBox_Wiredsync.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Wiredsync.Name = "groupBox_Wiredsync";
            this.groupBox_Wiredsync.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Wiredsync.Size = new System.Drawing.Size(327, 204);
            this.groupBox_Wiredsync.TabIndex = 3;
            this.groupBox_Wiredsync.TabStop = false;
            this.groupBox_Wiredsync.Text = "Wired Sync.";
            // 
            // radioButton_WiredSync_Degree_toggle_2
            // 
            this.radioButton_WiredSync_Degree_toggle_2.AutoSize = true;
            this.radioButton_WiredSync_Degree_toggle_2.Location = new System.Drawing.Point(8, 165);
            this.radioButton_WiredSync_Degree_toggle_2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_WiredSync_Degree_toggle_2.Name = "radioButton_WiredSync_Degree_toggle_2";
            this.radioButton_WiredSync_Degree_toggle_2.Size = new System.Drawing.Size(80, 21);
            this.radioButton_WiredSync_Degree_toggle_2.TabIndex = 14;
            this.radioButton_WiredSync_Degree_toggle_2.TabStop = true;
            this.radioButton_WiredSync_Degree_toggle_2.Text = "toggle 2";
            this.radioButton_WiredSync_Degree_toggle_2.UseVisualStyleBackColor = true;
            this.radioButton_WiredSync_Degree_toggle_2.Visible = false;
            // 
            // radioButton_WiredSync_Degree_270
            // 
            this.radioButton_WiredSync_Degree_270.AutoSize = true;
            this.radioButton_WiredSync_Degree_270.Location = new System.Drawing.Point(8, 137);
            this.radioButton_WiredSync_Degree_270.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_WiredSync_Degree_270.Name = "radioButton_WiredSync_Degree_270";
            this.radioButton_WiredSync_Degree_270.Size = new System.Drawing.Size(59, 21);
            this.radioButton_WiredSync_Degree_270.TabIndex = 13;
            this.radioButton_WiredSync_Degree_270.TabStop = true;
            this.radioButton_WiredSync_Degree_270.Text = "270°";
            this.radioButton_WiredSync_Degree_270.UseVisualStyleBackColor = true;
            this.radioButton_WiredSync_Degree_270.Visible = false;
            // 
            // radioButton_WiredSync_Degree_90
            // 
            this.radioButton_WiredSync_Degree_90.AutoSize = true;
            this.radioButton_WiredSync_Degree_90.Location = new System.Drawing.Point(8, 108);
            this.radioButton_WiredSync_Degree_90.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_WiredSync_Degree_90.Name = "radioButton_WiredSync_Degree_90";
            this.radioButton_WiredSync_Degree_90.Size = new System.Drawing.Size(51, 21);
            this.radioButton_WiredSync_Degree_90.TabIndex = 12;
            this.radioButton_WiredSync_Degree_90.TabStop = true;
            this.radioButton_WiredSync_Degree_90.Text = "90°";
            this.radioButton_WiredSync_Degree_90.UseVisualStyleBackColor = true;
            this.radioButton_WiredSync_Degree_90.Visible = false;
            // 
            // btn_get_Wiredsync_Degree
            // 
            this.btn_get_Wiredsync_Degree.Location = new System.Drawing.Point(191, 169);
            this.btn_get_Wiredsync_Degree.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Wiredsync_Degree.Name = "btn_get_Wiredsync_Degree";
            this.btn_get_Wiredsync_Degree.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Wiredsync_Degree.TabIndex = 11;
            this.btn_get_Wiredsync_Degree.Text = "get";
            this.btn_get_Wiredsync_Degree.UseVisualStyleBackColor = true;
            this.btn_get_Wiredsync_Degree.Click += new System.EventHandler(this.btn_get_Wiredsync_Degree_Click);
            // 
            // btn_set_Wiredsync_Degree
            // 
            this.btn_set_Wiredsync_Degree.Location = new System.Drawing.Point(191, 133);
            this.btn_set_Wiredsync_Degree.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_Wiredsync_Degree.Name = "btn_set_Wiredsync_Degree";
            this.btn_set_Wiredsync_Degree.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_Wiredsync_Degree.TabIndex = 10;
            this.btn_set_Wiredsync_Degree.Text = "set";
            this.btn_set_Wiredsync_Degree.UseVisualStyleBackColor = true;
            this.btn_set_Wiredsync_Degree.Click += new System.EventHandler(this.btn_set_Wiredsync_Degree_Click);
            // 
            // radioButton_WiredSync_Degree_180
            // 
            this.radioButton_WiredSync_Degree_180.AutoSize = true;
            this.radioButton_WiredSync_Degree_180.Location = new System.Drawing.Point(8, 52);
            this.radioButton_WiredSync_Degree_180.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_WiredSync_Degree_180.Name = "radioButton_WiredSync_Degree_180";
            this.radioButton_WiredSync_Degree_180.Size = new System.Drawing.Size(59, 21);
            this.radioButton_WiredSync_Degree_180.TabIndex = 2;
            this.radioButton_WiredSync_Degree_180.TabStop = true;
            this.radioButton_WiredSync_Degree_180.Text = "180°";
            this.radioButton_WiredSync_Degree_180.UseVisualStyleBackColor = true;
            // 
            // radioButton_WiredSync_Degree_toggle
            // 
            this.radioButton_WiredSync_Degree_toggle.AutoSize = true;
            this.radioButton_WiredSync_Degree_toggle.Location = new System.Drawing.Point(8, 80);
            this.radioButton_WiredSync_Degree_toggle.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_WiredSync_Degree_toggle.Name = "radioButton_WiredSync_Degree_toggle";
            this.radioButton_WiredSync_Degree_toggle.Size = new System.Drawing.Size(68, 21);
            this.radioButton_WiredSync_Degree_toggle.TabIndex = 3;
            this.radioButton_WiredSync_Degree_toggle.TabStop = true;
            this.radioButton_WiredSync_Degree_toggle.Text = "toggle";
            this.radioButton_WiredSync_Degree_toggle.UseVisualStyleBackColor = true;
            // 
            // radioButton_WiredSync_Degree_0
            // 
            this.radioButton_WiredSync_Degree_0.AutoSize = true;
            this.radioButton_WiredSync_Degree_0.Location = new System.Drawing.Point(8, 23);
            this.radioButton_WiredSync_Degree_0.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_WiredSync_Degree_0.Name = "radioButton_WiredSync_Degree_0";
            this.radioButton_WiredSync_Degree_0.Size = new System.Drawing.Size(43, 21);
            this.radioButton_WiredSync_Degree_0.TabIndex = 1;
            this.radioButton_WiredSync_Degree_0.TabStop = true;
            this.radioButton_WiredSync_Degree_0.Text = "0°";
            this.radioButton_WiredSync_Degree_0.UseVisualStyleBackColor = true;
            // 
            // groupBox_Sync_Mode
            // 
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_WiredSync_Triggered);
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_WiredSync_SlaveOnly);
            this.groupBox_Sync_Mode.Controls.Add(this.btn_get_Sync_mode);
            this.groupBox_Sync_Mode.Controls.Add(this.btn_set_Sync_mode);
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_WirelessSync);
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_WiredSync);
            this.groupBox_Sync_Mode.Controls.Add(this.radioButton_SyncMode_NoSync);
            this.groupBox_Sync_Mode.Location = new System.Drawing.Point(4, 7);
            this.groupBox_Sync_Mode.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Sync_Mode.Name = "groupBox_Sync_Mode";
            this.groupBox_Sync_Mode.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Sync_Mode.Size = new System.Drawing.Size(327, 204);
            this.groupBox_Sync_Mode.TabIndex = 1;
            this.groupBox_Sync_Mode.TabStop = false;
            this.groupBox_Sync_Mode.Text = "Sync. Mode";
            // 
            // radioButton_SyncMode_WiredSync_Triggered
            // 
            this.radioButton_SyncMode_WiredSync_Triggered.AutoSize = true;
            this.radioButton_SyncMode_WiredSync_Triggered.Location = new System.Drawing.Point(8, 137);
            this.radioButton_SyncMode_WiredSync_Triggered.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_SyncMode_WiredSync_Triggered.Name = "radioButton_SyncMode_WiredSync_Triggered";
            this.radioButton_SyncMode_WiredSync_Triggered.Size = new System.Drawing.Size(171, 21);
            this.radioButton_SyncMode_WiredSync_Triggered.TabIndex = 12;
            this.radioButton_SyncMode_WiredSync_Triggered.TabStop = true;
            this.radioButton_SyncMode_WiredSync_Triggered.Text = "Wired Sync. Triggered";
            this.radioButton_SyncMode_WiredSync_Triggered.UseVisualStyleBackColor = true;
            this.radioButton_SyncMode_WiredSync_Triggered.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
            // 
            // radioButton_SyncMode_WiredSync_SlaveOnly
            // 
            this.radioButton_SyncMode_WiredSync_SlaveOnly.AutoSize = true;
            this.radioButton_SyncMode_WiredSync_SlaveOnly.Location = new System.Drawing.Point(8, 108);
            this.radioButton_SyncMode_WiredSync_SlaveOnly.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_SyncMode_WiredSync_SlaveOnly.Name = "radioButton_SyncMode_WiredSync_SlaveOnly";
            this.radioButton_SyncMode_WiredSync_SlaveOnly.Size = new System.Drawing.Size(174, 21);
            this.radioButton_SyncMode_WiredSync_SlaveOnly.TabIndex = 4;
            this.radioButton_SyncMode_WiredSync_SlaveOnly.TabStop = true;
            this.radioButton_SyncMode_WiredSync_SlaveOnly.Text = "Wired Sync. Slave only";
            this.radioButton_SyncMode_WiredSync_SlaveOnly.UseVisualStyleBackColor = true;
            this.radioButton_SyncMode_WiredSync_SlaveOnly.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
            // 
            // btn_get_Sync_mode
            // 
            this.btn_get_Sync_mode.Location = new System.Drawing.Point(197, 169);
            this.btn_get_Sync_mode.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Sync_mode.Name = "btn_get_Sync_mode";
            this.btn_get_Sync_mode.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Sync_mode.TabIndex = 11;
            this.btn_get_Sync_mode.Text = "get";
        }
    }
}
