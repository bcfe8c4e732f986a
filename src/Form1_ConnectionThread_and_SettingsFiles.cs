/*
 * Runs the reader connection as a state machine on a background loop and handles the main menu,
 * device choice, sound and settings files. ConnectinonThread polls every 40 ms and moves
 * byt_ConnectionStatus through 2 (open the link), 3 (handshake with the device), 4 (connected and
 * watched) and 0 (stop). Each step helper returns the next state. The connected step counts
 * seconds without received or sent traffic, probes the reader and falls back to reconnecting or
 * disconnecting. Labels are repainted whenever the state changes. Settings are saved as
 * "Name:value" lines after a four-line header, and an older ';'-separated address/value format can
 * still be read back.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Text;


namespace Priretra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Connection Status

        /// <summary>
        /// Worker loop that owns the connection for its whole life: it starts in state 2, calls one
        /// step helper per pass and runs until the default branch or an outside writer sets
        /// bool_Stop_MyConnectionThread.
        /// </summary>
        private void ConnectinonThread()
        {
            // Both flags are set before any work so a caller polling
            // bool_MyConnectionThreadIsRunning sees the thread as active and a stale stop request
            // from an earlier run is cleared.
            bool_MyConnectionThreadIsRunning = true;
            bool_Stop_MyConnectionThread = false;
            // State 2 makes the first pass open the configured link.
            byt_ConnectionStatus = 2;
            // Local copy of the last painted state, so the labels are invalidated only on a real
            // transition rather than on every 40 ms pass.
            byte byt_ConnectionStatus_Old = byt_ConnectionStatus;
            ThreadSafe.Invalidate(lab_Connection1);

            do
            {
                // The 40 ms pause sets the polling rate, about 25 passes a second. It also spaces
                // the retries in state 3, which returns 3 again on failure.
                System.Threading.Thread.Sleep(40);
     
                switch (byt_ConnectionStatus)
                {

                    case 2: // open Serial connection

                        // Success leads to 3, failure to 0, which ends the loop on the next pass.
                        byt_ConnectionStatus = ConnectinonThreadOpenConnection();
                        break;
                    case 3: // connect Device

                        // Stays at 3 and retries each pass until the handshake succeeds; reaching
                        // 4 requires a completed handshake and a reader configuration read.
                        byt_ConnectionStatus = ConnectinonThreadConnectDevice();
                        break;
                    case 4: // connected with the device

                        byt_ConnectionStatus = ConnectinonThreadConnected();
                        break;

                    // Any state outside 2 to 4 (0, 1 or an unknown value) is forced to 0 and ends
                    // the loop after this pass.
                    default: // 0                        
                        byt_ConnectionStatus = 0;
                        bool_Stop_MyConnectionThread = true;
                        break;
                }


                // A change such as 3 to 4 repaints both labels once, so their paint code can pick
                // up the new state.
                if (byt_ConnectionStatus_Old != byt_ConnectionStatus)
                {
                    byt_ConnectionStatus_Old = byt_ConnectionStatus;
                    ThreadSafe.Invalidate(lab_Connection1);
                    ThreadSafe.Invalidate(lab_Reader);
                }

            } while (bool_Stop_MyConnectionThread == false);

            // The link is always closed on exit, whichever way the loop ended.
            MyDleDevice.Disconnect();
            // If the loop was stopped from outside while in 2, 3 or 4, the state becomes 1. A loop
            // that ended through state 0 keeps 0, so the two kinds of ending can be told apart.
            if (byt_ConnectionStatus != 0) byt_ConnectionStatus = 1;

            // Cleared only after the disconnect, so a caller waiting on this flag can reopen the
            // link once the old one is closed.
            bool_MyConnectionThreadIsRunning = false;
            ThreadSafe.Invalidate(lab_Connection1);
            ThreadSafe.Invalidate(lab_Reader);

        }

        /// <summary>
        /// Opens the transport chosen in config.Connection and maps its result to the next state: 0
        /// from the connect call gives 3, anything else gives 0.
        /// </summary>
        private byte ConnectinonThreadOpenConnection()
        {
            int errorcode = 1006;

            // Each branch overwrites the starting value 1006 with the result of its own connect
            // call.
            switch (config.Connection)
            {
                case Form1.str_ConnectionSerial:
                    errorcode = MyDleDevice.Connect_Serial(config.PortName, config.BaudRate);
                    break;

                case Form1.str_ConnectionUdp:
                    errorcode = MyDleDevice.Connect_Udp(config.DeviceIP, config.DevicePort, config.LocalPort);
                    break;

                case Form1.str_ConnectionTcpClient:
                    errorcode = MyDleDevice.Connect_TcpClient(config.DeviceIP, config.DevicePort);
                    break;

                // An unrecognised connection name yields -1, which maps to state 0, so the thread
                // stops instead of retrying.
                default:
                    errorcode = -1;
                    break;
            }

            // Only a result of exactly 0 counts as success; every error code ends in state 0
            // rather than a retry.
            if (errorcode == 0)
            {
                return 3; // connect Device
            }
            else
            {
                return 0; // Disconnect
            }

        }

        /// <summary>
        /// Performs the device handshake from host address 240 to config.DeviceNode. On success it
        /// waits briefly and reads every setting from the reader before reporting state 4.
        /// </summary>
        private byte ConnectinonThreadConnectDevice()
        {
            // A nonzero result keeps the machine in state 3, so the handshake is retried on the
            // next pass after the 40 ms sleep.
            if (MyDleDevice.ConnectDevice(240, config.DeviceNode) != 0) // 240 = AmsHost
            {
                return 3;
            }
            System.Threading.Thread.Sleep(10); // define wait time until the reader is ready

            // Runs before state 4 is returned, so the demo shows the reader's current settings by
            // the time it counts as connected.
            get_all_Config_from_Reader();


            return 4;
        }

        /// <summary>
        /// Connected-state step, run every 40 ms pass. It refreshes tag, alert and debug output and
        /// keeps two per-second silence counters, one for receive and one for transmit. Those
        /// counters decide when to probe the reader and whether to stay connected (4), reconnect
        /// (2) or disconnect (0).
        /// </summary>
        private byte ConnectinonThreadConnected()
        {
            int errorcode = 1005;

            // Output is refreshed on every pass, not once a second, so tags appear within about 40
            // ms of arrival.
            Show_Tag();
            Show_AlertEvent();
            Show_DeBugInfo();

            // The traffic times are compared with the current second-of-minute, so traffic seen
            // during this second resets the counter before it is incremented below.
            if (MyDleDevice.LastRxTrafficTime == DateTime.Now.Second)
                int_SecondsWithoutSerialRxTraffic = 0;


            if (MyDleDevice.LastTxTrafficTime == DateTime.Now.Second)
                int_SecondsWithoutSerialTxTraffic = 0;

            // This block runs once per new wall-clock second. For example, if no data arrives, the
            // counter reads 1, 2 and 3 over three seconds, and at 3 the reader is probed.
            if (int_LastSecondRx != DateTime.Now.Second)
            {
                int_LastSecondRx = DateTime.Now.Second;
                int_SecondsWithoutSerialRxTraffic++;

                // Debug mode zeroes the counter every second, so the receive timeout never fires
                // while debugging.
                if (bol_Debug == true)
                    int_SecondsWithoutSerialRxTraffic = 0;

                // From 3 silent seconds a connection request is sent each second. If the reader
                // stays silent, the counter reaches 5 two seconds later and the default branch
                // sends the machine back to state 2.
                if (int_SecondsWithoutSerialRxTraffic >= 3)
                {
                    // With the intern access setting no request is sent and the result is treated
                    // as success, which resets both counters, so silence never causes a reconnect
                    // in that mode.
                    if (config.Access != str_AccessIntern)
                        errorcode = MyDleDevice.get_Connection_Request();
                    else
                        errorcode = 0;


                    // The result decides the outcome: 0 means alive; the listed hard errors mean a
                    // full disconnect; any other code means no reply yet.
                    switch (errorcode)
                    {
                        case 0: // is ok
                            int_SecondsWithoutSerialRxTraffic = 0;
                            int_SecondsWithoutSerialTxTraffic = 0;
                            break;

                        case 1005: // wrong input values
                        case 1006: // connection error
                        case 1008: // Communication Interface Buffer error
                            // The shared state is written here as well as returned, so the
                            // caller's assignment and any reader of the field agree, and the
                            // displayed reader values are cleared before the labels repaint.
                            byt_ConnectionStatus = 0;
                            Clear_Values_in_ASR_Demo_Software();
                            return 0; // is state DISCONNECTED

                        default: // noch keine Antwort vom RFID-Reader
                            // A silence of 3 or 4 seconds only keeps probing. At 5 or more the
                            // displayed values are cleared and the link is rebuilt from state 2.
                            if (int_SecondsWithoutSerialRxTraffic >= 5)
                            {
                                byt_ConnectionStatus = 2;
                                Clear_Values_in_ASR_Demo_Software();
                                return 2; // is state CONNECTING
                            }
                            break;

                    }
                }

                // The link check runs once per second regardless of the silence counter. It
                // receives the same transport parameters as the open call, plus host 240 and the
                // device node.
                switch (config.Connection)
                {
                    case Form1.str_ConnectionSerial:
                        errorcode = MyDleDevice.CheckConnectionSerial(config.PortName, config.BaudRate, 240, config.DeviceNode);
                        break;

                    case Form1.str_ConnectionUdp:
                        errorcode = MyDleDevice.CheckConnectionUdpClient(config.DeviceIP, config.DevicePort, config.LocalPort, 240, config.DeviceNode);
                        break;

                    case Form1.str_ConnectionTcpClient:
                        errorcode = MyDleDevice.CheckConnectionTcpClient(config.DeviceIP, config.DevicePort, 240, config.DeviceNode);
                        break;

                    default:
                        errorcode = -1;
                        break;
                }

                // Any nonzero check result goes back to state 2 without clearing the displayed
                // values, unlike the timeout paths above. An unknown connection type (-1) also
                // lands here.
                if (errorcode != 0)
                {
                    return 2;
                }
            }
            // Transmit watchdog, again once per new second. It counts seconds in which nothing was
            // sent, so a quiet but healthy link is still probed now and then.
            if (int_LastSecondTx != DateTime.Now.Second)
            {
                int_LastSecondTx = DateTime.Now.Second;
                int_SecondsWithoutSerialTxTraffic++;

                if (bol_Debug == true)
                    int_SecondsWithoutSerialTxTraffic = 0;

                // After 30 seconds without sending, a connection request is sent, which also
                // counts as traffic. This happens even in the intern access mode that the receive
                // path skips.
                if (int_SecondsWithoutSerialTxTraffic >= 30)
                {

                    errorcode = MyDleDevice.get_Connection_Request();
                    switch (errorcode)
                    {
                        case 0: // is ok
                            int_SecondsWithoutSerialRxTraffic = 0;
                            int_SecondsWithoutSerialTxTraffic = 0;
                            break;

                        case 1005: // wrong input values
                        case 1006: // connection error
                        case 1008: // Communication Interface Buffer error
                            byt_ConnectionStatus = 0;
                            Clear_Values_in_ASR_Demo_Software();
                            return 0; // is state DISCONNECTED

                        default: // noch keine Antwort vom RFID-Reader                  
                            // Tested against the receive counter, not the transmit counter, so a
                            // missing reply here forces a reconnect only when the receive side has
                            // already been silent for 5 seconds.
                            if (int_SecondsWithoutSerialRxTraffic >= 5)
                            {
                                byt_ConnectionStatus = 2;
                                Clear_Values_in_ASR_Demo_Software();
                                return 2; // is state CONNECTING
                            }
                            break;
                    }
                }
            }
            // Reached when neither watchdog decided otherwise, including when a probe is still
            // pending.
            return 4; // is state CONNECTED
        }

        /// <summary>
        /// Function KeyDown: to make shortcuts
        /// </summary>
        public void tabConfiguration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == false) return;

            if (e.KeyCode == Keys.D)
            {
                diagnosis_ToolStripMenuItem_Click(sender, e);
            }
            if (e.KeyCode == Keys.I)
            {
                infoToolStripMenuItem_Click(sender, e);
            }

            if (e.KeyCode == Keys.M)
            {
                monitor_ToolStripMenuItem_Click(sender, e);
            }

        }




        // ASR Demo-SW Main Menu

        /// <summary>
        /// clicks quit-Button on Menustrip
        /// </summary>
        private void quit_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1_Close();
        }

        /// <summary>
        /// clicks connection-Button on Menustrip
        /// </summary>
        private void comport_ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A null result means no Connection window is open, so a new one is created and stored
            // in MyConnection. Otherwise the stored instance is reused, so only one such window
            // exists at a time.
            if (MyTools.IsFormAlreadyOpen(typeof(Connection)) == null)
            {
                MyConnection = new Connection(this);
                MyConnection.Show();
            }
            else
            {

                // Shown again, restored from a minimised state and focused, so a hidden or
                // minimised window comes back to the front.
                MyConnection.Show();
                MyConnection.WindowState = System.Windows.Forms.FormWindowState.Normal;
                MyConnection.Focus();
            }
        }

        /// <summary>
        /// clicks Search Connection-Button on Menustrip
        /// </summary>
        private void searchConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (MyTools.IsFormAlreadyOpen(typeof(SearchConnection)) == null)
            {
                MySearchConnection = new SearchConnection(this, MyDleDevice);
                MySearchConnection.Show();
            }
            else
            {

                MySearchConnection.Show();
                MySearchConnection.WindowState = System.Windows.Forms.FormWindowState.Normal;
                MySearchConnection.Focus();
            }
        }


        /// <summary>
        /// clicks Log File MenuItem 
        /// </summary>
        private void logFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Log_File)) == null)
            {
                MyLogFile = new Log_File(this);
                MyLogFile.Show();
            }
            else
            {

                MyLogFile.Show();
                MyLogFile.WindowState = System.Windows.Forms.FormWindowState.Normal;
                MyLogFile.Focus();
            }

        }

        /// <summary>
        /// opens the Device MenuItem and marks the selected device
        /// </summary>
        private void deviceToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // All three texts are reset first, so only the current device gets the dash marks even
            // after a device change.
            aBR200ToolStripMenuItem.Text = "ABR200";
            aSR550ToolStripMenuItem.Text = "ASR550";
            aSR650ToolStripMenuItem.Text = "ASR650";

            // Several device codes share one menu entry. For example, codes 9, 10 and 11 all mark
            // ASR550; any code not listed leaves every entry unmarked.
            switch (config.Device)
            {
                case 1: // ASR250 
                case 2: // ASR250C
                    aBR200ToolStripMenuItem.Text = "- ABR200 -";
                    break;

                case 9: // ASR550/1
                case 10: // ASR550/0
                case 11: // ASR550/0_LIN485
                    aSR550ToolStripMenuItem.Text = "- ASR550 -";
                    break;

                case 13: // ASR650
                case 16: // ASR650_LIN485  
                    aSR650ToolStripMenuItem.Text = "- ASR650 -";
                    break;

                // Code 20 is recognised but no entry's text is changed for it.
                case 20: // HPRX          
                    break;
            }
        }

        /// <summary>
        /// clicks ABR200MenuItem 
        /// </summary>
        private void aBR200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu entry sets one code for its family (1, 9, 13 or 20), reconfigures the demo
            // for it and repaints the reader label.
            config.Device = 1;
            Config_ASR_Demo_Software_for_Reader(config.Device);
            lab_Reader.Invalidate();
            // Records that the device type was chosen by hand rather than detected.
            bol_DeviceTypManualSet = true;
        }

        /// <summary>
        /// clicks ASR550MenuItem 
        /// </summary>
        private void aSR550ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            config.Device = 9;
            Config_ASR_Demo_Software_for_Reader(config.Device);
            lab_Reader.Invalidate();
            bol_DeviceTypManualSet = true;
        }

        /// <summary>
        /// clicks ASR650MenuItem 
        /// </summary>
        private void aSR650ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            config.Device = 13;
            Config_ASR_Demo_Software_for_Reader(config.Device);
            lab_Reader.Invalidate();
            bol_DeviceTypManualSet = true;
        }

        /// <summary>
        /// clicks HPRXMenuItem 
        /// </summary>
        private void hPRXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            config.Device = 20;
            Config_ASR_Demo_Software_for_Reader(config.Device);
            lab_Reader.Invalidate();
            bol_DeviceTypManualSet = true;
        }

        /// <summary>
        /// clicks soundMenuItem 
        /// </summary>
        private void soundToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Marks the active sound state with dashes, read from config.Sound when the menu
            // opens.
            if (config.Sound == true)
            {
                soundOnToolStripMenuItem.Text = "- On -";
                soundOffToolStripMenuItem.Text = "Off";
            }
            else
            {
                soundOnToolStripMenuItem.Text = "On";
                soundOffToolStripMenuItem.Text = "- Off -";
            }

        }
        /// <summary>
        /// clicks soundOnMenuItem Item
        /// </summary>
        private void soundOnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            config.Sound = true;
        }


        /// <summary>
        /// clicks soundOffMenuItem Item
        /// </summary>
        private void soundOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            config.Sound = false;
        }

        /// <summary>
        /// clicks loadFileMenuItem 
        /// </summary>
        private void loadFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int errorcode=0;
            txt_Info_Box.Text = "Info: Load settings from file:";

            // The dialog starts in the folder last used for demo data and shows .asr files by
            // default.
            OpenFileDialog myFile = new OpenFileDialog();
            myFile.InitialDirectory = config.FilePathDemoData;
            myFile.Filter = "ASR-PC-Demo Data (*.asr)|*.asr|Alle Dateien (*.*)|*.*";

            if (myFile.ShowDialog() == DialogResult.OK)
            {
                // The current loader runs first. Only when it returns false is the file read again
                // by the older ';'-separated loader below.
                if (Load_Settings_from_File(myFile.FileName) == false)
                {
                    errorcode = load_Config_from_File(myFile.FileName);
                }
            }
            // Runs whether or not a file was chosen, so the reader label repaints and the info
            // line is completed even after a cancel.
            lab_Reader.Invalidate();
            bool_MyInfoThreadIsRunning = false;
            txt_Info_Box.Text = txt_Info_Box.Text + InfoError(errorcode);
        }

        /// <summary>
        /// Function to load all PC_Demo_Values from file
        /// </summary>
        /// <returns></returns>
        private int load_Config_from_File(string str_FileName)
        {
            int errorcode;
            // Row 0 holds addresses and row 1 the matching values, with one column per
            // STANDARD_CONFIG_INDEX name, so at most that many settings are read.
            string[,] str_ConfigurationAddressValue = new string[2, Enum.GetNames(typeof(STANDARD_CONFIG_INDEX)).Length];
            try
            {
                // The folder is remembered before the file is opened, so it is kept even if
                // reading fails afterwards.
                config.FilePathDemoData = Path.GetDirectoryName(str_FileName);

                // Open the file.
                StreamReader oRead = new StreamReader(str_FileName, Encoding.UTF8);
                // The first four lines are a header, matching the four header lines
                // Save_Settings_to_File writes, and are read only to skip them.
                string oneLine = oRead.ReadLine();
                // read 4 lines of the Datafile Header
                string twoLine = oRead.ReadLine();
                string threeLine = oRead.ReadLine();
                string fourLine = oRead.ReadLine();

                oneLine = oneLine + twoLine + threeLine + fourLine;

                // Fills the columns in file order. Setting i of the file lands in column i,
                // whatever its address.
                for (int i = 0; i < Enum.GetNames(typeof(STANDARD_CONFIG_INDEX)).Length; i++)
                {
                    // Read a line of text.
                    string oneAdress_and_Value = oRead.ReadLine();
                    // An empty line or end of file stops reading, leaving the remaining columns
                    // null; set_Configuration_to_Demo stops at the first null address.
                    if ((oneAdress_and_Value == null) || (oneAdress_and_Value == ""))  // if the last line of the file was read, break the reading
                    {
                        break;
                    }

                    // Each line must have the form "address;value". A line without ';' has no
                    // values[1] and throws, which lands in the catch below.
                    string[] values = oneAdress_and_Value.Split(';');
                    str_ConfigurationAddressValue[0, i] = values[0];
                    str_ConfigurationAddressValue[1, i] = values[1];
                }
                oRead.Close();

                errorcode = set_Configuration_to_Demo(ref str_ConfigurationAddressValue);
            }
            catch
            {
                // Every exception in this method ends here, including bad numbers thrown from
                // set_Configuration_to_Demo, which runs inside this try. The user sees a message
                // box, the info line gets a note and 1001 is returned.
                MessageBox.Show("File is corrupted");
                txt_Info_Box.Text += " File is corrupted";
                errorcode = 1001;
            }

            return errorcode;
        }

        /// <summary>
        /// Function to load the configurations to the demo.
        /// </summary>
        /// <returns></returns>
        private int set_Configuration_to_Demo(ref string[,] str_ConfigurationAddressValue)
        {
            // Returns 0 whenever it completes. Bad input shows up as an exception thrown to the
            // caller rather than as an error code.
            int errorcode = 0;
            int Adress = 0;

            int i = 0;
            // Walks the columns in order and applies each known address to its setting on the demo
            // form.
            for (i = 0; i < str_ConfigurationAddressValue.GetLength(1); i++)
            {

                // The first null address marks the end of the data the loader filled in.
                if (str_ConfigurationAddressValue[0, i] == null)
                    break;

                // Address text is parsed as a decimal integer and compared with the
                // STANDARD_CONFIG_INDEX values. Non-numeric text throws a FormatException.
                Adress = Convert.ToInt32(str_ConfigurationAddressValue[0, i]);
                switch (Adress)
                {
                    case (Int32)STANDARD_CONFIG_INDEX.CFG_TAG_TYPES:
                        // Most values are parsed as a byte, so only 0 to 255 is accepted. For
                        // example, "300" throws an OverflowException and the whole load is
                        // reported as corrupted.
                        get_TransponderTypes(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_MODE:
                        get_Operating_Mode(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_DELAYTIME:
                        get_Operating_Mode_Delaytime(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_TIMEOUT:
                        get_Operating_Mode_Timeout(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_ZERO_TAG_OUTPUT:
                        get_Zero_Tag_Output(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_NODE:
                        get_Device_Address(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_TIMING:
                        get_Timing(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_BAUDRATE:
                        get_Baudrate(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_POWER_ON_TUNING:
                        get_Power_on_Tuning(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_BACKGROUNG_TUNING:
                        get_Backround_Tuning(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_OUTPUT_FORMAT:
                        get_Output_Format(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_ISO_24631_STX:
                        get_Start_character(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_CUSTOMFORMAT_0:
                        get_Custom_Format_0(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_CUSTOMFORMAT_1:
                        get_Custom_Format_1(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_CUSTOMFORMAT_2:
                        get_Custom_Format_2(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_SYNCHRONIZATION:
                        get_Sync_mode(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_WIRELESS_SYNC_LEVEL:
                        get_Wirelesssync_Level(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_SYNC_WIRED_DEGREE:
                        get_Wiredsync_Degree(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_BT_MODE:
                        get_BT_Mode(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_BT_PEER_ADDRESS:
                        // The peer address is passed on as the raw text, with no number
                        // conversion.
                        get_BT_PeerAddress(str_ConfigurationAddressValue[1, i]);
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_MUX_ANTENNA_ENABLE:
                        // Antenna enable is parsed as a 16-bit unsigned value, 0 to 65535, unlike
                        // the byte-sized settings.
                        get_Mux_Antenna_Enable(Convert.ToUInt16(str_ConfigurationAddressValue[1, i]));
                        break;

                    case (Int32)STANDARD_CONFIG_INDEX.CFG_MUX_ANTENNA_SPEED:
                        get_Mux_Speed(Convert.ToByte(str_ConfigurationAddressValue[1, i]));
                        break;

                    // Unknown addresses are skipped without error, so files with extra entries
                    // still load their known settings.
                    default:
                        Adress = 0;
                        break;
                }
            }
            // The returned code is always 0 at this point.
            return errorcode;
        }


        /// <summary>
        /// clicks saveFileMenuItem 
        /// </summary>
        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts at 0 and ends up as either the save result or 1001 for a cancelled dialog,
            // which InfoError turns into the info text.
            int errorcode =0;

            txt_Info_Box.Text = "Info: Save settings to file:";

            SaveFileDialog MyFile = new SaveFileDialog();
            MyFile.InitialDirectory = config.FilePathDemoData;
            MyFile.Filter = "ASR-PC-Demo Data (*.asr)|*.asr|Alle Dateien (*.*)|*.*";
            MyFile.AddExtension = true;
            MyFile.DefaultExt = "asr";


            if (MyFile.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder becomes the start folder for the next load or save dialog.
                config.FilePathDemoData = Path.GetDirectoryName(MyFile.FileName);
                errorcode = Save_Settings_to_File(MyFile.FileName);
            }
            else
            {
                // A cancelled dialog is reported with code 1001 and nothing is written.
                errorcode = 1001; //break File-Error
            }

            txt_Info_Box.Text = txt_Info_Box.Text + InfoError(errorcode);
        }




        /// <summary>
        /// Function to save all PC_Demo_Values to file
        /// </summary>
        public int Save_Settings_to_File(string str_FileName)
        {
            // Returns 0; nothing in this method changes it.
            int errorcode = 0;
            byte[] byt_Value4;
            // Opening the writer creates the file or overwrites an existing one.
            StreamWriter sw = new StreamWriter(str_FileName);

            // Four header lines (version, device type, device version and a dashed separator) come
            // before the settings. The loaders skip exactly four lines.
            sw.WriteLine(g_str_Version);
            sw.WriteLine("Device-Type: " + DeviceTypToString(config.Device));
            sw.WriteLine("Device-Version: " + MyTools.Convert_Float_to_String((float)g_int_CurrentVersion, int_TIMEOUT_FAKTOR, 2, false));
            sw.WriteLine("--------------------------");

            // TransponderTypes
            sw.WriteLine(FILE_CONFIG.TransponderTypes.ToString() + ":" + get_TransponderTypes_form_Demo().ToString());

            // Operating Mode
            sw.WriteLine(FILE_CONFIG.OperatingMode.ToString() + ":" + get_Operating_Mode_from_Demo().ToString());

            // Operating Mode Delaytime
            sw.WriteLine(FILE_CONFIG.OperatingModeDelaytime.ToString() + ":" + get_Operating_Mode_Delaytime_from_Demo().ToString());

            // Operating Mode Timeout
            sw.WriteLine(FILE_CONFIG.OperatingModeTimeout.ToString() + ":" + get_Operating_Mode_Timeout_from_Demo().ToString());

            // Operating Mode Zero Tag Output
            sw.WriteLine(FILE_CONFIG.OperatingModeZeroTagOutput.ToString() + ":" + get_Zero_Tag_Output_from_Demo().ToString());

            // Device Address
            sw.WriteLine(FILE_CONFIG.DeviceAddress.ToString() + ":" + get_Device_Address_from_Demo().ToString());

            // Timing
            sw.WriteLine(FILE_CONFIG.Timing.ToString() + ":" + get_Timing_from_Demo().ToString());

            // Baudrate
            sw.WriteLine(FILE_CONFIG.BaudRateIndex.ToString() + ":" + get_Baudrate_from_Demo().ToString());

            // Processing Priority
            sw.WriteLine(FILE_CONFIG.ProccessingPriority.ToString() + ":" + get_ProcessingPriority_from_Demo().ToString());

            // Zero Tag Output
            sw.WriteLine(FILE_CONFIG.ZeroTagOutput.ToString() + ":" + get_Zero_Tag_Output_from_Demo().ToString());

            // Power-on Tuning
            sw.WriteLine(FILE_CONFIG.PowerOnTuning.ToString() + ":" + get_Power_on_Tuning_from_Demo().ToString());

            // Backround Tuning
            sw.WriteLine(FILE_CONFIG.BackgroundTuning.ToString() + ":" + get_Backround_Tuning_from_Demo().ToString());

            // RF_On_Off
            sw.WriteLine(FILE_CONFIG.RF_Activation.ToString() + ":" + get_RF_Activation_from_Demo().ToString());

            // RF_Power
            sw.WriteLine(FILE_CONFIG.RF_Power.ToString() + ":" + get_RF_Power_from_Demo().ToString());

            // RX_Sensitivity_FDX
            sw.WriteLine(FILE_CONFIG.RX_SensitivityFDX.ToString() + ":" + get_RX_Sensitivity_FDX_from_Demo().ToString());

            // RX_Sensitivity_HDX
            sw.WriteLine(FILE_CONFIG.RX_SensitivityHDX.ToString() + ":" + get_RX_Sensitivity_HDX_from_Demo().ToString());

            // OutputFormat
            sw.WriteLine(FILE_CONFIG.OutputFormat.ToString() + ":" + get_Output_Format_from_Demo().ToString());

            // Start Character
            sw.WriteLine(FILE_CONFIG.StartChar.ToString() + ":" + get_Start_character_from_Demo().ToString());

            // Custom Format_0
            sw.WriteLine(FILE_CONFIG.CustomOutputFormat_0.ToString() + ":" + get_Custom_Format_0_from_Demo().ToString());

            // Custom Format_1
            sw.WriteLine(FILE_CONFIG.CustomOutputFormat_1.ToString() + ":" + get_Custom_Format_1_from_Demo().ToString());

            // Custom Format_2
            sw.WriteLine(FILE_CONFIG.CustomOutputFormat_2.ToString() + ":" + get_Custom_Format_2_from_Demo().ToString());

            // RSSI Output
            sw.WriteLine(FILE_CONFIG.RSSI.ToString() + ":" + get_RSSI_Output_from_Demo().ToString());

            // Sync_Mode
            sw.WriteLine(FILE_CONFIG.SyncMode.ToString() + ":" + get_Sync_mode_from_Demo().ToString());

            // Wirelesssync_Level
            sw.WriteLine(FILE_CONFIG.SyncWirelessLevel.ToString() + ":" + get_Wirelesssync_Level_from_Demo().ToString());

            // Wiredsync_Degree
            sw.WriteLine(FILE_CONFIG.SyncWiredDegree.ToString() + ":" + get_Wiredsync_Degree_from_Demo().ToString());

            // BT_Mode
            sw.WriteLine(FILE_CONFIG.BTMode.ToString() + ":" + get_BT_Mode_from_Demo().ToString());

            // BT_Pin
            sw.WriteLine(FILE_CONFIG.BTPIN.ToString() + ":" + get_BT_PIN_from_Demo().ToString());

            // BT_PeerAddress
            sw.WriteLine(FILE_CONFIG.BTPeerAddress.ToString() + ":" + get_BT_PeerAddress_from_Demo().ToString());

            // BT_Baudrate
            sw.WriteLine(FILE_CONFIG.BTBaudrate.ToString() + ":" + get_BT_Baudrate_from_Demo().ToString());

            // WLAN_SSID
            sw.WriteLine(FILE_CONFIG.WlanSSID.ToString() + ":" + get_WLAN_SSID_from_Demo().ToString());

            // WLAN_Authentication
            sw.WriteLine(FILE_CONFIG.WlanAuthentication.ToString() + ":" + get_WLAN_Authentication_from_Demo().ToString());

            // WLAN_PassPhrase
            sw.WriteLine(FILE_CONFIG.WlanPassphrase.ToString() + ":" + get_WLAN_PassPhrase_from_Demo().ToString());

            // WLAN_Mode
            sw.WriteLine(FILE_CONFIG.WlanMode.ToString() + ":" + get_WLAN_DeviceMode_from_Demo().ToString());

            // WLAN_Protocol
            sw.WriteLine(FILE_CONFIG.WlanProtocol.ToString() + ":" + get_WLAN_Protocol_from_Demo().ToString());

            // WLAN_DHCP
            sw.WriteLine(FILE_CONFIG.WlanDHCP.ToString() + ":" + get_WLAN_DHCP_from_Demo().ToString());

            // WLAN_Baudrate
            sw.WriteLine(FILE_CONFIG.WlanBaudrate.ToString() + ":");

            // WLAN_Local_Port
            sw.WriteLine(FILE_CONFIG.WlanLocalPort.ToString() + ":" + get_WLAN_LocalPort_from_Demo().ToString());

            // Host_Ip_Address
            byt_Value4 = get_WLAN_HostIpAddress_from_Demo();
            sw.WriteLine(FILE_CONFIG.WlanHostIpAddress.ToString() + ":" + byt_Value4[0] + "." + byt_Value4[1] + "." + byt_Value4[2] + "." + byt_Value4[3]);

            // Host_Port
            sw.WriteLine(FILE_CONFIG.WlanHostPort.ToString() + ":" + get_WLAN_HostPort_from_Demo().ToString());

            // LAN_Config_Priority
            sw.WriteLine(FILE_CONFIG.LanConfigPriority.ToString() + ":" + get_LAN_ConfigPriority_from_Demo().ToString());

            // LAN_Device_Name
            sw.WriteLine(FILE_CONFIG.LanDeviceName.ToString() + ":" + get_LAN_DeviceName_from_Demo().ToString());

            // LAN_Protocol
            sw.WriteLine(FILE_CONFIG.LanProtocol.ToString() + ":" + get_LAN_Protocol_from_Demo().ToString());

            // LAN_Local_Port
            sw.WriteLine(FILE_CONFIG.LanLocalPort.ToString() + ":" + get_LAN_LocalPort_from_Demo().ToString());

            // LAN_Remote_Ip
            byt_Value4 = get_LAN_RemoteIp_from_Demo();
            sw.WriteLine(FILE_CONFIG.LanRemoteIpAddress.ToString() + ":" + byt_Value4[0] + "." + byt_Value4[1] + "." + byt_Value4[2] + "." + byt_Value4[3]);

            // LAN_Remote_Port
            sw.WriteLine(FILE_CONFIG.LanRemotePort.ToString() + ":" + get_LAN_RemotePort_from_Demo().ToString());

            //  Mux Antenna Enable
            sw.WriteLine(FILE_CONFIG.MuxAntennaEnable.ToString() + ":" + get_Mux_Antenna_Enable_from_Demo());

            //  Mux Speed
            sw.WriteLine(FILE_CONFIG.MuxSpeed.ToString() + ":" + get_Mux_Speed_from_Demo());

            // Close the file
            sw.Close();

            // The file has been closed above, so the settings are on disk when 0 is returned.
            return errorcode;
        }

        #endregion

    }
}
