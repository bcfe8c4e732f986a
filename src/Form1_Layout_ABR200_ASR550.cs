/*
 * Switches the configuration window between reader models. A numeric model value is dispatched to
 * one per-model method, which sets the visibility, enabled state, checked state and ranges of menu
 * items, tab pages, group boxes and status panels. Tab pages are shown or hidden through small
 * visibility methods that insert a page only when it is absent and compute its position from the
 * pages already present, so repeated calls never duplicate a page. Variant methods call their base
 * model's method first and then override single controls, so the later call wins. Each per-model
 * method sets only the controls it names, so a control it leaves untouched keeps the state the
 * previously configured model gave it.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows or hides tabPage_Mux in tabConfiguration. Showing a page that is already present
        /// does nothing, and hiding calls the remove helper whether or not the page is present.
        /// </summary>
        private void tab_Mux_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                int intIndex = tabConfiguration.TabPages.IndexOf(tabPage_Mux);

                // Only an absent page is inserted; without this check a second call to show it
                // would add the page twice.
                if (intIndex == -1)
                {
                    // The position starts at 1, leaving index 0 for whichever page sits first, and
                    // grows by one for each of the ten pages checked below that is present.
                    // Example: with only TagList, Reader and Tuning present, the position is 1+3 =
                    // 4, which is just after them when they occupy positions 1 to 3.
                    int intIndex_Insert = 1;

                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Output_Format) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Synchroization) != -1)
                    {
                        intIndex_Insert += 1;
                    }
                    
                    if (tabConfiguration.TabPages.IndexOf(tabPage_Module) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_BT) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_WLAN) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_LAN) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    // Inserting at the computed position, rather than appending, keeps the Mux
                    // page after the configuration pages that the current model shows, whichever
                    // subset that is.
                    Set_TabControl_TabPages_Insert(tabConfiguration, intIndex_Insert, tabPage_Mux);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_Mux);
            }
        }


        /// <summary>
        /// Shows or hides tabPage_BT_RF. Unlike the Mux page and this file's last tab, it is
        /// appended at the end instead of inserted at a computed position, so its place depends on
        /// the order in which pages were added.
        /// </summary>
        private void tab_BT_RF_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                int intIndex = tabConfiguration.TabPages.IndexOf(tabPage_BT_RF);

                if (intIndex == -1)
                {
                    // The page is added only while absent, so repeated show calls leave a single
                    // copy.
                    Set_TabControl_TabPages_Add(tabConfiguration, tabPage_BT_RF);
                }
            }
            else
            {
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_BT_RF);
            }
        }


        private void tab_ReaderStatus_Visible(bool bol_Visible)
        {
            // The page is shown only when config.Access equals str_AccessIntern. With any other
            // access value, a request to show it removes the page instead, and the status panels
            // below are left as they were.
            if (bol_Visible && (config.Access == str_AccessIntern))
            {
                int intIndex = tabConfiguration.TabPages.IndexOf(tabPage_ReaderStatus);

                if (intIndex == -1)
                {
                    Set_TabControl_TabPages_Add(tabConfiguration, tabPage_ReaderStatus);
                }

                // Every model-specific status panel is hidden here, so the caller must make its
                // own panel visible after this call, as each per-model method does at its end.
                // Reversing that order would leave no panel showing.
                Set_Panel_Visible(panel_Reader_Status_ABR200, false);
                Set_Panel_Visible(panel_Reader_Status_ASR550, false);
                Set_Panel_Visible(panel_Reader_Status_ASR650, false);
                Set_Panel_Visible(panel_Reader_Status_AWR250_APR250_APR600_APR800, false);
                Set_Panel_Visible(panel_Reader_Status_AWR300, false);
                Set_Panel_Visible(panel_Reader_Status_AST100, false);
                Set_Panel_Visible(panel_Reader_Status_RM1, false);
            }
            else
            {
                // This branch also runs when showing was requested but the access check failed, so
                // the page can disappear even though true was passed.
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_ReaderStatus);
            }
        }


        /// <summary>
        /// Shows or hides this method's page with the same show, hide and position logic as
        /// tab_Mux_Visible, plus one more page in the count.
        /// </summary>
        private void tab_Priretra_Intern_Visible(bool bol_Visible)
        {
            if (bol_Visible)
            {
                int intIndex = tabConfiguration.TabPages.IndexOf(tabPage_Priretra_Intern);

                if (intIndex == -1)
                {
                    // The count covers the same ten pages as tab_Mux_Visible and also the Mux
                    // page, so this page lands after Mux. Example: with TagList, Reader, Tuning
                    // and Mux present, the position is 1+4 = 5.
                    int intIndex_Insert = 1;

                    if (tabConfiguration.TabPages.IndexOf(tabPage_TagList) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Reader) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Tuning) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_TX_RX) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Output_Format) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Synchroization) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Module) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_BT) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_WLAN) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_LAN) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    if (tabConfiguration.TabPages.IndexOf(tabPage_Mux) != -1)
                    {
                        intIndex_Insert += 1;
                    }

                    Set_TabControl_TabPages_Insert(tabConfiguration, intIndex_Insert, tabPage_Priretra_Intern);
                }
            }
            else
            {
                // As with the other pages, removal is requested regardless of whether the page is
                // currently present.
                Set_TabControl_TabPages_Remove(tabConfiguration, tabPage_Priretra_Intern);
            }
        }


        /// <summary>
        /// Entry point for switching the whole window to a reader model. Value selects one
        /// per-model method, and any value not listed falls to
        /// Config_ASR_Demo_Software_for_Default.
        /// </summary>
        private void Config_ASR_Demo_Software_for_Reader(int Value)
        {
            // The cases are listed out of numeric order; a switch matches by value, so their order
            // has no effect.
            switch (Value)
            {
                case 1: Config_ASR_Demo_Software_for_ABR200(); break;
                case 2: Config_ASR_Demo_Software_for_ABR200bs2(); break;
                case 9: Config_ASR_Demo_Software_for_ASR550(); break;
                case 10: Config_ASR_Demo_Software_for_ASR550i(); break;
                case 11: Config_ASR_Demo_Software_for_ASR550bs2(); break;
                case 12: Config_ASR_Demo_Software_for_ASR650_V1(); break;
                case 13: Config_ASR_Demo_Software_for_ASR650_V2(); break;
                case 16: Config_ASR_Demo_Software_for_ASR650_V2i(); break;
                // Values 17 and 18 both lead to the same method, so the window is configured
                // identically for either.
                case 17: Config_ASR_Demo_Software_for_AWR250(); break;
                case 18: Config_ASR_Demo_Software_for_AWR250(); break;
                case 19: Config_ASR_Demo_Software_for_AWR300(); break;
                case  8: Config_ASR_Demo_Software_for_AST100(); break;
                case  3: Config_ASR_Demo_Software_for_APR250(); break;
                case  5: Config_ASR_Demo_Software_for_APR600(); break;
                case  7: Config_ASR_Demo_Software_for_APR800(); break;
                case 21: Config_ASR_Demo_Software_for_RM1(); break;
                case 20: Config_ASR_Demo_Software_for_HPR(); break;
                default: Config_ASR_Demo_Software_for_Default(); break;
            }

            // Runs after every branch, including the default, so it always sees the controls as
            // the chosen model method left them.
            refresh_comboBox_get_last_ID_Visible();
        }

        /// <summary>
        /// Full configuration that sets the menus and the Reader, Tuning, TX RX, Output Format and
        /// Synchronization controls, and hides the Module, BT, WLAN, LAN, Mux and BT RF tabs.
        /// Config_ASR_Demo_Software_for_ABR200bs2 reuses it unchanged.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ABR200()
        {
            // Main menu
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);

            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);

            // The configuration menu item is hidden for this model.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);

            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, true);
            // The BS2 update entry follows bol_BS2, so whatever that field holds decides whether
            // it appears, while the plain ABR200 entry is always shown here.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, bol_BS2);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

            // Reader
            Set_Button_Visible(btn_Save, false);

            // The antenna number label and field are hidden for this model; the ASR550
            // configuration shows them.
            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, false);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, false);

            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            Set_GroupBox_Enabled(groupBox_Transponder, true);
            // The FDX ADV box stays visible but is forced unchecked and disabled, so it shows a
            // fixed off state that the user cannot change, while HDX ADV stays selectable.
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, true);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);
            // Both MRS transponder boxes are disabled and hidden; only the ASR550i variant turns
            // them on.
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            // The group stays enabled while all three mode radio buttons are disabled, so the
            // current selection is displayed but cannot be changed; the zero-tag checkbox is
            // hidden as well.
            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, false);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, false);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, false);

            Set_GroupBox_Enabled(groupBox_Address, true);

            Set_GroupBox_Enabled(groupBox_Timing, true);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);
            
            // Device check and processing priority groups are hidden for this model, while baud
            // rate and user ID stay visible.
            Set_GroupBox_Visible(groupBox_Device_Check, false);

            Set_GroupBox_Visible(groupBox_Baudrate, true);

            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);

            Set_GroupBox_Visible(groupBox_ProcessingPriority, false);
            Set_GroupBox_Visible(groupBox_UserId, true);

            // Tuning
            tab_Tuning_Visible(true);

            // The Tuning tab is shown, but its tuning actions are disabled and the data fields are
            // cleared and disabled, leaving a read-only layout with the get buttons hidden.
            Set_GroupBox_Enabled(groupBox_Background_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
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

            Set_Button_Visible(btn_get_Tuning_Info, false);

            Set_GroupBox_Enabled(groupBox_Tuning_Graph, false);
            Set_GroupBox_Enabled(groupBox_Start_Tuning, false);
            Set_GroupBox_Enabled(groupBox_Tuning_Test, false);

            // The three frequency checkboxes of the tuning graph and the C6 box are hidden here
            // and in the ASR550 configuration alike.
            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            // Resetting the position to 0 before setting the maximum drops any position left from
            // another model. This model's CP test range is 0 to 127, while ASR550 uses 0 to 63.
            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 127);

            // TX RX
            tab_TX_RX_Visible(true);

            Set_GroupBox_Visible(groupBox_RF_Activation, true);

            // Every RF power group, including both ASR650 variants, is both hidden and disabled,
            // so none of them can be reached through this model.
            Set_GroupBox_Visible(groupBox_RF_Power, false);
            Set_GroupBox_Enabled(groupBox_RF_Power, false);

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, false);

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);

            Set_GroupBox_Enabled(groupBox_RF_Startup_Delay, false);
            Set_GroupBox_Visible(groupBox_RF_Startup_Delay, false);

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, false);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_FDX, false);

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, false);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_HDX, false);

            // Function pin 4 and power sync frequency are shown and enabled here; the ASR550
            // configuration hides them.
            Set_GroupBox_Visible(groupBox_Function_Pin_4, true);
            Set_GroupBox_Enabled(groupBox_Function_Pin_4, true);

            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, true);
            Set_GroupBox_Enabled(groupBox_Power_SyncFrequenz, true);

            // Output Format
            tab_Output_Format_Visible(true);

            // All four output formats stay selectable; RSSI output and zero-tag output are hidden,
            // and only this model shows the temperature group.
            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, true);

            Set_GroupBox_Visible(groupBox_ZeroTagOutput, false);

            // Synchronization
            tab_Synchroization_Visible(true);

            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);

            // The three wired sync options are disabled and the wired sync group is hidden and
            // disabled, leaving only the wireless sync level usable.
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, false);

            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);

            Set_GroupBox_Visible(groupBox_Wiredsync, false);
            Set_GroupBox_Enabled(groupBox_Wiredsync, false);

            // Module
            tab_Module_Visible(false);

            // BT
            tab_BT_Visible(false);

            // WLAN
            tab_WLAN_Visible(false);

            // LAN
            tab_LAN_Visible(false);

            // Mux
            tab_Mux_Visible(false);

            // BT RF
            tab_BT_RF_Visible(false);

            // ReaderStatus
            tab_ReaderStatus_Visible(true);

            // This line must follow tab_ReaderStatus_Visible(true), which first hides every status
            // panel. If the access check there failed, the tab has been removed, so this panel is
            // set visible without being reachable.
            Set_Panel_Visible(panel_Reader_Status_ABR200, true);
        }


        /// <summary>
        /// Delegates entirely to the ABR200 configuration, so any difference at runtime comes only
        /// through bol_BS2 inside it.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ABR200bs2()
        {
            Config_ASR_Demo_Software_for_ABR200();
        }

        /// <summary>
        /// Full configuration for ASR550, which is also the base that ASR550i, ASR550bs2 and
        /// ASR650_V1 run first before overriding parts of it.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ASR550()
        {
            // Main menu
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);

            // Both trigger-mode request items are shown here; ASR550i hides the multi-ID one again
            // afterwards.
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, true);

            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            // The ASR550 update entry is always shown, and the BS2 entry follows bol_BS2, in the
            // same way as the ABR200 configuration.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, bol_BS2);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, false);

            // Reader
            Set_Button_Visible(btn_Save, false);

            ThreadSafe.Set_Label_Visible(lab_Received_Tag_AntennaNr, true);
            ThreadSafe.Set_TextBox_Visible(txt_Received_Tag_AntennaNr, true);

            ThreadSafe.Set_TextBox_Enabled(txt_SerialNumber, true);
            Set_Button_Enabled(btn_get_SerialNumber, true);

            Set_GroupBox_Enabled(groupBox_Transponder, true);
            Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Visible(checkBox_Transponder_FDX_ADV, false);
            Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_ADV, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_ADV, true);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, false);
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, false);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, false);

            Set_GroupBox_Enabled(groupBox_Operating_Mode, true);
            // All three operating modes are selectable and the zero-tag output checkbox is shown,
            // unlike in the ABR200 configuration.
            Set_RadioButton_Enabled(radioButton_Mode_Continuous_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Requested_ID_output, true);
            Set_RadioButton_Enabled(radioButton_Mode_Trigger_Mode, true);
            Set_CheckBox_Visible(checkBox_ZeroTagOutput_On, true);

            Set_GroupBox_Enabled(groupBox_Address, true);

            Set_GroupBox_Enabled(groupBox_Timing, true);
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            // Device check and processing priority groups are visible for this model.
            Set_GroupBox_Visible(groupBox_Device_Check, true);

            Set_GroupBox_Visible(groupBox_Baudrate, true);

            Set_GroupBox_Visible(groupBox_USB_DTR_Enable, false);

            Set_GroupBox_Visible(groupBox_ProcessingPriority, true);
            Set_GroupBox_Visible(groupBox_UserId, true);

            // Tuning
            tab_Tuning_Visible(true);

            // Unlike ABR200, the background and power-on tuning groups, the data fields, the get
            // buttons and the graph, start and test groups are all enabled and shown.
            Set_GroupBox_Enabled(groupBox_Background_Tuning, true);
            Set_GroupBox_Enabled(groupBox_Power_on_Tuning, true);

            Set_GroupBox_Enabled(groupBox_Tuning_Data, true);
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

            Set_CheckBox_Visible(checkBox_Tuning_Graph_134kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_129kHz, false);
            Set_CheckBox_Visible(checkBox_Tuning_Graph_125kHz, false);

            Set_CheckBox_Checked(checkBox_Tuning_C6, false);
            Set_CheckBox_Enabled(checkBox_Tuning_C6, false);
            Set_CheckBox_Visible(checkBox_Tuning_C6, false);

            Set_TrackBar_Value(trackBar_Tuning_CP_Test, 0);
            // The value is reset to 0 before the maximum drops to 63, so a position from the 0 to
            // 127 range used by ABR200 is not carried over.
            Set_TrackBar_Maximum(trackBar_Tuning_CP_Test, 63);

            // TX RX
            tab_TX_RX_Visible(true);

            Set_GroupBox_Visible(groupBox_RF_Activation, true);

            Set_GroupBox_Visible(groupBox_RF_Power, false);
            Set_GroupBox_Enabled(groupBox_RF_Power, false);

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, false);

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);

            Set_GroupBox_Enabled(groupBox_RF_Startup_Delay, false);
            Set_GroupBox_Visible(groupBox_RF_Startup_Delay, false);

            // The two RX sensitivity groups are shown and enabled.
            Set_GroupBox_Visible(groupBox_RX_Sensitivity_FDX, true);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_FDX, true);

            Set_GroupBox_Visible(groupBox_RX_Sensitivity_HDX, true);
            Set_GroupBox_Enabled(groupBox_RX_Sensitivity_HDX, true);

            // The function pin 4 and power sync groups are hidden here, but their enabled state is
            // left unchanged.
            Set_GroupBox_Visible(groupBox_Function_Pin_4, false);
            Set_GroupBox_Visible(groupBox_Power_SyncFrequenz, false);

            // Output Format
            tab_Output_Format_Visible(true);

            Set_GroupBox_Enabled(groupBox_OutputFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ISO24631, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_NLIS, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_CustomFormat, true);
            Set_RadioButton_Enabled(radioButton_OutputFormat_ShortAscii16, true);

            Set_GroupBox_Visible(groupBox_Outputformat_RSSI_Output, false);

            // Temperature output is hidden and zero-tag output is shown, the reverse of the ABR200
            // configuration.
            Set_GroupBox_Visible(groupBox_OutputFormat_Temperature, false);

            Set_GroupBox_Visible(groupBox_ZeroTagOutput, true);

            // Synchronization
            tab_Synchroization_Visible(true);

            Set_GroupBox_Visible(groupBox_Sync_Mode, true);
            Set_GroupBox_Enabled(groupBox_Sync_Mode, true);

            // The wired sync radio buttons and the wired sync group are enabled and visible,
            // unlike in the ABR200 configuration.
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_SlaveOnly, true);
            Set_RadioButton_Enabled(radioButton_SyncMode_WiredSync_Triggered, true);

            Set_GroupBox_Visible(groupBox_WirelessSync_Level, true);
            Set_GroupBox_Enabled(groupBox_WirelessSync_Level, true);

            Set_GroupBox_Visible(groupBox_Wiredsync, true);
            Set_GroupBox_Enabled(groupBox_Wiredsync, true);

            // Module
            tab_Module_Visible(true);

            // BT
            tab_BT_Visible(true);

            // WLAN
            tab_WLAN_Visible(false);

            // LAN
            tab_LAN_Visible(true);

            // Mux
            tab_Mux_Visible(true);

            // BT RF
            tab_BT_RF_Visible(false);

            // ReaderStatus
            tab_ReaderStatus_Visible(true);

            // Shown after tab_ReaderStatus_Visible(true) has hidden all panels. Variants that call
            // this method inherit this panel unless they change it.
            Set_Panel_Visible(panel_Reader_Status_ASR550, true);
        }

        /// <summary>
        /// Runs the full ASR550 configuration first and then overrides it; the order matters
        /// because each later setter replaces the value the base call set.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ASR550i()
        {
            Config_ASR_Demo_Software_for_ASR550();

            // These two calls repeat values the base call already set, so they leave the timing
            // controls as they were.
            Set_RadioButton_Visible(radioButton_Timing_configurable, false);
            Set_Button_Visible(btn_Timing_open_settings, false);

            // Main menu
            Set_ToolStripMenuItem_Visible(menuStripMean, auto_diagnosis_toolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, diagnosisToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXSpectrumToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, fDXADVTagReadWriteToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, hDXADVTagReadWriteToolStripMenuItem, true);
            Set_ToolStripMenuItem_Visible(menuStripMean, uHFGEN2TagReadWriteToolStripMenuItem, false);

            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeSingleIdRequestToolStripMenuItem, true);
            // The multi-ID request item is hidden for this variant, although the base call showed
            // it; the single-ID item stays.
            Set_ToolStripMenuItem_Visible(menuStripMean, triggerModeMultiIdRequestToolStripMenuItem, false);

            // The configuration menu item is hidden here, which the ASR550 base call does not do.
            Set_ToolStripMenuItem_Visible(menuStripMean, configToolStripMenuItem, false);

            // Transponder
            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_1, true);
            // The two MRS transponder boxes, which the base call disabled and hid, are enabled and
            // shown only for this variant.
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_1, true);

            Set_CheckBox_Enabled(checkBox_Transponder_HDX_MRS_2, true);
            Set_CheckBox_Visible(checkBox_Transponder_HDX_MRS_2, true);
        }

        /// <summary>
        /// Delegates unchanged to the ASR550 configuration, where bol_BS2 decides whether the BS2
        /// update entry appears.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ASR550bs2()
        {
            Config_ASR_Demo_Software_for_ASR550();
        }

        /// <summary>
        /// Builds on the ASR550 configuration, then replaces the update menu entries and the RF
        /// power controls and shows the status panel again.
        /// </summary>
        private void Config_ASR_Demo_Software_for_ASR650_V1()
        {
            Config_ASR_Demo_Software_for_ASR550();

            // Main menu
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200ToolStripMenuItem, false);
            // Only the ASR650 update entry remains visible; this also hides the ASR550 entries the
            // base call showed, regardless of bol_BS2.
            Set_ToolStripMenuItem_Visible(menuStripMean, updateABR200BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR550BS2ToolStripMenuItem, false);
            Set_ToolStripMenuItem_Visible(menuStripMean, updateASR650ToolStripMenuItem, true);

            // TX RX
            Set_GroupBox_Visible(groupBox_RF_Power, false);
            Set_GroupBox_Enabled(groupBox_RF_Power, false);
            // The generic RF power group stays hidden and disabled, yet its track bar is given the
            // range 1 to int_TIMEOUT_FAKTOR with the position at that maximum.
            ThreadSafe.Set_TrackBar_Value(trackBar_RF_Power, int_TIMEOUT_FAKTOR);
            ThreadSafe.Set_TrackBar_Minimum(trackBar_RF_Power, 1);
            ThreadSafe.Set_TrackBar_Maximum(trackBar_RF_Power, int_TIMEOUT_FAKTOR);

            // The V1 power group is the only RF power group shown and enabled for this model; the
            // V2 group stays hidden and disabled.
            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V1, true);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V1, true);

            Set_GroupBox_Visible(groupBox_RF_Power_ASR650_V2, false);
            Set_GroupBox_Enabled(groupBox_RF_Power_ASR650_V2, false);

            // The RF startup delay group remains disabled and hidden, as the base call already
            // left it.
            Set_GroupBox_Enabled(groupBox_RF_Startup_Delay, false);
            Set_GroupBox_Visible(groupBox_RF_Startup_Delay, false);

            // ReaderStatus
            tab_ReaderStatus_Visible(true);

            // Calling tab_ReaderStatus_Visible(true) again hides all panels, so the ASR550 panel
            // must be shown once more. This model uses that panel rather than
            // panel_Reader_Status_ASR650.
            Set_Panel_Visible(panel_Reader_Status_ASR550, true);
        }
    }

}
