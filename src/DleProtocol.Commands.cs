/*
 * Command table of the DLE reader protocol: command codes, record ids and the layout of the frames
 * the reader sends on its own (tags, alarms, debug text). This file holds values only, so the
 * reader stand-in (stubs/ReaderStandIn) links it and both sides use the same numbers.
 * Values from the first commit are kept: configuration numbers (Form1.STANDARD_CONFIG_INDEX),
 * reader-status ids (the poll table of Form1_ReaderStatus_Poll_and_FDX_ADV.cs), LAN record ids
 * (Form1_LAN_and_WLAN.cs) and the ConfigType ids CFG_BT_MODE / CFG_BT_PEER_ADDRESS. All other
 * codes are chosen here, once.
 */
namespace Priretra
{
    public partial class DleProtocol
    {
        #region Frame bytes
        public const byte DLE_SOM = 0x02;
        public const byte DLE_EOM = 0x03;
        public const byte DLE_ACK = 0x06;
        public const byte DLE_DLE = 0x10;
        public const byte DLE_NAK = 0x15;
        public const byte DLE_REPLY = 0x23;     // unsolicited frame of the reader: data[0] = EVT_*
        public const byte DLE_HOST = 240;       // AmsHost
        public const byte DLE_NODE_ANY = 255;   // default node, every reader answers to it
        #endregion

        #region Command codes (host -> reader). Request data / reply data, multi-byte values big-endian
        public const byte CMD_CONNECT = 0x20;               // - / -
        public const byte CMD_CONNECTION_REQUEST = 0x21;    // - / -
        public const byte CMD_GET_CONNECTION_TYPE = 0x22;   // - / type

        public const byte CMD_GET_VERSION = 0x30;           // - / text
        public const byte CMD_GET_SERIALNR = 0x31;          // - / u32
        public const byte CMD_SET_SERIALNR = 0x32;          // u32 / -
        public const byte CMD_GET_USERID = 0x33;            // - / text
        public const byte CMD_GET_DEVICENAME = 0x34;        // - / text
        public const byte CMD_SET_DEVICENAME = 0x35;        // text / -
        public const byte CMD_GET_HW_REVISION = 0x36;       // - / char
        public const byte CMD_GET_DEVICE_CHECK = 0x37;      // - / U_in, U_rf, U_Ant, Phase (i32 each)
        public const byte CMD_WDT_RESET = 0x38;             // - / -

        public const byte CMD_GET_CONFIG = 0x40;            // - / block from CONFIG_FIRST | addr / value
        public const byte CMD_SET_CONFIG = 0x41;            // addr, value / -
        public const byte CMD_GET_CONFIG_PLUS = 0x42;       // addr... / (addr, i32)...
        public const byte CMD_SET_CONFIG_PLUS = 0x43;       // (addr, i32)... / -
        public const byte CMD_RESET_CONFIG = 0x44;          // - / -  (factory values to RAM and EEPROM)
        public const byte CMD_SAVE_CONFIG = 0x45;           // - / -  (RAM to EEPROM)
        public const byte CMD_SET_BAUDRATE = 0x46;          // code / -

        public const byte CMD_GET_READER_STATUS = 0x50;     // [ANT_ADR1+n] id... (none = all) / (id, i32)...
        public const byte CMD_GET_ANTENNA_STATE = 0x51;     // ant / ampl i32, phase, cp, state, imp i32

        public const byte CMD_SET_RF_ACTIVATION = 0x60;     // 0/1 / -
        public const byte CMD_GET_RF_ACTIVATION = 0x61;     // - / 0/1
        public const byte CMD_RECEIVER_AUTO_ADJUST = 0x62;  // channel / value
        public const byte CMD_SET_FDX_STARTTIME = 0x63;     // u16 / -
        public const byte CMD_AUTOTUNING = 0x64;            // mode / - ; TUNE_DATA: mode, ant / 64 x (ampl u16, phase, current u16)
        public const byte CMD_SET_CP_GET_PHASE_AMPL = 0x65; // cp, addr / phase, ampl i32 (V)
        public const byte CMD_SET_TUNING = 0x66;            // cp / -
        public const byte CMD_GET_AMPLITUDE = 0x67;         // - / i32 (V)
        public const byte CMD_GET_PHASE = 0x68;             // addr / phase
        public const byte CMD_GET_CP = 0x69;                // - / cp
        public const byte CMD_GET_TUNING_INFO = 0x6A;       // - / status, phase

        public const byte CMD_GET_SAMPLE = 0x70;            // SAMPLE_*, delay u16, divider, ant, zoom / 512 bytes (+8 RSSI)
        public const byte CMD_GET_RSSI = 0x71;              // ant / rssi
        public const byte CMD_GET_FDX_B_RAWDATA = 0x72;     // - / 20 x i32

