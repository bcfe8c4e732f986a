/*
 * Loads reader settings from a text file into the configuration controls, opens the tool windows
 * from the menu, runs device calls and a progress display on background threads, and shows each
 * tag received from the reader. Load_Settings_from_File reads a device line first, then key:value
 * lines whose keys name FILE_CONFIG members, and hands each value to the matching get_ setter.
 * Every window handler follows one pattern: it creates the form if none of its type is open,
 * otherwise it restores and focuses the instance kept in its field. StartDleHandleThread needs
 * MyInfoThreadDelegate to be set first; the worker calls it once, clears it and appends the
 * InfoError text. Show_Tag drains the tag buffer of MyDleDevice.MyOutputFormatConverter, fills the
 * text boxes, list, log and Animal_Counter, and raises TagReceived for each tag, then plays a
 * sound and flashes once per batch.
 */
using System;
using System.IO.Ports; // für GetPortNames
using System.Text; // für Encoding.UTF8.GetString(...
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns true only when every line has been read and applied. Any exception ends the load
        /// with false, and setters already called keep the values they were given. The device line
        /// is applied before any keyed line, so Config_ASR_Demo_Software_for_Reader always runs
        /// before the per-key setters. A file with exactly two lines applies only the device and
        /// still returns true.
        /// </summary>
        private bool Load_Settings_from_File(string str_FileName)
        {
            try
            {
                // The file is read as UTF-8, so non-ASCII characters in text values such as the
                // WLAN SSID or device name come through unchanged.
                StreamReader sr = new StreamReader(str_FileName, Encoding.UTF8);

                // The first line is read only to move past it; str_ID is overwritten inside the
                // loop.
                string str_ID = sr.ReadLine();

                string str_Help = sr.ReadLine();
                // Cuts everything up to and including the colon plus one more character, so "Key:
                // Value" leaves "Value". A line without a colon gives IndexOf -1, and Remove(0, 1)
                // drops only the first character. A missing line is null here and fails in the
                // outer catch.
                str_Help = str_Help.Remove(0, str_Help.IndexOf(':') + 2);
                // The same parsed device type is stored in config.Device and passed to the setup
                // call, so both see one value.
                config.Device = StringToDeviceTyp(str_Help);
                Config_ASR_Demo_Software_for_Reader(StringToDeviceTyp(str_Help));

                // The third and fourth lines are skipped, so the first keyed line is the fifth.
                string str_Data = sr.ReadLine();
                str_Data = sr.ReadLine();
                str_Help = sr.ReadLine();

                // Each pass handles one line and reads the next only after it has been applied;
                // the loop ends when ReadLine returns null at end of file.
                while (str_Help != null)
                {
                    // Splits at the first colon only: for "RF_Power:5" the key is "RF_Power" and
                    // the value "5". Later colons stay in the value, and unlike the device line no
                    // space is removed. An empty line or a line without a colon makes Remove(-1)
                    // throw, which the inner catch turns into false.
                    try
                    {
                        int int_Substring = str_Help.IndexOf(':');
                        str_ID = str_Help.Remove(int_Substring);
                        str_Data = str_Help.Remove(0, int_Substring + 1);
                        // Enum.Parse is case-sensitive here and throws for a key that is not a
                        // FILE_CONFIG member, so an unknown key aborts the whole load rather than
                        // reaching the default branch. The value conversions also throw on
                        // non-numeric text or on numbers out of range for byte or UInt16.
                        switch ((FILE_CONFIG)Enum.Parse(typeof(FILE_CONFIG), str_ID))
                        {
                            // Antenna
                            case FILE_CONFIG.TransponderTypes: get_TransponderTypes(Convert.ToByte(str_Data));
                                break;

                            case FILE_CONFIG.OperatingMode: get_Operating_Mode(Convert.ToByte(str_Data));
                                break;
                            // The stored value is divided by int_DELAYTIME_FAKTOR with integer
                            // division, so any remainder is dropped. A quotient above 255 makes
                            // Convert.ToByte throw and fails the load.
                            case FILE_CONFIG.OperatingModeDelaytime: get_Operating_Mode_Delaytime(Convert.ToByte(Convert.ToInt32(str_Data) / int_DELAYTIME_FAKTOR));
                                break;
                            // Same scaling as the delay time, but divided by int_TIMEOUT_FAKTOR; a
                            // quotient above 255 fails the load.
                            case FILE_CONFIG.OperatingModeTimeout: get_Operating_Mode_Timeout(Convert.ToByte(Convert.ToInt32(str_Data) / int_TIMEOUT_FAKTOR));
                                break;
                            // OperatingModeZeroTagOutput and ZeroTagOutput both feed
                            // get_Zero_Tag_Output, so when both keys appear the one later in the
                            // file decides the result.
                            case FILE_CONFIG.OperatingModeZeroTagOutput: get_Zero_Tag_Output(Convert.ToByte(str_Data));
                                break;

                            case FILE_CONFIG.DeviceAddress: get_Device_Address(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.Timing: get_Timing(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.BaudRateIndex: get_Baudrate(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.ProccessingPriority: get_ProcessingPriority(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.ZeroTagOutput: get_Zero_Tag_Output(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.PowerOnTuning: get_Power_on_Tuning(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.BackgroundTuning: get_Backround_Tuning(Convert.ToByte(str_Data));
                                break;
                            // Convert.ToBoolean accepts only "True" or "False" text, in any case
                            // and with surrounding white space; "1" or "0" throws and ends the
                            // load.
                            case FILE_CONFIG.RF_Activation: get_RF_Activation(Convert.ToBoolean(str_Data));
                                break;
                            case FILE_CONFIG.RF_Power: get_RF_Power(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.RX_SensitivityFDX: get_RX_Sensitivity_FDX(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.RX_SensitivityHDX: get_RX_Sensitivity_HDX(Convert.ToByte(str_Data));
                                break;
                            // Format
                            case FILE_CONFIG.OutputFormat:
                                get_Output_Format(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.StartChar: get_Start_character(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.CustomOutputFormat_0: get_Custom_Format_0(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.CustomOutputFormat_1: get_Custom_Format_1(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.CustomOutputFormat_2: get_Custom_Format_2(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.RSSI: get_RSSI_Output(Convert.ToByte(str_Data));
                                break;
                            // Synchronization
                            case FILE_CONFIG.SyncMode: get_Sync_mode(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.SyncWirelessLevel: get_Wirelesssync_Level(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.SyncWiredDegree: get_Wiredsync_Degree(Convert.ToByte(str_Data));
                                break;
                            // Communication
                            // module
                            case FILE_CONFIG.ModulPower:
                                // ModulPower and ModulBaudrateIndex are accepted as keys but their
                                // values are not applied, so such lines neither change anything
                                // nor stop the load.
                                break;
                            case FILE_CONFIG.ModulBaudrateIndex:
                                break;
                            // Bluetooth
                            case FILE_CONFIG.BTMode: get_BT_Mode(Convert.ToByte(str_Data));
                                break;
                            // The PIN and peer address are passed on as raw text without any
                            // conversion.
                            case FILE_CONFIG.BTPIN: get_BT_PIN(str_Data);
                                break;
                            case FILE_CONFIG.BTPeerAddress: get_BT_PeerAddress(str_Data);
                                break;
                            // The Bluetooth baud rate is read as a full Int32, not as a byte index
                            // like BaudRateIndex.
                            case FILE_CONFIG.BTBaudrate: get_BT_Baudrate(Convert.ToInt32(str_Data));
                                break;
                            // WLAN
                            case FILE_CONFIG.WlanSSID: get_WLAN_SSID(str_Data); 
                                break;
                            case FILE_CONFIG.WlanAuthentication: get_WLAN_Authentication(Convert.ToByte(str_Data)); 
                                break;
                            case FILE_CONFIG.WlanPassphrase: get_WLAN_PassPhrase(str_Data);
                                break;
                            case FILE_CONFIG.WlanMode: get_WLAN_DeviceMode(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.WlanProtocol: get_WLAN_Protocol(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.WlanDHCP: get_WLAN_DHCP(Convert.ToBoolean(str_Data));
                                break;
                            // WlanBaudrate is accepted and skipped, like the module keys.
                            case FILE_CONFIG.WlanBaudrate:
                                break;
                            // Ports are parsed as UInt16, so negative values or values above 65535
                            // throw and end the load.
                            case FILE_CONFIG.WlanLocalPort: get_WLAN_LocalPort(Convert.ToUInt16(str_Data));
                                break;
                            // The address text is turned into bytes by
                            // MyTools.Convert_IP4_String_to_byteArray; any exception that helper
                            // throws ends the load with false.
                            case FILE_CONFIG.WlanHostIpAddress: get_WLAN_HostIpAddress(MyTools.Convert_IP4_String_to_byteArray(str_Data)); 
                                break;
                            case FILE_CONFIG.WlanHostPort: get_WLAN_HostPort(Convert.ToUInt16(str_Data));
                                break;

                            // LAN
                            case FILE_CONFIG.LanConfigPriority: get_LAN_ConfigPriority(Convert.ToBoolean(str_Data));
                                break;
                            case FILE_CONFIG.LanDeviceName: get_LAN_DeviceName(str_Data);
                                break;
                            case FILE_CONFIG.LanProtocol: get_LAN_Protocol(Convert.ToByte(str_Data));
                                break;
                            case FILE_CONFIG.LanLocalPort: get_LAN_LocalPort(Convert.ToUInt16(str_Data));
                                break;
                            case FILE_CONFIG.LanRemoteIpAddress: get_LAN_RemoteIp(MyTools.Convert_IP4_String_to_byteArray(str_Data));
                                break;
                            case FILE_CONFIG.LanRemotePort: get_LAN_RemotePort(Convert.ToUInt16(str_Data));
                                break;

                            // multiplexing
                            case FILE_CONFIG.MuxAntennaEnable:get_Mux_Antenna_Enable(Convert.ToUInt16(str_Data));
                                break;
                            case FILE_CONFIG.MuxSpeed:get_Mux_Speed(Convert.ToByte(str_Data));
                                break;

                            // Reached only for FILE_CONFIG members that have no case above; the
                            // key is shown to the user and loading continues with the next line.
                            default:   MessageBox.Show(str_ID);                           
                                break;
                        }

                        // Because the next line is read only after a successful switch, a failing
                        // line is never skipped; the catch below ends the load instead.
                        str_Help = sr.ReadLine();
                    }
                    catch
                    {
                        // Closes the reader before leaving, because this catch returns directly
                        // and skips the Close after the loop.
                        sr.Close();
                        return false;
                    }

                }
                sr.Close();
            }

            catch
            {
                // Failures before the loop land here, such as a missing file or a missing device
                // line.
                return false;
            }
            return true;
        }

        /// <summary>
        /// IsFormAlreadyOpen returning null means no Monitor is open, so a new one is built on the
        /// shared MyDleDevice. Otherwise the instance in MyMonitor is shown, restored from
        /// minimized and focused.
        /// </summary>
        private void monitor_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Monitor)) == null)
            {
                MyMonitor = new Monitor(this, MyDleDevice);
                MyMonitor.Show();
            }
            else
            {
                // This branch relies on MyMonitor still referring to the open window found by
                // IsFormAlreadyOpen. Every handler below repeats this pattern with its own field.
                MyMonitor.Show();
                MyMonitor.WindowState = FormWindowState.Normal;
                MyMonitor.Focus();
            }

        }

        private void diagnosis_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Diagnosis_2)) == null)
            {
                // With a multiplexer size above one, the diagnosis window also receives
                // byt_MuxTypeSize; a size of 0 or 1 uses the constructor without it.
                if (byt_MuxTypeSize > 1)
                {
                    // config.Access is handed over only at creation, so an already open window
                    // keeps the value it was created with.
                    MyDiagnosis_2 = new Diagnosis_2(this, MyDleDevice, config.Access, byt_MuxTypeSize);
                    MyDiagnosis_2.Show();
                }
                else
                {
                    MyDiagnosis_2 = new Diagnosis_2(this, MyDleDevice, config.Access);
                    MyDiagnosis_2.Show();
                }
            }
            else
            {
                MyDiagnosis_2.Show();
                MyDiagnosis_2.WindowState = FormWindowState.Normal;
                MyDiagnosis_2.Focus();
            }
        }

        private void auto_diagnosis_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Auto_Diagnosis)) == null)
            {
                MyAutoDiagnosis = new Auto_Diagnosis(this, MyDleDevice);
                MyAutoDiagnosis.Show();
            }
            else
            {
                MyAutoDiagnosis.Show();
                MyAutoDiagnosis.WindowState = FormWindowState.Normal;
                MyAutoDiagnosis.Focus();
            }
        }

        private void animalCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Animal_Counter)) == null)
            {
                // Animal_Counter is built without MyDleDevice; it receives tags through
                // Animal_Counter.add_new_Tag, which Show_Tag calls on the type.
                MyAnimalCounter = new Animal_Counter(this);
                MyAnimalCounter.Show();
            }
            else
            {
                MyAnimalCounter.Show();
                MyAnimalCounter.WindowState = FormWindowState.Normal;
                MyAnimalCounter.Focus();
            }
        }

        private void hDXSpektrumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(HDX_Spectrum)) == null)
            {
                MyHDX_Spektrum = new HDX_Spectrum(this, MyDleDevice);
                MyHDX_Spektrum.Show();
            }
            else
            {
                MyHDX_Spektrum.Show();
                MyHDX_Spektrum.WindowState = FormWindowState.Normal;
                MyHDX_Spektrum.Focus();
            }
        }

        private void fDXADVTagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(FDX_ADV)) == null)
            {
                MyFdxAdvReadWrite = new FDX_ADV(this, MyDleDevice);
                // The read/write windows open centred on screen; a reused window keeps its current
                // position.
                MyFdxAdvReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyFdxAdvReadWrite.Show();
            }
            else
            {
                MyFdxAdvReadWrite.Show();
                MyFdxAdvReadWrite.WindowState = FormWindowState.Normal;
                MyFdxAdvReadWrite.Focus();
            }
        }

        private void hDXADVTagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(HDX_ADV)) == null)
            {
                // The HDX read/write windows also take config.Access, fixed at the time they are
                // created.
                MyHdxAdvReadWrite = new HDX_ADV(this, MyDleDevice, config.Access);
                MyHdxAdvReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyHdxAdvReadWrite.Show();
            }
            else
            {
                MyHdxAdvReadWrite.Show();
                MyHdxAdvReadWrite.WindowState = FormWindowState.Normal;
                MyHdxAdvReadWrite.Focus();
            }
        }

        private void hDXRWTagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(HDX_RW)) == null)
            {
                MyHdxRwReadWrite = new HDX_RW(this, MyDleDevice, config.Access);
                MyHdxRwReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyHdxRwReadWrite.Show();
            }
            else
            {
                MyHdxRwReadWrite.Show();
                MyHdxRwReadWrite.WindowState = FormWindowState.Normal;
                MyHdxRwReadWrite.Focus();
            }
        }

        private void hDXMPTagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(HDX_MPT)) == null)
            {
                MyHdxMpReadWrite = new HDX_MPT(this, MyDleDevice, config.Access);
                MyHdxMpReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyHdxMpReadWrite.Show();
            }
            else
            {
                MyHdxMpReadWrite.Show();
                MyHdxMpReadWrite.WindowState = FormWindowState.Normal;
                MyHdxMpReadWrite.Focus();
            }
        }

        private void uHFGEN2TagReadWriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(UHF_GEN2)) == null)
            {
                MyUhfGen2ReadWrite = new UHF_GEN2(this, MyDleDevice);
                MyUhfGen2ReadWrite.StartPosition = FormStartPosition.CenterScreen;
                MyUhfGen2ReadWrite.Show();
            }
            else
            {
                MyUhfGen2ReadWrite.Show();
                MyUhfGen2ReadWrite.WindowState = FormWindowState.Normal;
                MyUhfGen2ReadWrite.Focus();
            }
        }

        private void triggerModeSingleIdRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(TriggerMode_SingleIdRequest)) == null)
            {
                MyTriggerMode_SingleIdRequest = new TriggerMode_SingleIdRequest(this, MyDleDevice);
                MyTriggerMode_SingleIdRequest.StartPosition = FormStartPosition.CenterScreen;
                MyTriggerMode_SingleIdRequest.Show();
            }
            else
            {
                MyTriggerMode_SingleIdRequest.Show();
                MyTriggerMode_SingleIdRequest.WindowState = FormWindowState.Normal;
                MyTriggerMode_SingleIdRequest.Focus();
            }
        }

        private void triggerModeMultiIdRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(TriggerMode_MultiIdRequest)) == null)
            {
                MyTriggerMode_MultiIdRequest = new TriggerMode_MultiIdRequest(this, MyDleDevice);
                MyTriggerMode_MultiIdRequest.StartPosition = FormStartPosition.CenterScreen;
                MyTriggerMode_MultiIdRequest.Show();
            }
            else
            {
                MyTriggerMode_MultiIdRequest.Show();
                MyTriggerMode_MultiIdRequest.WindowState = FormWindowState.Normal;
                MyTriggerMode_MultiIdRequest.Focus();
            }
        }

        private void configToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(ConfigPlus)) == null)
            {
                MyConfigPlus = new ConfigPlus(this, MyDleDevice);
                MyConfigPlus.StartPosition = FormStartPosition.CenterScreen;
                MyConfigPlus.Show();
            }
            else
            {
                MyConfigPlus.Show();
                MyConfigPlus.WindowState = FormWindowState.Normal;
                MyConfigPlus.Focus();
            }
        }

        private void clearTagHistoryBufferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(TagHistoryBuffer)) == null)
            {
                MyTagHistoryBuffer = new TagHistoryBuffer(this, MyDleDevice);
                MyTagHistoryBuffer.StartPosition = FormStartPosition.CenterScreen;
                MyTagHistoryBuffer.Show();
            }
            else
            {
                MyTagHistoryBuffer.Show();
                MyTagHistoryBuffer.WindowState = FormWindowState.Normal;
                MyTagHistoryBuffer.Focus();
            }
        }

        private void tagPerformanceCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(TagPerformanceCounter)) == null)
            {
                // Like Animal_Counter, the performance counter window gets no device reference.
                MyTagPerformanceCounter = new TagPerformanceCounter(this);
                MyTagPerformanceCounter.StartPosition = FormStartPosition.CenterScreen;
                MyTagPerformanceCounter.Show();
            }
            else
            {
                MyTagPerformanceCounter.Show();
                MyTagPerformanceCounter.WindowState = FormWindowState.Normal;
                MyTagPerformanceCounter.Focus();
            }
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Info)) == null)
            {
                // g_str_Version is passed in so the info window can show this program's version
                // text.
                MyInfo = new Info(this, g_str_Version);
                MyInfo.Show();
            }
            else
            {
                MyInfo.Show();
                MyInfo.WindowState = FormWindowState.Normal;
                MyInfo.Focus();
            }
        }

        /// <summary>
        /// The update menu items only forward to the matching Update_ methods.
        /// </summary>
        private void updateABR200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ABR200();
        }

        private void updateABR200BS2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ABR200_BS2();
        }

        private void updateASR550ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ASR550();
        }

        private void updateASR550BS2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ASR550_BS2();
        }

        private void updateASR650ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Update_ASR650();
        }

        private void hDXSimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the device types listed below open the simulation window, and their cases fall
            // through to one shared block. For any other config.Device value the click does
            // nothing.
            switch (config.Device)
            {

                case (byte)DeviceTyp.ID_B:
                case (byte)DeviceTyp.ID_BS2:

                case (byte)DeviceTyp.ASR_530x:
                case (byte)DeviceTyp.ASR_530x_Antcont:
                case (byte)DeviceTyp.ASR_530x_BS2:
                case (byte)DeviceTyp.ASR_530x_BS2_Antcont:
                case (byte)DeviceTyp.ASR_530x_BTLE:
                case (byte)DeviceTyp.ASR_530x_BTLE_Antcont:

                case (byte)DeviceTyp.ASR_600x:
                case (byte)DeviceTyp.ASR_600x_Antcont:

                case (byte)DeviceTyp.ASR_650x:
                case (byte)DeviceTyp.ASR_650x_Antcont:
                case (byte)DeviceTyp.ASR_650x_BS2:

                    if (MyTools.IsFormAlreadyOpen(typeof(HDX_Simulation)) == null)
                {
                    MyHDX_Simulation = new HDX_Simulation(this, MyDleDevice);
                    MyHDX_Simulation.Show();
                }
                else
                {
                    MyHDX_Simulation.Show();
                    MyHDX_Simulation.WindowState = FormWindowState.Normal;
                    MyHDX_Simulation.Focus();
                }

                break;
            }
        }

        /// <summary>
        /// Calls set_WDT_RESET on the shared device directly on the UI thread, without the info
        /// thread or progress bar.
        /// </summary>
        private void wDTResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int int_Error = 0;
            int_Error = MyDleDevice.set_WDT_RESET();
        }

        private void routinenTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(RoutineTest)) == null)
            {
                MyRoutineTest = new RoutineTest(this, MyDleDevice);
                MyRoutineTest.StartPosition = FormStartPosition.CenterScreen;
                MyRoutineTest.Show();
            }
            else
            {
                MyRoutineTest.Show();
                MyRoutineTest.WindowState = FormWindowState.Normal;
                MyRoutineTest.Focus();
            }
        }

        private void getConnectionTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts at 0xFF, which no case below matches, so the message reads "Error" if the
            // call leaves the value unchanged. Codes 0 to 6 map to interface names, and any other
            // code also yields "Error".
            byte ConnectionType = 0xFF;
            int int_Error = MyDleDevice.get_ConnectionType(ref ConnectionType);

            string str_Help = "Error";
            switch (ConnectionType)
            {
                case 0: str_Help = "UART";
                    break;

                case 1: str_Help = "RS232";
                    break;

                case 2: str_Help = "RS485";
                    break;

                case 3: str_Help = "USB";
                    break;

                case 4: str_Help = "BT";
                    break;

                case 5: str_Help = "WLAN";
                    break;

                case 6: str_Help = "ETHERNET";
                    break;
            }
            MessageBox.Show("ConnectionType = " + str_Help);
        }

        /// <summary>
        /// Shows the info text and starts DleHandleThread on a background thread. The caller must
        /// assign MyInfoThreadDelegate before this call, because the worker reads it once and then
        /// clears it. A background thread does not keep the process alive, so closing the program
        /// does not wait for the device call.
        /// </summary>
        void StartDleHandleThread(string Info_String, int int_Time_ms)
        {
            // EVENT: StartDleHandleThread
            // letztes Ereignis: DLE-Aufruf
            // Aktion: Informationsausgabe mit progressBar 

            txt_Info_Box.Text = Info_String;
            // The marquee speed is the expected duration divided by int_TIMEOUT_FAKTOR, using
            // integer division.
            progressBar_InfoThread.MarqueeAnimationSpeed = int_Time_ms / int_TIMEOUT_FAKTOR;
            Thread InfoThreadTask = new System.Threading.Thread(DleHandleThread);
            InfoThreadTask.IsBackground = true;         // dieser Thread verhindert nicht, dass die Software schließt !
            InfoThreadTask.Start();
        }

        /// <summary>
        /// Runs the pending device call off the UI thread and reports its result in the info box.
        /// It drives progressBar_InfoThread to 90, then to int_TIMEOUT_FAKTOR, and back to 0 after
        /// a pause of int_TIMEOUT_FAKTOR milliseconds. bool_MyInfoThreadIsRunning is true for the
        /// whole run, and clearing it at the end also stops a running InfoThread loop.
        /// </summary>
        void DleHandleThread()
        {
            bool_MyInfoThreadIsRunning = true;
            // 10 is only a starting value; both branches below overwrite it.
            int int_Error = 10;

            Set_ProgressBar_Value(progressBar_InfoThread, 90);

            if (MyInfoThreadDelegate != null)
            {
                int_Error = MyInfoThreadDelegate();
            }
            else
            {
                // 7000 is not listed in InfoError, so a missing delegate is reported as plain "
                // failed".
                int_Error = 7000;
            }
            // Clearing the delegate makes each assignment run exactly once; a second start without
            // a new assignment falls into the 7000 branch.
            MyInfoThreadDelegate = null;

            // Appends the result to the text already shown: an info text "Writing" with code 1009
            // becomes "Writing failed (TIMEOUT)".
            ThreadSafe.Set_TextBox_Text(txt_Info_Box, txt_Info_Box.Text + InfoError(int_Error));

            Set_ProgressBar_Value(progressBar_InfoThread, int_TIMEOUT_FAKTOR);

            Thread.Sleep(int_TIMEOUT_FAKTOR);
            Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_MyInfoThreadIsRunning = false;
        }
        /// <summary>
        /// Shows the info text and starts InfoThread in the background to animate the progress bar;
        /// unlike StartDleHandleThread, it runs no device call.
        /// </summary>
        void StartInfoThread(string Info_String)
        {
            // EVENT: StartInfoThread
            // letztes Ereignis: Setze Textfeld 
            // Aktion: starte Prograsschanzeige

            txt_Info_Box.Text = Info_String;

            Thread InfoThreadTask = new System.Threading.Thread(InfoThread);
            InfoThreadTask.IsBackground = true; // dieser Thread verhindert nicht, dass die Software schließt
            InfoThreadTask.Start();
        }

        /// <summary>
        /// Steps progressBar_InfoThread about once per millisecond, then fills the bar, waits
        /// int_TIMEOUT_FAKTOR milliseconds and empties it. The same flag is shared with
        /// DleHandleThread.
        /// </summary>
        void InfoThread()
        {
            // EVENT: InfoThread
            // letztes Ereignis: StartInfoThread
            // Aktion: progressBar bis zum Ende ausfüllen

            bool_MyInfoThreadIsRunning = true;
            int Timer = 0;

            // The flag is set just above, so the loop keeps running until Timer reaches
            // int_TIMEOUT_FAKTOR, unless another thread clears bool_MyInfoThreadIsRunning first.
            do
            {
                // Thread.Sleep(1) waits at least a millisecond and often longer, so the loop takes
                // more wall time than int_TIMEOUT_FAKTOR milliseconds.
                Thread.Sleep(1);
                Timer++;
                Set_ProgressBar_Value(progressBar_InfoThread, Timer);
            } while ((bool_MyInfoThreadIsRunning) && (Timer < int_TIMEOUT_FAKTOR));

            Set_ProgressBar_Value(progressBar_InfoThread, int_TIMEOUT_FAKTOR);

            Thread.Sleep(int_TIMEOUT_FAKTOR);
            Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Turns a device error code into text that is appended to the info box, hence the leading
        /// space. 0 means success, and the codes 1007 to 1016 each get a named reason. Every other
        /// code, including 7000 from DleHandleThread, gives " failed".
        /// </summary>
        public static string InfoError(int int_Error)
        {
            switch (int_Error)
            {
                case 0: return " success";
                case 1013: return " failed (ACK)";
                case 1014: return " failed (CMD)";
                case 1012: return " failed (CRC)";
                case 1016: return " failed (DATA SIZE)";
                case 1010: return " failed (FRAME)";
                case 1007: return " failed (NO COMPORT)";
                case 1008: return " failed (NO_DEVICE)";
                case 1015: return " failed (SCMD)";
                case 1011: return " failed (SRC)";
                case 1009: return " failed (TIMEOUT)";
                default: return " failed";
            }
        }

        /// <summary>
        /// Der Delegat EventHandlerTypeSingleId darf Publikationen informieren, 
        /// wenn ein Tag innerhalb des Funkfeldes aufgetaucht ist (also typischer Weise im Masterbetrieb)
        /// Die Information kann dabei ist das Delegaten-Objekt (also die Verbindung zwischen Publikation und Melder)
        /// </summary>
        public event TagReceivedEventHandler TagReceived;

        /// <summary>
        /// Empties the tag buffer of MyOutputFormatConverter one tag per pass and shows each tag's
        /// fields. The boxes are overwritten per tag, so only the last tag of a batch stays
        /// visible, while every tag reaches the list, the log, Animal_Counter and TagReceived.
        /// Colours change only while tabPage_Main is selected.
        /// </summary>
        private void Show_Tag()
        {
            try
            {
                byte[] bt_Data = new byte[13];

                // Returning on an empty buffer also skips the sound and flash, so they happen only
                // when at least one tag was read.
                if (MyDleDevice.MyOutputFormatConverter.TagBuffer_get_Amount_of_Tags() == 0)
                {
                    return;
                }

                // A do-while fits because the buffer was just found non-empty; the condition
                // re-checks the count after each read.
                do
                {
                    OutputFormatConverter.Tag tag = new OutputFormatConverter.Tag();
                    MyDleDevice.MyOutputFormatConverter.TagBuffer_read(ref tag);

                    // Tag fields use -1 to mean "not present", which leaves the matching box
                    // empty.
                    if (tag.ss_CountryCode == -1)
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_CountryCode, "");
                    }
                    else
                    {
                        if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
                        {
                            // Country codes above 999 turn the box red and others green: 276 gives
                            // green, 1000 gives red.
                            if (tag.ss_CountryCode > 999)
                            {
                                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_CountryCode, System.Drawing.Color.Red);
                            }
                            else
                            {
                                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_CountryCode, System.Drawing.Color.Green);
                            }
                        }
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_CountryCode, tag.ss_CountryCode.ToString());
                    }

                    string str_HEX = "";
                    // sb_TagType selects how the ID is shown: 0 blanks it, 2 shows the low five
                    // bytes in hex, and any other type shows the decimal ID.
                    switch (tag.sb_TagType)
                    {
                        case 0:
                            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Id, "");
                            break;

                        case 2:
                            {
                                // für HDX_MPT wird die UID-Nr im HEX-Format angezeigt
                                long l_Help = tag.sd_Id;
                                // Takes the lowest byte, prepends its hex text and shifts right by
                                // 8, five times, so the highest of the five bytes ends up first.
                                // An ID of 0x0102 yields the bytes 02, 01, 00, 00, 00 in that
                                // order, and the string reads 00, 00, 00, 01, 02.
                                for (byte i = 0; i < 5; i++)
                                {
                                    str_HEX = MyTools.Convert_BYTE_to_HEX((byte)(l_Help & 0xFF)) + str_HEX;
                                    l_Help = l_Help >> 8;
                                }

                                ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Id, str_HEX);
                            }
                            break;

                        default:
                            // Pads the decimal ID to 12 digits, so 12345 becomes "000000012345";
                            // longer IDs are not cut, because PadLeft only adds zeros.
                            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Id, tag.sd_Id.ToString().PadLeft(12, '0'));
                            break;
                    }

                    // A type of -1 blanks the type box; 0 and every other value are converted to
                    // text by convert_TagType_To_String.
                    if (tag.sb_TagType == -1)
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Typ, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Typ, MyDleDevice.MyOutputFormatConverter.convert_TagType_To_String(tag.sb_TagType));
                    }

                    // Antenna numbers of 0 or below leave the box empty.
                    if (tag.sb_AntennaNo > 0)
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AntennaNr, tag.sb_AntennaNo.ToString());
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AntennaNr, "");
                    }


                    // Animal flag 1 shows TRUE in green, 0 shows FALSE in red, and any other
                    // value, such as -1, shows an empty white box.
                    switch (tag.sb_AnimalFlag)
                    {
                        case 0:
                            if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
                            {
                                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_AnimalTag, System.Drawing.Color.Red);
                            }
                            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AnimalTag, "FALSE");
                            break;

                        case 1:
                            if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
                            {
                                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_AnimalTag, System.Drawing.Color.Green);
                            }
                            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AnimalTag, "TRUE");
                            break;

                        default:
                            if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
                            {
                                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_AnimalTag, System.Drawing.Color.White);
                            }
                            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AnimalTag, "");

                            // When bol_BS2 is set and the tag type equals int_DELAYTIME_FAKTOR or
                            // 0x33, the box shows the converter's str_BS2_Appendix instead of
                            // staying empty.
                            if (bol_BS2 && ((tag.sb_TagType == int_DELAYTIME_FAKTOR) || (tag.sb_TagType == 0x33)))
                            {
                                ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AnimalTag, MyDleDevice.MyOutputFormatConverter.str_BS2_Appendix);
                            }
                            break;
                    }

                    if (tag.sb_UserInformation == -1)
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_User_Information, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_User_Information, tag.sb_UserInformation.ToString());
                    }

                    if (tag.sb_DataBlockPresent == -1)
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_data_Block_present, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_data_Block_present, tag.sb_DataBlockPresent.ToString());
                    }

                    if (tag.sb_RetaggingCounter == -1)
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Retagging_Counter, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Retagging_Counter, tag.sb_RetaggingCounter.ToString());
                    }

                    if (tag.sb_ReservedZone == -1)
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Reserved_Zone, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Reserved_Zone, tag.sb_ReservedZone.ToString());
                    }

                    if (tag.sl_SignalStrength == -1)
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_SignalStrength, "");
                    }
                    else
                    {
                        ThreadSafe.Set_TextBox_Text(txt_Received_Tag_SignalStrength, tag.sl_SignalStrength.ToString());
                    }

                    // Liste
                    Add_NewTag_To_TagList(tag.ss_CountryCode.ToString(), tag.sd_Id.ToString(), MyDleDevice.MyOutputFormatConverter.convert_TagType_To_String(tag.sb_TagType), (byte)tag.sb_AntennaNo);

                    // Logfile
                    Log_File_add_Tag(tag.ss_CountryCode.ToString(), tag.sd_Id.ToString(), tag.sb_AntennaNo.ToString(), tag.Tag_Data);

                    // Animal_Counter darf "mithören" für die einzigartigen Erkennungen
                    Animal_Counter.add_new_Tag(tag.ss_CountryCode.ToString(), tag.sd_Id.ToString());
                    
                    // Publikation
                    if (TagReceived != null)
                    {
                        // Subscribers receive only the tag type, after the tag has gone to the
                        // list, the log file with its Tag_Data, and Animal_Counter. The null check
                        // skips raising the event when no handler is attached.
                        TagReceived(tag.sb_TagType);
                    }

                } while (MyDleDevice.MyOutputFormatConverter.TagBuffer_get_Amount_of_Tags() > 0);

                // Sound and flash run once after the whole batch on background threads, so the
                // Sleep in Flash_groupBox_Received_Tag_Green does not hold up this method.
                if (config.Sound)
                {
                    Thread TempThread = new System.Threading.Thread(Sound_Play);
                    TempThread.IsBackground = true; // dieser Thread verhindert nicht, dass die Software schließt
                    TempThread.Start();
                }

                Thread TempThread2 = new System.Threading.Thread(Flash_groupBox_Received_Tag_Green);
                TempThread2.IsBackground = true;
                TempThread2.Start();

            }
            catch (IOException ex)
            {
                // Only IOException is caught here; any other exception leaves Show_Tag to its
                // caller.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Plays the system Asterisk sound on the background thread started from Show_Tag.
        /// </summary>
        private void Sound_Play()
        {
            System.Media.SystemSounds.Asterisk.Play();
        }

        /// <summary>
        /// Turns the ID and type boxes green for about 20 ms, then sets four boxes white. This
        /// includes the country code and animal tag boxes that Show_Tag coloured red or green, so
        /// those colours also last only until the flash ends. Nothing changes while another tab is
        /// selected.
        /// </summary>
        public void Flash_groupBox_Received_Tag_Green()
        {
            if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
            {
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Id, System.Drawing.Color.Green);
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Typ, System.Drawing.Color.Green);

                // Sleep blocks the calling thread, which is why Show_Tag runs this method on a
                // thread of its own.
                Thread.Sleep(20);

                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_CountryCode, System.Drawing.Color.White);
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Id, System.Drawing.Color.White);
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Typ, System.Drawing.Color.White);
                ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_AnimalTag, System.Drawing.Color.White);
            }
        }

    }
}
