/*
 * Three routines each set up the main window for one reader profile: RM1, HPR, or a default
 * profile that shows the most features. Each one makes a fixed series of show, hide, enable and
 * check calls on the same form controls. Labels and text boxes are set through the ThreadSafe
 * helpers, and the other controls through the form's own Set_ helpers. The routines share every
 * control, so the last routine to run decides the final layout. A control that a routine does not
 * mention keeps the state it had before. Only the default routine reads other form state:
 * config.Access and bol_BS2.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Principal;
using Microsoft.VisualBasic.Devices;

namespace Priretra
{
    public partial class Form1 : Form
    {
        #region ASR-PC-Demo
        /* -------------------------------------------------------------------------------------------------- */
        // For ASR-PC-Demo software for RM1
        private void Config_ASR_Demo_Software_for_RM1()
        {
            // For RM1, the diagnosis, HDX spectrum, FDX/HDX ADV read-write and both
            // trigger-request menu entries are shown. UHF Gen2 and every firmware update entry are
            // hidden. Each call takes the menu strip together with the item to change.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem     , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem           , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem         , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem  , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem  , true);
            // UHF Gen2 read-write is hidden here and in the HPR routine. Of the three routines,
            // only the default one shows it.
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem , false);// nur für ASR550 verwendet
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, true);
            // All firmware update entries are hidden for RM1. The default routine shows the plain
            // ABR200, ASR550 and ASR650 entries, and shows the BS2 entries only when bol_BS2 is
            // set.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem        , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem     , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem        , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem     , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem        , false);

            // Program configuration
            Set_Button_Visible(btn_Save, false);

            // just for ASR-650 Demo Software
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            // The received-tag antenna number label and box are hidden for RM1 and HPR. Only the
            // default routine shows them.
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            // Reader Configuration
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            // The serial number box and its read button are enabled in all three profiles, so the
            // serial number can be read whatever reader is selected.
            Set_Button_Enabled(btn_get_SerialNumber, true);

            // Transponder configuration
            Set_GroupBox_Enabled(groupBox_Transponder, true);
            // Each ADV checkbox is unticked before it is disabled and hidden. A checkbox the user
            // can no longer see or change therefore cannot stay selected.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false); // False
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false); // False
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, false);
            // The MRS checkboxes are disabled and hidden in all three profiles. Their Checked
            // state is not touched, so any earlier tick stays as it was.
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);
            // RM1 shows the FDX 2X and BIO THERM transponder options. HPR hides FDX 2X but keeps
            // BIO THERM. The default routine sets neither, so both keep their previous visibility.
            Set_CheckBox_Visible(checkBox_Transponder_FDX_2X, true);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_BIO_THERM, true);

            // operating modes
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);
            // All three operating modes are selectable. The zero-tag output checkbox is hidden for
            // RM1, and only the default routine shows it.
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);

            // address
            Set_GroupBox_Enabled(groupBox_Address, false);
            
            // Timing
            Set_GroupBox_Enabled(groupBox_Timing, true);
            // Of the three routines, only RM1 shows the configurable-timing option and the button
            // that opens its settings. The default routine enables the timing group but hides
            // both.
            Set_RadioButton_Visible(radioButton_Timing_configurable, true);
            Set_Button_Visible(btn_Timing_open_settings, true);
            
            // Reader Configuration
            Set_GroupBox_Visible(groupBox_Device_Check, true);
            // RM1 keeps only the device check group in reader configuration. The default routine
            // also shows baud rate, processing priority and user ID. USB DTR stays hidden in every
            // profile.
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false); // Tuning funktionality
            Set_GroupBox_Visible(groupBox_UserId, false);

            // Tuning Tab Page
            tab_Tuning_Visible(true);
            // Tuning Options
            Set_GroupBox_Enabled(groupBox_Background_Tuning, true);
            // Background and power-on tuning are enabled for RM1 and for the default profile. HPR
            // disables both groups.
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, true);
            // tuning data
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
            // Each tuning value box is cleared before it is enabled. This keeps a phase, CP,
            // status or impedance value from an earlier reader off the screen after a profile
            // change.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, true);
            Set_Button_Visible(btn_Tuning_get_CP, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, true);
            // The impedance label and box are shown together, so the value never appears without
            // its caption.
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, true);
            Set_Button_Visible(btn_get_Tuning_Info, true);
            // tuning graph
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);
            // start tuning
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);
            // tuning test
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);
            // The 134, 129 and 125 kHz graph checkboxes are hidden in all three profiles.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            // C6 is unticked first, then disabled and hidden. This leaves the checkbox cleared and
            // out of reach.
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            // The CP test slider is reset to 0 and its upper limit is set to 63. All three
            // profiles use the same pair of values.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);


            // RF Power Tab Page
            tab_TX_RX_Visible(true);
            // RF Activation
            Set_GroupBox_Visible(groupBox_RF_Activation, true);
            // RF Power
            Set_GroupBox_Visible(groupBox_RF_Power, true);
            Set_GroupBox_Enabled(groupBox_RF_Power, true);
            // The RF power slider gets its value and its maximum from int_TIMEOUT_FAKTOR, with a
            // minimum of 1. The slider therefore starts at the top of its range. For example, with
            // a value of 8 it spans 1 to 8 and sits at 8.
            ThreadSafe.Set_TrackBar_Value(trackBar_RF_Power, int_TIMEOUT_FAKTOR);
            ThreadSafe.Set_TrackBar_Minimum(trackBar_RF_Power, 1);
            ThreadSafe.Set_TrackBar_Maximum(trackBar_RF_Power, int_TIMEOUT_FAKTOR);
            // RF Power ASR-650 V1
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, true);
            // RM1 shows and enables both ASR-650 RF power groups, V1 and V2. HPR shows only V2,
            // and the default routine hides both.
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, true);
            // RF Power ASR-650 V2
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, true);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, true);
            // RF Startup Delay
            Set_GroupBox_Enabled(groupBox_RF_Startup_Delay, false);
            // The RF startup delay group is disabled as well as hidden here and in the default
            // routine. HPR hides it but leaves it enabled.
            Set_GroupBox_Visible(groupBox_RF_Startup_Delay, false);
            // RX Sensitivity FDX
            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, false);
            // RX Sensitivity HDX
            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, false);
            // Function Mode Pin 4
            Set_GroupBox_Visible(groupBox_Function_Pin_4, false);
            // Power Frequency Sync
            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, false);


            // Output format Tab Page
            tab_Output_Format_Visible(true);
            // All four output formats (ISO 24631, NLIS, custom and short ASCII 16) are selectable.
            // RM1, HPR and the default routine all enable the same set.
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);
            // The RSSI output group is shown for RM1 and HPR, while the zero-tag output group is
            // hidden. The default routine does the reverse. Temperature output is hidden
            // everywhere.
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, true);
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);

            // Synchronisation Tab Page
            tab_Synchroization_Visible(true);
            // RM1 offers all three wired sync modes, plus the wireless sync level and wired sync
            // groups. HPR keeps the mode group but disables the wired options and hides both
            // groups.
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, true);
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Visible(groupBox_Wiredsync, true);
            Set_GroupBox_Enabled(groupBox_Wiredsync, true);


            // Module Tab Page
            tab_Module_Visible(false);


            // BT Tab Page
            tab_BT_Visible(false);


            // WLAN Tab Page
            tab_WLAN_Visible(false);


            // LAN Tab Page
            tab_LAN_Visible(false);


            // Mux Tab Page
            tab_Mux_Visible(false);


            // BT RF Tab Page
            tab_BT_RF_Visible(false);


            // Reader Status Tab Page
            tab_ReaderStatus_Visible(true);
            // The reader status tab opens on the RM1 status panel. The HPR routine shows this same
            // panel.
            Set_Panel_Visible(panel_Reader_Status_RM1, true);
        }

        /// <summary>
        /// The HPR profile shows far fewer features than RM1. Most menus are hidden, and only the
        /// diagnosis entry stays visible. Several groups are shown read-only or hidden entirely. A
        /// BT tab is offered instead of RM1's extra settings.
        /// </summary>
        private void Config_ASR_Demo_Software_for_HPR()
        {
            // Auto-diagnosis, spectrum and the tag read-write entries are hidden. Diagnosis stays
            // visible, as it does in every profile.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem     , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem           , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem         , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem  , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem  , false);
            // The HDX RW and HDX MP read-write entries are set only by this routine. The other two
            // profiles leave them as they were.
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXRWTagReadWriteToolStripMenuItem   , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXMPTagReadWriteToolStripMenuItem   , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem , false); // nur für ASR550 verwendet
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // Clear tag history buffer is also set only here. After a switch from HPR to another
            // profile, it stays hidden.
            Set_ToolStripMenuItem_Visible(menuStripMean, clearTagHistoryBufferToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem        , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem     , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem        , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem     , false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem        , false);

            // Program configuration
            Set_Button_Visible(btn_Save, false);

            // just for ASR-650 Demo Software
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            // Reader Configuration
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            // Transponder configuration
            Set_GroupBox_Visible(groupBox_Transponder, true);
            // The ADV checkboxes are unticked before being disabled and hidden, the same as for
            // RM1.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false); // False
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false); // False
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);
            // H4002 is disabled and hidden only in this routine. The other profiles leave that
            // checkbox untouched.
            Set_CheckBox_Enabled(checkBox_Transponder_H4002, false);
            Set_CheckBox_Visible(checkBox_Transponder_H4002, false);
            // HPR hides the FDX 2X option but keeps BIO THERM visible.
            Set_CheckBox_Visible(checkBox_Transponder_FDX_2X, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_BIO_THERM, true);

            // operating mode
            Set_GroupBox_Visible(groupBox_Operating_Mode, false);
            // The operating mode group is hidden, yet its three radio buttons are still enabled.
            // Their state is set even though the user cannot see them.
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);

            // Name workaround
            Set_GroupBox_Visible(groupBox_DeviceName, false);
            // Timing
            Set_GroupBox_Visible(groupBox_Timing, false);
            // The timing group, its configurable option and its settings button are all hidden.
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);
            // Reader Configuration
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            // Every reader configuration group is hidden for HPR, including device check, which
            // RM1 and the default profile both show.
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false); // Tuning funktionality
            Set_GroupBox_Visible(groupBox_UserId, false);
            // address
            Set_GroupBox_Visible(groupBox_Address, false);
            


            // Tuning Tab Page
            tab_Tuning_Visible(true);
            // Tuning Options
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            // The tuning tab stays visible, but the background and power-on tuning options are
            // disabled.
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            // tuning data
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
            // The Uant read button is hidden, and only this routine sets it.
            Set_Button_Visible(btn_Tuning_get_Uant, false);
            // The tuning value boxes are cleared and enabled as for RM1, but their read buttons
            // are hidden here.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, true);
            Set_Button_Visible(btn_Tuning_get_CP, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, true);
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, true);
            // The tuning info button is hidden as well. No read button for tuning data stays on
            // screen for HPR.
            Set_Button_Visible(btn_get_Tuning_Info, false);
            // tuning test
            Set_GroupBox_Visible(groupBox_Tuning_Test, true);
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);
            // The frequency graph checkboxes are hidden, as in the other profiles.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            // tuning impedance graph
            Set_GroupBox_Visible(groupBox_Start_Tuning, false);
            // The start tuning group is hidden while the tuning graph group stays enabled.
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);
            // tuning test (2)
            Set_GroupBox_Visible(groupBox_Tuning_Test, false);
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);
            // C6 is unticked, disabled and hidden, in the same order as RM1.
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            // The CP test slider is reset to 0 with an upper limit of 63, the same as the other
            // profiles.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);

            // RF Power Tab Page
            tab_TX_RX_Visible(true);
            // RF Activation
            Set_GroupBox_Visible(groupBox_RF_Activation, true);
            // The RF activation and RF power groups are shown but disabled, so the user can see
            // their settings but not change them.
            Set_GroupBox_Enabled(groupBox_RF_Activation, false);
            // RF Power
            Set_GroupBox_Visible(groupBox_RF_Power, true);
            Set_GroupBox_Enabled(groupBox_RF_Power, false);
            // RF Power ASR-650 V1
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, false);
            // The ASR-650 V1 power group is hidden and disabled for HPR.
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, false);
            // RF Power ASR-650 V2
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, true);
            // The V2 power group is usable, but its step 1 option, adjustment slider and
            // adjustment label are hidden. Only its remaining options can be chosen.
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, true);
            Set_RadioButton_Visible(radioButton_RF_Power_ASR650_V2_Step_1, false);
            Set_TrackBar_Visible(trackBar_RF_Power_ASR650_V2_Adj, false);
            ThreadSafe.Set_Label_Visible(lab_RF_Power_ASR650_V2_Adj, false);
            // RF Startup Delay
            Set_GroupBox_Visible(groupBox_RF_Startup_Delay, false);
            // The startup delay group is hidden but left enabled. This is the reverse of RM1 and
            // the default profile, which disable it.
            Set_GroupBox_Enabled(groupBox_RF_Startup_Delay, true);
            // RX Sensitivity FDX
            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, false);
            // RX Sensitivity HDX
            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, false);
            // Function Mode Pin 4
            Set_GroupBox_Visible(groupBox_Function_Pin_4, false);
            // Power Frequency Sync
            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, false);
            

            // Output format Tab Page
            tab_Output_Format_Visible(true);
            // The output format settings match RM1: all four formats are enabled, RSSI output is
            // shown, and temperature and zero-tag output are hidden.
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, true);
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);


            // Synchronisation Tab Page
            tab_Synchroization_Visible(true);
            // The sync mode group stays visible and enabled, but its three wired sync radio
            // buttons are disabled. The wireless sync level and wired sync groups are hidden and
            // disabled.
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, false);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, false);
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);


            // Module Tab Page
            tab_Module_Visible(false);


            // BT Tab Page
            tab_BT_Visible(true);


            // WLAN Tab Page
            tab_WLAN_Visible(false);


            // LAN Tab Page
            tab_LAN_Visible(false);


            // Mux Tab Page
            tab_Mux_Visible(false);


            // BT RF Tab Page
            tab_BT_RF_Visible(false);


            // Reader Status Tab Page
            tab_ReaderStatus_Visible(true);
            // The reader status tab uses the RM1 panel here too. Unlike RM1, HPR also keeps the BT
            // tab visible.
            Set_Panel_Visible(panel_Reader_Status_RM1, true);
        }

        /// <summary>
        /// The default profile shows the most menus and configuration groups. It is also the only
        /// one that depends on config.Access and bol_BS2. It hides the tuning, RF, output format,
        /// sync and reader status tabs, but still sets the controls on them.
        /// </summary>
        private void Config_ASR_Demo_Software_for_Default()
        {
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem     , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem           , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem         , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem  , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem  , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, true);
            // The config menu is shown only when config.Access equals str_AccessIntern. No other
            // routine here sets this item, so it keeps its state after a switch to RM1 or HPR.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem              , ((config.Access == str_AccessIntern) ? true : false));
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem        , true);
            // Each BS2 update entry follows bol_BS2. For example, when bol_BS2 is false, the
            // ABR200 and ASR550 entries appear without their BS2 variants.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem     , (bol_BS2 ? true : false));
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem        , true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem     , (bol_BS2 ? true : false));
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem        , true);


            // Program configuration
            Set_Button_Visible(btn_Save, true);

            // just for ASR-650 Demo Software
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, true);
            // The antenna number label and box are shown only in this profile.
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, true);

            // Reader Configuration
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            // The serial number box and read button are enabled, as in every profile.
            Set_Button_Enabled(btn_get_SerialNumber, true);

            // Transponder configuration
            Set_GroupBox_Enabled(groupBox_Transponder, true);
            // Both ADV checkboxes are unticked but stay enabled and visible. The user starts from
            // a cleared state and can tick them again.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false); // False
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, true);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false); // False
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);
            // MRS 1 and 2 stay disabled and hidden, with their Checked state left unchanged.
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            // operating modes
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);
            // All operating modes are enabled, and the zero-tag output checkbox is shown. This
            // pairs with the zero-tag output group shown on the output format tab.
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);

            // address
            Set_GroupBox_Enabled(groupBox_Address, true);

            // Timing
            Set_GroupBox_Enabled(groupBox_Timing, true);
            // Timing is enabled, but its configurable option and settings button are hidden.
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            // Reader Configuration
            Set_GroupBox_Visible(groupBox_Device_Check, true);
            // Baud rate, processing priority and user ID are shown alongside device check. USB DTR
            // stays hidden.
            Set_GroupBox_Visible(groupBox_Baudrate, true);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, true);
            Set_GroupBox_Visible(groupBox_UserId, true);

            // Tuning Tab Page
            tab_Tuning_Visible(false);
            // Tuning Options
            Set_GroupBox_Enabled(groupBox_Background_Tuning, true);
            // The tuning tab is hidden, but its controls are still set with the same values as
            // RM1. They are in a known state if the tab becomes visible.
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, true);
            // tuning data
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
            // The tuning value boxes are cleared so that no earlier reader's values stay in them.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, true);
            Set_Button_Visible(btn_Tuning_get_CP, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, true);
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, true);
            Set_Button_Visible(btn_get_Tuning_Info, true);
            // tuning graph
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);
            // tuning impedance graph
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);
            // tuning test
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);
            // The graph frequency checkboxes are hidden here as in the other profiles.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            // The CP test slider is reset to 0 with an upper limit of 63.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);

            // RF Power Tab Page
            tab_TX_RX_Visible(false);
            // RF Activation
            Set_GroupBox_Visible(groupBox_RF_Activation, true);
            // RF Power
            Set_GroupBox_Visible(groupBox_RF_Power, true);
            // The RF power group is visible and enabled, but the slider range is not set here. Its
            // value, minimum and maximum stay as an earlier routine left them.
            Set_GroupBox_Enabled(groupBox_RF_Power, true);
            // RF Power ASR-650 V1
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, false);
            // Both ASR-650 power groups are hidden and disabled in this profile.
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, false);
            // RF Power ASR-650 V2
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);
            // RF Startup Delay
            Set_GroupBox_Enabled(groupBox_RF_Startup_Delay, false);
            // The startup delay group is disabled and hidden, as in RM1.
            Set_GroupBox_Visible(groupBox_RF_Startup_Delay, false);
            // RX Sensitivity FDX
            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, true);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_FDX, true);
            // RX Sensitivity HDX
            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, true);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_HDX, true);
            // Function Mode Pin 4
            Set_GroupBox_Visible(groupBox_Function_Pin_4, false);
            // Power Frequency Sync
            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, true);

            // Output format Tab Page
            tab_Output_Format_Visible(false);
            // The output format settings are set even though their tab is hidden. All four formats
            // are enabled.
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);
            // RSSI output is hidden and zero-tag output is shown, the reverse of RM1 and HPR.
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, true);

            // Synchronisation Tab Page
            tab_Synchroization_Visible(false);
            // All sync modes and both sync groups are enabled on the hidden sync tab.
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, true);
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Visible(groupBox_Wiredsync, true);
            // After this, the module, BT, WLAN, LAN and Mux tabs are shown, while the BT RF and
            // reader status tabs are hidden. The RM1 status panel is not touched.
            Set_GroupBox_Enabled(groupBox_Wiredsync, true);

            // Module Tab Page
            tab_Module_Visible(true);


            // BT Tab Page
            tab_BT_Visible(true);


            // WLAN Tab Page
            tab_WLAN_Visible(true);


            // LAN Tab Page
            tab_LAN_Visible(true);


            // Mux Tab Page
            tab_Mux_Visible(true);


            // BT RF Tab Page
            tab_BT_RF_Visible(false);


            // Reader Status Tab Page
            tab_ReaderStatus_Visible(false);
        }

        #endregion
    }
}