        public const byte CMD_GET_LAST_ID = 0x80;           // [ant] / -  (tag follows as EVT_TAG)
        public const byte CMD_GET_SINGLE_ID = 0x81;         // - / -      (tag follows as EVT_TAG)
        public const byte CMD_START_TAG_OUTPUT = 0x82;      // eid i32, count u16, delay u16 (ms) / -

        public const byte CMD_ADV_READ_UID = 0x90;          // ADV_* / uid(6)
        public const byte CMD_ADV_READ_BLOCKS = 0x91;       // ADV_*, uid(6), start, count / count x 4
        public const byte CMD_ADV_WRITE_BLOCK = 0x92;       // ADV_*, uid(6), block, data(4) / -  (NAK if locked)
        public const byte CMD_ADV_LOCK_BLOCK = 0x93;        // ADV_*, uid(6), block / -
        public const byte CMD_ADV_SYSTEM_INFO = 0x94;       // ADV_*, uid(6) / info
        public const byte CMD_ADV_TIMING_TEST = 0x95;       // ADV_* / -

        public const byte CMD_MODULE_GET = 0xA0;            // MODULE_*, record id / payload
        public const byte CMD_MODULE_SET = 0xA1;            // MODULE_*, record id, payload / -
        public const byte CMD_MODULE_GET_ALL = 0xA2;        // MODULE_* / (len, id, payload)... , len = payload + 2
        public const byte CMD_MODULE_BRIDGE = 0xA3;         // MODULE_* / -
        public const byte CMD_GET_MODUL_TYPE = 0xA4;        // - / MyEnums.ModulTyp
        public const byte CMD_RESET_MODUL = 0xA5;           // - / -
        public const byte CMD_DEBUG_OUTPUT = 0xA6;          // 0/1 / -

        public const byte CMD_MUX_GET_TYPSIZE = 0xB0;       // - / channels (0 = no MUX)
        public const byte CMD_MUX_GET_SPEED = 0xB1;         // - / speed
        public const byte CMD_MUX_SET_SPEED = 0xB2;         // speed / -
        public const byte CMD_MUX_GET_ENABLE = 0xB3;        // - / u16
        public const byte CMD_MUX_SET_ENABLE = 0xB4;        // u16 / -
        public const byte CMD_MUX_SAVE = 0xB5;              // - / -
        #endregion

        #region Sub codes
        public const int CONFIG_FIRST = 46;                 // CFG_DIGITAL_IO, first byte of the block
        public const int CONFIG_SIZE = 40;                  // 46..85

        public const byte TUNE_PLAIN = 0;
        public const byte TUNE_SHOW = 1;
        public const byte TUNE_DATA = 2;
        public const int TUNE_POINTS = 64;

        public const byte SAMPLE_FDX = 1;
        public const byte SAMPLE_HDX = 2;
        public const byte SAMPLE_RSSI = 3;
        public const byte SAMPLE_FDX_ADV = 4;
        public const int SAMPLE_SIZE = 512;

        public const byte ADV_FDX = 0x10;                   // = tag type bit FDX-ADV of cfg 51
        public const byte ADV_HDX = 0x80;                   // = tag type bit HDX-ADV of cfg 51

        public const byte MODULE_LAN = 1;
        public const byte MODULE_WLAN = 2;
        public const byte MODULE_BT = 3;
        #endregion

        #region Record ids
        // LAN (Form1_LAN_and_WLAN.cs get_LAN_all)
        public const byte REC_LAN_STATUS = 0x02;
        public const byte REC_LAN_MAC = 0x08;
        public const byte REC_LAN_VERSION = 0x09;
        public const byte REC_LAN_DEVICENAME = 0x1b;
        public const byte REC_LAN_CONFIG_PRIORITY = 0x1d;
        public const byte REC_LAN_DHCP = 0x21;
        public const byte REC_LAN_REMOTE_IP = 0x29;
        public const byte REC_LAN_PROTOCOL = 0x31;
        public const byte REC_LAN_REMOTE_PORT = 0x33;
        public const byte REC_LAN_LOCAL_PORT = 0x35;
        public const byte REC_LAN_BAUDRATE = 0x41;

        // WLAN: the LAN ids where the meaning is the same
        public const byte REC_WLAN_MAC = 0x08;
        public const byte REC_WLAN_VERSION = 0x09;
        public const byte REC_WLAN_DHCP = 0x21;
        public const byte REC_WLAN_HOST_IP = 0x29;
        public const byte REC_WLAN_PROTOCOL = 0x31;
        public const byte REC_WLAN_HOST_PORT = 0x33;
        public const byte REC_WLAN_LOCAL_PORT = 0x35;
        public const byte REC_WLAN_BAUDRATE = 0x41;
        public const byte REC_WLAN_SSID = 0x51;
        public const byte REC_WLAN_AUTH = 0x52;
        public const byte REC_WLAN_PASSPHRASE = 0x53;
        public const byte REC_WLAN_MODE = 0x54;

