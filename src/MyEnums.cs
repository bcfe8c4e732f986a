using System;

namespace Priretra
{
    /// <summary>
    /// Result codes, module types, record ids and baud rates shared by Form1 and DleProtocol.
    /// </summary>
    public static class MyEnums
    {
        #region DLE_RESULT
        public static class DLE_RESULT
        {
            public const int OK = 0;
        }
        #endregion

        #region ModulTyp
        /// <summary>
        /// Module code of get_Modul_Type. Low nibble = model (same order as
        /// Form1.convert_Modul_Typ_to_String), high nibble = state: 0x2_ off, 0x6_ init, 0xA_ ready.
        /// </summary>
        public enum ModulTyp : byte
        {
            off = 0x00,
            none = 0xFF,

            ABT100off = 0x21, AWF100off = 0x22, AET100off = 0x23, ABT200off = 0x27, AWF200off = 0x28,
            AET200off = 0x29, ACM100off = 0x2A, AET300off = 0x2C, ABT300off = 0x2D,

            ABT100init = 0x61, AWF100init = 0x62, AET100init = 0x63, ABT200init = 0x67, AWF200init = 0x68,
            AET200init = 0x69, ACM100init = 0x6A, AET300init = 0x6C, ABT300init = 0x6D,

            ABT100 = 0xA1, AWF100 = 0xA2, AET100 = 0xA3, AAS100 = 0xA4, AAS200 = 0xA5, AAS050 = 0xA6,
            ABT200 = 0xA7, AWF200 = 0xA8, AET200 = 0xA9, ACM100 = 0xAA, AAS400 = 0xAB, AET300 = 0xAC,
            ABT300 = 0xAD,
        }
        #endregion

        #region ConfigType
        /// <summary>
        /// Record ids of reader and BT settings (= configuration numbers where there is one).
        /// </summary>
        public static class ConfigType
        {
            public const byte Reader_Sync_Level = 58;
            public const byte Reader_Synchronisation = 66;
            public const byte Reader_Wiredsync_Degree = 67;
            public const byte BT_Mode = DleProtocol.REC_BT_MODE;
            public const byte BT_Peer_Address = DleProtocol.REC_BT_PEER_ADDRESS;
            public const byte BT_PIN = DleProtocol.REC_BT_PIN;
            public const byte BT_Version = DleProtocol.REC_BT_VERSION;
            public const byte BT_BD_Address = DleProtocol.REC_BT_BD_ADDRESS;
        }
        #endregion

        #region Baudrates
        public static class Baudrates
        {
            public const int Baudrate120 = 9600;     // combo index 0 shows "9600"
            public const int Baudrate192 = 19200;
            public const int Baudrate384 = 38400;
            public const int Baudrate576 = 57600;
            public const int Baudrate1152 = 115200;
        }

        /// <summary>
        /// Combo box index of the BT baud rates.
        /// </summary>
        public enum Demo_BT_Baudrates
        {
            Baudrate120 = 0,
            Baudrate192 = 1,
            Baudrate384 = 2,
            Baudrate576 = 3,
            Baudrate1152 = 4,
        }

        public enum Demo_BT_Mode : byte
        {
            Master = 0,
            Slave = 1,
        }
        #endregion
    }
}
