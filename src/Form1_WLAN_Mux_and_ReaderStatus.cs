/*
 * Connects the form's controls to commands for a tag reader reached through MyDleDevice. Most
 * actions follow one path: a click handler stores a worker method in the shared
 * MyInfoThreadDelegate field and then calls StartDleHandleThread with a status label and a
 * timeout. The worker sends one device command and returns its status code. Only when that status
 * is success does it pass the result to a same-named overload, which writes it into controls
 * through the ThreadSafe helpers. The "_from_Demo" readers go the other way: they parse control
 * text, substitute a default on bad input and mark the box orange. get_WLAN_all decodes a whole
 * table of wireless config records and sends each one to the same display overloads. The MUX
 * antenna queries depend on the type label that Mux_get_Typ_Size writes first.
 */
using Priretra;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Threading;
using System.Timers;
using System.Windows.Forms;


namespace Priretra
{
    public partial class Form1 : Form
    {
        #region WLAN config Functions

        /// <summary>
        /// Parses the four octet boxes into a 4-byte host address, one try block per box, so a bad
        /// box never affects the others. Convert.ToByte throws for text that is not a number or
        /// lies outside 0–255; for example, "300" is replaced by 0, the box is rewritten to "0" and
        /// coloured orange. A box that parses is reset to white, which clears any earlier orange
        /// mark. The result always has exactly four entries.
        /// </summary>
        private byte[] get_WLAN_HostIpAddress_from_Demo()
        {
            byte[] HostIpAddress = new byte[4];
            try
            {
                HostIpAddress[0] = Convert.ToByte(txt_WLAN_HostIpAddress_0.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_0, Color.White);
            }
            catch
            {
                HostIpAddress[0] = 0;
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_0, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_0, Color.Orange);
            }

            try
            {
                HostIpAddress[1] = Convert.ToByte(txt_WLAN_HostIpAddress_1.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_1, Color.White);
            }
            catch
            {
                HostIpAddress[1] = 0;
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_1, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_1, Color.Orange);
            }

