/*
 * Adapts the main window to the connected reader model by turning menu entries, buttons, check
 * boxes, radio buttons, group boxes, tabs and status panels on or off. Each Config_ method sets a
 * fixed list of controls to literal values, so the order of the statements inside a method only
 * matters where the same control is set twice. Most controls go through Form1's own Set_ helpers;
 * labels, text boxes and the RF power track bar go through ThreadSafe helpers instead.
 * Config_ASR_Demo_Software_for_ASR650_V2i builds on the ASR650 V2 layout and must run that method
 * first. The only runtime input is config.Access compared with str_AccessIntern, which gates a few
 * internal-only controls.
 */
namespace Priretra
{
    public partial class Form1
    {
        #region Configure

        /// <summary>
        /// Gives the broadest feature set of the three base layouts: the diagnosis, spectrum and
        /// trigger menus, every settings tab apart from the BT RF tab, and the ASR650 status panel.
        /// It writes every group and tab it touches explicitly, so calling it after another model's
        /// layout overwrites those settings. It never touches configToolStripMenuItem, which
        /// therefore keeps whatever state an earlier call left.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ASR650_V2()
        {

            // Menu entries: HDX spectrum, both ADV read/write tools and both trigger-mode requests
            // are offered, while the UHF GEN2 tool stays hidden.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, true);
            // Of the firmware update entries only the ASR650 one is shown, so the user cannot
            // start another model's update from this layout.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, true);
            Set_Button_Visible(btn_Save, false);

            // The antenna number of a received tag is shown only in this layout; both AWR layouts
            // hide the label and its text box.
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, true);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, true);
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            // Each ADV check box is unchecked before it is disabled or hidden, so a control the
            // user can no longer see or change never keeps a checked state from an earlier layout.
            // Here FDX ADV is removed and HDX ADV is offered, starting unchecked.
            Set_GroupBox_Enabled(groupBox_Transponder, true);
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);
            // The MRS check boxes are disabled and hidden here without changing their checked
            // state; the V2i layout turns them back on after this method returns.
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            // All three operating modes can be chosen here, and the group itself is enabled, so
            // the radio buttons really are usable.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);

            Set_GroupBox_Enabled(groupBox_Address, true);

            // The configurable timing option and its settings button are offered only in the
            // ASR650 layouts; the AWR layouts hide both.
            Set_GroupBox_Enabled(groupBox_Timing, true);
            Set_RadioButton_Visible(radioButton_Timing_configurable, true);
            Set_Button_Visible(btn_Timing_open_settings, true);

            // Device check, baud rate and processing priority groups are shown, while the USB DTR
            // and user ID groups are hidden.
            Set_GroupBox_Visible(groupBox_Device_Check, true);
            Set_GroupBox_Visible(groupBox_Baudrate, true);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, true);
            Set_GroupBox_Visible(groupBox_UserId, false);

            // The full tuning tab is used: background and power-on tuning, and the phase, CP and
            // status fields, each with the button that reads its value.
            tab_Tuning_Visible(true);
            Set_GroupBox_Enabled(groupBox_Background_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
            // The tuning text boxes are emptied, so values read from a previously connected reader
            // are not shown as if they belonged to this one.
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

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);
            // The per-frequency graph check boxes and the C6 option are hidden in every layout in
            // this file; C6 is unchecked first for the same reason as the ADV boxes.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            // The value is reset before the maximum is set, giving a CP test range of 0 to 63 (64
            // steps) that starts at 0; the AWR layouts use the same range.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);


            // The TX/RX tab appears only in the ASR650 layouts; both AWR layouts hide the whole
            // tab and leave its groups as they are.
            tab_TX_RX_Visible(true);
            Set_GroupBox_Visible(groupBox_RF_Activation, true);

            Set_GroupBox_Visible(groupBox_RF_Power, true);
            Set_GroupBox_Enabled(groupBox_RF_Power, true);
            // The value is set to int_TIMEOUT_FAKTOR before the range is set, and the maximum is
            // then set to that same field, so the slider starts at its top end and the range runs
            // from 1 to int_TIMEOUT_FAKTOR.
            ThreadSafe.Set_TrackBar_Value(trackBar_RF_Power, int_TIMEOUT_FAKTOR);
            ThreadSafe.Set_TrackBar_Minimum(trackBar_RF_Power, 1);
            ThreadSafe.Set_TrackBar_Maximum(trackBar_RF_Power, int_TIMEOUT_FAKTOR);
            // The ASR650_V1 and ASR650_V2 RF power groups are both shown and enabled, next to the
            // general RF power group.
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, true);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, true);
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, true);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, true);

            Set_GroupBox_Enabled(groupBox_RF_Startup_Delay, true);
            Set_GroupBox_Visible(groupBox_RF_Startup_Delay, true);

            // FDX and HDX receive sensitivity are both shown, while the function pin 4 and power
            // sync frequency groups stay hidden.
            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, true);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_FDX, true);
            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, true);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_HDX, true);
            Set_GroupBox_Visible(groupBox_Function_Pin_4, false);
            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, false);


            // All four output formats can be chosen in every layout in this file; the layouts
            // differ only in the extra groups below.
            tab_Output_Format_Visible(true);
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            // RSSI output and zero-tag output are offered, and the temperature group is hidden, as
            // it is in the other layouts too.
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, true);
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, true);


            // All wired sync modes and the wireless level group are enabled here; the AWR layouts
            // disable the wired modes and hide the wired sync group.
            tab_Synchroization_Visible(true);
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, true);
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Visible(groupBox_Wiredsync, true);
            Set_GroupBox_Enabled(groupBox_Wiredsync, true);
            // The 90°, 270° and toggle-2 phase options are shown only when config.Access equals
            // str_AccessIntern; for any other access value they stay hidden.
            Set_RadioButton_Visible(radioButton_WiredSync_Degree_90, (config.Access == str_AccessIntern));
            Set_RadioButton_Visible(radioButton_WiredSync_Degree_270, (config.Access == str_AccessIntern));
            Set_RadioButton_Visible(radioButton_WiredSync_Degree_toggle_2, (config.Access == str_AccessIntern));

            // All module tabs except BT RF are shown: BT, WLAN, LAN and Mux.
            tab_Module_Visible(true);
            tab_BT_Visible(true);
            tab_WLAN_Visible(true);
            tab_LAN_Visible(true);
            tab_Mux_Visible(true);
            tab_BT_RF_Visible(false);

            // Only this model's status panel is made visible; panels that another layout showed
            // earlier are not hidden here.
            tab_ReaderStatus_Visible(true);
            Set_Panel_Visible(panel_Reader_Status_ASR650, true);

        }

        /// <summary>
        /// Variant of the ASR650 V2 layout: it applies the complete V2 layout first and then
        /// overrides only a few controls.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ASR650_V2i()
        {
            // This call must come first, because V2 sets the MRS check boxes and several menu
            // entries to the opposite of the values below; reversing the order would undo the
            // overrides.
            Config_ASR_Demo_Software_for_ASR650_V2();

            // Set access flags to visible 
            Set_RadioButton_Visible(radioButton_Timing_configurable, true);

            // Most of these entries repeat V2's values; the net changes are that the FDX ADV
            // read/write and multi-ID trigger entries are hidden.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // V2 never sets this entry, so it is hidden here for every access level, unlike in the
            // AWR layouts, where internal access shows it.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);

            // The two HDX MRS transponder options are the features V2 hides and V2i adds; they
            // keep whatever checked state they already had.
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, true);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, true);
        }

        /// <summary>
        /// Reduced layout: no TX/RX tab, no ADV or MRS transponder options, no wired sync, no LAN,
        /// Mux or module tabs, and a cut-down tuning tab. The status panel it shows has a name
        /// shared with the APR250, APR600 and APR800.
        /// </summary>
        private void Config_ASR_Demo_Software_for_AWR250()
        {

            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // The config menu is shown only for internal access (config.Access equal to
            // str_AccessIntern).
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, (config.Access == str_AccessIntern));
            // All firmware update entries are hidden, including the ASR650 one that the ASR650
            // layout shows.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);
            Set_Button_Visible(btn_Save, false);

            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            Set_GroupBox_Enabled(groupBox_Transponder, true);
            // Both ADV boxes are cleared and then disabled and hidden, so neither transponder
            // option can stay selected from an ASR650 layout.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            // The group is disabled while its radio buttons are enabled one by one; in Windows
            // Forms a child of a disabled container cannot be used, so the mode stays fixed until
            // the group is enabled.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);

            Set_GroupBox_Enabled(groupBox_Address, true);

            Set_GroupBox_Enabled(groupBox_Timing, true);
            // Timing stays enabled, but without the configurable option and its settings button.
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            // Only the baud rate group of this block is shown; device check and processing
            // priority are hidden, unlike in the ASR650 layouts.
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            Set_GroupBox_Visible(groupBox_Baudrate, true);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_UserId, false);


            tab_Tuning_Visible(true);
            // Background and power-on tuning are disabled, but the tuning data group stays
            // enabled, so reading the phase remains possible.
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            // CP and status fields are cleared and disabled, and the CP, impedance and tuning info
            // controls are hidden, so only the phase can be read in this layout.
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(btn_Tuning_get_CP, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(btn_get_Tuning_Info, false);

            // Graph, start and test tuning groups stay enabled, with the same 0 to 63 CP test
            // range as the ASR650 layout.
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);

            // Hiding the tab leaves the RF power, startup delay and sensitivity groups in whatever
            // state an earlier layout set.
            tab_TX_RX_Visible(false);


            tab_Output_Format_Visible(true);
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            // RSSI, temperature and zero-tag output groups are all hidden, even though the
            // zero-tag check box in the operating mode group was made visible above.
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);

            tab_Synchroization_Visible(true);
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            // The wired sync modes are disabled and the wired sync group is hidden, so only
            // wireless sync levels can be set.
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);

            // BT and WLAN tabs are shown while the module tab itself is hidden; LAN, Mux and BT RF
            // are hidden.
            tab_Module_Visible(false);
            tab_BT_Visible(true);
            tab_WLAN_Visible(true);
            tab_LAN_Visible(false);
            tab_Mux_Visible(false);
            tab_BT_RF_Visible(false);


            tab_ReaderStatus_Visible(true);
            // The shared AWR250/APR status panel is shown; other panels are not hidden here.
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, true);

        }

        /// <summary>
        /// Same layout as the AWR250 one, with three differences in the tuning tab and its own
        /// status panel: the CP and status text boxes stay enabled and the tuning info button is
        /// shown.
        /// </summary>
        private void Config_ASR_Demo_Software_for_AWR300()
        {

            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // As in the AWR250 layout, only internal access shows the config menu.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, (config.Access == str_AccessIntern));
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);
            Set_Button_Visible(btn_Save, false);

            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            Set_GroupBox_Enabled(groupBox_Transponder, true);
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            // Disabled group with enabled radios, as in the AWR250 layout: the operating mode
            // cannot be changed while the group is disabled.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);

            Set_GroupBox_Enabled(groupBox_Address, true);

            Set_GroupBox_Enabled(groupBox_Timing, true);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            Set_GroupBox_Visible(groupBox_Device_Check, false);
            Set_GroupBox_Visible(groupBox_Baudrate, true);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_UserId, false);


            tab_Tuning_Visible(true);
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, true);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            // The CP box is enabled although its read button is hidden, so here it is filled only
            // from outside this button, unlike the ASR650 layout.
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, true);
            Set_Button_Visible(btn_Tuning_get_CP, false);

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            // Status stays enabled and the tuning info button is shown, while impedance remains
            // hidden as in the AWR250 layout.
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, true);
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(btn_get_Tuning_Info, true);

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, true);
            Set_GroupBox_Enabled(groupBox_Start_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Tuning_Test, true);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);

            // The TX/RX tab is hidden here as well, leaving the RF groups untouched.
            tab_TX_RX_Visible(false);


            tab_Output_Format_Visible(true);
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);

            tab_Synchroization_Visible(true);
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            // Wired sync is disabled and hidden exactly as in the AWR250 layout.
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);

            tab_Module_Visible(false);
            tab_BT_Visible(true);
            tab_WLAN_Visible(true);
            tab_LAN_Visible(false);
            tab_Mux_Visible(false);
            tab_BT_RF_Visible(false);


            tab_ReaderStatus_Visible(true);
            // Shows the AWR300 status panel; as in the other layouts, no other panel is hidden.
            Set_Panel_Visible(panel_Reader_Status_AWR300, true);

        }
        #endregion
    }
}