        // BT (CFG_BT_MODE = 101, CFG_BT_PEER_ADDRESS = 102; the others from the reserved 103..200)
        public const byte REC_BT_MODE = 101;
        public const byte REC_BT_PEER_ADDRESS = 102;
        public const byte REC_BT_PIN = 103;
        public const byte REC_BT_VERSION = 104;
        public const byte REC_BT_BD_ADDRESS = 105;
        public const byte REC_BT_BAUDRATE = 106;
        public const byte REC_BT_FCC = 107;
        #endregion

        #region Reader status ids
        public const byte DLE_READER_STATUS_U_In = 0x12;
        public const byte DLE_READER_STATUS_U_Bat = 0x13;
        public const byte DLE_READER_STATUS_U_Rf = 0x14;
        public const byte DLE_READER_STATUS_U_Ext = 0x15;
        public const byte DLE_READER_STATUS_U_USB = 0x16;
        public const byte DLE_READER_STATUS_I_Bat = 0x23;
        public const byte DLE_READER_STATUS_I_Rf = 0x24;
        public const byte DLE_READER_STATUS_U_Ant = 0x31;
        public const byte DLE_READER_STATUS_I_Ant_A = 0x32;
        public const byte DLE_READER_STATUS_I_Ant_B = 0x33;
        public const byte DLE_READER_STATUS_Phase = 0x34;
        public const byte DLE_READER_STATUS_Cp_FDX = 0x35;
        public const byte DLE_READER_STATUS_Cp_HDX = 0x36;
        public const byte DLE_READER_STATUS_Ant_Status = 0x37;
        public const byte DLE_READER_STATUS_Ant_Nr = 0x38;
        public const byte DLE_READER_STATUS_Impedance = 0x39;
        public const byte DLE_READER_STATUS_T_uC = 0x41;
        public const byte DLE_READER_STATUS_T_Bat = 0x42;
        public const byte DLE_READER_STATUS_T_Rf = 0x44;
        public const byte DLE_READER_STATUS_U_Mean_FDX = 0x51;
        public const byte DLE_READER_STATUS_U_Pkpk_FDX = 0x52;
        public const byte DLE_READER_STATUS_U_RMS_FDX = 0x53;
        public const byte DLE_READER_STATUS_U_Mean_HDX = 0x61;
        public const byte DLE_READER_STATUS_U_Max_HDX = 0x62;
        public const byte DLE_READER_STATUS_U_Mean_bkg = 0x63;
        public const byte DLE_READER_STATUS_U_Max_bkg = 0x64;
        public const byte DLE_READER_STATUS_Sync_Level = 0x71;
        public const byte DLE_READER_STATUS_Synchronisation_Status = 0x73;
        public const byte DLE_READER_STATUS_Sync_Level_Bkg = 0x74;
        public const byte DLE_READER_STATUS_Sync_Level_Master = 0x75;
        public const byte DLE_READER_STATUS_Status_Bat_Charger = 0x81;
        public const byte DLE_READER_STATUS_P_Rf = 0x94;
        public const byte DLE_READER_STATUS_ANT_ADR1 = 0xC0;   // 0xC0 + n selects MUX antenna n (0..15)
        #endregion

        #region Unsolicited frames (REPLY), data[0]
        public const byte EVT_TAG = 0x01;       // layout, type, ant, country i16, id i64, animal, user, block, retag, reserved, rssi i32, raw...
        public const byte EVT_ALARM = 0x02;     // Alarm.write_Alarms records (len, code i16, text)..., 0
        public const byte EVT_DEBUG = 0x03;     // text

        public const byte TAG_LAYOUT = 0x02;    // = TagConverter.FORMAT.BYTE_STRUCTURE
        public const int TAG_HEADER_SIZE = 22;  // bytes before raw

        // tag types (Tag.sb_TagType)
        public const sbyte TAG_NONE = 0;
        public const sbyte TAG_FDX_B = 1;
        public const sbyte TAG_HDX_MPT = 2;
        public const sbyte TAG_HDX = 3;
        public const sbyte TAG_H4002 = 4;
        public const sbyte TAG_FDX_ADV = 5;
        public const sbyte TAG_HDX_ADV = 6;
        public const sbyte TAG_HDX_MRS = 7;
        public const sbyte TAG_FDX_2X = 8;
        public const sbyte TAG_BIO_THERM = 9;
        public const sbyte TAG_BS2 = 0x33;
        #endregion
    }
}