            try
            {
                HostIpAddress[2] = Convert.ToByte(txt_WLAN_HostIpAddress_2.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_2, Color.White);
            }
            catch
            {
                HostIpAddress[2] = 0;
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_2, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_2, Color.Orange);
            }

            try
            {
                HostIpAddress[3] = Convert.ToByte(txt_WLAN_HostIpAddress_3.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_3, Color.White);
            }
            catch
            {
                HostIpAddress[3] = 0;
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_3, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostIpAddress_3, Color.Orange);
            }

            return HostIpAddress;
        }

        /// <summary>
        /// Same pattern as every button below: the worker goes into the shared delegate field
        /// first, because StartDleHandleThread is only given a label and a timeout, not the method.
        /// </summary>
        private void btn_get_WLAN_HostIpAddress_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_HostIpAddress);
            StartDleHandleThread("Info: get WLAN HostIpAddress", 1000);
        }

        /// <summary>
        /// The 4-byte array is only an initial value for the ref argument. The device call may fill
        /// or replace it, and the boxes are updated only on a success status.
        /// </summary>
        private int get_WLAN_HostIpAddress()
        {
            byte[] HostIpAddress = new byte[4];

            int reVal = MyDleDevice.get_WLAN_HostIpAddress(ref HostIpAddress);
            if (reVal == (int)DleProtocol.states.noERR)
            {
                get_WLAN_HostIpAddress(HostIpAddress);
            }
            return reVal;
        }

        /// <summary>
        /// Writes the first four bytes as decimal text, so the array must hold at least four
        /// entries. get_WLAN_all also calls this with a config record's payload.
        /// </summary>
        private void get_WLAN_HostIpAddress(byte[] byt_HostIpAddress)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_0, Convert.ToString(byt_HostIpAddress[0]));
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_1, Convert.ToString(byt_HostIpAddress[1]));
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_2, Convert.ToString(byt_HostIpAddress[2]));
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostIpAddress_3, Convert.ToString(byt_HostIpAddress[3]));
        }

        private string get_Host_IP_4()
        {
            IPAddress[] addresses = Dns.GetHostAddresses(Dns.GetHostName());

            for(int i = 0; i < addresses.Length; i++)
            {
                string str_IP_address = addresses[i].ToString();
                string[] numbers = str_IP_address.Split('.');

                if(numbers.Length != 4)
                {
                    continue;
                }
                return str_IP_address;
            }
            return "";
        }

        private void btn_set_WLAN_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_Baudrate);
            StartDleHandleThread("Info: set WLAN Baudrate", 1000);
        }

        /// <summary>
        /// Reads the rate from the combo box and sends it in one step, so the current selection is
        /// what goes out.
        /// </summary>
        private int set_WLAN_Baudrate()
        {
            return MyDleDevice.set_WLAN_Baudrate(get_WLAN_Baudrate_from_Demo());
        }

        /// <summary>
        /// If nothing is selected, index 0 is forced first, so SelectedItem is the first entry
        /// rather than nothing. The item is then converted as a number, for example "57600" becomes
        /// 57600, so every combo entry must be numeric text.
        /// </summary>
        private int get_WLAN_Baudrate_from_Demo()
        {
            if(ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_WLAN_Baudrate) < 0)
            {
                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Baudrate, 0);
            }
            return Convert.ToInt32(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_WLAN_Baudrate));
        }

        private void btn_get_WLAN_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_Baudrate);
            StartDleHandleThread("Info: get WLAN Baudrate", 1000);
        }

        private int get_WLAN_Baudrate()
        {
            // Starts at 0; the device call overwrites it through ref, and it is shown only on
            // success.
            int int_Baudrate = new int();

            int reVal = MyDleDevice.get_WLAN_Baudrate(ref int_Baudrate);
            if (reVal == (int)DleProtocol.states.noERR)
            {
                get_WLAN_Baudrate(int_Baudrate);
            }
            return reVal;
        }

        /// <summary>
        /// Maps a rate to a combo index through the WLAN_Baudrate enum values, so the combo items
        /// must be in the same order as that enum. A rate not in the switch, such as 4800, leaves
        /// the index at 4.
        /// </summary>
        private void get_WLAN_Baudrate(int int_Baudrate)
        {
            int new_Baudrate_index = 4;
            switch (int_Baudrate)
            {
                case 9600:
                    new_Baudrate_index = (int)DleProtocol.WLAN_Baudrate.WLAN_Baudrate_9600;
                    break;
                case 19200:
                    new_Baudrate_index = (int)DleProtocol.WLAN_Baudrate.WLAN_Baudrate_19200;
                    break;
                case 38400:
                    new_Baudrate_index = (int)DleProtocol.WLAN_Baudrate.WLAN_Baudrate_38400;
                    break;
                case 57600:
                    new_Baudrate_index = (int)DleProtocol.WLAN_Baudrate.WLAN_Baudrate_57600;
                    break;
                case 115200:
                    new_Baudrate_index = (int)DleProtocol.WLAN_Baudrate.WLAN_Baudrate_115200;
                    break;
            }

            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Baudrate, new_Baudrate_index);
        }

        private void btn_set_WLAN_HostPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_HostPort);
            StartDleHandleThread("Info: set WLAN HostPort", 1000);
        }

        private int set_WLAN_HostPort()
        {
            return MyDleDevice.set_WLAN_HostPort(get_WLAN_HostPort_from_Demo());
        }

        /// <summary>
        /// Convert.ToUInt16 accepts 0–65535. Text outside that range or not numeric, such as
        /// "70000", falls back to 0 with an orange box; valid input resets the box to white.
        /// </summary>
        private UInt16 get_WLAN_HostPort_from_Demo()
        {
            UInt16 HostPort;
            try
            {
                HostPort = Convert.ToUInt16(txt_WLAN_HostPort.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostPort, Color.White);
            }
            catch
            {
                HostPort = 0;
                ThreadSafe.Set_TextBox_Text(txt_WLAN_HostPort, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_HostPort, Color.Orange);
            }
            return HostPort;
        }

        private void btn_get_WLAN_HostPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_HostPort);
            StartDleHandleThread("Info: get WLAN HostPort", 1000);
        }

        private int get_WLAN_HostPort()
        {
            // Starts at 0; only a success status copies the device's port into the text box.
            UInt16 us_HostPort = 0;

            int reVal = MyDleDevice.get_WLAN_HostPort(ref us_HostPort);
            if (reVal == (int)DleProtocol.states.noERR)
            {
                get_WLAN_HostPort(us_HostPort);
            }
            return reVal;
        }

        private void get_WLAN_HostPort(UInt16 us_HostPort)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_HostPort, Convert.ToString(us_HostPort));
        }

        private void btn_set_WLAN_LocalPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_LocalPort);
            StartDleHandleThread("Info: set WLAN LocalPort", 1000);
        }

        private int set_WLAN_LocalPort()
        {
            return MyDleDevice.set_WLAN_LocalPort(get_WLAN_LocalPort_from_Demo());
        }

        /// <summary>
        /// Same parsing as the host port, but the fallback written back to the box and returned is
        /// 2000 rather than 0.
        /// </summary>
        private UInt16 get_WLAN_LocalPort_from_Demo()
        {
            UInt16 LocalPort;
            try
            {
                LocalPort = Convert.ToUInt16(txt_WLAN_LocalPort.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_LocalPort, Color.White);
            }
            catch
            {
                ThreadSafe.Set_TextBox_BackColor(txt_WLAN_LocalPort, Color.Orange);
                ThreadSafe.Set_TextBox_Text(txt_WLAN_LocalPort, "2000");
                LocalPort = 2000;
            }
            return LocalPort;
        }

        private void btn_get_WLAN_LocalPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_LocalPort);
            StartDleHandleThread("Info: get WLAN LocalPort", 1000);
        }

        private int get_WLAN_LocalPort()
        {
            // Zero start value; on failure the box keeps its previous text.
            UInt16 us_LocalPort = 0;

            int reVal = MyDleDevice.get_WLAN_LocalPort(ref us_LocalPort);
            if (reVal == (int)DleProtocol.states.noERR)
            {
                get_WLAN_LocalPort(us_LocalPort);
            }
            return reVal;
        }

        private void get_WLAN_LocalPort(UInt16 us_LocalPort)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_LocalPort, Convert.ToString(us_LocalPort));
        }

        private void btn_get_WLAN_Version_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_Version);
            StartDleHandleThread("Info: get WLAN Version", 1000);
        }

        private int get_WLAN_Version()
        {
            // The version text is passed by ref and displayed only when the call succeeds.
            string str_Version = "";

            int reVal = MyDleDevice.get_WLAN_Version(ref str_Version);
            if (reVal == (int)DleProtocol.states.noERR)
            {
                get_WLAN_Version(str_Version);
            }
            return reVal;
        }

        private void get_WLAN_Version(string str_Version)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_Version, str_Version);
        }

        private void btn_get_WLAN_MAC_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_MacAddress);
            StartDleHandleThread("Info: get WLAN Mac Address", 1000);
        }

        /// <summary>
        /// The empty array only seeds the ref argument; the device supplies the real bytes. A zero
        /// status is treated as success here.
        /// </summary>
        private int get_WLAN_MacAddress()
        {
            byte[] MacAddress = new byte[0];
            int reVal = MyDleDevice.get_WLAN_Mac_Address(ref MacAddress);
            if (reVal == 0)
            {
                get_WLAN_MacAddress(MacAddress);
            }
            return reVal;
        }

        /// <summary>
        /// Joins the text from MyTools.Convert_BYTE_to_HEX for each byte with colons, and the first
        /// byte gets no leading colon. For example, three bytes give "a:b:c". An empty array leaves
        /// the box empty, because neither the first-byte branch nor the loop runs.
        /// </summary>
        private void get_WLAN_MacAddress(byte[] uc_MacAddress)
        {
            string MacAddress = "";
            if (uc_MacAddress.Length != 0)
            {
                MacAddress = MyTools.Convert_BYTE_to_HEX(uc_MacAddress[0]);

            }
            for (int i = 1; i < uc_MacAddress.Length; i++)
            {
                MacAddress = MacAddress + ":" + MyTools.Convert_BYTE_to_HEX(uc_MacAddress[i]);
            }
            ThreadSafe.Set_TextBox_Text(txt_WLAN_MAC, MacAddress);
        }

        private void btn_WLAN_get_all_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_all);
            StartDleHandleThread("Info: get WLAN all", 1000);
        }

        /// <summary>
        /// The device fills a two-dimensional table with one row per config record. On a zero
        /// status the whole table is handed to the decoder.
        /// </summary>
        private int get_WLAN_all()
        {
            byte[,] byt_WLAN_Config = new byte[0, 0];

            int reVal = MyDleDevice.get_WLAN_all(ref byt_WLAN_Config);
            if (reVal == 0)
            {
                get_WLAN_all(ref byt_WLAN_Config);
            }
            return reVal;
        }

        /// <summary>
        /// Decodes each record row and sends its payload to the overload that displays that
        /// setting. Payload length is the row's DbLen entry minus DbBaseLen. A negative length ends
        /// the whole decode, so rows after it are not shown. Cases that read fixed positions need
        /// at least 1, 2 or 4 payload bytes respectively.
        /// </summary>
        private void get_WLAN_all(ref byte[,] byt_WLAN_Config)
        {
            for (int i = 0; i < byt_WLAN_Config.GetLength(0); i++)
            {
                // Example: a DbLen entry equal to DbBaseLen + 2 gives a 2-byte payload, which is
                // what the port cases expect.
                Int32 length = (byt_WLAN_Config[i, (int)DleProtocol.wlanData.DbLen] - (int)DleProtocol.dleData.DbBaseLen);
                if (length < 0)
                {
                    return;
                }

                byte[] vaule = new byte[length];
                for (int j = 0; j < length; j++)
                {
                    // Payload bytes are copied from column 2 of the row onward, regardless of
                    // where the DbLen and DbIndex columns sit.
                    vaule[j] = byt_WLAN_Config[i, j + 2];
                }

                switch (byt_WLAN_Config[i, (int)DleProtocol.wlanData.DbIndex])
                {
                    case (int)DleProtocol.wlanCFG.HADDR:
                        get_WLAN_MacAddress(vaule);
                        break;

                    case (int)DleProtocol.wlanCFG.FIRMVER:
                        get_WLAN_Version(MyTools.Convert_byteArray_to_String(vaule));
                        break;

                    case (int)DleProtocol.wlanCFG.WLANSCID:
                        get_WLAN_SSID(MyTools.Convert_byteArray_to_String(vaule));
                        break;

                    case (int)DleProtocol.wlanCFG.WLANAUTH:
                        get_WLAN_Authentication(vaule[0]);
                        break;

                    case (int)DleProtocol.wlanCFG.WLANWP:
                        get_WLAN_PassPhrase(MyTools.Convert_byteArray_to_String(vaule));
                        break;

                    case (int)DleProtocol.wlanCFG.WLANMODE:
                        get_WLAN_DeviceMode(vaule[0]);
                        break;

                    case (int)DleProtocol.wlanCFG.WLANDHCP:
                        // Convert.ToBoolean(byte) is true for any non-zero value, so only 0 clears
                        // the DHCP display.
                        get_WLAN_DHCP(Convert.ToBoolean(vaule[0]));
                        break;

                    case (int)DleProtocol.wlanCFG.HSTIPADDR:
                        get_WLAN_HostIpAddress(vaule);
                        break;

                    case (int)DleProtocol.wlanCFG.UARTPROT:
                        get_WLAN_Protocol(vaule[0]);
                        break;

                    case (int)DleProtocol.wlanCFG.HSTPORT:
                        // Ports arrive high byte first; for example, {0x07, 0xD0} gives 7·256 +
                        // 208 = 2000.
                        get_WLAN_HostPort((UInt16)((vaule[0] << 8) + vaule[1]));
                        break;

                    case (int)DleProtocol.wlanCFG.LOCPORT:
                        get_WLAN_LocalPort((UInt16)((vaule[0] << 8) + vaule[1]));
                        break;

                    case (int)DleProtocol.wlanCFG.UARTBDR:
                        // The baud rate is four bytes, high byte first; for example, {0x00, 0x01,
                        // 0xC2, 0x00} gives 0x01C200 = 115200, which then selects the matching
                        // combo entry.
                        get_WLAN_Baudrate((vaule[0] << 24) + (vaule[1] << 16) + (vaule[2] << 8) + vaule[3]);
                        break;
                }
            }
        }

        /// <summary>
        /// Sends the settings in a fixed order: SSID, authentication, passphrase, mode, protocol,
        /// baud rate, local port, host address, host port. Each step runs only while every earlier
        /// step returned success. The first failing status is returned, and the settings after it
        /// are not sent.
        /// </summary>
        private int set_WLAN_all()
        {
            int reVal = (int)DleProtocol.states.noERR;

            if (reVal == (int)DleProtocol.states.noERR)
            {
                reVal = set_WLAN_SSID();
            }
            if (reVal == (int)DleProtocol.states.noERR)
            {
                reVal = set_WLAN_Authentication();
            }
            if (reVal == (int)DleProtocol.states.noERR)
            {
                reVal = set_WLAN_PassPhrase();
            }
            if (reVal == (int)DleProtocol.states.noERR)
            {
                reVal = set_WLAN_DeviceMode();
            }
            if (reVal == (int)DleProtocol.states.noERR)
            {
                reVal = set_WLAN_Protocol();
            }
            if (reVal == (int)DleProtocol.states.noERR)
            {
                reVal = set_WLAN_Baudrate();
            }
            if (reVal == (int)DleProtocol.states.noERR)
            {
                reVal = set_WLAN_LocalPort();
            }
            if (reVal == (int)DleProtocol.states.noERR)
            {
                reVal = set_WLAN_HostIpAddress();
            }
            if (reVal == (int)DleProtocol.states.noERR)
            {
                reVal = set_WLAN_HostPort();
            }
            return reVal;
        }

        private void btn_set_WLAN_Bridge_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_Bridge_RS232);
            StartDleHandleThread("Info: set WLAN Bridge RS232", 1000);
        }

        /// <summary>
        /// A single device command with no input from the form; its status is passed straight back.
        /// </summary>
        private int set_WLAN_Bridge_RS232()
        {
            return MyDleDevice.set_WLAN_Bridge_RS232();
        }

        #endregion

        #region MUX Functions

        /// <summary>
        /// Maps three raw type bytes to channel counts from Mux_Type_Size_Ch. Any other byte gives
        /// 0, which callers can read as "no known multiplexer".
        /// </summary>
        private int get_Mux_Size(byte byt_Value)
        {
            switch (byt_Value)
            {
                case 166:
                    return (int)DleProtocol.Mux_Type_Size_Ch.AAS050;

                case 164:
                    return (int)DleProtocol.Mux_Type_Size_Ch.AAS100;

                case 165:
                    return (int)DleProtocol.Mux_Type_Size_Ch.AAS200;
            }
            return 0;
        }

        /// <summary>
        /// Queries one multiplexer antenna and appends one grid row for it. The index is
        /// zero-based: the request's first byte is AntAdr1 plus the index, and the row's number
        /// column shows index + 1. On a failing status no row is added and that status is returned.
        /// </summary>
        private int get_Mux_Antenna_State(byte byt_AntNr, bool bol_Enable)
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // The remaining bytes list the status items to read, and int_TIMEOUT_FAKTOR is cast to
            // a byte as the last entry. The order of this array is passed to get_ReaderStatus
            // unchanged.
            byte[] byt_ReaderStatus_value = new byte[] { (byte)((int)DleProtocol.readerStatus.AntAdr1 + byt_AntNr), 
                                                          49,
                                                          (byte)DleProtocol.readerStatus.Ant_Impedance,
                                                          (byte)DleProtocol.readerStatus.Ant_Cp_Fdx,
                                                          (byte)DleProtocol.readerStatus.Ant_Phase,
                                                          55,
                                                          (byte)DleProtocol.readerStatus.HdxRssiMax,
                                                          (byte)DleProtocol.readerStatus.HdxRssiBkgMax, 
                                                          (byte)int_TIMEOUT_FAKTOR};
            int reVal = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, byt_ReaderStatus_value);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }

            // The object order must match the grid's column order, as the trailing column notes
            // show. The enable flag is taken from the caller, not from the status reply.
            object[] Row = new object[] { (byt_AntNr + 1).ToString(),                                                                                                   //Nr.
                                          ((MyReaderStatus.Ant_U_mV / DleProtocol.int_conv_u_mv_v)).ToString() + "V",                                                   //Voltage
                                          ((MyReaderStatus.Ant_Phase)).ToString() + "°",                                                                                //Phase
                                          (MyReaderStatus.Ant_Cp_Fdx).ToString(),                                                                                       //Cp
                                          (MyReaderStatus.Ant_Impedance).ToString(),                                                                                    //Ant_Impedance
                                          convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status),                                                                  //Status
                                          bol_Enable,                                                                                                                   //Enable
                                          (MyReaderStatus.FDX_U_Pkpk_mV).ToString() + "mV",                                                                             //U_Pk_Pk
                                          (MyReaderStatus.HDX_Rssi_Max_mV).ToString() + "mV",                                                                           //Rssi Max
                                          (MyReaderStatus.HDX_Rssi_Bkg_Max_mV).ToString() + "mV"                                                                        //Rssi_Bkg
                                        };
            Set_DataGridView_AddRow(dataGridView_Mux, Row);

            return reVal;
        }

        private void btn_MUX_get_all_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Mux_Antenna_States);
            StartDleHandleThread("Info: get MUX Values:", 1000);
        }

        /// <summary>
        /// Rebuilds the antenna grid from scratch. It clears the rows, refreshes the type label,
        /// derives the channel count from that label's text, reads the enable mask, and then
        /// queries each antenna in index order. If the label matches none of the four type names,
        /// the count stays at 1, so a single antenna is still queried.
        /// </summary>
        private int get_Mux_Antenna_States()
        {
            Set_DataGridView_ClearRows(dataGridView_Mux);

            int reVal = new int();
            int int_MuxSize = 1;

            //get Mux Type Size                    
            Mux_get_Typ_Size();
            if (lab_Mux_TypSize.Text == MuxTyp.AAS050)
            {
                int_MuxSize = (int)DleProtocol.Mux_Type_Size_Ch.AAS050;
            }
            if (lab_Mux_TypSize.Text == MuxTyp.AAS100)
            {
                int_MuxSize = (int)DleProtocol.Mux_Type_Size_Ch.AAS100;
            }
            if (lab_Mux_TypSize.Text == MuxTyp.AAS200)
            {
                int_MuxSize = (int)DleProtocol.Mux_Type_Size_Ch.AAS200;
            }
            if (lab_Mux_TypSize.Text == MuxTyp.Ch16)
            {
                int_MuxSize = (int)DleProtocol.Mux_Type_Size_Ch.Ch16;
            }

            if (int_MuxSize == 0)
            {
                return 0;
            }

            // Bit i of the mask belongs to antenna index i; for example, 0x0005 marks indexes 0
            // and 2, which are grid rows 1 and 3.
            ushort us_AntennaEnableMask = 0;
            reVal = MyDleDevice.get_Mux_Antenna_Enable(ref us_AntennaEnableMask);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }

            // Stops at the first antenna whose query fails and returns that status. Rows already
            // added for earlier antennas stay in the grid.
            for (byte i = 0; i < int_MuxSize; i++)
            {
                reVal = get_Mux_Antenna_State(i, (us_AntennaEnableMask & (1 << i)) != 0);
                if (reVal != (int)DleProtocol.states.noERR)
                {
                    break;
                }
            }
            return reVal;
        }

        /// <summary>
        /// Each time the box becomes checked, a new background thread starts polling. Unchecking
        /// does not stop it directly; the thread sees the change on its next test and exits.
        /// IsBackground keeps the thread from holding the process open on exit.
        /// </summary>
        private void checkBox_get_Mux_Ant_all_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_get_Mux_Antenna_Status_Poll.Checked == true)
            {
                Thread t1 = new Thread(Mux_poll_Thread);
                t1.IsBackground = true;
                t1.Start();
            }
        }

        /// <summary>
        /// Takes the channel count from the type label, so a type query must already have set it.
        /// With no recognised type it unchecks the poll box and ends. Otherwise it keeps calling
        /// get_Mux_Antenna_State for indexes 0 to count - 1, passing true as the enable flag.
        /// It sleeps int_TIMEOUT_FAKTOR milliseconds between antennas. Each pass starts with an
        /// empty grid, so it keeps one row per antenna, in antenna order.
        /// </summary>
        private void Mux_poll_Thread()
        {
            int int_MuxSize = 0;

            if (lab_Mux_TypSize.Text == MuxTyp.AAS050)
            {
                int_MuxSize = (int)DleProtocol.Mux_Type_Size_Ch.AAS050;
            }

            if (lab_Mux_TypSize.Text == MuxTyp.AAS100)
            {
                int_MuxSize = (int)DleProtocol.Mux_Type_Size_Ch.AAS100;
            }

            if (lab_Mux_TypSize.Text == MuxTyp.AAS200)
            {
                int_MuxSize = (int)DleProtocol.Mux_Type_Size_Ch.AAS200;
            }

            if (lab_Mux_TypSize.Text == MuxTyp.Ch16)
            {
                int_MuxSize = (int)DleProtocol.Mux_Type_Size_Ch.Ch16;
            }

            if (int_MuxSize == 0)
            {
                ThreadSafe.Set_CheckBox_Checked(checkBox_get_Mux_Antenna_Status_Poll, false);
                return;
            }

            int reVal = new int();
            do
            {
                Set_DataGridView_ClearRows(dataGridView_Mux);
                for (byte i = 0; i < int_MuxSize; i++)
                {
                    reVal = get_Mux_Antenna_State(i, true);

                    // Tested after every antenna, so unchecking takes effect within one query and
                    // one sleep rather than at the end of a full pass.
                    if (checkBox_get_Mux_Antenna_Status_Poll.Checked == false)
                        break;

                    Thread.Sleep(int_TIMEOUT_FAKTOR);
                }
            }
            while (checkBox_get_Mux_Antenna_Status_Poll.Checked == true);
        }

        private void btn_set_Mux_Antenna_Enable_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Mux_Antenna_Enable);
            StartDleHandleThread("Info: set MUX Aktive Antenna:", 1000);
        }

        /// <summary>
        /// Builds the enable mask from the Ena column: a checked row r sets bit r. For example,
        /// checked rows 0 and 3 give 0x0009. Row order must therefore follow antenna index, which
        /// get_Mux_Antenna_States gives by adding rows in index order. A row at index 16 or above
        /// adds nothing, because the shifted bit falls outside the 16-bit value.
        /// </summary>
        private UInt16 get_Mux_Antenna_Enable_from_Demo()
        {
            UInt16 Value = 0;
            for (int rowIndex = 0; rowIndex < dataGridView_Mux.Rows.Count; rowIndex++)
            {
                if (((bool)dataGridView_Mux.Rows[rowIndex].Cells[(int)DemoTools.DataGridView_Mux_Columns.Ena].Value) == true)
                {
                    Value |= (UInt16)(1 << (int)(rowIndex));
                }
            }
            return Value;
        }

        private int set_Mux_Antenna_Enable()
        {
            return MyDleDevice.set_Mux_Antenna_Enable(get_Mux_Antenna_Enable_from_Demo());
        }

        /// <summary>
        /// Inverse of the mask builder: row r's Ena cell becomes true exactly when bit r is set.
        /// Rows past bit 15 read as false.
        /// </summary>
        private void get_Mux_Antenna_Enable(UInt16 us_EnableMask)
        {
            for (int rowIndex = 0; rowIndex < dataGridView_Mux.Rows.Count; rowIndex++)
            {
                dataGridView_Mux.Rows[rowIndex].Cells[(int)DemoTools.DataGridView_Mux_Columns.Ena].Value = (((us_EnableMask >> rowIndex) & (1)) != 0);
            }
        }

        /// <summary>
        /// Keeps the label text in step with the slider on every change.
        /// </summary>
        private void trackBar_MUX_Speed_ValueChanged(object sender, EventArgs e)
        {
            lab_Mux_Speed_Info.Text = trackBar_Mux_Speed.Value.ToString() + " Slots per Antenna";
        }

        private void btn_set_Mux_Speed_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Mux_Speed);
            StartDleHandleThread("Info: set MUX Speed:", 1000);
        }

        /// <summary>
        /// The track bar value is cast to a byte, so the slider range must stay within 0–255 for
        /// the value to arrive unchanged.
        /// </summary>
        private byte get_Mux_Speed_from_Demo()
        {
            return (byte)Get_TrackBar_Value(trackBar_Mux_Speed);
        }

        private int set_Mux_Speed()
        {
            return MyDleDevice.set_MUX_Speed(get_Mux_Speed_from_Demo());
        }

        private void btn_get_Mux_Speed_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Mux_Speed);
            StartDleHandleThread("Info: set MUX Speed:", 1000);
        }

        private void get_Mux_Speed(byte byt_Value)
        {
            Set_TrackBar_Value(trackBar_Mux_Speed, byt_Value);
        }

        /// <summary>
        /// The slider moves only when the read succeeds; on a failing status it keeps its old
        /// position.
        /// </summary>
        private int get_Mux_Speed()
        {
            byte byt_Value = 0;
            int reVal = MyDleDevice.get_MUX_Speed(ref byt_Value);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }
            get_Mux_Speed(byt_Value);
            return reVal;
        }

        private void btn_get_Mux_Typ_Size_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(Mux_get_Typ_Size);
            StartDleHandleThread("Info: get MUX Type:", 1000);
        }

        /// <summary>
        /// Reads the multiplexer type into the field byt_MuxTypeSize through ref, so that field
        /// holds the last successful reply. It then shows the matching type name, or NoMux for any
        /// unlisted value. On a failing status the label and the combo refresh are left as they
        /// were.
        /// </summary>
        private int Mux_get_Typ_Size()
        {
            int reVal = MyDleDevice.get_MUX_TypSize(ref byt_MuxTypeSize);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }

            switch (byt_MuxTypeSize)
            {
                case (int)DleProtocol.Mux_Type_Size_Ch.AAS050:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.AAS050);
                    break;
                case (int)DleProtocol.Mux_Type_Size_Ch.AAS100:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.AAS100);
                    break;
                case (int)DleProtocol.Mux_Type_Size_Ch.AAS200:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.AAS200);
                    break;
                case (int)DleProtocol.Mux_Type_Size_Ch.Ch16:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.Ch16);
                    break;
                default:
                    ThreadSafe.Set_Label_Text(lab_Mux_TypSize, MuxTyp.NoMux);
                    break;
            }
            // Runs only after the label has been updated, so it always follows a successful type
            // read.
            refresh_comboBox_get_last_ID_Visible();
            return reVal;
        }

        private void btn_set_Save_Mux_Settings_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(save_Mux_Settings);
            StartDleHandleThread("Info: save MUX Settings:", 1000);
        }

        #endregion

        /// <summary>
        /// No arguments from the form; it passes the device's status straight through.
        /// </summary>
        private int save_Mux_Settings()
        {
            return MyDleDevice.save_Mux_Settings();
        }

        /// <summary>
        /// Closes the connection before anything else, including when the updater file turns out to
        /// be missing. The port name loses its first three characters, so "COM7" becomes "7" and
        /// the arguments read "-c7 -b115200" at that rate. Process.Start returns without waiting
        /// for the updater to finish.
        /// </summary>
        public void Update_ABR200()
        {
            Disconnect();

            string path = System.Windows.Forms.Application.StartupPath + "\\ASR Update\\ABR200_V1.32.exe";
            if (System.IO.File.Exists(path) == false)
            {
                MessageBox.Show("File not found!" + Environment.NewLine + path);
                return;
            }
            string PortName = config.PortName.Remove(0, 3);
            string Baudrate = config.BaudRate.ToString();

            //start update  
            string param = "-c" + PortName + " -b" + Baudrate;
            System.Diagnostics.Process.Start(path, param);
        }

        public void Update_ABR200_BS2()
        {
        }

        /// <summary>
        /// Same sequence as the updater launcher above, with a different executable under the "ASR
        /// Update" folder: disconnect, check the file, pass the trimmed port and the baud rate.
        /// </summary>
        public void Update_ASR550()
        {
            Disconnect();
            string path = System.Windows.Forms.Application.StartupPath + "\\ASR Update\\ASR550_V1.89.0.exe";

            if (System.IO.File.Exists(path) == false)
            {
                MessageBox.Show("File not found!" + Environment.NewLine + path);
                return;
            }

            string PortName = config.PortName.Remove(0, 3);
            string Baudrate = config.BaudRate.ToString();

            //start update  
            string param = "-c" + PortName + " -b" + Baudrate;
            System.Diagnostics.Process.Start(path, param);
        }

        public void Update_ASR550_BS2()
        {
        }

        /// <summary>
        /// Same disconnect, file check and "-c&lt;port&gt; -b&lt;rate&gt;" arguments as the other
        /// launchers; only the executable differs.
        /// </summary>
        public void Update_ASR650()
        {
            Disconnect();

            string path = System.Windows.Forms.Application.StartupPath + "\\ASR Update\\ASR650_V2.35.0.exe";

            if (System.IO.File.Exists(path) == false)
            {
                MessageBox.Show("File not found!" + Environment.NewLine + path);
                return;
            }

            string PortName = config.PortName.Remove(0, 3);
            string Baudrate = config.BaudRate.ToString();

            //start update  
            string param = "-c" + PortName + " -b" + Baudrate;
            System.Diagnostics.Process.Start(path, param);
        }


        /// <summary>
        /// Starts the Bluetooth RF channel command through the usual delegate and worker-thread
        /// path.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_BT_RF_Channel);
            StartDleHandleThread("Info: set BT-RF Channel", 1000);
        }

        /// <summary>
        /// Starts at 0xFF, which is sent if no radio button is checked. The checks run in order and
        /// a later checked button overrides an earlier one. radioButton_BT_RF_Off takes its channel
        /// from the track bar, while the other three use fixed BT_FCC_CHANNEL values.
        /// </summary>
        private int set_BT_RF_Channel()
        {
            byte byt_BT_RF_Channel = 0xFF;
            if (radioButton_BT_RF_Off.Checked == true)
            {
                byt_BT_RF_Channel = (byte)ThreadSafe.Get_TrackBar_Value(trackBar_BT_RF);
            }

            if (radioButton_BT_RF_CH_0.Checked == true)
            {
                byt_BT_RF_Channel = (byte)DleProtocol.BT_FCC_CHANNEL.Man_0;
            }

            if (radioButton_BT_RF_CH_39.Checked == true)
            {
                byt_BT_RF_Channel = (byte)DleProtocol.BT_FCC_CHANNEL.Man_39;
            }

            if (radioButton_BT_RF_CH_78.Checked == true)
            {
                byt_BT_RF_Channel = (byte)DleProtocol.BT_FCC_CHANNEL.Man_78;
            }
            return MyDleDevice.set_BT_FCC(byt_BT_RF_Channel);
        }

        /// <summary>
        /// Moving the slider renames and checks radioButton_BT_RF_Off, so the next set command
        /// sends the slider value.
        /// </summary>
        private void trackBar_BT_RF_ValueChanged(object sender, EventArgs e)
        {
            ThreadSafe.Set_RadioButton_Text(radioButton_BT_RF_Off, "Manuel - " + trackBar_BT_RF.Value.ToString());
            ThreadSafe.Set_RadioButton_Checked(radioButton_BT_RF_Off, true);
        }

        private void btn_ReaderStatus_ABR200_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ABR200_PowerSupplyVoltage);
            StartDleHandleThread("Info: get Reader Status - Power Supply Voltage:", 3000);
        }

        /// <summary>
        /// Requests the U_In and U_Bat items in one status call and shows both only on success. Its
        /// click handler passes 3000 rather than the 1000 used for the wireless commands.
        /// </summary>
        private int get_ReaderStatus_ABR200_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] byt_ReaderStatus_value = new byte[] { (byte)DleProtocol.readerStatus.U_In, 
                                                          (byte)DleProtocol.readerStatus.U_Bat,
                                                        };
            int reVal = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, byt_ReaderStatus_value);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }
            get_ReaderStatus_ABR200_PowerSupplyVoltage(MyReaderStatus);

            return reVal;
        }

        /// <summary>
        /// Both readings go through MyTools.Convert_Float_to_String with int_conv_u_mv_v, and " V"
        /// is appended.
        /// </summary>
        private void get_ReaderStatus_ABR200_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In, (MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, DleProtocol.int_conv_u_mv_v, 2, true)) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat, (MyTools.Convert_Float_to_String(MyReaderStatus.U_Bat_mV, DleProtocol.int_conv_u_mv_v, 2, true)) + " V");
        }

        private void btn_ReaderStatus_ABR200_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ABR200_Antenna);
            StartDleHandleThread("Info: get Reader Status - Antenna:", 3000);
        }

        /// <summary>
        /// The item codes here are raw numbers, not readerStatus names. The antenna voltage, number
        /// and status shown below are read from the reply.
        /// </summary>
        private int get_ReaderStatus_ABR200_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] byt_ReaderStatus_value = new byte[] { 49,
                                                          55,
                                                          56
                                                        };
            int reVal = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, byt_ReaderStatus_value);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }
            get_ReaderStatus_ABR200_Antenna(MyReaderStatus);
            return reVal;
        }

        /// <summary>
        /// The antenna status code is turned into text by convert_Antenna_Status_to_String, the
        /// same helper the MUX grid rows use.
        /// </summary>
        private void get_ReaderStatus_ABR200_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_Antenna_U_Ant, (MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, DleProtocol.int_conv_u_mv_v, 0, false)) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_Antenna_Nr, (MyReaderStatus.Ant_Nr).ToString());
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_Antenna_Status, convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status));
        }

        private void btn_ReaderStatus_ABR200_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ABR200_Temperature);
            StartDleHandleThread("Info: get Reader Status - Temperature:", 3000);
        }

        /// <summary>
        /// Requests only the T_uC item and writes it to one text box on success.
        /// </summary>
        private int get_ReaderStatus_ABR200_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] byt_ReaderStatus_value = new byte[] { (byte)DleProtocol.readerStatus.T_uC };
            int reVal = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, byt_ReaderStatus_value);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }
            get_ReaderStatus_ABR200_Temperature(MyReaderStatus);
            return reVal;
        }

        private void get_ReaderStatus_ABR200_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // The milli-unit temperature uses the same int_conv_u_mv_v factor as the voltages, and
            // " °C" is appended.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ABR200_Temperature_T_Uc, (MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, DleProtocol.int_conv_u_mv_v, 1, false)) + " °C");
        }

        private void btn_ReaderStatus_ASR550_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ASR550_PowerSupplyVoltage);
            StartDleHandleThread("Info: get Reader Status - Pover Supply Voltage:", 3000);
        }

        /// <summary>
        /// Requests U_In and U_Rf together; a failing status leaves both boxes unchanged.
        /// </summary>
        private int get_ReaderStatus_ASR550_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] byt_ReaderStatus_value = new byte[] { (byte)DleProtocol.readerStatus.U_In,
                                                          (byte)DleProtocol.readerStatus.U_Rf,
                                                        };
            int reVal = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, byt_ReaderStatus_value);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }
            get_ReaderStatus_ASR550_PowerSupplyVoltage(MyReaderStatus);

            return reVal;
        }
        private void get_ReaderStatus_ASR550_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In, (MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, DleProtocol.int_conv_u_mv_v, 1, true)) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf, (MyTools.Convert_Float_to_String(MyReaderStatus.U_Rf_mV, DleProtocol.int_conv_u_mv_v, 2, true)) + " V");
        }

        private void btn_ReaderStatus_ASR550_PowerSupplyCurrent_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ASR550_PowerSupplyCurrent);
            StartDleHandleThread("Info: get Reader Status - Pover Supply Current:", 3000);
        }

        /// <summary>
        /// Requests only I_Rf; the box changes only on success.
        /// </summary>
        private int get_ReaderStatus_ASR550_PowerSupplyCurrent()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] byt_ReaderStatus_value = new byte[] { (byte)DleProtocol.readerStatus.I_Rf
                                                        };
            int reVal = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, byt_ReaderStatus_value);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }
            get_ReaderStatus_ASR550_PowerSupplyCurrent(MyReaderStatus);

            return reVal;
        }

        private void get_ReaderStatus_ASR550_PowerSupplyCurrent(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Passes 1 where the voltage displays pass int_conv_u_mv_v, and the value is shown
            // with the unit " mA".
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf, (MyTools.Convert_Float_to_String(MyReaderStatus.I_Rf_mA, 1, 0, true)) + " mA");
        }

        private void btn_ReaderStatus_ASR550_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ASR550_Antenna);
            StartDleHandleThread("Info: get Reader Status - Antenna:", 3000);
        }

        /// <summary>
        /// Requests six antenna items, some by raw code and some by readerStatus name. It hands the
        /// reply to the display overload with the same name only when the status is success.
        /// </summary>
        private int get_ReaderStatus_ASR550_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] byt_ReaderStatus_value = new byte[] { 49,
                                                          (byte)DleProtocol.readerStatus.Ant_Impedance,
                                                          (byte)DleProtocol.readerStatus.Ant_Cp_Fdx,
                                                          56,
                                                          55,
                                                          (byte)DleProtocol.readerStatus.Ant_Phase,
                                                        };
            int reVal = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, byt_ReaderStatus_value);
            if (reVal != (int)DleProtocol.states.noERR)
            {
                return reVal;
            }
            get_ReaderStatus_ASR550_Antenna(MyReaderStatus);
            return reVal;
         }

    }
}
