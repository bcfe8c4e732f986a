/*
 * Declares the shared vocabulary of Form1 and contains no methods. It defines connection-status
 * byte codes, display strings for reader add-on modules and antenna multiplexers, the reader model
 * list, and the connection/logging settings struct with an index enum that lists its fields in the
 * same order. It also defines two reader configuration numberings and delegate types that each
 * pair a control with a value to read or write. The static fields at the end are one settings
 * instance, a set of flags and two text buffers, all shared by every Form1 instance.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The codes run 0 to 4 in the order a connection moves forward, with the error state at 0.
        /// They are plain byte constants rather than an enum, so any byte variable can hold them
        /// and the compiler will not reject values outside 0 to 4.
        /// </summary>
        public class CONNECTION_STATUS
        {
            public const byte ConnectionError = 0;
            public const byte Disconnected = 1;
            public const byte OpenConnection = 2;
            public const byte ConnectDevice = 3;
            public const byte Connected = 4;
        }

        // Communication modul / Informations
        public sealed class ModulTyp
        {
            /// <summary>
            /// The private constructor means the class cannot be created, so it serves only as a
            /// holder for the static display strings below.
            /// </summary>
            private ModulTyp()
            {
            }

            // without communication modul:
            public static readonly string off = "Module: off";
            // with off module:
            public static readonly string ABT100off = "Module: ABT100 off";
            /// <summary>
            /// Each "off" string follows the same pattern: "Module: " plus the model name plus "
            /// off".
            /// </summary>
            public static readonly string ABT200off = "Module: ABT200 off";
            public static readonly string ABT300off = "Module: ABT300 off";
            public static readonly string AWF100off = "Module: AWF100 off";
            public static readonly string AWF200off = "Module: AWF200 off";
            public static readonly string AET100off = "Module: AET100 off";
            public static readonly string AET200off = "Module: AET200 off";
            public static readonly string AET300off = "Module: AET300 off";
            public static readonly string ACM100off = "Module: ACM100 off";

            // with off initializing communication modul:
            public static readonly string ABT100init = "Module: ABT100 init";
            /// <summary>
            /// The "init" strings use the same model names as the "off" group, with " init" as the
            /// suffix.
            /// </summary>
            public static readonly string ABT200init = "Module: ABT200 init";
            public static readonly string ABT300init = "Module: ABT300 init";
            public static readonly string AWF100init = "Module: AWF100 init";
            public static readonly string AWF200init = "Module: AWF200 init";
            public static readonly string AET100init = "Module: AET100 init";
            public static readonly string AET200init = "Module: AET200 init";
            public static readonly string AET300init = "Module: AET300 init";
            public static readonly string ACM100init = "Module: ACM100 init";

            // with off initializing communication modul is finished:
            public static readonly string ABT100 = "Module: ABT100 BT";
            /// <summary>
            /// Once a module is ready, its suffix names the link type instead: BT, WLAN, LAN or
            /// CAN.
            /// </summary>
            public static readonly string ABT200 = "Module: ABT200 BT";
            public static readonly string ABT300 = "Module: ABT300 BT";
            public static readonly string AWF100 = "Module: AWF100 WLAN";
            public static readonly string AWF200 = "Module: AWF200 WLAN";
            public static readonly string AET100 = "Module: AET100 LAN";
            public static readonly string AET200 = "Module: AET200 LAN";
            public static readonly string AET300 = "Module: AET300 LAN";
            public static readonly string ACM100 = "Module: ACM100 CAN";
            /// <summary>
            /// The multiplexer entries end in the antenna count. For example, "MUX-4" belongs to
            /// AAS100.
            /// </summary>
            public static readonly string AAS050 = "Module: AAS050 MUX-2";
            public static readonly string AAS100 = "Module: AAS100 MUX-4";
            public static readonly string AAS200 = "Module: AAS200 MUX-8";
            /// <summary>
            /// Unlike the entries above, this text has no model name after "Module: ". It carries
            /// the same "MUX-16" wording as MuxTyp.Ch16.
            /// </summary>
            public static readonly string AAS400 = "Module: MUX-16";
            // without init communication modul:
            public static readonly string none = "Module: None";
            /// <summary>
            /// Error and none are the two states that name no module model.
            /// </summary>
            public static readonly string Error = "Module: Error";
        }

        // Multiplexer module
        public sealed class MuxTyp
        {
            /// <summary>
            /// MuxTyp is closed to instantiation in the same way as ModulTyp.
            /// </summary>
            private MuxTyp()
            {
            }

            /// <summary>
            /// Each text here matches the part of the corresponding ModulTyp string after "Module:
            /// ". For example, AAS100 gives "AAS100 MUX-4" here and "Module: AAS100 MUX-4" there.
            /// </summary>
            public static readonly string NoMux = "no MUX";
            public static readonly string AAS050 = "AAS050 MUX-2";
            public static readonly string AAS100 = "AAS100 MUX-4";
            public static readonly string AAS200 = "AAS200 MUX-8";
            /// <summary>
            /// This field is named for the channel count, where its siblings are named for the
            /// model. Its text is just "MUX-16".
            /// </summary>
            public static readonly string Ch16 = "MUX-16";
        }

        /// <summary>
        /// UNKNOWN_DEVICE is 0, which is the default value of an unassigned field of this type. The
        /// other members count up from ABR200 = 1 to RM1 = 21. Inserting a member in the middle
        /// renumbers every model after it.
        /// </summary>
        public enum PRIRETRA_DEVICE
        {
            UNKNOWN_DEVICE = 0,
            ABR200,
            ABR200bs2,
            APR250,
            APR450,
            APR600,
            APR650,
            APR800,
            AST100,
            ASR550,
            ASR550i,
            ASR550bs2,
            ASR650_old,
            ASR650,
            ASR650a,
            ASR650g,
            ASR650i,
            AWL200,
            AWR250,
            AWR300,
            HPR_X,
            RM1,
        }

        /// <summary>
        /// The model numbers under the names the version and transponder code uses; each is its
        /// PRIRETRA_DEVICE value.
        /// </summary>
        public const int DEVICE_ABR200 = (int)PRIRETRA_DEVICE.ABR200;
        public const int DEVICE_ABR200bs2 = (int)PRIRETRA_DEVICE.ABR200bs2;
        public const int DEVICE_APR250 = (int)PRIRETRA_DEVICE.APR250;
        public const int DEVICE_APR600 = (int)PRIRETRA_DEVICE.APR600;
        public const int DEVICE_APR800 = (int)PRIRETRA_DEVICE.APR800;
        public const int DEVICE_AST100 = (int)PRIRETRA_DEVICE.AST100;
        public const int DEVICE_ASR550 = (int)PRIRETRA_DEVICE.ASR550;
        public const int DEVICE_ASR550i = (int)PRIRETRA_DEVICE.ASR550i;
        public const int DEVICE_ASR550bs2 = (int)PRIRETRA_DEVICE.ASR550bs2;
        public const int DEVICE_ASR650_V1 = (int)PRIRETRA_DEVICE.ASR650_old;
        public const int DEVICE_ASR650_V2 = (int)PRIRETRA_DEVICE.ASR650;
        public const int DEVICE_ASR650_V2i = (int)PRIRETRA_DEVICE.ASR650i;
        public const int DEVICE_AWL200 = (int)PRIRETRA_DEVICE.AWL200;
        public const int DEVICE_AWR250 = (int)PRIRETRA_DEVICE.AWR250;
        public const int DEVICE_AWR300 = (int)PRIRETRA_DEVICE.AWR300;
        public const int DEVICE_HPR = (int)PRIRETRA_DEVICE.HPR_X;
        public const int DEVICE_RM1 = (int)PRIRETRA_DEVICE.RM1;

        /// <summary>
        /// These flags are static, so they are shared by every Form1 instance. All of them start as
        /// false.
        /// </summary>
        public static bool bol_BouMatic = false;
        public static bool bol_DrataNex = false;
        public static bool bol_BS2 = false;
        public static bool bol_Debug = false;
        public static bool bol_ShowTryCatchExeption = false;

        /// <summary>
        /// The members follow CONFIGURATION field for field, from Version = 0 to Sound = 29. For
        /// example, FilePathLogFile is 28, and it is also the 29th field of the struct. A field
        /// added to the struct needs a member in the same position here.
        /// </summary>
        private enum CONFIGURATION_INDEX : int
        {
            Version = 0,
            Access,
            Connection,
            ConnectionStatus,
            PortName,
            BaudRate,
            DataBits,
            Parity,
            StopBits,
            DeviceIP,
            DevicePort,
            LocalPort,
            Language,
            DeviceNode,
            BtPeerHistory0,
            BtPeerHistory1,
            BtPeerHistory2,
            BtPeerHistory3,
            BtPeerHistory4,
            Device,
            LogFile_Enable,
            LogFile_IgnoreKnownTags,
            LogFile_IgnoreDoubleReads,
            LogFile_SaveWithTimestamp,
            LogFile_SaveWithAntennaNo,
            LogFile_LoggingBackgroundNoise,
            FilePathDemoData,
            FilePathDiagnosis,
            FilePathLogFile,
            Sound,
            /// <summary>
            /// Size comes after the last real entry, so its value (30) equals the number of
            /// settings. That makes it usable as a count or an array length.
            /// </summary>
            Size,
        }

        /// <summary>
        /// CONFIGURATION is a struct, so assigning it to another variable copies every field.
        /// Changing the copy leaves the original unchanged.
        /// </summary>
        public struct CONFIGURATION
        {
            public string Version;
            public string Access;                  // Access activation: Standard, BM Test, BS2 Test, Sync Test
            public string Connection;              // <COM>, <USB>, <LAN>
            public bool ConnectionStatus;
            public string PortName;        // PC
            public int BaudRate;           // PC & Device
            public int DataBits;           // PC & Device
            /// <summary>
            /// Parity and StopBits are the System.IO.Ports enums. A struct left at default holds
            /// Parity.None and StopBits.None, and SerialPort rejects StopBits.None, so StopBits
            /// must be given a real value before it is applied to a port.
            /// </summary>
            public Parity Parity;   // PC & Device
            public StopBits StopBits;        // PC
            public string DeviceIP;                // Device
            public int DevicePort;                 // Device
            public int LocalPort;
            public string Language;                // PC
            /// <summary>
            /// A byte, so the node number is limited to 0 through 255.
            /// </summary>
            public byte DeviceNode;                 // Device
            /// <summary>
            /// The five history slots are separate fields, not an array. They match
            /// CONFIGURATION_INDEX BtPeerHistory0 (14) through BtPeerHistory4 (18).
            /// </summary>
            public string BtPeerHistory0;           // PC
            public string BtPeerHistory1;           // PC
            public string BtPeerHistory2;           // PC
            public string BtPeerHistory3;           // PC
            public string BtPeerHistory4;           // PC
            /// <summary>
            /// An int, not PRIRETRA_DEVICE. Any int can be stored here, including values outside
            /// the enum range.
            /// </summary>
            public int Device;
            public bool LogFile_Enable;
            public bool LogFile_IgnoreKnownTags;
            public bool LogFile_IgnoreDoubleReads;
            public bool LogFile_SaveWithTimestamp;
            public bool LogFile_SaveWithAntennaNo;
            public bool LogFile_LoggingBackgroundNoise;
            public string FilePathDemoData;
            public string FilePathDiagnosis;
            public string FilePathLogFile;
            public bool Sound;
        }

        /// <summary>
        /// These members take implicit values from TransponderTypes = 0 up to MuxSpeed = 55. The
        /// numbering is separate from STANDARD_CONFIG_INDEX: for example, Timing is 6 here, while
        /// CFG_TIMING is 57.
        /// </summary>
        private enum FILE_CONFIG : int
        {
            // Cyclic Mode:
            TransponderTypes, // pF 2.20
            OperatingMode, // Buffered read cyclic
            OperatingModeDelaytime,
            OperatingModeTimeout,
            OperatingModeZeroTagOutput,// pF 2.28
            DeviceAddress,
            Timing,            // pF 2.00
            BaudRateIndex,
            ProccessingPriority, // pF 2.22
            /// <summary>
            /// There are two zero-tag entries, OperatingModeZeroTagOutput = 4 and ZeroTagOutput =
            /// 9. They are distinct members with distinct values.
            /// </summary>
            ZeroTagOutput,
            PowerOnTuning, // pF 2.00
            BackgroundTuning,
            // pF 2.10:
            RF_Activation,
            RF_Power,
            RX_SensitivityFDX,
            RX_SensitivityHDX,
            // pF 2.12:
            OutputFormat, // pF 2.10 - set "FDX/HDX" to output format
            StartChar,
            CustomOutputFormat_0,
            CustomOutputFormat_1,
            CustomOutputFormat_2,
            RSSI,
            SyncMode,
            SyncWirelessLevel,
            SyncWiredDegree, // pF 2.00
            // pF 2.32
            ModulPower,
            ModulBaudrateIndex,
            // pF 2.34
            BTEnable,
            BTMode, // pF 2.34
            BTPIN,
            BTProfile,
            BTPeerAddress,  // pF 2.34
            BTBaudrate,
            // pF 2.34
            WlanEnable,
            WlanSSID,
            WlanAuthentication,
            WlanPassphrase,
            WlanMode,
            WlanProtocol,
            WlanDHCP,
            WlanBaudrate,
            WlanLocalPort,
            WlanHostIpAddress,
            WlanHostPort,
            WlanIpAddress,
            WlanNetmask,
            WlanGateway,
            // pF 2.34
            LanEnable,
            LanConfigPriority,
            LanDeviceName,
            LanProtocol,
            LanLocalPort,
            LanRemoteIpAddress,
            LanRemotePort,
            MuxAntennaEnable,
            MuxSpeed,
        }

        /// <summary>
        /// Takes no arguments and returns an int.
        /// </summary>
        public delegate int InfoThreadDelegate();

        /// <summary>
        /// Numbering starts at 46 and counts up by one, so CFG_TIMING is 46 + 11 = 57 and
        /// CFG_RF_POWER ends the run at 69. Inserting a member inside 46 to 69 would shift every
        /// later number away from its trailing comment. The numbers from 101 onward are set
        /// explicitly and are not affected.
        /// </summary>
        public enum STANDARD_CONFIG_INDEX : int
        {
            CFG_DIGITAL_IO = 46,
            CFG_LED_CTRL,              // 47
            CFG_ZERO_TAG_OUTPUT,       // 48
            CFG_MODE,                  // 49
            CFG_OUTPUT_FORMAT,         // 50
            CFG_TAG_TYPES,             // 51
            CFG_TIMEOUT,               // 52
            CFG_DELAYTIME,             // 53
            CFG_NODE,                  // 54
            CFG_IO_FUNKTION,           // 55
            CFG_BAUDRATE,              // 56
            CFG_TIMING,                // 57
            CFG_WIRELESS_SYNC_LEVEL,   // 58
            CFG_CUSTOMFORMAT_0,        // 59 // 2.10
            CFG_CUSTOMFORMAT_1,        // 60
            CFG_CUSTOMFORMAT_2,        // 61
            CFG_ISO_24631_STX,         // 62    // 2.12
            CFG_BACKGROUNG_TUNING,     // 63 // 2.12
            CFG_POWER_ON_TUNING,       // 64  // 2.12
            CFG_MODUL_POWER,           // 65 // 2.32
            CFG_SYNCHRONIZATION,       // 66 // 2.32
            CFG_SYNC_WIRED_DEGREE,     // 67 // 2.32
            CFG_MODUL_BAUDRATE,        // 68 // 2.32
            CFG_RF_POWER,              // 69 // 2.34
            
            /** Cfg-Nr 70-99 are reserved **/

            CFG_BT_MODE = 101, // 2.34
            CFG_BT_PEER_ADDRESS = 102, // 2.34

            /** Cfg-Nr 103-200 are reserved **/

            CFG_WLAN_DHCP = 201, // 1 Byte // 2.34
            CFG_WLAN_IPADDRESS = 202, // 4 Byte // 2.34
            CFG_WLAN_NETMASK = 203, // 4 Byte // 2.34
            CFG_WLAN_GATEWAY = 204, // 4 Byte // 2.34
            CFG_WLAN_HOST_IPADDRESS = 205, // 4 Byte // 2.34
            CFG_WLAN_PORT = 206, // 2 Byte // 2.34
            CFG_WLAN_IP_PROTOCOL = 207, // 1 Byte // 2.34
            CFG_WLAN_SSID = 211, // 32 Byte // 2.34
            CFG_WLAN_JOIN = 212, // 1 Byte // 2.34
            CFG_WLAN_AUTHENTICATION = 213, // 1 Byte // 2.34
            /// <summary>
            /// The passphrase and key have variable length, unlike the fixed-width WLAN fields
            /// above.
            /// </summary>
            CFG_WLAN_PASSPHRASE = 214, // variable // 2.34
            CFG_WLAN_KEY = 215, // variable // 2.34

            /** Cfg-Nr 216-300 are reserved **/

            /*** Setting that are only available in the RAM ***/
            CFG_MUX_ANTENNA_ENABLE = 301, // 1 Byte
            CFG_MUX_ANTENNA_SPEED = 302, // 1 Byte
        }


        /// <summary>
        /// The tag type is a signed byte, so its range is -128 to 127.
        /// </summary>
        public delegate void TagReceivedEventHandler(SByte sbyt_TagType);

        /// <summary>
        /// Every delegate in this group takes the control to act on as its first argument. The Get_
        /// delegates return the control's current value, and the Set_ delegates receive the new
        /// value.
        /// </summary>
        private delegate void delagate_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color);
        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);
        private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);
        private delegate bool delagate_Get_Panel_Visible(Panel obj_Panel);
        private delegate TabPage delagate_Get_TabPageSelectedTab(TabControl obj_TabControl);
        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);
        private delegate void delagate_Set_Button_Text(Button obj_Button, string str_Text);
        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);
        private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value);
        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);
        private delegate void delagate_Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value);
        private delegate void delagate_Set_DataGridView_ClearRows(DataGridView obj_DataGridView);
        private delegate void delagate_Set_FormText(Form obj_Form, string str_Text);
        private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);
        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);
        private delegate void delagate_Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value);
        private delegate void delagate_Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage);
        private delegate void delagate_Set_TabControl_TabPages_Insert(TabControl obj_TabControl, int int_Index, TabPage obj_TabPage);
        private delegate void delagate_Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage);
        /// <summary>
        /// This delegate and delagate_TagPerformanceCounter have the same signature but are
        /// distinct types. A method with that shape can be assigned to either one, but an instance
        /// of one cannot be assigned to the other.
        /// </summary>
        private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
        private delegate void delagate_Set_TrackBar_BackColor(TrackBar obj_TrackBar, Color col_BackColor);
        private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);
        private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);
        /// <summary>
        /// The only delegate here that takes no control and no value.
        /// </summary>
        private delegate void delagate_Sound();
        private delegate void delagate_TagPerformanceCounter(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
        private delegate void delegate_Set_Button_Enabled(Button obj_Button, bool bol_Value);
        private delegate void delegate_Set_Button_Visible(Button obj_Button, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Text(RadioButton obj_RadioButton, string str_Text);
        private delegate void delegate_Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);
        private delegate void delegate_Set_TrackBar_Visible(TrackBar obj_TrackBar, bool bol_Value);

        /// <summary>
        /// There is one static settings struct for the whole form class. Writes through
        /// Form1.config.Field change it in place. Copying config into a local variable and changing
        /// the local does not update it.
        /// </summary>
        public static CONFIGURATION config;
        /// <summary>
        /// Static and false at start, so it is shared by every Form1 instance.
        /// </summary>
        public static bool bool_MyInfoThreadIsRunning = false;

        /// <summary>
        /// A static string shared by all instances. Because strings are immutable, each append
        /// builds a new string and reassigns the field.
        /// </summary>
        private static string g_str_LogFileBuffer = "";

        /// <summary>
        /// A separate static buffer with the same sharing and append behaviour as the log buffer.
        /// </summary>
        private static string g_str_DeBugInfo_Buffer = "";

    }
}
