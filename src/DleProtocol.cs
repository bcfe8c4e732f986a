/*
 * DLE protocol of the tag reader over serial, UDP or TCP. Every request is framed
 * (SOM, DST node, SRC host, CMD, data with DLE escaping, CRC8, EOM), sent under one lock and
 * answered by the reader with ACK/NAK + CMD and the reply data. A receive thread feeds every byte
 * to DleRxHandlerHost; unsolicited REPLY frames carry tags (into MyOutputFormatConverter), alarms
 * (MyAlarms) and debug text (MyDeBugInfo). Command codes and layouts: DleProtocol.Commands.cs.
 */
using System;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Priretra
{
    public partial class DleProtocol
    {
        #region Konstanten und Typen

        public static class Constanten
        {
            public const int No_Error = 0;
        }

        /// <summary>
        /// Error codes as Form1.InfoError names them.
        /// </summary>
        public enum Error_DLE
        {
            /// <summary>
            /// OK is the 0 that every request path returns on success. The other codes are all
            /// above 1000, so callers can test a result against 0 without knowing which failure it
            /// was.
            /// </summary>
            OK = 0,
            /// <summary>
            /// Returned without sending anything when the caller's input cannot be encoded.
            /// Examples are a serial number that does not parse as uint, a UID shorter than 6
            /// bytes, write data shorter than 4 bytes, or a configuration number that is in no
            /// slot.
            /// </summary>
            WrongInput = 1005,
            ConnectionError = 1006,
            Com_Not_Open = 1007,
            NoDevice = 1008,
            /// <summary>
            /// Returned by request when no matching reply arrived before the deadline. It is also
            /// returned when the transport was closed while waiting, because Disconnect wakes the
            /// waiter and is_Open is then false.
            /// </summary>
            Timeout = 1009,
            Frame = 1010,
            Src = 1011,
            Crc = 1012,
            /// <summary>
            /// The reader answered the pending command with NAK. Request checks this before the
            /// source node and the reply length.
            /// </summary>
            Nak = 1013,
            Cmd = 1014,
            SCmd = 1015,
            /// <summary>
            /// The reply was acknowledged but carried fewer data bytes than the calling method
            /// needs (int_MinLen). Because of this check, the fixed-offset reads that follow never
            /// index past the reply.
            /// </summary>
            ErrorData = 1016,
        }

        public enum states
        {
            /// <summary>
            /// Has the same value 0 as Error_DLE.OK and DRE_OK.
            /// </summary>
            noERR = 0,
        }

        /// <summary>
        /// Reader models (config.Device), = Form1.PRIRETRA_DEVICE.
        /// </summary>
        public static class DeviceConstanten
        {
            /// <summary>
            /// Each value is the Form1.PRIRETRA_DEVICE number of a model, so these constants can be
            /// compared directly with config.Device.
            /// </summary>
            public const int Device_ABR200 = (int)Form1.PRIRETRA_DEVICE.ABR200;
            public const int Device_TORTEVIK_ABR200 = (int)Form1.PRIRETRA_DEVICE.ABR200bs2;
            public const int Device_APR250 = (int)Form1.PRIRETRA_DEVICE.APR250;
            public const int Device_APR450 = (int)Form1.PRIRETRA_DEVICE.APR450;
            public const int Device_APR600 = (int)Form1.PRIRETRA_DEVICE.APR600;
            public const int Device_APR650 = (int)Form1.PRIRETRA_DEVICE.APR650;
            public const int Device_APR800 = (int)Form1.PRIRETRA_DEVICE.APR800;
            public const int Device_AST100 = (int)Form1.PRIRETRA_DEVICE.AST100;
            public const int Device_ASR550 = (int)Form1.PRIRETRA_DEVICE.ASR550;
            public const int Device_DrataNex_ASR550 = (int)Form1.PRIRETRA_DEVICE.ASR550i;
            public const int Device_TORTEVIK_ASR550 = (int)Form1.PRIRETRA_DEVICE.ASR550bs2;
            public const int Device_ASR650_V1 = (int)Form1.PRIRETRA_DEVICE.ASR650_old;
            public const int Device_ASR650_V2 = (int)Form1.PRIRETRA_DEVICE.ASR650;
            public const int Device_DrataNex_ASR650 = (int)Form1.PRIRETRA_DEVICE.ASR650i;
            public const int Device_AWL200 = (int)Form1.PRIRETRA_DEVICE.AWL200;
            public const int Device_AWR250 = (int)Form1.PRIRETRA_DEVICE.AWR250;
            public const int Device_AWR300 = (int)Form1.PRIRETRA_DEVICE.AWR300;
            public const int Device_HPR_X = (int)Form1.PRIRETRA_DEVICE.HPR_X;
            public const int Device_RM1 = (int)Form1.PRIRETRA_DEVICE.RM1;
        }

        /// <summary>
        /// Configuration numbers (Form1.STANDARD_CONFIG_INDEX) used with ConfigPlus.
        /// </summary>
        public static class PositionInteger
        {
            /// <summary>
            /// Each index is the byte form of a Form1.STANDARD_CONFIG_INDEX member. Values in the
            /// block 46..85 are also the positions in get_Configuration's block after subtracting
            /// 46.
            /// </summary>
            public const byte Index_Operating_Mode = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_MODE;
            public const byte Index_OutputFormat = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_OUTPUT_FORMAT;
            public const byte Index_TransponderTypes = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_TAG_TYPES;
            public const byte Index_Operating_Mode_Timeout = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_TIMEOUT;
            public const byte Index_Operating_Mode_Delaytime = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_DELAYTIME;
            public const byte Index_Address = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_NODE;
            public const byte Index_Baudrate_new = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_BAUDRATE;
            public const byte Index_Timing = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_TIMING;
            public const byte Index_WirelessSyncLevel = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_WIRELESS_SYNC_LEVEL;
            public const byte Index_OutputFormatCustomPrefix = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_CUSTOMFORMAT_0;
            public const byte Index_OutputFormatCustomSufix = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_CUSTOMFORMAT_1;
            public const byte Index_OutputFormatCustomEnable = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_CUSTOMFORMAT_2;
            public const byte Index_OutputFormatStart = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_ISO_24631_STX;
            public const byte Index_SyncMode = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_SYNCHRONIZATION;
            public const byte Index_RF_Power = (byte)Form1.STANDARD_CONFIG_INDEX.CFG_RF_POWER;
            /// <summary>
            /// Inside the block 46..85, so in the array from get_Configuration(ref byte[]) this
            /// value sits at index 71 - 46 = 25.
            /// </summary>
            public const byte Index_RSSi_Output = 71;
            public const byte Index_TransponderTypes2 = 86;     // first free number after the block 46..85
        }

        public enum Const : byte
        {
            /// <summary>
            /// The configuration numbers behind the members here are the same bytes that
            /// get_ConfigurationPlus and set_ConfigurationPlus send as addresses.
            /// </summary>
            OPERATION_MODE = PositionInteger.Index_Operating_Mode,
            TRANSPONDER_TYPES = PositionInteger.Index_TransponderTypes,
            TRIGGER_TIMEOUT = PositionInteger.Index_Operating_Mode_Timeout,
            SEQUENTIAL_DELAY = PositionInteger.Index_Operating_Mode_Delaytime,
            TRANSPONDER_TYPES_2 = PositionInteger.Index_TransponderTypes2,
        }

        /// <summary>
        /// Configuration numbers and reader-status ids of single values.
        /// </summary>
        public enum DFID : byte
        {
            /// <summary>
            /// Members mix two number spaces: RF_Power and the RX_Sensitivity/StartUp_Delay values
            /// are configuration numbers, while the Antenna_* members are reader-status ids for
            /// get_ReaderStatus.
            /// </summary>
            RF_Power = PositionInteger.Index_RF_Power,
            RX_Sensitivity_FDX = 81,
            RX_Sensitivity_HDX = 82,
            StartUp_Delay = 84,
            Antenna_U_mV = DLE_READER_STATUS_U_Ant,
            Antenna_Phase = DLE_READER_STATUS_Phase,
            Antenna_Cp = DLE_READER_STATUS_Impedance,   // the caller reads Ant_Impedance after it
            Antenna_Cp_Fdx = DLE_READER_STATUS_Cp_FDX,
            Antenna_Status = DLE_READER_STATUS_Ant_Status,
        }

        public enum readerStatus : byte
        {
            /// <summary>
            /// Each member equals a DLE_READER_STATUS_* id, so a member cast to byte can go
            /// straight into the id list of get_ReaderStatus.
            /// </summary>
            U_In = DLE_READER_STATUS_U_In,
            U_Bat = DLE_READER_STATUS_U_Bat,
            U_Rf = DLE_READER_STATUS_U_Rf,
            I_Rf = DLE_READER_STATUS_I_Rf,
            Ant_Phase = DLE_READER_STATUS_Phase,
            Ant_Cp_Fdx = DLE_READER_STATUS_Cp_FDX,
            Ant_Impedance = DLE_READER_STATUS_Impedance,
            T_uC = DLE_READER_STATUS_T_uC,
            HdxRssiMax = DLE_READER_STATUS_U_Max_HDX,
            HdxRssiBkgMax = DLE_READER_STATUS_U_Max_bkg,
            /// <summary>
            /// Used as the first id of a get_ReaderStatus request, plus the antenna number. For
            /// example, (byte)(AntAdr1 + 3) = 0xC3 selects MUX antenna 3.
            /// </summary>
            AntAdr1 = DLE_READER_STATUS_ANT_ADR1,
        }

        public const int int_conv_u_mv_v = 1000;

        /// <summary>
        /// One int configuration value at a configuration number.
        /// </summary>
        public class ConfigPlus
        {
            /// <summary>
            /// The configuration number. It is sent as one byte and used to match reply records
            /// back to this slot.
            /// </summary>
            public byte byt_Address;
            /// <summary>
            /// Filled in place by get_ConfigurationPlus from the reply's big-endian i32, and sent
            /// by set_ConfigurationPlus. A slot whose address the reader does not echo keeps its
            /// previous value.
            /// </summary>
            public int int_Value;

            /// <summary>
            /// Read slot: the value stays 0 until get_ConfigurationPlus finds this address in a
            /// reply.
            /// </summary>
            public ConfigPlus(byte byt_Address)
            {
                this.byt_Address = byt_Address;
            }

            public ConfigPlus(byte byt_Address, int int_Value)
            {
                this.byt_Address = byt_Address;
                this.int_Value = int_Value;
            }
        }

        /// <summary>
        /// Reader status values; -1 = not delivered by the reader.
        /// </summary>
        public class ReaderStatus
        {
            /// <summary>
            /// Every field starts at -1, so a fresh instance shows exactly which values the last
            /// get_ReaderStatus calls delivered. Reusing one instance keeps values from earlier
            /// calls where a later reply lacks the id.
            /// </summary>
            public int U_In_mV = -1, U_Bat_mV = -1, U_Rf_mV = -1, U_USB_mV = -1, U_Ext_mV = -1;
            public int I_Bat_mA = -1, I_Rf_mA = -1, P_Rf_mW = -1;
            public int T_uC_mC = -1, T_Bat_mC = -1, T_Rf_mC = -1;
            public int Ant_U_mV = -1, Ant_I_A_mA = -1, Ant_I_B_mA = -1, Ant_Phase = -1, Ant_Cp_Fdx = -1, Ant_Cp_Hdx = -1;
            public int Ant_Status = -1, Ant_Nr = -1, Ant_Impedance = -1;
            public int FDX_U_Mean_mV = -1, FDX_U_RMS_mV = -1, FDX_U_Pkpk_mV = -1;
            public int HDX_Rssi_Mean_mV = -1, HDX_Rssi_Max_mV = -1, HDX_Rssi_Bkg_Mean_mV = -1, HDX_Rssi_Bkg_Max_mV = -1;
            public int Wirelesssync_Level_mV = -1, Wirelesssync_Level_Bkg_mV = -1, Wirelesssync_Level_Master_mV = -1;
            public int Synchronisation_Status = -1, Status_Bat_Charger = -1;

            /// <summary>
            /// Stores one value by its status id; unknown ids are skipped.
            /// </summary>
            internal void set_Value(byte byt_Id, int int_Value)
            {
                // Each id of the reader-status table except ANT_ADR1 has one case here. A MUX
                // selector or an unlisted id therefore changes no field.
                switch (byt_Id)
                {
                    case DLE_READER_STATUS_U_In: U_In_mV = int_Value; break;
                    case DLE_READER_STATUS_U_Bat: U_Bat_mV = int_Value; break;
                    case DLE_READER_STATUS_U_Rf: U_Rf_mV = int_Value; break;
                    case DLE_READER_STATUS_U_Ext: U_Ext_mV = int_Value; break;
                    case DLE_READER_STATUS_U_USB: U_USB_mV = int_Value; break;
                    case DLE_READER_STATUS_I_Bat: I_Bat_mA = int_Value; break;
                    case DLE_READER_STATUS_I_Rf: I_Rf_mA = int_Value; break;
                    case DLE_READER_STATUS_P_Rf: P_Rf_mW = int_Value; break;
                    case DLE_READER_STATUS_T_uC: T_uC_mC = int_Value; break;
                    case DLE_READER_STATUS_T_Bat: T_Bat_mC = int_Value; break;
                    case DLE_READER_STATUS_T_Rf: T_Rf_mC = int_Value; break;
                    case DLE_READER_STATUS_U_Ant: Ant_U_mV = int_Value; break;
                    case DLE_READER_STATUS_I_Ant_A: Ant_I_A_mA = int_Value; break;
                    case DLE_READER_STATUS_I_Ant_B: Ant_I_B_mA = int_Value; break;
                    case DLE_READER_STATUS_Phase: Ant_Phase = int_Value; break;
                    case DLE_READER_STATUS_Cp_FDX: Ant_Cp_Fdx = int_Value; break;
                    case DLE_READER_STATUS_Cp_HDX: Ant_Cp_Hdx = int_Value; break;
                    case DLE_READER_STATUS_Ant_Status: Ant_Status = int_Value; break;
                    case DLE_READER_STATUS_Ant_Nr: Ant_Nr = int_Value; break;
                    case DLE_READER_STATUS_Impedance: Ant_Impedance = int_Value; break;
                    case DLE_READER_STATUS_U_Mean_FDX: FDX_U_Mean_mV = int_Value; break;
                    case DLE_READER_STATUS_U_RMS_FDX: FDX_U_RMS_mV = int_Value; break;
                    case DLE_READER_STATUS_U_Pkpk_FDX: FDX_U_Pkpk_mV = int_Value; break;
                    case DLE_READER_STATUS_U_Mean_HDX: HDX_Rssi_Mean_mV = int_Value; break;
                    case DLE_READER_STATUS_U_Max_HDX: HDX_Rssi_Max_mV = int_Value; break;
                    case DLE_READER_STATUS_U_Mean_bkg: HDX_Rssi_Bkg_Mean_mV = int_Value; break;
                    case DLE_READER_STATUS_U_Max_bkg: HDX_Rssi_Bkg_Max_mV = int_Value; break;
                    case DLE_READER_STATUS_Sync_Level: Wirelesssync_Level_mV = int_Value; break;
                    case DLE_READER_STATUS_Sync_Level_Bkg: Wirelesssync_Level_Bkg_mV = int_Value; break;
                    case DLE_READER_STATUS_Sync_Level_Master: Wirelesssync_Level_Master_mV = int_Value; break;
                    case DLE_READER_STATUS_Synchronisation_Status: Synchronisation_Status = int_Value; break;
                    case DLE_READER_STATUS_Status_Bat_Charger: Status_Bat_Charger = int_Value; break;
                }
            }
        }

        public struct STRUCT_ANTENNA_STATE
        {
            /// <summary>
            /// Read from reply bytes 0..3 as a big-endian signed int by get_Antenna_State.
            /// </summary>
            public int Amplitude;       // V
            /// <summary>
            /// Taken raw from reply byte 4. A caller needs a cast to sbyte to get negative angles,
            /// so 0xFB means -5 degrees.
            /// </summary>
            public byte Phase;          // signed degrees
            public byte CapacitorPatternFdx;
            public byte State;
            /// <summary>
            /// Reply bytes 7..10, big-endian, so the whole reply must be at least 11 bytes.
            /// </summary>
            public int Impedance;       // Ohm
        }

        public struct STRUCT_DEVICE_CHECK
        {
            /// <summary>
            /// The four fields come in this order from the 16-byte CMD_GET_DEVICE_CHECK reply, at
            /// offsets 0, 4, 8 and 12.
            /// </summary>
            public int U_in;            // mV
            public int U_rf;            // mV
            public int U_Ant;           // V
            public int Phase;           // degrees
        }

        /// <summary>
        /// Column positions in a row of the table built by module_get_All: column 0 holds the
        /// record length and column 1 the record id.
        /// </summary>
        public enum wlanData { DbLen = 0, DbIndex = 1 }

        /// <summary>
        /// Record length minus payload length in module_get_All rows. For example, a row with
        /// length 6 has a payload of 6 - 2 = 4 bytes, starting at column 2.
        /// </summary>
        public enum dleData { DbBaseLen = 2 }

        public enum wlanCFG : byte
        {
            /// <summary>
            /// Each member is a WLAN record id for CMD_MODULE_GET / CMD_MODULE_SET. Several are the
            /// LAN ids reused, such as HADDR = 0x08.
            /// </summary>
            HADDR = REC_WLAN_MAC,
            FIRMVER = REC_WLAN_VERSION,
            WLANSCID = REC_WLAN_SSID,
            WLANAUTH = REC_WLAN_AUTH,
            WLANWP = REC_WLAN_PASSPHRASE,
            WLANMODE = REC_WLAN_MODE,
            WLANDHCP = REC_WLAN_DHCP,
            HSTIPADDR = REC_WLAN_HOST_IP,
            UARTPROT = REC_WLAN_PROTOCOL,
            HSTPORT = REC_WLAN_HOST_PORT,
            LOCPORT = REC_WLAN_LOCAL_PORT,
            UARTBDR = REC_WLAN_BAUDRATE,
        }

        public enum WLAN_Baudrate
        {
            /// <summary>
            /// Codes 0..4 in order of rising baud rate.
            /// </summary>
            WLAN_Baudrate_9600 = 0,
            WLAN_Baudrate_19200 = 1,
            WLAN_Baudrate_38400 = 2,
            WLAN_Baudrate_57600 = 3,
            WLAN_Baudrate_115200 = 4,
        }

        public enum BT_FCC_CHANNEL : byte
        {
            Man_0 = 0,
            Man_39 = 39,
            Man_78 = 78,
        }

        public enum Mux_Type_Size_Ch
        {
            /// <summary>
            /// Values equal the channel count. That is the number CMD_MUX_GET_TYPSIZE replies with,
            /// so a reply byte can be compared directly with these members.
            /// </summary>
            AAS050 = 2,
            AAS100 = 4,
            AAS200 = 8,
            Ch16 = 16,
        }
        #endregion

        #region Felder
        /// <summary>
        /// Reply timeout of a short request. SearchConnection probes every port at 6 baud rates
        /// with one ConnectDevice each, so a silent port costs 6 x 300 ms.
        /// </summary>
        private const int REPLY_TIMEOUT_MS = 300;
        /// <summary>
        /// Reply timeout of requests the reader needs time for (tuning, samples, EEPROM, tags):
        /// also covers 520 bytes at 4800 baud.
        /// </summary>
        private const int REPLY_TIMEOUT_LONG_MS = 3000;

        /// <summary>
        /// Same value as Error_DLE.OK.
        /// </summary>
        public readonly int DRE_OK = 0;
        /// <summary>
        /// Only the seconds part of the clock (0..59) is kept, so comparing two of these values
        /// shows activity within a minute but not longer gaps.
        /// </summary>
        public int LastRxTrafficTime = -1;      // DateTime.Now.Second of the last received byte
        public int LastTxTrafficTime = -1;      // DateTime.Now.Second of the last sent frame

        /// <summary>
        /// Fed from the receive thread by rx_Event. Whatever reads these objects from another
        /// thread does so while the receive thread may still be writing to them.
        /// </summary>
        public Alarm MyAlarms = new Alarm();
        public DeBugInfo MyDeBugInfo = new DeBugInfo();
        public OutputFormatConverter MyOutputFormatConverter = new OutputFormatConverter();

        /// <summary>
        /// Lock order: request takes obj_RequestLock first and obj_RxLock inside it, while
        /// Disconnect and rx_Bytes take only obj_RxLock. Taking them the other way round elsewhere
        /// could deadlock against a running request.
        /// </summary>
        private readonly object obj_RequestLock = new object();  // one request at a time
        private readonly object obj_RxLock = new object();       // parser and pending reply

        /// <summary>
        /// At most one of MySerialPort, MyUdpClient and MyTcpClient is set at a time. Every
        /// Connect_* calls Disconnect first, and request picks the transport by testing them in
        /// this order.
        /// </summary>
        private SerialPort MySerialPort;
        private UdpClient MyUdpClient;
        private IPEndPoint MyUdpDevice;
        private TcpClient MyTcpClient;
        private NetworkStream MyTcpStream;
        /// <summary>
        /// The parameters of the open transport, compared by check_Connection. Serial stores port
        /// name, baud rate and 0. UDP stores IP, device port and local port. TCP stores IP, port
        /// and 0.
        /// </summary>
        private string str_Port = "";
        private int int_Param1, int_Param2;
        private Thread MyRxThread;                               // reads the open transport

        /// <summary>
        /// Shared by rx_Bytes and Disconnect, and touched only under obj_RxLock, so a frame is
        /// never parsed while it is being reset.
        /// </summary>
        private readonly DleRxHandlerHost MyRxHandler = new DleRxHandlerHost();
        /// <summary>
        /// One CRC instance serves every frame. It is used only by build_Frame, which request calls
        /// inside obj_RequestLock, so two frames are never computed at once.
        /// </summary>
        private readonly CRC8 MyTxCrc = new CRC8();

        /// <summary>
        /// Written into every frame header by build_Frame. ConnectDevice replaces both, and
        /// byt_Node also decides whether request checks the reply's source.
        /// </summary>
        private byte byt_Host = DLE_HOST;
        private byte byt_Node = DLE_NODE_ANY;
        private bool bol_DeviceConnected = false;

        /// <summary>
        /// Handshake between request and rx_Bytes, all read and written under obj_RxLock. Request
        /// sets bol_Pending and byt_PendingCmd. The receive thread fills the reply fields, then
        /// sets bol_ReplyReady and pulses.
        /// </summary>
        private bool bol_Pending = false;
        private byte byt_PendingCmd;
        private bool bol_ReplyReady;
        private bool bol_ReplyAck;
        private byte byt_ReplySrc;
        private byte[] byt_ReplyData;
        #endregion

        public DleProtocol()
        {
        }

        #region Verbindung
        /// <summary>
        /// Opens the port before publishing it. If Open throws, nothing has been stored, and the
        /// catch only resets state before returning 1007.
        /// </summary>
        public int Connect_Serial(string PortName, int BaudRate)
        {
            Disconnect();
            try
            {
                SerialPort port = new SerialPort(PortName, BaudRate, Parity.None, 8, StopBits.One);
                // With a 50 ms timeout, Read returns regularly even on a silent line, so the loop
                // re-checks IsOpen and ends soon after Disconnect closes the port.
                port.ReadTimeout = 50;
                port.Open();
                lock (obj_RxLock)
                {
                    MySerialPort = port;
                    str_Port = PortName; int_Param1 = BaudRate; int_Param2 = 0;
                }
                // The receive loop captures the local port object, not the field. The thread
                // therefore keeps reading the port it was started for, even after the field has
                // been cleared.
                start_RxThread(() =>
                {
                    byte[] buf = new byte[256];
                    while (port.IsOpen)
                    {
                        int n = 0;
                        // A timeout only means no bytes arrived in 50 ms. Any other exception, for
                        // example from reading a closed port, leaves the loop through the catch in
                        // start_RxThread and ends the thread.
                        try { n = port.Read(buf, 0, buf.Length); }
                        catch (TimeoutException) { continue; }
                        if (n == 0) Thread.Sleep(10);           // a hung-up line reads 0 at once
                        rx_Bytes(buf, n);
                    }
                });
                return (int)Error_DLE.OK;
            }
            catch
            {
                Disconnect();
                return (int)Error_DLE.Com_Not_Open;
            }
        }

        public int Connect_Udp(string DeviceIP, int DevicePort, int LocalPort)
        {
            Disconnect();
            try
            {
                // Binds LocalPort on every local address. Datagrams from any sender are parsed,
                // because the endpoint filled in by Receive is not checked against MyUdpDevice.
                UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, LocalPort));
                lock (obj_RxLock)
                {
                    // The client is stored before the device address is parsed. If the parse
                    // throws, the catch's Disconnect still closes the bound client and frees the
                    // local port.
                    MyUdpClient = udp;
                    MyUdpDevice = new IPEndPoint(IPAddress.Parse(DeviceIP), DevicePort);
                    str_Port = DeviceIP; int_Param1 = DevicePort; int_Param2 = LocalPort;
                }
                start_RxThread(() =>
                {
                    // Receive blocks until a datagram arrives. Closing the client in Disconnect
                    // makes it throw, which is the only way this loop ends.
                    while (true)
                    {
                        IPEndPoint ep = null;
                        byte[] buf = udp.Receive(ref ep);
                        rx_Bytes(buf, buf.Length);
                    }
                });
                return (int)Error_DLE.OK;
            }
            catch
            {
                Disconnect();
                return (int)Error_DLE.ConnectionError;
            }
        }

        public int Connect_TcpClient(string DeviceIP, int DevicePort)
        {
            Disconnect();
            try
            {
                TcpClient tcp = new TcpClient();
                // Waits at most 2000 ms for the connection. If it is not established by then, the
                // client is closed and 1006 is returned without touching the fields.
                if (!tcp.ConnectAsync(DeviceIP, DevicePort).Wait(2000))
                {
                    tcp.Close();
                    return (int)Error_DLE.ConnectionError;
                }
                NetworkStream stream = tcp.GetStream();
                lock (obj_RxLock)
                {
                    MyTcpClient = tcp;
                    MyTcpStream = stream;
                    str_Port = DeviceIP; int_Param1 = DevicePort; int_Param2 = 0;
                }
                start_RxThread(() =>
                {
                    byte[] buf = new byte[1024];
                    int n;
                    // Read returns 0 when the peer closes the connection, which ends the loop.
                    // After Disconnect closes the client, Read throws instead, and start_RxThread
                    // swallows that.
                    while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                    {
                        rx_Bytes(buf, n);
                    }
                });
                return (int)Error_DLE.OK;
            }
            catch
            {
                Disconnect();
                return (int)Error_DLE.ConnectionError;
            }
        }

        /// <summary>
        /// Closes whatever transport is open and waits until its receive thread has ended; safe
        /// when nothing is open. A serial port's reader that went on would poll its closed handle
        /// number, which the next port opened gets again, and take that port's replies.
        /// </summary>
        public int Disconnect()
        {
            // Everything is cleared under obj_RxLock, so a request cannot see a half-closed
            // transport. The parser is reset so a partial frame from the old link does not join
            // bytes from the next one.
            lock (obj_RxLock)
            {
                bol_DeviceConnected = false;
                try { if (MySerialPort != null) MySerialPort.Close(); } catch { }
                try { if (MyUdpClient != null) MyUdpClient.Close(); } catch { }
                try { if (MyTcpClient != null) MyTcpClient.Close(); } catch { }
                MySerialPort = null;
                MyUdpClient = null;
                MyTcpClient = null;
                MyTcpStream = null;
                MyRxHandler.Reset();
                // Wakes a request waiting for a reply. It finds is_Open false and returns 1009
                // instead of waiting for its full timeout.
                System.Threading.Monitor.PulseAll(obj_RxLock);
            }
            // Join runs after the lock is released, because the receive thread may be blocked in
            // rx_Bytes waiting for obj_RxLock. Skipping the join when called from that thread
            // avoids waiting on itself; an earlier thread that has already ended returns from Join
            // at once.
            Thread t = MyRxThread;
            if (t != null && t != Thread.CurrentThread) t.Join();
            return (int)Error_DLE.OK;
        }

        /// <summary>
        /// Handshake from host (240) to the reader at node (255 = any reader).
        /// </summary>
        public int ConnectDevice(byte host, byte node)
        {
            // Stored before the request because build_Frame puts them in the header and request
            // checks the reply source against byt_Node. A failed handshake still leaves the new
            // values in place.
            byt_Host = host;
            byt_Node = node;
            int int_Result = request(CMD_CONNECT, null);
            // Only a successful handshake marks the device connected; any error code clears the
            // flag again.
            bol_DeviceConnected = (int_Result == (int)Error_DLE.OK);
            return int_Result;
        }

        public bool IsConnectionOk()
        {
            // Needs both a successful ConnectDevice and an open transport, so a closed port reads
            // as not connected even if the last handshake worked.
            return bol_DeviceConnected && is_Open();
        }

        public int CheckConnectionSerial(string PortName, int BaudRate, byte host, byte node)
        {
            // For serial the stored second parameter is 0, so checks always pass 0 for it.
            return check_Connection(MySerialPort != null && MySerialPort.IsOpen, PortName, BaudRate, 0, host, node);
        }

        public int CheckConnectionUdpClient(string DeviceIP, int DevicePort, int LocalPort, byte host, byte node)
        {
            return check_Connection(MyUdpClient != null, DeviceIP, DevicePort, LocalPort, host, node);
        }

        public int CheckConnectionTcpClient(string DeviceIP, int DevicePort, byte host, byte node)
        {
            return check_Connection(MyTcpClient != null && MyTcpClient.Connected, DeviceIP, DevicePort, 0, host, node);
        }

        /// <summary>
        /// 0 while the open transport is the one with these parameters and the device is connected.
        /// </summary>
        private int check_Connection(bool bol_Open, string str_Name, int int_P1, int int_P2, byte host, byte node)
        {
            // The lock keeps the comparison consistent with a concurrent Connect_* or Disconnect.
            // For example, with COM3 open at 9600 and connected, a check for COM3 at 19200 returns
            // 1006, and one with no port open returns 1007.
            lock (obj_RxLock)
            {
                if (!bol_Open)
                {
                    return (int)Error_DLE.Com_Not_Open;
                }
                if (str_Port != str_Name || int_Param1 != int_P1 || int_Param2 != int_P2 || byt_Host != host || byt_Node != node || !bol_DeviceConnected)
                {
                    return (int)Error_DLE.ConnectionError;
                }
            }
            return (int)Error_DLE.OK;
        }

        public int get_Connection_Request() { return request(CMD_CONNECTION_REQUEST, null); }

        public int get_ConnectionType(ref byte byt_Type) { return get_Byte(CMD_GET_CONNECTION_TYPE, null, ref byt_Type); }
        #endregion

        #region Identifikation
        public int get_Version(ref string str_Version) { return get_String(CMD_GET_VERSION, null, ref str_Version); }

        public int get_SerialNr(ref long lng_SerialNr)
        {
            int int_Value = 0;
            int int_Result = get_Int(CMD_GET_SERIALNR, null, ref int_Value);
            if (int_Result == 0)
            {
                // The reply's four bytes are unsigned. Going through uint keeps large values
                // positive, so FF FF FF FE gives 4294967294 rather than -2.
                lng_SerialNr = (uint)int_Value;
            }
            return int_Result;
        }

        public int set_SNR(string str_SerialNr)
        {
            uint uint_SerialNr;
            // Only values 0..4294967295 pass. Negative numbers, text and empty strings give 1005
            // without a request. The cast to int keeps the bit pattern, so 4294967294 is sent as
            // FF FF FF FE.
            if (!uint.TryParse(str_SerialNr, out uint_SerialNr))
            {
                return (int)Error_DLE.WrongInput;
            }
            return request(CMD_SET_SERIALNR, be((int)uint_SerialNr, 4));
        }

        public int get_UserId(ref string str_UserId) { return get_String(CMD_GET_USERID, null, ref str_UserId); }

        public int get_DeviceName(ref string str_Name) { return get_String(CMD_GET_DEVICENAME, null, ref str_Name); }

        public int set_DeviceName(string str_Name) { return request(CMD_SET_DEVICENAME, MyTools.Convert_String_to_byteArray(str_Name)); }

        public int get_HardwareRevision(ref byte byt_Revision) { return get_Byte(CMD_GET_HW_REVISION, null, ref byt_Revision); }

        public int get_Device_Check(ref STRUCT_DEVICE_CHECK check)
        {
            byte[] r = null;
            // Requires all 16 bytes before reading the four big-endian ints.
            int int_Result = request(CMD_GET_DEVICE_CHECK, null, ref r, 16);
            if (int_Result == 0)
            {
                check.U_in = get_Int(r, 0);
                check.U_rf = get_Int(r, 4);
                check.U_Ant = get_Int(r, 8);
                check.Phase = get_Int(r, 12);
            }
            return int_Result;
        }

        public int set_WDT_RESET() { return request(CMD_WDT_RESET, null); }
        #endregion

        #region Konfiguration
        /// <summary>
        /// The whole configuration block, index = configuration number - 46.
        /// </summary>
        public int get_Configuration(ref byte[] byt_Block) { return get_Bytes(CMD_GET_CONFIG, null, 1, ref byt_Block); }

        /// <summary>
        /// Sends the configuration number as request data and takes the first reply byte as the
        /// value.
        /// </summary>
        public int get_Configuration(byte byt_Address, ref byte byt_Value) { return get_Byte(CMD_GET_CONFIG, new byte[] { byt_Address }, ref byt_Value); }

        public int set_Configuration(byte byt_Address, byte byt_Value) { return request(CMD_SET_CONFIG, new byte[] { byt_Address, byt_Value }); }

        /// <summary>
        /// Reads all listed values in one request; null slots are skipped.
        /// </summary>
        public int get_ConfigurationPlus(ref ConfigPlus[] list)
        {
            // Builds the address list without null slots, then trims the array to the count. The
            // reply must hold at least one 5-byte record per address sent. For example, slots {46,
            // null, 51} send {46, 51} and need at least 10 bytes back.
            byte[] req = new byte[list.Length];
            int n = 0;
            foreach (ConfigPlus c in list)
            {
                if (c != null) req[n++] = c.byt_Address;
            }
            Array.Resize(ref req, n);
            byte[] r = null;
            int int_Result = request(CMD_GET_CONFIG_PLUS, req, ref r, n * 5);
            if (int_Result != 0)
            {
                return int_Result;
            }
            // Walks the reply in 5-byte records and ignores any trailing partial record. Each
            // record updates every slot with that address, so duplicated addresses all receive the
            // value, and addresses the reader returns unasked are dropped.
            for (int i = 0; i + 5 <= r.Length; i += 5)
            {
                foreach (ConfigPlus c in list)
                {
                    if (c != null && c.byt_Address == r[i]) c.int_Value = get_Int(r, i + 1);
                }
            }
            return int_Result;
        }

        public int get_ConfigurationPlus(byte byt_Address, ref int int_Value)
        {
            ConfigPlus[] list = { new ConfigPlus(byt_Address) };
            int int_Result = get_ConfigurationPlus(ref list);
            if (int_Result == 0)
            {
                int_Value = list[0].int_Value;
            }
            return int_Result;
        }

        public int set_ConfigurationPlus(ConfigPlus[] list)
        {
            // Each non-null slot adds 5 bytes: the address, then the value in four big-endian
            // bytes. For example, address 47 with value 300 adds {0x2F, 0x00, 0x00, 0x01, 0x2C},
            // and a list of only nulls sends an empty request.
            byte[] req = new byte[0];
            foreach (ConfigPlus c in list)
            {
                if (c == null) continue;
                Array.Resize(ref req, req.Length + 5);
                req[req.Length - 5] = c.byt_Address;
                Array.Copy(be(c.int_Value, 4), 0, req, req.Length - 4, 4);
            }
            return request(CMD_SET_CONFIG_PLUS, req);
        }

        public int set_ConfigurationPlus(byte byt_Address, int int_Value)
        {
            return set_ConfigurationPlus(new ConfigPlus[] { new ConfigPlus(byt_Address, int_Value) });
        }

        /// <summary>
        /// Position of the slot with this address, nonzero if there is none.
        /// </summary>
        public int get_ConfigurationPlusIndex(ref ConfigPlus[] list, byte byt_Address, ref int int_Index)
        {
            // Returns the first matching slot. If no slot matches, int_Index is left as the caller
            // passed it and 1005 is returned.
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] != null && list[i].byt_Address == byt_Address)
                {
                    int_Index = i;
                    return (int)Error_DLE.OK;
                }
            }
            return (int)Error_DLE.WrongInput;
        }

        /// <summary>
        /// Uses the long timeout, since the reader writes its EEPROM before answering.
        /// </summary>
        public int reset_Configuration() { return request(CMD_RESET_CONFIG, null, REPLY_TIMEOUT_LONG_MS); }

        public int save_Configuration() { return request(CMD_SAVE_CONFIG, null, REPLY_TIMEOUT_LONG_MS); }

        public int set_Baudrate(byte byt_Code) { return request(CMD_SET_BAUDRATE, new byte[] { byt_Code }); }
        #endregion

        #region Reader Status
        /// <summary>
        /// Fills the fields of the ids the reader answers (empty list = all values); a leading
        /// AntAdr1 + n selects MUX antenna n.
        /// </summary>
        public int get_ReaderStatus(ref ReaderStatus rs, byte[] byt_Ids)
        {
            byte[] r = null;
            // Null or empty byt_Ids sends no data, which asks for all values. The minimum length 0
            // accepts an empty reply, which leaves rs unchanged.
            int int_Result = request(CMD_GET_READER_STATUS, byt_Ids, ref r, 0);
            if (int_Result == 0)
            {
                // Each 5-byte record is an id followed by a big-endian i32. For example, {0x14,
                // 0x00, 0x00, 0x2E, 0xE0} sets U_Rf_mV to 12000, and a trailing partial record is
                // ignored.
                for (int i = 0; i + 5 <= r.Length; i += 5)
                {
                    rs.set_Value(r[i], get_Int(r, i + 1));
                }
            }
            return int_Result;
        }

        public int get_Antenna_State(byte byt_AntNr, ref STRUCT_ANTENNA_STATE state)
        {
            byte[] r = null;
            // The 11-byte minimum covers the last field, the impedance at bytes 7..10.
            int int_Result = request(CMD_GET_ANTENNA_STATE, new byte[] { byt_AntNr }, ref r, 11);
            if (int_Result == 0)
            {
                state.Amplitude = get_Int(r, 0);
                state.Phase = r[4];
                state.CapacitorPatternFdx = r[5];
                state.State = r[6];
                state.Impedance = get_Int(r, 7);
            }
            return int_Result;
        }
        #endregion

        #region RF und Tuning
        public int set_RF_Activation(bool bol_On) { return request(CMD_SET_RF_ACTIVATION, new byte[] { (byte)(bol_On ? 1 : 0) }); }

        public int get_RF_Activation(ref bool bol_On)
        {
            byte b = 0;
            int int_Result = get_Byte(CMD_GET_RF_ACTIVATION, null, ref b);
            if (int_Result == 0) bol_On = b != 0;
            return int_Result;
        }

        public int start_Receiver_auto_adjust(byte byt_Channel, ref byte byt_Value)
        {
            return get_Byte(CMD_RECEIVER_AUTO_ADJUST, new byte[] { byt_Channel }, ref byt_Value, REPLY_TIMEOUT_LONG_MS);
        }

        public int set_FDX_StartTime(int int_Us) { return request(CMD_SET_FDX_STARTTIME, be(int_Us, 2)); }

        public int start_Autotuning() { return request(CMD_AUTOTUNING, new byte[] { TUNE_PLAIN }, REPLY_TIMEOUT_LONG_MS); }

        public int start_Autotunning_and_show() { return request(CMD_AUTOTUNING, new byte[] { TUNE_SHOW }, REPLY_TIMEOUT_LONG_MS); }

        public int start_Autotuning_and_get_Data(ref int[] int_Amplitude_mV, ref sbyte[] sb_Phase, ref int[] int_Current_mA)
        {
            return start_Autotuning_and_get_Data(0, ref int_Amplitude_mV, ref sb_Phase, ref int_Current_mA);
        }

        /// <summary>
        /// Tuning with its curve: per capacitor pattern amplitude (mV), phase and current (mA).
        /// </summary>
        public int start_Autotuning_and_get_Data(byte byt_Ant, ref int[] int_Amplitude_mV, ref sbyte[] sb_Phase, ref int[] int_Current_mA)
        {
            byte[] r = null;
            // Needs at least one 5-byte point. The minimum of 5 makes the parse below produce at
            // least one entry.
            int int_Result = request(CMD_AUTOTUNING, new byte[] { TUNE_DATA, byt_Ant }, ref r, 5, REPLY_TIMEOUT_LONG_MS);
            if (int_Result != 0)
            {
                return int_Result;
            }
            // Caller arrays are reused if they are long enough, and only the first n entries are
            // overwritten. Entries past n keep older values, so callers should use the n from the
            // reply length.
            int n = r.Length / 5;
            if (int_Amplitude_mV == null || int_Amplitude_mV.Length < n) int_Amplitude_mV = new int[n];
            if (sb_Phase == null || sb_Phase.Length < n) sb_Phase = new sbyte[n];
            if (int_Current_mA == null || int_Current_mA.Length < n) int_Current_mA = new int[n];
            for (int i = 0; i < n; i++)
            {
                // Amplitude and current are unsigned 16-bit big-endian values and phase is a
                // signed byte. For example, {0x01, 0xF4, 0xFB, 0x00, 0x64} gives 500 mV, -5
                // degrees and 100 mA.
                int_Amplitude_mV[i] = (r[i * 5] << 8) + r[i * 5 + 1];
                sb_Phase[i] = (sbyte)r[i * 5 + 2];
                int_Current_mA[i] = (r[i * 5 + 3] << 8) + r[i * 5 + 4];
            }
            return int_Result;
        }

        public int set_CP_and_get_PhaseAmplitude(byte byt_CP, byte byt_Address, ref byte byt_Phase, ref int int_Amplitude)
        {
            byte[] r = null;
            // Reply byte 0 is the raw phase and bytes 1..4 the big-endian amplitude, hence the
            // minimum length of 5.
            int int_Result = request(CMD_SET_CP_GET_PHASE_AMPL, new byte[] { byt_CP, byt_Address }, ref r, 5);
            if (int_Result == 0)
            {
                byt_Phase = r[0];
                int_Amplitude = get_Int(r, 1);
            }
            return int_Result;
        }

        public int set_Tuning(byte byt_CP) { return request(CMD_SET_TUNING, new byte[] { byt_CP }); }

        public int get_Amplitude(ref int int_Amplitude) { return get_Int(CMD_GET_AMPLITUDE, null, ref int_Amplitude); }

        public int get_Phase(byte byt_Address, ref byte byt_Phase) { return get_Byte(CMD_GET_PHASE, new byte[] { byt_Address }, ref byt_Phase); }

        public int get_CP(ref byte byt_CP) { return get_Byte(CMD_GET_CP, null, ref byt_CP); }

        public int get_Tuning_Info(ref byte byt_Status, ref byte byt_Phase)
        {
            byte[] r = null;
            int int_Result = request(CMD_GET_TUNING_INFO, null, ref r, 2);
            if (int_Result == 0)
            {
                byt_Status = r[0];
                byt_Phase = r[1];
            }
            return int_Result;
        }
        #endregion

        #region Samples
        public int get_FDX_Sample(ushort delayUs, byte divider, ref byte[] s) { return get_Sample(SAMPLE_FDX, delayUs, divider, 0, 0, ref s); }
        public int get_FDX_Sample(ushort delayUs, byte divider, byte antNr, byte zoomY, ref byte[] s) { return get_Sample(SAMPLE_FDX, delayUs, divider, antNr, zoomY, ref s); }
        public int get_HDX_Sample(ushort delayUs, byte divider, ref byte[] s) { return get_Sample(SAMPLE_HDX, delayUs, divider, 0, 0, ref s); }
        public int get_HDX_Sample(ushort delayUs, byte divider, byte antNr, ref byte[] s) { return get_Sample(SAMPLE_HDX, delayUs, divider, antNr, 0, ref s); }
        public int get_RSSI_Sample(ushort delayUs, byte divider, ref byte[] s) { return get_Sample(SAMPLE_RSSI, delayUs, divider, 0, 0, ref s); }
        public int get_RSSI_Sample(ushort delayUs, byte divider, byte antNr, ref byte[] s) { return get_Sample(SAMPLE_RSSI, delayUs, divider, antNr, 0, ref s); }
        public int get_FDX_ADV_Sample(ushort delayUs, byte divider, ref byte[] s) { return get_Sample(SAMPLE_FDX_ADV, delayUs, divider, 0, 0, ref s); }
        public int get_FDX_ADV_Sample(ushort delayUs, byte divider, byte antNr, ref byte[] s) { return get_Sample(SAMPLE_FDX_ADV, delayUs, divider, antNr, 0, ref s); }

        /// <summary>
        /// 512 sample bytes (RSSI: 520 with the wireless-sync levels); s becomes the reader's data.
        /// </summary>
        private int get_Sample(byte byt_Kind, ushort delayUs, byte divider, byte antNr, byte zoomY, ref byte[] s)
        {
            // The delay is split high byte first. For example, 1000 us = 0x03E8 is sent as 0x03,
            // 0xE8, followed by divider, antenna and zoom.
            byte[] req = { byt_Kind, (byte)(delayUs >> 8), (byte)delayUs, divider, antNr, zoomY };
            // Accepts any reply of at least 512 bytes, so a longer RSSI reply is returned whole
            // with its extra bytes.
            return get_Bytes(CMD_GET_SAMPLE, req, SAMPLE_SIZE, ref s, REPLY_TIMEOUT_LONG_MS);
        }

        public int get_RSSI(ref byte byt_Rssi) { return get_RSSI(ref byt_Rssi, 0); }

        public int get_RSSI(ref byte byt_Rssi, byte antNr) { return get_Byte(CMD_GET_RSSI, new byte[] { antNr }, ref byt_Rssi); }

        public int get_FDX_B_RawData(ref int[] int_Raw)
        {
            byte[] r = null;
            // The reply is read in 4-byte big-endian ints, one for every full 4 bytes, so an
            // 80-byte reply gives 20 values.
            int int_Result = request(CMD_GET_FDX_B_RAWDATA, null, ref r, 80);
            if (int_Result == 0)
            {
                int_Raw = new int[r.Length / 4];
                for (int i = 0; i < int_Raw.Length; i++) int_Raw[i] = get_Int(r, i * 4);
            }
            return int_Result;
        }
        #endregion

        #region Tags anfordern
        // The tag itself arrives as an unsolicited EVT_TAG frame in MyOutputFormatConverter.
        public int get_Last_ID() { return request(CMD_GET_LAST_ID, null, REPLY_TIMEOUT_LONG_MS); }

        /// <summary>
        /// Only the acknowledgement is awaited here; the tag data itself is handled later by
        /// rx_Event.
        /// </summary>
        public int get_Last_ID(byte byt_Ant) { return request(CMD_GET_LAST_ID, new byte[] { byt_Ant }, REPLY_TIMEOUT_LONG_MS); }

        public int get_Singel_ID() { return request(CMD_GET_SINGLE_ID, null, REPLY_TIMEOUT_LONG_MS); }

        public int start_TagOutput(int int_Eid, ushort ush_Count, ushort ush_Delay)
        {
            // Layout: EID in bytes 0..3, count in 4..5 and delay in 6..7, all big-endian. For
            // example, count 10 becomes 0x00, 0x0A.
            byte[] req = new byte[8];
            Array.Copy(be(int_Eid, 4), req, 4);
            Array.Copy(be(ush_Count, 2), 0, req, 4, 2);
            Array.Copy(be(ush_Delay, 2), 0, req, 6, 2);
            return request(CMD_START_TAG_OUTPUT, req);
        }
        #endregion

        #region FDX-ADV / HDX-ADV
        /// <summary>
        /// The first request byte selects the transponder family, ADV_FDX or ADV_HDX, and the reply
        /// must hold the 6-byte UID.
        /// </summary>
        public int Fdx_Adv_Read_Uid(ref byte[] uid) { return get_Bytes(CMD_ADV_READ_UID, new byte[] { ADV_FDX }, 6, ref uid, REPLY_TIMEOUT_LONG_MS); }
        public int Fdx_Adv_Read_Multiple_Blocks(byte[] uid, byte start, byte count, ref byte[] data) { return adv_Read_Blocks(ADV_FDX, uid, start, count, ref data); }
        public int Fdx_Adv_Write_Single_Block(byte[] uid, byte block, byte[] data) { return adv_Request(CMD_ADV_WRITE_BLOCK, ADV_FDX, uid, block, data); }
        public int Fdx_Adv_Lock_Block(byte[] uid, byte block) { return adv_Request(CMD_ADV_LOCK_BLOCK, ADV_FDX, uid, block, new byte[0]); }
        public int Fdx_Adv_Get_System_Information(byte[] uid, ref byte[] data) { return get_Bytes(CMD_ADV_SYSTEM_INFO, adv_Data(ADV_FDX, uid), 1, ref data, REPLY_TIMEOUT_LONG_MS); }
        public int Fdx_Adv_Timing_Test() { return request(CMD_ADV_TIMING_TEST, new byte[] { ADV_FDX }, REPLY_TIMEOUT_LONG_MS); }

        public int Hdx_Adv_Read_Uid(ref byte[] uid) { return get_Bytes(CMD_ADV_READ_UID, new byte[] { ADV_HDX }, 6, ref uid, REPLY_TIMEOUT_LONG_MS); }
        public int Hdx_Adv_Read_Multiple_Blocks(byte[] uid, byte start, byte count, ref byte[] data) { return adv_Read_Blocks(ADV_HDX, uid, start, count, ref data); }
        public int Hdx_Adv_Write_Single_Block(byte[] uid, byte block, byte[] data) { return adv_Request(CMD_ADV_WRITE_BLOCK, ADV_HDX, uid, block, data); }
        public int Hdx_Adv_Lock_Block(byte[] uid, byte block) { return adv_Request(CMD_ADV_LOCK_BLOCK, ADV_HDX, uid, block, new byte[0]); }
        public int Hdx_Adv_Get_System_Information(byte[] uid, ref byte[] data) { return get_Bytes(CMD_ADV_SYSTEM_INFO, adv_Data(ADV_HDX, uid), 1, ref data, REPLY_TIMEOUT_LONG_MS); }

        /// <summary>
        /// Request data: transponder, UID (6 bytes), then the given bytes.
        /// </summary>
        private static byte[] adv_Data(byte byt_Type, byte[] uid, params byte[] byt_More)
        {
            // Null also covers a too-short UID; callers turn null into 1005. Only the first 6
            // bytes of a longer UID are sent.
            if (uid == null || uid.Length < 6) return null;
            byte[] req = new byte[7 + byt_More.Length];
            req[0] = byt_Type;
            Array.Copy(uid, 0, req, 1, 6);
            byt_More.CopyTo(req, 7);
            return req;
        }

        private int adv_Request(byte byt_Cmd, byte byt_Type, byte[] uid, byte block, byte[] data)
        {
            // A write needs 4 data bytes, and only the first 4 are sent. A lock passes an empty
            // array, so its request is the type byte, the UID and the block. A write request is 7
            // + 1 + 4 = 12 bytes.
            if (data == null || (byt_Cmd == CMD_ADV_WRITE_BLOCK && data.Length < 4)) return (int)Error_DLE.WrongInput;
            byte[] more = new byte[1 + Math.Min(data.Length, 4)];
            more[0] = block;
            Array.Copy(data, 0, more, 1, more.Length - 1);
            byte[] req = adv_Data(byt_Type, uid, more);
            if (req == null) return (int)Error_DLE.WrongInput;
            return request(byt_Cmd, req, REPLY_TIMEOUT_LONG_MS);
        }

        private int adv_Read_Blocks(byte byt_Type, byte[] uid, byte start, byte count, ref byte[] data)
        {
            // Request is the type, the UID, start and count. The reply must hold count x 4 bytes,
            // so reading 3 blocks needs at least 12.
            byte[] req = adv_Data(byt_Type, uid, start, count);
            if (req == null) return (int)Error_DLE.WrongInput;
            return get_Bytes(CMD_ADV_READ_BLOCKS, req, count * 4, ref data, REPLY_TIMEOUT_LONG_MS);
        }
        #endregion

        #region Module: LAN / WLAN / BT
        public int get_LAN_all(ref byte[,] table) { return module_get_All(MODULE_LAN, ref table); }
        public int get_LAN_Version(ref string s) { return module_get_String(MODULE_LAN, REC_LAN_VERSION, ref s); }
        /// <summary>
        /// The minimum of 1 accepts a reply of any non-empty length. The MAC is returned as the raw
        /// payload bytes.
        /// </summary>
        public int get_LAN_Mac_Address(ref byte[] b) { return module_get(MODULE_LAN, REC_LAN_MAC, 1, ref b); }
        /// <summary>
        /// A status reply shorter than 18 bytes returns 1016.
        /// </summary>
        public int get_LAN_Status(ref byte[] b) { return module_get(MODULE_LAN, REC_LAN_STATUS, 18, ref b); }
        public int get_LAN_ConfigPriority(ref byte b) { return module_get_Byte(MODULE_LAN, REC_LAN_CONFIG_PRIORITY, ref b); }
        public int set_LAN_ConfigPriority(bool bol_Reader) { return module_set(MODULE_LAN, REC_LAN_CONFIG_PRIORITY, (byte)(bol_Reader ? 1 : 0)); }
        public int get_LAN_DeviceName(ref string s) { return module_get_String(MODULE_LAN, REC_LAN_DEVICENAME, ref s); }
        public int set_LAN_DeviceName(string s) { return module_set(MODULE_LAN, REC_LAN_DEVICENAME, MyTools.Convert_String_to_byteArray(s)); }
        public int get_LAN_Protocol(ref byte b) { return module_get_Byte(MODULE_LAN, REC_LAN_PROTOCOL, ref b); }
        public int set_LAN_Protocol(byte b) { return module_set(MODULE_LAN, REC_LAN_PROTOCOL, b); }
        public int get_LAN_Baudrate(ref int i) { return module_get_Int(MODULE_LAN, REC_LAN_BAUDRATE, 4, ref i); }
        public int set_LAN_Baudrate(int i) { return module_set(MODULE_LAN, REC_LAN_BAUDRATE, be(i, 4)); }
        public int get_LAN_LocalPort(ref ushort u) { return module_get_Port(MODULE_LAN, REC_LAN_LOCAL_PORT, ref u); }
        public int set_LAN_LocalPort(ushort u) { return module_set(MODULE_LAN, REC_LAN_LOCAL_PORT, be(u, 2)); }
        public int get_LAN_RemoteIp(ref byte[] b) { return module_get(MODULE_LAN, REC_LAN_REMOTE_IP, 4, ref b); }
        public int set_LAN_RemoteIp(byte[] b) { return module_set(MODULE_LAN, REC_LAN_REMOTE_IP, b); }
        public int get_LAN_RemotePort(ref ushort u) { return module_get_Port(MODULE_LAN, REC_LAN_REMOTE_PORT, ref u); }
        public int set_LAN_RemotePort(ushort u) { return module_set(MODULE_LAN, REC_LAN_REMOTE_PORT, be(u, 2)); }
        public int DeBug_set_Output_Active(byte b) { return request(CMD_DEBUG_OUTPUT, new byte[] { b }); }

        public int get_WLAN_all(ref byte[,] table) { return module_get_All(MODULE_WLAN, ref table); }
        public int get_WLAN_Version(ref string s) { return module_get_String(MODULE_WLAN, REC_WLAN_VERSION, ref s); }
        public int get_WLAN_Mac_Address(ref byte[] b) { return module_get(MODULE_WLAN, REC_WLAN_MAC, 1, ref b); }
        public int get_WLAN_SSID(ref string s) { return module_get_String(MODULE_WLAN, REC_WLAN_SSID, ref s); }
        public int set_WLAN_SSID(string s) { return module_set(MODULE_WLAN, REC_WLAN_SSID, MyTools.Convert_String_to_byteArray(s)); }
        public int get_WLAN_Authentication(ref byte b) { return module_get_Byte(MODULE_WLAN, REC_WLAN_AUTH, ref b); }
        public int set_WLAN_Authentication(byte b) { return module_set(MODULE_WLAN, REC_WLAN_AUTH, b); }
        public int get_WLAN_PassPhrase(ref string s) { return module_get_String(MODULE_WLAN, REC_WLAN_PASSPHRASE, ref s); }
        public int set_WLAN_PassPhrase(string s) { return module_set(MODULE_WLAN, REC_WLAN_PASSPHRASE, MyTools.Convert_String_to_byteArray(s)); }
        public int get_WLAN_DeviceMode(ref byte b) { return module_get_Byte(MODULE_WLAN, REC_WLAN_MODE, ref b); }
        public int set_WLAN_DeviceMode(byte b) { return module_set(MODULE_WLAN, REC_WLAN_MODE, b); }
        public int get_WLAN_Protocol(ref byte b) { return module_get_Byte(MODULE_WLAN, REC_WLAN_PROTOCOL, ref b); }
        public int set_WLAN_Protocol(byte b) { return module_set(MODULE_WLAN, REC_WLAN_PROTOCOL, b); }
        public int get_WLAN_Baudrate(ref int i) { return module_get_Int(MODULE_WLAN, REC_WLAN_BAUDRATE, 4, ref i); }
        public int set_WLAN_Baudrate(int i) { return module_set(MODULE_WLAN, REC_WLAN_BAUDRATE, be(i, 4)); }
        public int get_WLAN_HostIpAddress(ref byte[] b) { return module_get(MODULE_WLAN, REC_WLAN_HOST_IP, 4, ref b); }
        public int set_WLAN_HostIpAddress(byte[] b) { return module_set(MODULE_WLAN, REC_WLAN_HOST_IP, b); }
        public int get_WLAN_HostPort(ref ushort u) { return module_get_Port(MODULE_WLAN, REC_WLAN_HOST_PORT, ref u); }
        public int set_WLAN_HostPort(ushort u) { return module_set(MODULE_WLAN, REC_WLAN_HOST_PORT, be(u, 2)); }
        public int get_WLAN_LocalPort(ref ushort u) { return module_get_Port(MODULE_WLAN, REC_WLAN_LOCAL_PORT, ref u); }
        public int set_WLAN_LocalPort(ushort u) { return module_set(MODULE_WLAN, REC_WLAN_LOCAL_PORT, be(u, 2)); }
        public int set_WLAN_Bridge_RS232() { return request(CMD_MODULE_BRIDGE, new byte[] { MODULE_WLAN }); }

        public int get_BT_all(ref byte[,] table) { return module_get_All(MODULE_BT, ref table); }
        public int get_BT_Mode(ref byte b) { return module_get_Byte(MODULE_BT, REC_BT_MODE, ref b); }
        public int set_BT_Mode(byte b) { return module_set(MODULE_BT, REC_BT_MODE, b); }
        public int get_BT_PIN(ref string s) { return module_get_String(MODULE_BT, REC_BT_PIN, ref s); }
        public int set_BT_PIN(string s) { return module_set(MODULE_BT, REC_BT_PIN, MyTools.Convert_String_to_byteArray(s)); }
        public int get_BT_PeerAddress(ref byte[] b) { return module_get(MODULE_BT, REC_BT_PEER_ADDRESS, 12, ref b); }
        public int set_BT_PeerAddress(byte[] b) { return module_set(MODULE_BT, REC_BT_PEER_ADDRESS, b); }
        public int get_BT_Baudrate(ref int i) { return module_get_Int(MODULE_BT, REC_BT_BAUDRATE, 4, ref i); }
        public int set_BT_Baudrate(int i) { return module_set(MODULE_BT, REC_BT_BAUDRATE, be(i, 4)); }
        public int get_BT_Version(ref string s) { return module_get_String(MODULE_BT, REC_BT_VERSION, ref s); }
        public int get_BT_BD_Address(ref byte[] b) { return module_get(MODULE_BT, REC_BT_BD_ADDRESS, 1, ref b); }
        public int set_BT_Bridge() { return request(CMD_MODULE_BRIDGE, new byte[] { MODULE_BT }); }
        public int set_BT_FCC(byte b) { return module_set(MODULE_BT, REC_BT_FCC, b); }

        private int module_get(byte byt_Module, byte byt_Id, int int_MinLen, ref byte[] b)
        {
            return get_Bytes(CMD_MODULE_GET, new byte[] { byt_Module, byt_Id }, int_MinLen, ref b);
        }

        private int module_get_String(byte byt_Module, byte byt_Id, ref string s)
        {
            return get_String(CMD_MODULE_GET, new byte[] { byt_Module, byt_Id }, ref s);
        }

        private int module_get_Byte(byte byt_Module, byte byt_Id, ref byte b)
        {
            return get_Byte(CMD_MODULE_GET, new byte[] { byt_Module, byt_Id }, ref b);
        }

        private int module_get_Int(byte byt_Module, byte byt_Id, int int_Size, ref int i)
        {
            byte[] r = null;
            int int_Result = module_get(byt_Module, byt_Id, int_Size, ref r);
            // The first int_Size reply bytes are read big-endian. For example, a 2-byte port
            // record {0x1F, 0x90} gives 8080.
            if (int_Result == 0) i = (int)from_be(r, 0, int_Size);
            return int_Result;
        }

        private int module_get_Port(byte byt_Module, byte byt_Id, ref ushort u)
        {
            int i = 0;
            int int_Result = module_get_Int(byt_Module, byt_Id, 2, ref i);
            if (int_Result == 0) u = (ushort)i;
            return int_Result;
        }

        private int module_set(byte byt_Module, byte byt_Id, params byte[] b)
        {
            // Through params a single byte arrives as a one-element array, so null only comes from
            // an explicit null array argument. The request is the module, the record id, then the
            // payload.
            if (b == null) return (int)Error_DLE.WrongInput;
            byte[] req = new byte[2 + b.Length];
            req[0] = byt_Module;
            req[1] = byt_Id;
            b.CopyTo(req, 2);
            return request(CMD_MODULE_SET, req);
        }

        /// <summary>
        /// Table of records: row = [len, id, payload...], len = payload + DbBaseLen.
        /// </summary>
        private int module_get_All(byte byt_Module, ref byte[,] table)
        {
            byte[] r = null;
            // Minimum length 0: an empty reply gives a table of 0 rows and width 2.
            int int_Result = request(CMD_MODULE_GET_ALL, new byte[] { byt_Module }, ref r, 0);
            if (int_Result != 0)
            {
                return int_Result;
            }
            int int_Rows = 0, int_Width = 2;
            // First pass counts records and finds the widest one. It stops at a length byte below
            // 2, such as a terminating 0, or when fewer than 2 bytes remain, because such a length
            // could not hold its own id and would make the walk stall.
            for (int i = 0; i + 1 < r.Length && r[i] >= 2; i += r[i])
            {
                int_Rows++;
                int_Width = Math.Max(int_Width, r[i]);
            }
            table = new byte[int_Rows, int_Width];
            // Second pass copies each record into its row and stops at the end of the reply, so a
            // truncated last record keeps zeros in its missing columns. For example, {4, 0x08, a,
            // b, 3, 0x09, c, 0} gives rows {4, 8, a, b} and {3, 9, c, 0}.
            for (int row = 0, i = 0; row < int_Rows; row++, i += r[i])
            {
                for (int j = 0; j < r[i] && i + j < r.Length; j++) table[row, j] = r[i + j];
            }
            return int_Result;
        }
        #endregion

        #region Modul / MUX
        public int get_Modul_Type(ref byte b) { return get_Byte(CMD_GET_MODUL_TYPE, null, ref b); }
        public int reset_Modul() { return request(CMD_RESET_MODUL, null, REPLY_TIMEOUT_LONG_MS); }
        public int get_MUX_TypSize(ref byte b) { return get_Byte(CMD_MUX_GET_TYPSIZE, null, ref b); }
        public int get_MUX_Speed(ref byte b) { return get_Byte(CMD_MUX_GET_SPEED, null, ref b); }
        public int set_MUX_Speed(byte b) { return request(CMD_MUX_SET_SPEED, new byte[] { b }); }
        public int set_Mux_Antenna_Enable(ushort u) { return request(CMD_MUX_SET_ENABLE, be(u, 2)); }
        public int save_Mux_Settings() { return request(CMD_MUX_SAVE, null, REPLY_TIMEOUT_LONG_MS); }

        public int get_Mux_Antenna_Enable(ref ushort u)
        {
            byte[] r = null;
            int int_Result = request(CMD_MUX_GET_ENABLE, null, ref r, 2);
            // The reply's first two bytes are read big-endian as the antenna bit field.
            if (int_Result == 0) u = (ushort)from_be(r, 0, 2);
            return int_Result;
        }
        #endregion

        #region Anfrage und Antwort
        private int request(byte byt_Cmd, byte[] byt_Data, int int_TimeoutMs = REPLY_TIMEOUT_MS)
        {
            byte[] r = null;
            // Discards the reply data and accepts any length, so only acknowledgement, source and
            // timeout decide the result.
            return request(byt_Cmd, byt_Data, ref r, 0, int_TimeoutMs);
        }

        /// <summary>
        /// Sends one request and waits for the reader's reply to the same command. Reply data
        /// shorter than int_MinLen gives 1016.
        /// </summary>
        private int request(byte byt_Cmd, byte[] byt_Data, ref byte[] byt_Reply, int int_MinLen, int int_TimeoutMs = REPLY_TIMEOUT_MS)
        {
            // obj_RequestLock keeps the whole exchange to one request at a time, so a reply can
            // only belong to the single pending command. The frame is built inside it because
            // MyTxCrc is shared.
            lock (obj_RequestLock)
            {
                byte[] frame = build_Frame(byt_Cmd, byt_Data);
                lock (obj_RxLock)
                {
                    if (!is_Open())
                    {
                        return (int)Error_DLE.Com_Not_Open;
                    }
                    // Clearing bol_ReplyReady before sending keeps an earlier reply from
                    // satisfying this request. The pending state is set under obj_RxLock, which is
                    // then released so the receive thread can parse while the frame is written.
                    bol_Pending = true;
                    bol_ReplyReady = false;
                    byt_PendingCmd = byt_Cmd;
                }
                try
                {
                    // Writing happens outside obj_RxLock. A reply that comes back before the write
                    // call returns is still recorded, because the pending state is already set.
                    if (MySerialPort != null) MySerialPort.Write(frame, 0, frame.Length);
                    else if (MyUdpClient != null) MyUdpClient.Send(frame, frame.Length, MyUdpDevice);
                    else MyTcpStream.Write(frame, 0, frame.Length);
                    LastTxTrafficTime = DateTime.Now.Second;
                }
                catch
                {
                    // A failed send clears the pending state, so a late frame with this command is
                    // not stored as a reply to a later request.
                    lock (obj_RxLock) bol_Pending = false;
                    return (int)Error_DLE.ConnectionError;
                }

                lock (obj_RxLock)
                {
                    // The deadline is fixed once, and the remaining time is recomputed after every
                    // wake-up. For example, with 300 ms and a wake-up at 120 ms, the next wait is
                    // about 180 ms.
                    DateTime dt_End = DateTime.Now.AddMilliseconds(int_TimeoutMs);
                    while (!bol_ReplyReady)
                    {
                        int int_Wait = (int)(dt_End - DateTime.Now).TotalMilliseconds;
                        if (int_Wait <= 0 || !is_Open())
                        {
                            bol_Pending = false;
                            return (int)Error_DLE.Timeout;
                        }
                        // Waiting releases obj_RxLock, so rx_Bytes can take it, store the reply
                        // and pulse. Disconnect can also pulse to end the wait early.
                        System.Threading.Monitor.Wait(obj_RxLock, int_Wait);
                    }
                    bol_Pending = false;
                    if (!bol_ReplyAck)
                    {
                        return (int)Error_DLE.Nak;
                    }
                    // With the default node 255 any source is accepted. After ConnectDevice(240,
                    // 5), a reply from node 7 gives 1011.
                    if (byt_Node != DLE_NODE_ANY && byt_ReplySrc != byt_Node)
                    {
                        return (int)Error_DLE.Src;
                    }
                    if (byt_ReplyData.Length < int_MinLen)
                    {
                        return (int)Error_DLE.ErrorData;
                    }
                    // The caller's reference changes only on success; on every error path it keeps
                    // what the caller passed.
                    byt_Reply = byt_ReplyData;
                    return (int)Error_DLE.OK;
                }
            }
        }

        private int get_Bytes(byte byt_Cmd, byte[] byt_Data, int int_MinLen, ref byte[] byt_Value, int int_TimeoutMs = REPLY_TIMEOUT_MS)
        {
            byte[] r = null;
            int int_Result = request(byt_Cmd, byt_Data, ref r, int_MinLen, int_TimeoutMs);
            if (int_Result == 0) byt_Value = r;
            return int_Result;
        }

        private int get_Byte(byte byt_Cmd, byte[] byt_Data, ref byte byt_Value, int int_TimeoutMs = REPLY_TIMEOUT_MS)
        {
            byte[] r = null;
            int int_Result = request(byt_Cmd, byt_Data, ref r, 1, int_TimeoutMs);
            // The minimum length 1 guarantees r[0] exists.
            if (int_Result == 0) byt_Value = r[0];
            return int_Result;
        }

        private int get_Int(byte byt_Cmd, byte[] byt_Data, ref int int_Value)
        {
            byte[] r = null;
            // The minimum length 4 lets get_Int read bytes 0..3.
            int int_Result = request(byt_Cmd, byt_Data, ref r, 4);
            if (int_Result == 0) int_Value = get_Int(r, 0);
            return int_Result;
        }

        private int get_String(byte byt_Cmd, byte[] byt_Data, ref string str_Value)
        {
            byte[] r = null;
            int int_Result = request(byt_Cmd, byt_Data, ref r, 0);
            if (int_Result == 0) str_Value = MyTools.Convert_byteArray_to_String(r);
            return int_Result;
        }

        /// <summary>
        /// The cast keeps the low 32 bits, so the value is signed: FF FF FF FE reads as -2.
        /// </summary>
        private static int get_Int(byte[] b, int i) { return (int)from_be(b, i, 4); }

        private static long from_be(byte[] b, int i, int n)
        {
            long l = 0;
            // Shifts in one byte at a time, most significant first. For example, {0x00, 0x00,
            // 0x01, 0x2C} gives 300.
            for (int j = 0; j < n; j++) l = (l << 8) | b[i + j];
            return l;
        }

        private static byte[] be(int int_Value, int n)
        {
            byte[] b = new byte[n];
            // Fills from the last byte backwards and keeps only the low n bytes. For example,
            // be(300, 2) = {0x01, 0x2C}, and be(70000, 2) keeps 0x1170 = {0x11, 0x70}.
            for (int j = n - 1; j >= 0; j--, int_Value >>= 8) b[j] = (byte)int_Value;
            return b;
        }

        private bool is_Open()
        {
            // UDP counts as open as long as the client exists, because it has no connection state.
            // TCP counts as open while the stream reference is set.
            return (MySerialPort != null && MySerialPort.IsOpen) || MyUdpClient != null || MyTcpStream != null;
        }

        /// <summary>
        /// SOM, DST node, SRC host, CMD, data (DLE before 0x02/0x03/0x10), CRC8, EOM. Every sent byte
        /// up to the CRC enters the CRC, so the reader's CRC over the frame ends at 0. If the CRC
        /// byte would be 0x02/0x03/0x10, a DLE + filler pair (dropped by the parser) comes first.
        /// </summary>
        private byte[] build_Frame(byte byt_Cmd, byte[] byt_Data)
        {
            // Each byte goes through put, so it is added to the frame and to the CRC in the same
            // order. The CRC byte and EOM are added directly and stay out of the CRC. The header
            // bytes go out without DLE escaping.
            System.Collections.Generic.List<byte> frame = new System.Collections.Generic.List<byte>();
            MyTxCrc.init();
            Action<byte> put = b => { frame.Add(b); MyTxCrc.update(b); };
            put(DLE_SOM);
            put(byt_Node);
            put(byt_Host);
            put(byt_Cmd);
            if (byt_Data != null)
            {
                foreach (byte b in byt_Data)
                {
                    // An escaped data byte goes out as DLE followed by the byte, and both enter
                    // the CRC. For example, data 0x03 is sent as 0x10, 0x03.
                    if (is_Special(b)) put(DLE_DLE);
                    put(b);
                }
            }
            // For example, if the CRC after the data is 0x10, the pair DLE, 0x00 is added. If the
            // new CRC is still special, the next filler value is tried, and fillers 0x02, 0x03 and
            // 0x10 are skipped. Only a non-special CRC ends the loop.
            for (byte byt_Fill = 0; is_Special(MyTxCrc.Crc); byt_Fill++)
            {
                if (is_Special(byt_Fill)) continue;
                put(DLE_DLE);
                put(byt_Fill);
            }
            frame.Add(MyTxCrc.Crc);
            frame.Add(DLE_EOM);
            return frame.ToArray();
        }

        private static bool is_Special(byte b)
        {
            return b == DLE_SOM || b == DLE_EOM || b == DLE_DLE;
        }
        #endregion

        #region Empfang
        private void start_RxThread(ThreadStart rx)
        {
            Thread t = new Thread(() =>
            {
                try { rx(); }
                catch { }
            });
            // As a background thread it does not keep the process alive. The empty catch lets a
            // read that fails on a closed transport end the thread without an unhandled exception.
            t.IsBackground = true;
            t.Name = "DleProtocol RX";
            // Stored before Start so that Disconnect, which runs first on every reconnect, can
            // join the thread of the previous transport.
            MyRxThread = t;
            t.Start();
        }

        /// <summary>
        /// Feeds received bytes to the parser; a complete frame either answers the pending request
        /// or is an unsolicited REPLY frame.
        /// </summary>
        private void rx_Bytes(byte[] buf, int n)
        {
            if (n <= 0) return;
            lock (obj_RxLock)
            {
                // Only the seconds part of the clock is recorded.
                LastRxTrafficTime = DateTime.Now.Second;
                for (int i = 0; i < n; i++)
                {
                    // Bytes are parsed one at a time, and a frame may end in the middle of the
                    // buffer. The check after every byte lets several frames in one read each be
                    // handled.
                    MyRxHandler.update(buf[i]);
                    if (!MyRxHandler.NewMessageComplite) continue;

                    // The frame's fields are read before Reset so that the parser starts the next
                    // frame from the following byte.
                    byte[] data = MyRxHandler.Data;
                    byte byt_Cmd = MyRxHandler.CMD;
                    bool bol_Ack = MyRxHandler.ACK;
                    byte byt_Src = MyRxHandler.SRC;
                    MyRxHandler.Reset();

                    if (byt_Cmd == DLE_REPLY)
                    {
                        // Unsolicited frames are handled on the receive thread while obj_RxLock is
                        // held. Their consumers must not send requests from here, since replies
                        // are parsed only on this thread.
                        rx_Event(data);
                    }
                    else if (bol_Pending && byt_Cmd == byt_PendingCmd)
                    {
                        // A frame for another command, or one that arrives when nothing is
                        // pending, is dropped. A late reply from an earlier request therefore
                        // cannot end the current wait.
                        byt_ReplyData = data;
                        bol_ReplyAck = bol_Ack;
                        byt_ReplySrc = byt_Src;
                        bol_ReplyReady = true;
                        System.Threading.Monitor.PulseAll(obj_RxLock);
                    }
                }
            }
        }

        private void rx_Event(byte[] data)
        {
            // An empty frame carries no event byte and is ignored. For the others, data[0] picks
            // the target and the payload is everything after it.
            if (data.Length < 1) return;
            byte[] payload = new byte[data.Length - 1];
            Array.Copy(data, 1, payload, 0, payload.Length);
            switch (data[0])
            {
                case EVT_TAG:
                    MyOutputFormatConverter.TagBuffer_write(payload);
                    break;
                case EVT_ALARM:
                    // Alarm records are passed on only when the payload has at least one byte. Tag
                    // and debug payloads are passed on even when empty.
                    if (payload.Length > 0) MyAlarms.write_Alarms(ref payload, payload.Length);
                    break;
                case EVT_DEBUG:
                    MyDeBugInfo.write_DeBugInfo(MyTools.Convert_byteArray_to_String(payload));
                    break;
            }
        }
        #endregion
    }
}
