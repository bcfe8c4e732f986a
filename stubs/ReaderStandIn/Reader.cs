/*
 * Plain stand-in for the tag reader device (the machines here have no reader). It speaks the DLE
 * protocol of src/DleProtocol.cs on TCP and UDP (127.0.0.1) and optionally on a serial device,
 * parses requests with the program's DleRxHandlerDevice and answers from the reader state below.
 * Written from the callers in src/, using the command table src/DleProtocol.Commands.cs.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using P = Priretra.DleProtocol;

namespace ReaderStandIn
{
    public class Reader
    {
        #region State
        public enum AnswerMode { Normal, Nak, Silent, BadCrc }
        public AnswerMode Answer = AnswerMode.Normal;       // test hook for the error paths

        public readonly string Model;
        public string Version;
        public long SerialNr = 1234567;
        public string UserId = "XXXXXX";                    // "not set"
        public string DeviceName = "StandIn";
        public byte HardwareRevision = (byte)'B';

        // RAM, index = configuration number (Form1.STANDARD_CONFIG_INDEX): 49 mode, 54 node, 56 baud code,
        // 58 wireless sync level, 66 sync mode, 69 RF power %, 71 RSSI output, 81/82 RX sensitivity
        public readonly int[] Config = new int[256];
        public readonly int[] Eeprom = new int[256];

        public bool RfOn = true;
        public byte Cp = 20;                                 // capacitor pattern C0..C6
        public byte CpResonance = 40;                        // pattern at which antenna 1 resonates
        public int FdxStartTime;
        public int NoiseFdx_mV = 40, NoiseHdx_mV = 60;
        public const int U_ANT_MAX_MV = 60000;

        public byte ModulType = 0xA3;                        // MyEnums.ModulTyp.AET100 (LAN ready)
        public byte MuxSize;                                 // channels, 0 = no MUX
        public byte MuxSpeed = 1;
        public ushort MuxEnable = 0xFFFF;
        public readonly Dictionary<byte, byte[]>[] Records = new Dictionary<byte, byte[]>[4];   // [P.MODULE_*]
        public bool DebugOption, AlarmOption, DebugActive;

        public readonly AdvTag FdxAdv = new AdvTag(new byte[] { 0xE0, 0x16, 0x24, 0x00, 0x12, 0x34 });
        public readonly AdvTag HdxAdv = new AdvTag(new byte[] { 0xE0, 0x0A, 0x51, 0x00, 0x56, 0x78 });

        public bool TagInField = true;                       // the tag in front of the antenna
        public sbyte TagType = P.TAG_FDX_B;
        public short TagCountry = 276;
        public long TagId = 10010224;

        public class AdvTag
        {
            public readonly byte[] Uid;
            public readonly byte[] Memory = new byte[18 * 4];   // blocks 0..15, 0xFE password, 0xFF user config
            public readonly bool[] Locked = new bool[18];

            public AdvTag(byte[] uid)
            {
                Uid = uid;
                Array.Copy(uid, Memory, 6);                      // blocks 0-1: chip id
            }

            public static int Index(int block) { return block < 16 ? block : block == 0xFE ? 16 : block == 0xFF ? 17 : -1; }
        }

        private static readonly Dictionary<string, string> Versions = new Dictionary<string, string>
        {
            { "ABR200", "ABR200 V2.41" }, { "ASR550", "ASR550 V1.90" }, { "ASR650V1", "ASR650 V1.95" },
            { "ASR650", "ASR650 V2.40" }, { "ASR650V2", "ASR650 V2.40" }, { "AWR300", "AWR300 V1.20" },
            { "APR600", "APR600 V1.30" }, { "RM1", "RM1 V1.10" }, { "HPR-X", "HPR-X V1.05" },
        };

        public Reader(string model)
        {
            if (!Versions.TryGetValue(model.ToUpperInvariant(), out Version))
            {
                throw new ArgumentException("unknown model " + model + ", known: " + string.Join(", ", Versions.Keys));
            }
            Model = model;
            factory_Defaults();
            Array.Copy(Eeprom, Config, Config.Length);
            // The ADV tags carry the animal code of the tag in the field: FDX-ADV blocks 0-3 as the
            // ISO 11785 telegram, HDX-ADV blocks 14-15 as the 64-bit ISO 11784 code.
            Array.Copy(iso_Telegram(iso_Code(TagCountry, TagId)), FdxAdv.Memory, 16);
            Array.Copy(iso_Code(TagCountry, TagId), 0, HdxAdv.Memory, 14 * 4, 8);
            byte[] mac = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x01 };
            Records[P.MODULE_LAN] = new Dictionary<byte, byte[]>
            {
                { P.REC_LAN_STATUS, new byte[] { 3, 0, 10, 0, 0, 50, 255, 255, 255, 0, 10, 0, 0, 1, 10, 0, 0, 1 } },
                { P.REC_LAN_MAC, mac }, { P.REC_LAN_VERSION, text("V1.00") }, { P.REC_LAN_DEVICENAME, text("LAN-StandIn") },
                { P.REC_LAN_CONFIG_PRIORITY, new byte[] { 1 } }, { P.REC_LAN_DHCP, new byte[] { 1 } },
                { P.REC_LAN_REMOTE_IP, new byte[] { 10, 0, 0, 2 } }, { P.REC_LAN_PROTOCOL, new byte[] { 1 } },
                { P.REC_LAN_REMOTE_PORT, be(2010, 2) }, { P.REC_LAN_LOCAL_PORT, be(2000, 2) }, { P.REC_LAN_BAUDRATE, be(9600, 4) },
            };
            Records[P.MODULE_WLAN] = new Dictionary<byte, byte[]>
            {
                { P.REC_WLAN_MAC, new byte[] { 0x02, 0, 0, 0, 0, 2 } }, { P.REC_WLAN_VERSION, text("V1.00") },
                { P.REC_WLAN_SSID, text("standin") }, { P.REC_WLAN_AUTH, new byte[] { 3 } }, { P.REC_WLAN_PASSPHRASE, text("") },
                { P.REC_WLAN_MODE, new byte[] { 0 } }, { P.REC_WLAN_DHCP, new byte[] { 1 } }, { P.REC_WLAN_HOST_IP, new byte[] { 10, 0, 0, 2 } },
                { P.REC_WLAN_PROTOCOL, new byte[] { 1 } }, { P.REC_WLAN_HOST_PORT, be(2010, 2) }, { P.REC_WLAN_LOCAL_PORT, be(2000, 2) },
                { P.REC_WLAN_BAUDRATE, be(9600, 4) },
            };
            Records[P.MODULE_BT] = new Dictionary<byte, byte[]>
            {
                { P.REC_BT_MODE, new byte[] { 0 } }, { P.REC_BT_PEER_ADDRESS, text("000000000000") }, { P.REC_BT_PIN, text("0000") },
                { P.REC_BT_VERSION, text("V1.00") }, { P.REC_BT_BD_ADDRESS, new byte[] { 0x02, 0, 0, 0, 0, 3 } },
                { P.REC_BT_BAUDRATE, be(115200, 4) }, { P.REC_BT_FCC, new byte[] { 0xFF } },
            };
        }

        /// <summary>
        /// Factory configuration into EEPROM (numbers = Form1.STANDARD_CONFIG_INDEX).
        /// </summary>
        private void factory_Defaults()
        {
            Array.Clear(Eeprom, 0, Eeprom.Length);
            int[] block = { 0, 1, 0, 0, 0x01, 0x06, 10, 2, 1, 0, 0, 0, 0, 0, 0, 0, 0x02, 1, 1, 1, 0, 0, 4, 100 };   // 46..69
            Array.Copy(block, 0, Eeprom, P.CONFIG_FIRST, block.Length);
            Eeprom[81] = 50;            // RX sensitivity FDX %
            Eeprom[82] = 50;            // RX sensitivity HDX %
            Eeprom[0xA0] = 10800;       // alarm thresholds: input low (mV), input high (mV), temperature (m°C)
            Eeprom[0xA1] = 30000;
            Eeprom[0xA2] = 70000;
        }

        public byte Node { get { return (byte)Config[54]; } }
        #endregion

        #region Model of the antenna
        /// <summary>
        /// The antenna is a computed resonance curve, not a measurement as on a device with a real
        /// antenna. Resonance sits at CpResonance for antennas 0 and 1 and one pattern higher for
        /// each further antenna. The amplitude falls as 1 / (1 + x²) with x = detune in steps of 8
        /// patterns. Worked example: CpResonance 40, antenna 1 and RF power Config[69] = 100 give
        /// 60000 mV at Cp 40 and 30000 mV at Cp 48.
        /// </summary>
        private int res(int ant) { return CpResonance + Math.Max(ant - 1, 0); }

        private double detune(int cp, int ant) { return (cp - res(ant)) / 8.0; }

        public int Amplitude_mV(int cp, int ant)
        {
            if (!RfOn) return 0;
            double x = detune(cp, ant);
            return (int)(U_ANT_MAX_MV * Config[69] / 100.0 / (1 + x * x));
        }

        public int Phase(int cp, int ant) { return (int)Math.Round(Math.Atan(detune(cp, ant)) * 180 / Math.PI); }

        private int impedance(int cp, int ant) { double x = detune(cp, ant); return (int)(50 * Math.Sqrt(1 + x * x)); }

        private byte ant_Status(int ant)
        {
            if (!RfOn || (ant > 0 && MuxSize > 0 && (MuxEnable & (1 << (ant - 1))) == 0)) return 208;   // Disable
            int ph = Phase(Cp, ant);
            return (byte)(ph > 20 ? 227 : ph < -20 ? 228 : 0);
        }

        private int tune_Points { get { return Model.ToUpperInvariant() == "AWR300" ? 32 : P.TUNE_POINTS; } }

        private byte auto_Tune(int ant)
        {
            int best = 0;
            for (int cp = 0; cp < tune_Points; cp++)
            {
                if (Amplitude_mV(cp, ant) > Amplitude_mV(best, ant)) best = cp;
            }
            return Cp = (byte)best;
        }

        /// <summary>
        /// Reader status value of one id for antenna ant (0 = none); null = the reader has no such value.
        /// </summary>
        private int? status(byte id, int ant)
        {
            int u_rf = RfOn ? 11500 : 0, i_rf = RfOn ? 3 * Config[69] + 50 : 0;
            switch (id)
            {
                case P.DLE_READER_STATUS_U_In: return 12000;
                case P.DLE_READER_STATUS_U_Bat: return 7400;
                case P.DLE_READER_STATUS_U_Rf: return u_rf;
                case P.DLE_READER_STATUS_U_Ext: return 5000;
                case P.DLE_READER_STATUS_U_USB: return 5000;
                case P.DLE_READER_STATUS_I_Bat: return 0;
                case P.DLE_READER_STATUS_I_Rf: return i_rf;
                case P.DLE_READER_STATUS_P_Rf: return u_rf * i_rf / 1000;
                case P.DLE_READER_STATUS_T_uC: return 35000 + i_rf * 10;
                case P.DLE_READER_STATUS_T_Bat: return 30000;
                case P.DLE_READER_STATUS_T_Rf: return 30000 + i_rf * 30;
                case P.DLE_READER_STATUS_U_Ant: return Amplitude_mV(Cp, ant);
                case P.DLE_READER_STATUS_I_Ant_A:
                case P.DLE_READER_STATUS_I_Ant_B: return Amplitude_mV(Cp, ant) / 200;
                case P.DLE_READER_STATUS_Phase: return Phase(Cp, ant);
                case P.DLE_READER_STATUS_Cp_FDX:
                case P.DLE_READER_STATUS_Cp_HDX: return Cp;
                case P.DLE_READER_STATUS_Ant_Status: return ant_Status(ant);
                case P.DLE_READER_STATUS_Ant_Nr: return Math.Max(ant, 1);
                case P.DLE_READER_STATUS_Impedance: return impedance(Cp, ant);
                case P.DLE_READER_STATUS_U_Mean_FDX: return NoiseFdx_mV;
                case P.DLE_READER_STATUS_U_RMS_FDX: return NoiseFdx_mV * 11 / 10;
                case P.DLE_READER_STATUS_U_Pkpk_FDX: return NoiseFdx_mV * 3;
                case P.DLE_READER_STATUS_U_Mean_HDX: return NoiseHdx_mV + (TagInField ? 400 : 0);
                case P.DLE_READER_STATUS_U_Max_HDX: return NoiseHdx_mV * 2 + (TagInField ? 900 : 0);
                case P.DLE_READER_STATUS_U_Mean_bkg: return NoiseHdx_mV;
                case P.DLE_READER_STATUS_U_Max_bkg: return NoiseHdx_mV * 3 / 2;
                case P.DLE_READER_STATUS_Sync_Level: return sync_Level_mV();
                case P.DLE_READER_STATUS_Sync_Level_Bkg: return 30;
                case P.DLE_READER_STATUS_Sync_Level_Master: return Config[66] == 1 ? sync_Level_mV() : -1;
                case P.DLE_READER_STATUS_Synchronisation_Status: return Config[66] == 0 ? 0 : Config[66] == 1 ? 1 : 2;
                case P.DLE_READER_STATUS_Status_Bat_Charger: return 1;
            }
            return null;
        }

        private int sync_Level_mV() { return Config[58] == 0 ? 0 : Config[58] == 0xFF ? 500 : Config[58] * 1294 / 100; }

        /// <summary>
        /// 512 samples of the receiver signal (RSSI: + 4 wireless-sync levels), from the antenna state.
        /// </summary>
        private byte[] sample(byte kind, int delayUs, int divider, int ant, int zoom)
        {
            // The samples are synthesized rather than captured by a receiver. HDX bytes come from
            // two fixed periods chosen by the tag ID bits, or from a sweep when no tag is in the
            // field. RSSI uses a square pattern over the HDX noise. The other kinds are sine waves
            // scaled by the antenna amplitude, the zoom and a divider-dependent period.
            byte[] s = new byte[kind == P.SAMPLE_RSSI ? P.SAMPLE_SIZE + 8 : P.SAMPLE_SIZE];
            double a = 100.0 * Amplitude_mV(Cp, ant) / U_ANT_MAX_MV * (1 + zoom);
            for (int i = 0; i < P.SAMPLE_SIZE; i++)
            {
                int t = i + delayUs / 10, bit = (int)((TagId >> ((t / 32) % 38)) & 1);
                double v;
                switch (kind)
                {
                    case P.SAMPLE_HDX: v = hdx_Period(TagInField ? (bit == 1 ? 124200 : 134200) : 100000 + t * 37 % 60000) - 128; break;
                    case P.SAMPLE_RSSI: v = NoiseHdx_mV / 4 + (TagInField && t % 128 < 64 ? 90 : 0) + (t * 37 % 11) - 128; break;
                    case P.SAMPLE_FDX_ADV: v = a * (0.8 + 0.2 * bit) * Math.Sin(2 * Math.PI * t / (4 + divider)); break;
                    default: v = a * Math.Sin(2 * Math.PI * t / (4 + divider)); break;
                }
                s[i] = (byte)Math.Max(0, Math.Min(255, 128 + v));
            }
            if (kind == P.SAMPLE_RSSI)
            {
                int l = sync_Level_mV();
                int[] levels = { l, l + 40, l, Math.Max(l - 40, 0) };   // level, max, mean, min
                for (int j = 0; j < 4; j++) Array.Copy(be(levels[j], 2), 0, s, P.SAMPLE_SIZE + 2 * j, 2);
            }
            return s;
        }

        /// <summary>
        /// HDX sample byte: the measured period of one received oscillation, f = 31134400 / (byte + 168) Hz.
        /// </summary>
        private static int hdx_Period(int hz) { return 31134400 / hz - 168; }

        /// <summary>
        /// ISO 11784 code, least significant byte first: bits 0-37 ID, 38-47 country, 63 animal flag.
        /// </summary>
        private static byte[] iso_Code(short country, long id)
        {
            ulong code = ((ulong)id & 0x3FFFFFFFFFUL) | ((ulong)(country & 0x3FF) << 38) | (1UL << 63);
            return BitConverter.GetBytes(code);
        }

        /// <summary>
        /// ISO 11785 telegram (128 bits, least significant bit first): header 00000000001, then the
        /// 8 code bytes, the CRC-CCITT of the code and 3 extension bytes, each byte followed by a 1 bit.
        /// </summary>
        private static byte[] iso_Telegram(byte[] code)
        {
            ushort crc = 0;
            foreach (byte b in code)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1);
            }
            byte[] t = new byte[16];
            Action<int> one = bit => t[bit / 8] |= (byte)(1 << (bit % 8));
            one(10);
            int pos = 11;
            foreach (byte g in cat(code, new byte[] { (byte)crc, (byte)(crc >> 8), 0, 0, 0 }))
            {
                for (int k = 0; k < 8; k++) if ((g >> k & 1) != 0) one(pos + k);
                one(pos + 8);
                pos += 9;
            }
            return t;
        }

        /// <summary>
        /// The FDX-B code of the tag (ID 38 bits, country 10 bits, animal bit), Manchester coded,
        /// five times = 640 bits = 20 ints.
        /// </summary>
        private byte[] fdx_B_Raw()
        {
            ulong code = ((ulong)TagId & 0x3FFFFFFFFFUL) | ((ulong)(TagCountry & 0x3FF) << 38) | (1UL << 63);
            byte[] r = new byte[80];
            for (int bit = 0; bit < 640; bit += 2)
            {
                bool one = ((code >> ((bit / 2) % 64)) & 1) == 1;
                int hi = one ? bit : bit + 1;               // 1 = "10", 0 = "01", MSB first
                r[hi / 8] |= (byte)(0x80 >> (hi % 8));
            }
            return r;
        }
        #endregion

        #region Requests
        /// <summary>
        /// Answers one request: reply data, or null for NAK. after = frames to send after the reply.
        /// </summary>
        private byte[] handle(Link link, byte cmd, byte[] d, List<byte[]> after)
        {
            int n = d.Length;
            switch (cmd)
            {
                case P.CMD_CONNECT:
                case P.CMD_CONNECTION_REQUEST:
                case P.CMD_ADV_TIMING_TEST:
                case P.CMD_MODULE_BRIDGE:
                // These commands are acknowledged with an empty reply and change nothing here. No
                // bridging, timing test or module reset takes place.
                case P.CMD_RESET_MODUL: return new byte[0];
                case P.CMD_GET_CONNECTION_TYPE: return new byte[] { link.Type };
                case P.CMD_GET_VERSION: return text(Version);
                case P.CMD_GET_SERIALNR: return be((int)SerialNr, 4);
                case P.CMD_SET_SERIALNR: if (n < 4) return null; SerialNr = (uint)rd(d, 0, 4); return new byte[0];
                case P.CMD_GET_USERID: return text(UserId);
                case P.CMD_GET_DEVICENAME: return text(DeviceName);
                case P.CMD_SET_DEVICENAME: DeviceName = Encoding.GetEncoding(28591).GetString(d); return new byte[0];
                case P.CMD_GET_HW_REVISION: return new byte[] { HardwareRevision };
                case P.CMD_GET_DEVICE_CHECK:
                    return cat(be(status(P.DLE_READER_STATUS_U_In, 0).Value, 4), be(status(P.DLE_READER_STATUS_U_Rf, 0).Value, 4),
                               be(Amplitude_mV(Cp, 0) / 1000, 4), be(Phase(Cp, 0), 4));
                // The reset is only a state change: Config is reloaded from Eeprom, RF is switched
                // on and debug output stops. Links, threads and the serial port stay as they are,
                // so the host sees no disconnect.
                case P.CMD_WDT_RESET: Array.Copy(Eeprom, Config, Config.Length); RfOn = true; DebugActive = false; return new byte[0];

                case P.CMD_GET_CONFIG:
                    if (n == 0)
                    {
                        byte[] block = new byte[P.CONFIG_SIZE];
                        for (int i = 0; i < block.Length; i++) block[i] = (byte)Config[P.CONFIG_FIRST + i];
                        return block;
                    }
                    return new byte[] { (byte)Config[d[0]] };
                case P.CMD_SET_CONFIG: if (n < 2) return null; Config[d[0]] = d[1]; return new byte[0];
                case P.CMD_GET_CONFIG_PLUS:
                    {
                        List<byte> r = new List<byte>();
                        foreach (byte a in d) { r.Add(a); r.AddRange(be(Config[a], 4)); }
                        return r.ToArray();
                    }
                case P.CMD_SET_CONFIG_PLUS:
                    for (int i = 0; i + 5 <= n; i += 5) Config[d[i]] = (int)rd(d, i + 1, 4);
                    return new byte[0];
                case P.CMD_RESET_CONFIG: factory_Defaults(); Array.Copy(Eeprom, Config, Config.Length); return new byte[0];
                case P.CMD_SAVE_CONFIG: Array.Copy(Config, Eeprom, Config.Length); return new byte[0];
                // Only the code in Config[56] changes. The serial port keeps the rate it was
                // opened with, so a host that switches to the new rate is no longer understood on
                // that line.
                case P.CMD_SET_BAUDRATE: if (n < 1) return null; Config[56] = d[0]; return new byte[0];

                case P.CMD_GET_READER_STATUS:
                    {
                        int ant = n > 0 && d[0] >= P.DLE_READER_STATUS_ANT_ADR1 && d[0] < P.DLE_READER_STATUS_ANT_ADR1 + 16 ? d[0] - P.DLE_READER_STATUS_ANT_ADR1 + 1 : 0;
                        IEnumerable<byte> ids = d;
                        if (ant > 0) { byte[] rest = new byte[n - 1]; Array.Copy(d, 1, rest, 0, rest.Length); ids = rest; }
                        if (n == (ant > 0 ? 1 : 0)) ids = all_Status_Ids();
                        List<byte> r = new List<byte>();
                        foreach (byte id in ids)
                        {
                            int? v = status(id, ant);
                            if (v.HasValue) { r.Add(id); r.AddRange(be(v.Value, 4)); }
                        }
                        return r.ToArray();
                    }
                case P.CMD_GET_ANTENNA_STATE:
                    {
                        int ant = n > 0 ? d[0] : 0;
                        return cat(be(Amplitude_mV(Cp, ant) / 1000, 4), new byte[] { (byte)Phase(Cp, ant), Cp, ant_Status(ant) }, be(impedance(Cp, ant), 4));
                    }

                case P.CMD_SET_RF_ACTIVATION:
                    if (n < 1) return null;
                    if (AlarmOption && RfOn != (d[0] != 0))
                    {
                        after.Add(alarm_Frame(d[0] != 0 ? (short)3301 : (short)3300, d[0] != 0 ? "Operation Mode set to Read" : "Operation Mode set to Standby"));
                    }
                    RfOn = d[0] != 0;
                    return new byte[0];
                case P.CMD_GET_RF_ACTIVATION: return new byte[] { (byte)(RfOn ? 1 : 0) };
                case P.CMD_RECEIVER_AUTO_ADJUST:
                    {
                        if (n < 1 || d[0] > 1) return null;
                        // The result is derived from the fixed noise levels, not from an
                        // adjustment. Worked example: d[0] = 0 with FDX noise 40 mV stores and
                        // returns 100 - 40 / 2 = 80 in Config[81], and HDX noise 60 mV gives 70 in
                        // Config[82].
                        int v = Math.Max(1, 100 - (d[0] == 0 ? NoiseFdx_mV : NoiseHdx_mV) / 2);
                        Config[81 + d[0]] = v;
                        return new byte[] { (byte)v };
                    }
                case P.CMD_SET_FDX_STARTTIME: if (n < 2) return null; FdxStartTime = (int)rd(d, 0, 2); return new byte[0];
                case P.CMD_AUTOTUNING:
                    {
                        int ant = n > 1 ? d[1] : 0;
                        // Tuning is a search for the highest model amplitude, so it ends on the
                        // resonance pattern if the range reaches it. Worked example: antennas 0
                        // and 1 tune to 40 and antenna 3 to 42. With the 32 points of AWR300,
                        // pattern 31 is the highest reachable and wins.
                        auto_Tune(ant);
                        if (n < 1 || d[0] != P.TUNE_DATA) return new byte[0];
                        List<byte> r = new List<byte>();
                        for (int cp = 0; cp < tune_Points; cp++)
                        {
                            int a = Amplitude_mV(cp, ant);
                            r.AddRange(be(a, 2)); r.Add((byte)Phase(cp, ant)); r.AddRange(be(a / 200, 2));
                        }
                        return r.ToArray();
                    }
                case P.CMD_SET_CP_GET_PHASE_AMPL: if (n < 1) return null; Cp = d[0]; return cat(new byte[] { (byte)Phase(Cp, 0) }, be(Amplitude_mV(Cp, 0) / 1000, 4));
                case P.CMD_SET_TUNING: if (n < 1) return null; Cp = d[0]; return new byte[0];
                case P.CMD_GET_AMPLITUDE: return be(Amplitude_mV(Cp, 0) / 1000, 4);
                case P.CMD_GET_PHASE: return new byte[] { (byte)Phase(Cp, 0) };
                case P.CMD_GET_CP: return new byte[] { Cp };
                case P.CMD_GET_TUNING_INFO: return new byte[] { ant_Status(0), (byte)Phase(Cp, 0) };

                // The six request bytes are kind, delay (2 bytes), divider, antenna and zoom.
                // Fewer than six gives a NAK; a value in range is never refused.
                case P.CMD_GET_SAMPLE: if (n < 6) return null; return sample(d[0], (int)rd(d, 1, 2), d[3], d[4], d[5]);
                case P.CMD_GET_RSSI: return new byte[] { (byte)Math.Min(255, status(P.DLE_READER_STATUS_U_Max_HDX, 0).Value / 10) };
                case P.CMD_GET_FDX_B_RAWDATA: return fdx_B_Raw();

                case P.CMD_GET_LAST_ID:
                    // Each single-ID request is answered only in the mode stored in Config[49].
                    // The tag frame is queued in after, so the host gets the ACK first and then
                    // the tag frame. With no tag in the field only the ACK is sent.
                    if (Config[49] != 1) return null;
                    if (TagInField) after.Add(tag_Frame(TagType, n > 0 ? d[0] : 1, TagCountry, TagId));
                    return new byte[0];
                case P.CMD_GET_SINGLE_ID:
                    if (Config[49] != 2) return null;
                    if (TagInField) after.Add(tag_Frame(TagType, 1, TagCountry, TagId));
                    return new byte[0];
                case P.CMD_START_TAG_OUTPUT:
                    {
                        if (n < 8) return null;
                        long eid = rd(d, 0, 4);
                        int count = (int)rd(d, 4, 2), delay = (int)rd(d, 6, 2);
                        // The output runs on its own thread after the ACK. It repeats the given ID
                        // as FDX-B on antenna 1 every delay milliseconds, count times, to all
                        // known hosts. It stops early when Stop clears running, and several
                        // requests run side by side.
                        new Thread(() =>
                        {
                            for (int i = 0; i < count && running; i++) { Thread.Sleep(delay); Broadcast(tag_Frame(P.TAG_FDX_B, 1, TagCountry, eid)); }
                        }) { IsBackground = true }.Start();
                        return new byte[0];
                    }

                case P.CMD_ADV_READ_UID: return adv(d) == null ? null : adv(d).Uid;
                case P.CMD_ADV_READ_BLOCKS:
                case P.CMD_ADV_WRITE_BLOCK:
                case P.CMD_ADV_LOCK_BLOCK:
                case P.CMD_ADV_SYSTEM_INFO: return adv_Request(cmd, d);

                case P.CMD_MODULE_GET:
                    {
                        byte[] v;
                        return n >= 2 && d[0] < 4 && d[0] > 0 && Records[d[0]].TryGetValue(d[1], out v) ? v : null;
                    }
                case P.CMD_MODULE_SET:
                    if (n < 2 || d[0] == 0 || d[0] > 3 || !Records[d[0]].ContainsKey(d[1]) || d[1] == P.REC_LAN_STATUS && d[0] == P.MODULE_LAN) return null;
                    byte[] payload = new byte[n - 2];
                    Array.Copy(d, 2, payload, 0, payload.Length);
                    Records[d[0]][d[1]] = payload;
                    return new byte[0];
                case P.CMD_MODULE_GET_ALL:
                    {
                        if (n < 1 || d[0] == 0 || d[0] > 3) return null;
                        List<byte> r = new List<byte>();
                        foreach (KeyValuePair<byte, byte[]> rec in Records[d[0]]) { r.Add((byte)(rec.Value.Length + 2)); r.Add(rec.Key); r.AddRange(rec.Value); }
                        return r.ToArray();
                    }
                case P.CMD_GET_MODUL_TYPE: return new byte[] { ModulType };
                case P.CMD_DEBUG_OUTPUT: if (n < 1) return null; DebugActive = d[0] != 0; return new byte[0];

                case P.CMD_MUX_GET_TYPSIZE: return new byte[] { MuxSize };
                case P.CMD_MUX_GET_SPEED: return new byte[] { MuxSpeed };
                case P.CMD_MUX_SET_SPEED: if (n < 1 || d[0] == 0) return null; MuxSpeed = d[0]; return new byte[0];
                case P.CMD_MUX_GET_ENABLE: return be(MuxEnable, 2);
                case P.CMD_MUX_SET_ENABLE: if (n < 2) return null; MuxEnable = (ushort)rd(d, 0, 2); return new byte[0];
                // The MUX save is acknowledged without storing anything. MuxSpeed and MuxEnable
                // are not part of Eeprom, so a watchdog reset or config reset leaves them
                // unchanged, and they last only as long as the process.
                case P.CMD_MUX_SAVE: return new byte[0];
            }
            return null;
        }

        private IEnumerable<byte> all_Status_Ids()
        {
            for (int id = 0; id < P.DLE_READER_STATUS_ANT_ADR1; id++)
            {
                if (status((byte)id, 0).HasValue) yield return (byte)id;
            }
        }

        private AdvTag adv(byte[] d)
        {
            return d.Length < 1 ? null : d[0] == P.ADV_FDX ? FdxAdv : d[0] == P.ADV_HDX ? HdxAdv : null;
        }

        /// <summary>
        /// Data: ADV_*, UID (6), then start + count / block + data (4) / block / nothing.
        /// </summary>
        private byte[] adv_Request(byte cmd, byte[] d)
        {
            AdvTag tag = adv(d);
            if (tag == null || d.Length < 7) return null;
            for (int i = 0; i < 6; i++) if (d[1 + i] != tag.Uid[i]) return null;
            int b = d.Length > 7 ? AdvTag.Index(d[7]) : -1;
            switch (cmd)
            {
                case P.CMD_ADV_SYSTEM_INFO:
                    int locks = 0;
                    for (int i = 0; i < 16; i++) if (tag.Locked[i]) locks |= 1 << i;
                    return cat(tag.Uid, new byte[] { 16, 4 }, be(locks, 2));
                case P.CMD_ADV_READ_BLOCKS:
                    if (d.Length < 9) return null;
                    List<byte> r = new List<byte>();
                    for (int k = 0; k < d[8]; k++)
                    {
                        int idx = AdvTag.Index(d[7] + k);
                        if (idx < 0) return null;
                        for (int j = 0; j < 4; j++) r.Add(tag.Memory[idx * 4 + j]);
                    }
                    return r.ToArray();
                case P.CMD_ADV_WRITE_BLOCK:
                    if (b < 0 || d.Length < 12 || tag.Locked[b]) return null;
                    Array.Copy(d, 8, tag.Memory, b * 4, 4);
                    return new byte[0];
                case P.CMD_ADV_LOCK_BLOCK:
                    if (b < 0) return null;
                    tag.Locked[b] = true;
                    return new byte[0];
            }
            return null;
        }
        #endregion

        #region Frames
        public byte[] tag_Frame(sbyte type, int ant, short country, long id)
        {
            byte[] raw = type == P.TAG_BS2 ? text("BS2") : be64(((id & 0x3FFFFFFFFFL) | ((long)(country & 0x3FF) << 38)));
            byte[] head = { P.EVT_TAG, P.TAG_LAYOUT, (byte)type, (byte)ant, (byte)(country >> 8), (byte)country };
            byte[] flags = { (byte)(type == P.TAG_FDX_B ? 1 : 0xFF), 0, 0, 0, 0 };
            int rssi = Config[71] != 0 ? status(P.DLE_READER_STATUS_U_Max_HDX, ant).Value : -1;
            return frame(P.DLE_REPLY, 0, cat(head, be64(id), flags, be(rssi, 4), raw));
        }

        public byte[] alarm_Frame(short code, string str)
        {
            byte[] t = text(str);
            return frame(P.DLE_REPLY, 0, cat(new byte[] { P.EVT_ALARM, (byte)(t.Length + 3), (byte)(code >> 8), (byte)code }, t, new byte[] { 0 }));
        }

        public byte[] debug_Frame(string str) { return frame(P.DLE_REPLY, 0, cat(new byte[] { P.EVT_DEBUG }, text(str))); }

        /// <summary>
        /// SOM, 240, node, ACK/NAK + CMD (or REPLY), data with DLE escaping, CRC8, EOM; a CRC byte
        /// of 0x02/0x03/0x10 is avoided by a DLE + filler pair, which the parsers drop.
        /// </summary>
        private byte[] frame(byte ackNak, byte cmd, byte[] data, bool badCrc = false)
        {
            List<byte> f = new List<byte>();
            Priretra.CRC8 crc = new Priretra.CRC8();
            Action<byte> put = b => { f.Add(b); crc.update(b); };
            put(P.DLE_SOM); put(P.DLE_HOST); put(Node); put(ackNak);
            if (ackNak != P.DLE_REPLY) put(cmd);
            foreach (byte b in data)
            {
                if (special(b)) put(P.DLE_DLE);
                put(b);
            }
            for (byte fill = 0; special(crc.Crc) || (badCrc && special((byte)(crc.Crc ^ 0x55))); fill++)
            {
                if (!special(fill)) { put(P.DLE_DLE); put(fill); }
            }
            f.Add(badCrc ? (byte)(crc.Crc ^ 0x55) : crc.Crc);
            f.Add(P.DLE_EOM);
            return f.ToArray();
        }

        private static bool special(byte b) { return b == P.DLE_SOM || b == P.DLE_EOM || b == P.DLE_DLE; }

        private static byte[] text(string s) { return Encoding.GetEncoding(28591).GetBytes(s); }

        private static byte[] be(int v, int n)
        {
            byte[] b = new byte[n];
            for (int j = n - 1; j >= 0; j--, v >>= 8) b[j] = (byte)v;
            return b;
        }

        private static byte[] be64(long v) { return cat(be((int)(v >> 32), 4), be((int)v, 4)); }

        private static long rd(byte[] b, int i, int n)
        {
            long l = 0;
            for (int j = 0; j < n; j++) l = (l << 8) | b[i + j];
            return l;
        }

        private static byte[] cat(params byte[][] parts)
        {
            List<byte> l = new List<byte>();
            foreach (byte[] p in parts) l.AddRange(p);
            return l.ToArray();
        }
        #endregion

        #region Links
        private class Link
        {
            public Action<byte[]> Send;
            public byte Type;                                   // get_ConnectionType: 1 RS232, 6 ETHERNET
            public readonly Priretra.DleRxHandlerDevice Parser = new Priretra.DleRxHandlerDevice();
        }

        private readonly object obj = new object();
        private readonly List<Link> peers = new List<Link>();
        private readonly Dictionary<string, Link> udpLinks = new Dictionary<string, Link>();
        private TcpListener tcp;
        private UdpClient udp;
        private SerialPort serial;
        private volatile bool running;
        public int Port { get; private set; }
        public int FramesReceived { get; private set; }

        /// <summary>
        /// Listens on TCP and UDP 127.0.0.1:port (0 = any free port, see Port) and starts the
        /// periodic output (continuous-mode tags, debug text).
        /// </summary>
        public void Start(int port)
        {
            running = true;
            tcp = new TcpListener(IPAddress.Loopback, port);
            tcp.Start();
            Port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, Port));
            thread(() =>
            {
                while (running)
                {
                    TcpClient c = tcp.AcceptTcpClient();
                    NetworkStream s = c.GetStream();
                    Link l = new Link { Type = 6, Send = f => s.Write(f, 0, f.Length) };
                    thread(() =>
                    {
                        byte[] buf = new byte[1024];
                        int n;
                        try { while (running && (n = s.Read(buf, 0, buf.Length)) > 0) receive(l, buf, n); }
                        finally { lock (obj) peers.Remove(l); c.Close(); }
                    });
                }
            });
            thread(() =>
            {
                while (running)
                {
                    IPEndPoint ep = null;
                    byte[] buf = udp.Receive(ref ep);
                    Link l;
                    lock (obj)
                    {
                        if (!udpLinks.TryGetValue(ep.ToString(), out l))
                        {
                            IPEndPoint to = ep;
                            udpLinks[ep.ToString()] = l = new Link { Type = 6, Send = f => udp.Send(f, f.Length, to) };
                        }
                    }
                    receive(l, buf, buf.Length);
                }
            });
            thread(periodic);
        }

        /// <summary>
        /// Also answers on a serial device, at this baud rate only (8N1). A pseudo-terminal pair
        /// (socat) carries bytes at any rate: there peer names the program's end, and bytes count
        /// only while that end is set to the same rate as this one, as on a real line.
        /// </summary>
        public void StartSerial(string device, int baud, string peer = null)
        {
            serial = new SerialPort(device, baud, Parity.None, 8, StopBits.One) { ReadTimeout = 100 };
            serial.Open();
            Link l = new Link { Type = 1, Send = f => serial.Write(f, 0, f.Length) };
            thread(() =>
            {
                byte[] buf = new byte[256];
                while (running && serial.IsOpen)
                {
                    try
                    {
                        int n = serial.Read(buf, 0, buf.Length);
                        if (n == 0) Thread.Sleep(10);           // a hung-up line reads 0 at once
                        else if (peer == null || line_Speed(peer) == line_Speed(device)) receive(l, buf, n);
                    }
                    catch (TimeoutException) { }
                }
            });
        }

        [DllImport("libc")] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern uint cfgetospeed(byte[] termios);

        /// <summary>
        /// The speed code (termios) a terminal device is set to, -1 when it cannot be read.
        /// </summary>
        private static long line_Speed(string device)
        {
            int fd = open(device, 0x900);                           // O_RDONLY | O_NOCTTY | O_NONBLOCK
            if (fd < 0) return -1;
            byte[] termios = new byte[64];
            long speed = tcgetattr(fd, termios) == 0 ? cfgetospeed(termios) : -1;
            close(fd);
            return speed;
        }

        public void Stop()
        {
            running = false;
            try { tcp.Stop(); } catch { }
            try { udp.Close(); } catch { }
            try { if (serial != null) serial.Close(); } catch { }
            lock (obj) peers.Clear();
        }

        /// <summary>
        /// Sends a frame to every host that has talked to the reader.
        /// </summary>
        public void Broadcast(byte[] f)
        {
            lock (obj)
            {
                foreach (Link l in peers.ToArray())
                {
                    try { l.Send(f); } catch { peers.Remove(l); }
                }
            }
        }

        public void PushTag(sbyte type, int ant, short country, long id) { Broadcast(tag_Frame(type, ant, country, id)); }
        public void PushAlarm(short code, string str) { Broadcast(alarm_Frame(code, str)); }
        public void PushAlarmResolved() { Broadcast(frame(P.DLE_REPLY, 0, new byte[] { P.EVT_ALARM, 0 })); }   // the alarms are over

        private void receive(Link l, byte[] buf, int n)
        {
            lock (obj)
            {
                for (int i = 0; i < n; i++)
                {
                    l.Parser.update(buf[i]);
                    if (!l.Parser.NewMessageComplite) continue;
                    byte dst = l.Parser.DST, cmd = l.Parser.CMD;
                    byte[] d = l.Parser.Data;
                    l.Parser.Reset();
                    FramesReceived++;
                    // Frames addressed to another node, and all frames in Silent mode, are still
                    // parsed and counted in FramesReceived but get no answer. The sender does not
                    // become a peer for broadcasts either.
                    if (dst != Node && dst != P.DLE_NODE_ANY || Answer == AnswerMode.Silent) continue;
                    if (!peers.Contains(l)) peers.Add(l);
                    List<byte[]> after = new List<byte[]>();
                    byte[] r = Answer == AnswerMode.Nak ? null : handle(l, cmd, d, after);
                    try
                    {
                        // BadCrc mode XORs the CRC byte with 0x55 after frame has added filler, so
                        // that neither the real nor the corrupted CRC value is a framing byte. The
                        // frame structure stays parseable and only the checksum fails.
                        l.Send(frame(r == null ? P.DLE_NAK : P.DLE_ACK, cmd, r ?? new byte[0], Answer == AnswerMode.BadCrc));
                        foreach (byte[] f in after) l.Send(f);
                    }
                    catch { }
                }
            }
        }

        private void periodic()
        {
            for (int tick = 1; running; tick++)
            {
                Thread.Sleep(100);
                if (tick % 10 != 0) continue;
                lock (obj)
                {
                    // Continuous output in mode 0 sends the tag once a second on antenna 1 only.
                    // MuxSpeed, MuxEnable and MuxSize have no effect on this rate or on the
                    // antenna number.
                    if (Config[49] == 0 && RfOn && TagInField) Broadcast(tag_Frame(TagType, 1, TagCountry, TagId));
                    if (DebugOption && DebugActive) Broadcast(debug_Frame("t=" + tick / 10 + "s frames=" + FramesReceived + " rf=" + (RfOn ? 1 : 0)));
                }
            }
        }

        private static void thread(ThreadStart t)
        {
            new Thread(() => { try { t(); } catch { } }) { IsBackground = true }.Start();
        }
        #endregion
    }
}
