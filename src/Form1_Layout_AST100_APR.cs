/*
 * Switches the main window between reader models by setting which menu entries and tabs are shown
 * for each model, and which group boxes, buttons, check boxes and radio buttons inside them are
 * visible, enabled or checked. Each of the four methods is a flat, fixed list of calls on the
 * form's shared controls with literal flags, so a reader's layout can be read straight from its
 * method; only the config menu entry depends on runtime state, through config.Access. The methods
 * overwrite rather than merge: the method called last decides every control it names, and controls
 * it does not name keep whatever an earlier call left. APR600 and APR800 set identical values,
 * APR250 differs from them only in keeping the WLAN tab hidden, and AST100 hides nearly everything
 * except the Bluetooth and reader status tabs. Each method also clears the tuning data text fields
 * and puts the tuning test slider back to 0 with an upper end of 63.
 */
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using CheckBox = System.Windows.Forms.CheckBox;
using TextBox = System.Windows.Forms.TextBox;

namespace Priretra
{
    public partial class Form1 : Form
    {
        #region Config ASR-Demo-Software
        /// <summary>
        /// Sets the most reduced layout of the four: every menu entry is hidden, the configuration
        /// tab is almost fully locked, and of the optional tabs only Bluetooth and reader status
        /// are shown. Because each flag is a literal, calling this method again after another
        /// model's method gives the same result for every control it touches.
        /// </summary>
        private void Config_ASR_Demo_Software_for_AST100()
        {
            #region PC Soft Funktion
            // All fourteen menu entries are hidden for this reader, including the config entry
            // that the APR methods tie to config.Access, so the access level has no effect on the
            // menu here.
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);
            #endregion PC Soft Funktion

            #region Reader Configuration Tab Elemente
            // btn_Save is hidden in all four methods, so none of these layouts offers it.
            Set_Button_Visible(btn_Save, false);
            #region Transponder
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false); //Bei Transponder FDX-ADV Raw Data Ausgabe wird die Spalte "Antennen Nr." ausgeblendet
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false); //Bei Transponder FDX-ADV Raw Data Ausgabe wird die Spalte "Antennen Nr." ausgeblendet

            //Serial Number GroupBox
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            // For AST100 the serial-number field and its read button are the only configuration
            // controls switched on; every other group box on this tab is disabled or hidden below.
            Set_Button_Enabled(btn_get_SerialNumber, true);
            //Transponder GroupBox
            Set_GroupBox_Enabled(groupBox_Transponder, false);
            // Each ADV check box is first unchecked, then disabled and hidden, so a tick left by
            // another reader's layout does not remain set while the box is out of sight. The two
            // MRS boxes further down are only disabled and hidden; their checked state is left as
            // it was.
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
            //Operating Mode GroupBox
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
            // Here the mode radio buttons are disabled along with their group box, and the
            // zero-tag check box is hidden, so no operating mode can be picked for this reader.
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, false);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false); //Zero Tag ausgabe Checkbox
            //Operating Parameter GroupBox
            Set_GroupBox_Enabled(groupBox_Address, false);
            // The address and timing boxes are disabled, and the configurable-timing option and
            // its settings button are hidden, in all four methods.
            Set_GroupBox_Enabled(groupBox_Timing, false);
            #region Timing
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion Timing
            #region Interface
            // These five interface group boxes are hidden for every model in this file.
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_UserId, false);
            #endregion Interface
            #endregion Transponder
            #endregion Reader Configuration Tab Elemente

            #region Reader Tuning Tab Elemente
            // The tuning tab is hidden, but the controls inside it are still reset below, so they
            // hold known values behind the hidden tab.
            tab_Tuning_Visible(false);
            #region Comman Button's
            //GroupBox Background Tuning
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            //GroupBox Power on Tuning
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            //GroupBox Tuning Data
            Set_GroupBox_Enabled(groupBox_Tuning_Data, false);
            // Each tuning data field is cleared before it is disabled, so values read while
            // another reader's layout was active do not stay on screen. The impedance label and
            // box are hidden together so neither shows without the other.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, false);
            Set_Button_Visible(btn_Tuning_get_Phase, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(btn_Tuning_get_CP, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
            // With the phase, CP and info buttons all hidden, this layout offers no way to fetch
            // tuning data.
            Set_Button_Visible(btn_get_Tuning_Info, false);
            #endregion Comman Button's
            #region Tuning Graph V6 und Tuning Test
            // The graph, start and test boxes are disabled and the three frequency check boxes are
            // hidden; the same values are used for every model here.
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
            //GroupBox Starte Tuning (1)
            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);
            //GroupBox Tuning Test (3)
            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            // C6 is unchecked before being disabled and hidden, the same order used for the ADV
            // check boxes, so it cannot stay ticked while out of view.
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            // The slider is moved to 0 before its maximum is set to 63, so a position left by an
            // earlier layout never sits beyond the new upper end; for example, a slider left at 50
            // starts again at 0 with room up to 63.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion Tuning Graph V6 und Tuning Test
            #endregion Reader Tuning Tab Elemente

            #region TX/RX Tab Elemente
            // The TX/RX tab is hidden in all four methods.
            tab_TX_RX_Visible(false);
            #endregion TX/RX Tab Elemente

            #region Output Format Tab
            // The output format and sync tabs are hidden without touching their group boxes, so
            // those boxes keep whatever state an earlier APR layout gave them.
            tab_Output_Format_Visible(false);
            #endregion Output Format Tab

            #region Synchroization
            tab_Synchroization_Visible(false);
            #endregion Synchroization

            #region Module
            // The module tab is hidden for every model in this file.
            tab_Module_Visible(false);
            #endregion Module

            #region Bluetooth
            // Bluetooth is the one optional tab shown for every model here.
            tab_BT_Visible(true);
            #endregion Bluetooth

            #region WLAN
            // WLAN stays hidden for AST100 and APR250 and is shown only by the APR600 and APR800
            // methods.
            tab_WLAN_Visible(false);
            #endregion WLAN

            #region LAN
            // LAN, multiplexer and BT-RF antenna tabs are hidden in all four methods.
            tab_LAN_Visible(false);
            #endregion LAN

            #region Multiplexer
            tab_Mux_Visible(false);
            #endregion Multiplexer

            #region BT-RF-Antenna
            tab_BT_RF_Visible(false);
            #endregion BT-RF-Antenna

            #region Reader Status
            tab_ReaderStatus_Visible(true);
            // Only the AST100 status panel's visibility is set here; the panel shared by the APR
            // models is not touched by this method.
            Set_Panel_Visible(panel_Reader_Status_AST100, true);
            #endregion Reader Status

            #region Priretra Intern
            // Only this method sets this tab; the APR methods leave its visibility as it was.
            tab_Priretra_Intern_Visible(false);
            #endregion Priretra Intern
        }

        /// <summary>
        /// Unlike AST100, this layout shows the diagnosis and both ADV read/write menu entries,
        /// enables the transponder and tuning data boxes, and fills in the output format and sync
        /// tabs. It differs from the APR600 and APR800 methods in one flag only: the WLAN tab stays
        /// hidden.
        /// </summary>
        private void Config_ASR_Demo_Software_for_APR250()
        {
            #region PC Soft Funktion
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            // Diagnosis and the FDX-ADV and HDX-ADV read/write entries are shown, while auto
            // diagnosis, the HDX spectrum, UHF, the trigger-mode requests and every update entry
            // stay hidden.
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // The entry is shown only when config.Access equals str_AccessIntern and hidden for
            // any other value. The comparison runs once per call, so a later change to
            // config.Access shows up only when one of these methods runs again.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, config.Access == str_AccessIntern); //Configurations Dialog nur im Intern
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);
            #endregion PC Soft Funktion

            #region Reader Configuration Tab Elemente
            Set_Button_Visible(btn_Save, false);
            #region Transponder
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false); //Bei Transponder FDX-ADV Raw Data Ausgabe wird die Spalte "Antennen Nr." ausgeblendet
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false); //Bei Transponder FDX-ADV Raw Data Ausgabe wird die Spalte "Antennen Nr." ausgeblendet

            //Serial Number GroupBox
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);
            //Transponder GroupBox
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
            //Operating Mode GroupBox
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            // The zero-tag check box is shown here, while the separate zero-tag group box on the
            // output format tab is hidden further down in this method.
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true); //Zero Tag ausgabe Checkbox
            //Operating Parameter GroupBox
            Set_GroupBox_Enabled(groupBox_Address, false);
            Set_GroupBox_Enabled(groupBox_Timing, false);
            #region Timing
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion Timing
            #region Interface
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_UserId, false);
            #endregion Interface
            #endregion Transponder
            #endregion Reader Configuration Tab Elemente

            #region Reader Tuning Tab Elemente
            // The tuning tab is shown, but only the tuning data box is enabled; the background,
            // power-on, graph, start and test boxes are all disabled.
            tab_Tuning_Visible(true);
            #region Comman Button's
            //GroupBox Background Tuning
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            //GroupBox Power on Tuning
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            //GroupBox Tuning Data
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
            // All three fields are cleared, and only the phase field stays enabled. CP and status
            // are disabled, and because their get buttons are hidden, none of these fields has a
            // fetch button in this layout.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(btn_Tuning_get_CP, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(btn_get_Tuning_Info, false);
            #endregion Comman Button's
            #region Tuning Graph V6 und Tuning Test
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
            //GroupBox Starte Tuning (1)
            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);
            //GroupBox Tuning Test (3)
            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            // The slider is reset the same way as for AST100, although the test box holding it is
            // disabled in this layout.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion Tuning Graph V6 und Tuning Test
            #endregion Reader Tuning Tab Elemente

            #region TX/RX Tab Elemente
            tab_TX_RX_Visible(false);
            #endregion TX/RX Tab Elemente

            #region Output Format Tab
            // All four output formats are enabled, so any of them can be chosen for this reader.
            tab_Output_Format_Visible(true);
            #region GroupBox Output Format
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);
            #endregion GroupBox Output Format
            #region GroupBox RSSI-Output
            // The RSSI, temperature and zero-tag group boxes are hidden, leaving only the format
            // choice visible on this tab.
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            #endregion GroupBox RSSI-Output
            #region GroupBox Temperature Ash
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);
            #endregion GroupBox Temperature Ash
            #region GroupBox ZeroTag Output
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            #endregion GroupBox ZeroTag Output
            #endregion Output Format Tab

            #region Synchroization
            // The sync mode box is shown and enabled, but its three wired-sync radio buttons are
            // disabled, and the wired-sync parameter box below is hidden as well.
            tab_Synchroization_Visible(true);
            #region GroupBox Sync Mode
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);
            #endregion GroupBox Sync Mode
            #region GroupBox WirelessSync Level
            // The wireless sync level box is both shown and enabled, so it can be changed on this
            // tab.
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            #endregion GroupBox WirelessSync Level
            #region GroupBox Parameterisierung für Wired Sync
            // The wired-sync parameter box is both hidden and disabled, so showing it again
            // without re-enabling it would still leave it locked.
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);
            #endregion GroupBox Parameterisierung für Wired Sync
            #endregion Synchroization

            #region Module
            // The module tab is hidden for every model.
            tab_Module_Visible(false);
            #endregion Module

            #region Bluetooth
            // Bluetooth is shown, as in every method here.
            tab_BT_Visible(true);
            #endregion Bluetooth

            #region WLAN
            // Keeping WLAN hidden is the one setting that separates this layout from APR600 and
            // APR800.
            tab_WLAN_Visible(false);
            #endregion WLAN

            #region LAN
            tab_LAN_Visible(false);
            #endregion LAN

            #region Multiplexer
            tab_Mux_Visible(false);
            #endregion Multiplexer

            #region BT-RF-Antenna
            tab_BT_RF_Visible(false);
            #endregion BT-RF-Antenna

            #region Reader Status
            tab_ReaderStatus_Visible(true);
            // The shared status panel is shown; the AST100 panel is not touched here, so it keeps
            // any visibility an earlier AST100 call gave it.
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, true);
            #endregion Reader Status
        }

        /// <summary>
        /// Sets the same values as the APR250 method except that the WLAN tab is shown, and it
        /// matches the APR800 method flag for flag.
        /// </summary>
        private void Config_ASR_Demo_Software_for_APR600()
        {
            #region PC Soft Funktion
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // Same access rule as APR250: the config entry appears only when config.Access equals
            // str_AccessIntern, checked anew on each call.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, config.Access == str_AccessIntern); //Configurations Dialog nur im Intern
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);
            #endregion PC Soft Funktion

            #region Reader Configuration Tab Elemente
            Set_Button_Visible(btn_Save, false);
            #region Transponder
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false); //Bei Transponder FDX-ADV Raw Data Ausgabe wird die Spalte "Antennen Nr." ausgeblendet
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false); //Bei Transponder FDX-ADV Raw Data Ausgabe wird die Spalte "Antennen Nr." ausgeblendet

            //Serial Number GroupBox
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);
            //Transponder GroupBox
            Set_GroupBox_Enabled(groupBox_Transponder, true);
            // The transponder box is enabled while its ADV and MRS check boxes are hidden and
            // disabled, so it shows no transponder choices, exactly as for APR250.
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
            //Operating Mode GroupBox
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
            // These radio buttons are enabled inside a disabled group box, so they remain unusable
            // until that box is enabled too.
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true); //Zero Tag ausgabe Checkbox
            //Operating Parameter GroupBox
            Set_GroupBox_Enabled(groupBox_Address, false);
            Set_GroupBox_Enabled(groupBox_Timing, false);
            #region Timing
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion Timing
            #region Interface
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_UserId, false);
            #endregion Interface
            #endregion Transponder
            #endregion Reader Configuration Tab Elemente

            #region Reader Tuning Tab Elemente
            // The tuning tab is shown with only the tuning data box enabled, the same tuning
            // layout as APR250.
            tab_Tuning_Visible(true);
            #region Comman Button's
            //GroupBox Background Tuning
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            //GroupBox Power on Tuning
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            //GroupBox Tuning Data
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
            // Clearing the fields first means no tuning values from an earlier layout remain; only
            // the phase field is left enabled.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(btn_Tuning_get_CP, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(btn_get_Tuning_Info, false);
            #endregion Comman Button's
            #region Tuning Graph V6 und Tuning Test
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
            //GroupBox Starte Tuning (1)
            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);
            //GroupBox Tuning Test (3)
            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            // The slider is set to 0 first and then given an upper end of 63, so no leftover
            // position can exceed the range.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion Tuning Graph V6 und Tuning Test
            #endregion Reader Tuning Tab Elemente

            #region TX/RX Tab Elemente
            tab_TX_RX_Visible(false);
            #endregion TX/RX Tab Elemente

            #region Output Format Tab
            // All four output formats are enabled, while the RSSI, temperature and zero-tag boxes
            // below are hidden.
            tab_Output_Format_Visible(true);
            #region GroupBox Output Format
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);
            #endregion GroupBox Output Format
            #region GroupBox RSSI-Output
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            #endregion GroupBox RSSI-Output
            #region GroupBox Temperature Ash
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);
            #endregion GroupBox Temperature Ash
            #region GroupBox ZeroTag Output
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            #endregion GroupBox ZeroTag Output
            #endregion Output Format Tab

            #region Synchroization
            // Wireless sync is available; the wired-sync radio buttons are disabled and the
            // wired-sync parameter box is hidden and disabled.
            tab_Synchroization_Visible(true);
            #region GroupBox Sync Mode
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);
            #endregion GroupBox Sync Mode
            #region GroupBox WirelessSync Level
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            #endregion GroupBox WirelessSync Level
            #region GroupBox Parameterisierung für Wired Sync
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);
            #endregion GroupBox Parameterisierung für Wired Sync
            #endregion Synchroization

            #region Module
            tab_Module_Visible(false);
            #endregion Module

            #region Bluetooth
            tab_BT_Visible(true);
            #endregion Bluetooth

            #region WLAN
            // Showing WLAN is what distinguishes this method from the APR250 one.
            tab_WLAN_Visible(true);
            #endregion WLAN

            #region LAN
            tab_LAN_Visible(false);
            #endregion LAN

            #region Multiplexer
            tab_Mux_Visible(false);
            #endregion Multiplexer

            #region BT-RF-Antenna
            tab_BT_RF_Visible(false);
            #endregion BT-RF-Antenna

            #region Reader Status
            tab_ReaderStatus_Visible(true);
            // The shared APR status panel is shown; the AST100 panel's visibility is left
            // unchanged.
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, true);
            #endregion Reader Status
        }

        /// <summary>
        /// Every flag here equals its counterpart in the APR600 method, so a change meant for both
        /// readers has to be made in both methods to keep them the same.
        /// </summary>
        private void Config_ASR_Demo_Software_for_APR800()
        {
            #region PC Soft Funktion
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);
            // The config entry depends on config.Access matching str_AccessIntern; any other value
            // hides it.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, config.Access == str_AccessIntern); //Configurations Dialog nur im Intern
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);
            #endregion PC Soft Funktion

            #region Reader Configuration Tab Elemente
            Set_Button_Visible(btn_Save, false);
            #region Transponder
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false); //Bei Transponder FDX-ADV Raw Data Ausgabe wird die Spalte "Antennen Nr." ausgeblendet
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false); //Bei Transponder FDX-ADV Raw Data Ausgabe wird die Spalte "Antennen Nr." ausgeblendet

            //Serial Number GroupBox
            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);
            //Transponder GroupBox
            Set_GroupBox_Enabled(groupBox_Transponder, true);
            // As for the other APR readers, the transponder box is enabled with every check box
            // inside hidden, disabled and, for the ADV pair, unchecked.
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
            //Operating Mode GroupBox
            Set_GroupBox_Enabled(groupBox_Operating_Mode, false);
            // The enabled radio buttons sit in a disabled group box, and Windows Forms keeps
            // children of a disabled container disabled.
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true); //Zero Tag ausgabe Checkbox
            //Operating Parameter GroupBox
            Set_GroupBox_Enabled(groupBox_Address, false);
            Set_GroupBox_Enabled(groupBox_Timing, false);
            #region Timing
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);
            #endregion Timing
            #region Interface
            Set_GroupBox_Visible(groupBox_Device_Check, false);
            Set_GroupBox_Visible(groupBox_Baudrate, false);
            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);
            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_UserId, false);
            #endregion Interface
            #endregion Transponder
            #endregion Reader Configuration Tab Elemente

            #region Reader Tuning Tab Elemente
            // The tuning tab is shown; apart from the tuning data box, every tuning group box is
            // disabled.
            tab_Tuning_Visible(true);
            #region Comman Button's
            //GroupBox Background Tuning
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            //GroupBox Power on Tuning
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);
            //GroupBox Tuning Data
            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
            // The phase, CP and status fields are emptied, the phase field stays enabled, and the
            // impedance pair is hidden.
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Phase, true);
            Set_Button_Visible(btn_Tuning_get_Phase, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_CP_FDX, false);
            Set_Button_Visible(btn_Tuning_get_CP, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, "");
            ThreadSafe.Set_TextBox_Enabled(txt_Tuning_Data_Status, false);
            ThreadSafe.Set_Label_Visible(lab_Tuning_Data_Impedance, false);
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, "");
            ThreadSafe.Set_TextBox_Visible(txt_Tuning_Data_Impedance, false);
            Set_Button_Visible(btn_get_Tuning_Info, false);
            #endregion Comman Button's
            #region Tuning Graph V6 und Tuning Test
            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
            //GroupBox Starte Tuning (1)
            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);
            //GroupBox Tuning Test (3)
            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);
            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);
            // Resetting the position before setting the upper end of 63 keeps the slider inside
            // its range whatever an earlier layout left.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);
            #endregion Tuning Graph V6 und Tuning Test
            #endregion Reader Tuning Tab Elemente

            #region TX/RX Tab Elemente
            tab_TX_RX_Visible(false);
            #endregion TX/RX Tab Elemente

            #region Output Format Tab
            // Output format is shown with all four formats enabled and the RSSI, temperature and
            // zero-tag boxes hidden.
            tab_Output_Format_Visible(true);
            #region GroupBox Output Format
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);
            #endregion GroupBox Output Format
            #region GroupBox RSSI-Output
            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);
            #endregion GroupBox RSSI-Output
            #region GroupBox Temperature Ash
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);
            #endregion GroupBox Temperature Ash
            #region GroupBox ZeroTag Output
            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);
            #endregion GroupBox ZeroTag Output
            #endregion Output Format Tab

            #region Synchroization
            // Sync settings match APR250 and APR600: wireless level enabled, wired-sync choices
            // disabled and their parameter box hidden.
            tab_Synchroization_Visible(true);
            #region GroupBox Sync Mode
            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);
            #endregion GroupBox Sync Mode
            #region GroupBox WirelessSync Level
            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);
            #endregion GroupBox WirelessSync Level
            #region GroupBox Parameterisierung für Wired Sync
            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);
            #endregion GroupBox Parameterisierung für Wired Sync
            #endregion Synchroization

            #region Module
            tab_Module_Visible(false);
            #endregion Module

            #region Bluetooth
            tab_BT_Visible(true);
            #endregion Bluetooth

            #region WLAN
            // WLAN is shown, as for APR600.
            tab_WLAN_Visible(true);
            #endregion WLAN

            #region LAN
            tab_LAN_Visible(false);
            #endregion LAN

            #region Multiplexer
            tab_Mux_Visible(false);
            #endregion Multiplexer

            #region BT-RF-Antenna
            tab_BT_RF_Visible(false);
            #endregion BT-RF-Antenna

            #region Reader Status
            tab_ReaderStatus_Visible(true);
            // Only the shared APR status panel is made visible; nothing here hides the AST100
            // panel.
            Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, true);
            #endregion Reader Status
        }
        #endregion Config ASR-Demo-Software
    }
}
