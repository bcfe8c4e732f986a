/*
 * Covers Bluetooth mode, PIN, peer address, baud rate, version, BD address, a combined read of
 * several values and a bridge command. Every button stores a parameterless method that returns an
 * int in MyInfoThreadDelegate, then calls StartDleHandleThread. Setters read the controls through
 * the *_from_Demo helpers and pass the value to a MyDleDevice method. Getters call MyDleDevice
 * and, on DLE_RESULT.OK, pass the value to an overload that fills the controls; get_BT_all reuses
 * these overloads for each record of one combined answer. The peer address also keeps a five-entry
 * history in config.BtPeerHistory0 to BtPeerHistory4, newest in slot 0, mirrored into
 * comboBox_BT_History.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
namespace Priretra
{
    public partial class Form1 : Form
    {
        #region BT_Mode
        #region btn_set_BT_Mode

        private void btn_set_BT_Mode_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(set_BT_Mode);
            StartDleHandleThread("Info: set BT Mode:", 10 * 100);
            #endregion
        }

        /// <summary>
        /// Slave is checked last, so it wins if both buttons were checked. With neither checked,
        /// the mode byte is 0.
        /// </summary>
        private byte get_BT_Mode_from_Demo()
        {
            byte Mode = 0;
            if (radioButton_BT_Mode_Master.Checked) { Mode = (byte)MyEnums.Demo_BT_Mode.Master; }
            if (radioButton_BT_Mode_Slave.Checked) { Mode = (byte)MyEnums.Demo_BT_Mode.Slave; }

            return Mode;
        }

        private int set_BT_Mode()
        {
            return MyDleDevice.set_BT_Mode(get_BT_Mode_from_Demo());
        }
        #endregion

        #region btn_get_BT_Mode
        private void btn_get_BT_Mode_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_Mode);
            StartDleHandleThread("Info: get BT Mode:", 10 * 100);
            #endregion
        }

        private int get_BT_Mode()
        {
            byte Value = 0;
            int int_ReturnValue = MyDleDevice.get_BT_Mode(ref Value);
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_BT_Mode(Value);
            }

            return int_ReturnValue;
        }

        /// <summary>
        /// Only bit 0 of the reply is tested: odd values such as 0x01 or 0x03 check Slave, and even
        /// values such as 0x00 or 0x02 check Master. Only the matching button is set; the other is
        /// not cleared here.
        /// </summary>
        private void get_BT_Mode(byte byt_Value)
        {
            if ((byt_Value & 0x01) == 0x01) { ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Mode_Slave, true); }
            else { ThreadSafe.Set_RadioButton_Checked(radioButton_BT_Mode_Master, true); }
        }
        #endregion

        #endregion

        #region BT_PIN

        #region btn_set_BT_PIN
        private void btn_set_BT_PIN_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(set_BT_PIN);
            StartDleHandleThread("Info: set BT PIN:", 10 * 100);
            #endregion
        }

        private int set_BT_PIN()
        {
            return MyDleDevice.set_BT_PIN(get_BT_PIN_from_Demo());
        }

        /// <summary>
        /// The PIN text is passed through unchanged; its length and characters are not checked
        /// here.
        /// </summary>
        private string get_BT_PIN_from_Demo()
        {
            return txt_BT_PIN.Text;
        }
        #endregion

        #region btn_get_BT_PIN
        private void btn_get_BT_PIN_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_PIN);
            StartDleHandleThread("Info: get BT PIN:", 10 * 100);
            #endregion
        }

        private int get_BT_PIN()
        {
            string PIN = "";
            int int_ReturnValue = MyDleDevice.get_BT_PIN(ref PIN);
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_BT_PIN(PIN);
            }

            return int_ReturnValue;
        }

        private void get_BT_PIN(string str_PIN)
        {
            ThreadSafe.Set_TextBox_Text(txt_BT_PIN, str_PIN);
        }
        #endregion

        #endregion

        #region BT_PasserAddress

        #region btn_set_BT_PeerAddress
        private void btn_set_BT_PeerAddress_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(set_BT_PeerAddress);
            StartDleHandleThread("Info: set BT Peer Addres:", 10 * 100);
            #endregion
        }

        /// <summary>
        /// Brings the peer address text to exactly 12 characters before it is sent. It upper-cases
        /// the text and converts it with MyTools.Convert_String_to_HexString, then trims or pads
        /// the result. As side effects, the resulting text is written back into txt_BT_PeerAddress
        /// and recorded in the history.
        /// </summary>
        private string get_BT_PeerAddress_from_Demo()
        {
            string peerAddress = MyTools.Convert_String_to_HexString(txt_BT_PeerAddress.Text.ToUpper());
            // A longer result is cut to its first 12 characters. A shorter one is padded on the right
            // with '0', so "1A2B" becomes "1A2B00000000".
            if (peerAddress.Length > 12) { peerAddress = peerAddress.Substring(0, 12); }
            if (peerAddress.Length < 12) { peerAddress = peerAddress.PadRight(12, '0'); }

            // This write must come before BtPeerAddToHistory, because the history entry is built
            // from the text box contents, not from peerAddress.
            ThreadSafe.Set_TextBox_Text(txt_BT_PeerAddress, peerAddress);
            BtPeerAddToHistory();

            return peerAddress;
        }

        private int set_BT_PeerAddress()
        {
            // The 12-character text is turned into bytes by MyTools.Convert_String_to_byteArray
            // and sent as is.
            Byte[] ByteArray = MyTools.Convert_String_to_byteArray(get_BT_PeerAddress_from_Demo());

            return MyDleDevice.set_BT_PeerAddress(ByteArray);
        }
        #endregion

        #region btn_get_BT_PeerAddress
        private void btn_get_BT_PeerAddress_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_PeerAddress);
            StartDleHandleThread("Info: get BT Peer Address:", 10 * 100);
            #endregion
        }

        private int get_BT_PeerAddress()
        {
            // A 12-byte buffer is supplied by ref, so the device call can fill or replace it.
            byte[] byt_BT_PeerAddress = new byte[12];
            int int_ReturnValue = MyDleDevice.get_BT_PeerAddress(ref byt_BT_PeerAddress);

            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                string str_PeerAddress = "";
                // Exactly 12 entries are read, and each byte is taken as one character code. The
                // address therefore arrives as text; for example, bytes 0x30 and 0x41 give "0A".
                for (byte i = 0; i < 12; i++)
                { str_PeerAddress = str_PeerAddress + System.Convert.ToChar(byt_BT_PeerAddress[i]).ToString(); }

                get_BT_PeerAddress(str_PeerAddress);
            }
            return int_ReturnValue;
        }

        /// <summary>
        /// The device reply carries only the address, so the name box is cleared. A history entry
        /// made later from these boxes will then have an empty name.
        /// </summary>
        private void get_BT_PeerAddress(string str_peerAddress)
        {
            ThreadSafe.Set_TextBox_Text(txt_BT_PeerAddress, str_peerAddress);
            ThreadSafe.Set_TextBox_Text(txt_BT_PeerName, "");
        }


        #region BT_PeerHistory
        /// <summary>
        /// Rebuilds comboBox_BT_History from the five config slots, newest first. Each slot must
        /// hold "address;name". For example, "0011223344AA;Reader" is listed, while a slot with no
        /// ';', or a name that itself contains ';', does not split into two parts and is skipped.
        /// </summary>
        private void initBtPeerHistory()
        {
            Set_ComboBox_SelectedItemsClear(comboBox_BT_History);//Liste leeren
            string[] data = { config.BtPeerHistory0, config.BtPeerHistory1, config.BtPeerHistory2, config.BtPeerHistory3, config.BtPeerHistory4 };
            foreach (string item in data)
            {
                try
                {

                    string[] splitStr = item.Split(';');
                    if (splitStr == null) continue;
                    if (splitStr.Length != 2) continue;
                    // An entry whose address is all zeros is left out of the list but stays in its
                    // config slot.
                    if (splitStr[0] != "000000000000")
                    {
                        Set_ComboBox_SelectedItemAdd(comboBox_BT_History, splitStr[0] + ";" + splitStr[1]);
                    }
                }
                catch (IOException ex)
                {
                    if (bol_ShowTryCatchExeption) { MessageBox.Show(ex.ToString()); }
                }
            }
            if (comboBox_BT_History.Items.Count > 0) { Set_ComboBox_SelectedIndex(comboBox_BT_History, 0); }
        }

        /// <summary>
        /// Adds the current address and name as the newest entry unless the list already holds the
        /// identical "address;name" string. The same address with a different name counts as a new
        /// entry.
        /// </summary>
        private void BtPeerAddToHistory()
        {
            string cmbItem = (txt_BT_PeerAddress.Text + ";" + txt_BT_PeerName.Text);
            // When the entry is new, the slots shift from the oldest end (4 takes 3 first, 1 takes
            // 0 last), so each value is copied before it is overwritten. The previous slot 4 is
            // dropped. In the opposite order, slot 0 would be copied into every slot.
            if (!comboBox_BT_History.Items.Contains(cmbItem))
            {
                //Liste schieben
                config.BtPeerHistory4 = config.BtPeerHistory3;
                config.BtPeerHistory3 = config.BtPeerHistory2;
                config.BtPeerHistory2 = config.BtPeerHistory1;
                config.BtPeerHistory1 = config.BtPeerHistory0;
                config.BtPeerHistory0 = txt_BT_PeerAddress.Text + ";" + txt_BT_PeerName.Text;

                // Rebuilding from the slots, rather than inserting into the combo, keeps the list
                // in the same order and filtering as the config.
                initBtPeerHistory();
            }
        }

        private void comboBox_BT_History_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; the text boxes are then left
            // unchanged. Entries that do not split into exactly address and name are ignored.
            if (comboBox_BT_History.SelectedIndex != -1)
            {
                string[] splitStr = comboBox_BT_History.SelectedItem.ToString().Split(';');
                if (splitStr == null) return;
                if (splitStr.Length != 2) return;

                txt_BT_PeerAddress.Text = splitStr[0];
                txt_BT_PeerName.Text = splitStr[1];
            }
        }
        #endregion
        /// <summary>
        /// Runs on every text change. It keeps only the characters of the upper-cased text that
        /// MyTools.check_ASCII_HEX_Value accepts, writes the result back, and colours the box
        /// orange while the length is not 12, white otherwise.
        /// </summary>
        private void txt_BT_Peer_Address_TextChanged(object sender, EventArgs e)
        {
            Color color = Color.White;
            String inputString = txt_BT_PeerAddress.Text.ToUpper();

            char[] Chars = inputString.ToCharArray();

            string filteredString = "";
            for (int i = 0; i < Chars.Length; i++)
            {
                if (MyTools.check_ASCII_HEX_Value(Chars[i]))
                {
                    filteredString = filteredString + System.Convert.ToString(Chars[i]);
                }
            }
            txt_BT_PeerAddress.Text = filteredString;

            if (txt_BT_PeerAddress.Text.Length != 12) { color = Color.Orange; }
            txt_BT_PeerAddress.BackColor = color;
            // Assigning Text moves the caret, so it is put back at the end to let typing continue.
            txt_BT_PeerAddress.Select(txt_BT_PeerAddress.Text.Length, 0);
        }
        #endregion

        #endregion


        #region BT_Baudrate

        #region btn_set_Baudrate
        private void btn_set_BT_Baudrate_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(set_BT_Baudrate);
            StartDleHandleThread("Info: set BT Baudrate:", 10 * 100);
            #endregion
        }

        private int set_BT_Baudrate()
        {
            return MyDleDevice.set_BT_Baudrate(get_BT_Baudrate_from_Demo());
        }

        /// <summary>
        /// Maps the combo index, in Demo_BT_Baudrates order, to the device constant from Baudrates.
        /// Any other index, such as -1 when nothing is selected, sends Baudrate1152.
        /// </summary>
        private int get_BT_Baudrate_from_Demo()
        {
            switch (ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_BT_BaudRate))
            {
                case (int)MyEnums.Demo_BT_Baudrates.Baudrate120: return MyEnums.Baudrates.Baudrate120;
                case (int)MyEnums.Demo_BT_Baudrates.Baudrate192: return MyEnums.Baudrates.Baudrate192;
                case (int)MyEnums.Demo_BT_Baudrates.Baudrate384: return MyEnums.Baudrates.Baudrate384;
                case (int)MyEnums.Demo_BT_Baudrates.Baudrate576: return MyEnums.Baudrates.Baudrate576;
                case (int)MyEnums.Demo_BT_Baudrates.Baudrate1152: return MyEnums.Baudrates.Baudrate1152;
                default: return MyEnums.Baudrates.Baudrate1152;
            }
        }
        #endregion

        #region btn_get_BT_Baudrate
        private void btn_get_BT_Baudrate_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_Baudrate);
            StartDleHandleThread("Info: get BT Baudrate:", 10 * 100);
            #endregion
        }

        private int get_BT_Baudrate()
        {
            int int_Baudrate = 0;
            int int_ReturnValue = MyDleDevice.get_BT_Baudrate(ref int_Baudrate);
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_BT_Baudrate(int_Baudrate);
            }

            return int_ReturnValue;
        }

        /// <summary>
        /// Reverse of get_BT_Baudrate_from_Demo. A rate not in the list selects the Baudrate1152
        /// entry.
        /// </summary>
        private void get_BT_Baudrate(int int_Baudrate)
        {
            int int_Index = 0;
            switch (int_Baudrate)
            {
                case MyEnums.Baudrates.Baudrate120: int_Index = (int)MyEnums.Demo_BT_Baudrates.Baudrate120; break;
                case MyEnums.Baudrates.Baudrate192: int_Index = (int)MyEnums.Demo_BT_Baudrates.Baudrate192; break;
                case MyEnums.Baudrates.Baudrate384: int_Index = (int)MyEnums.Demo_BT_Baudrates.Baudrate384; break;
                case MyEnums.Baudrates.Baudrate576: int_Index = (int)MyEnums.Demo_BT_Baudrates.Baudrate576; break;
                case MyEnums.Baudrates.Baudrate1152: int_Index = (int)MyEnums.Demo_BT_Baudrates.Baudrate1152; break;
                default: int_Index = (int)MyEnums.Demo_BT_Baudrates.Baudrate1152; break;
            }

            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_BT_BaudRate, int_Index);
        }
        #endregion

        #endregion


        #region BT_Version

        #region btn_get_BT_Version
        private void btn_get_BT_Version_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_Version);
            StartDleHandleThread("Info: get BT Version", 10 * 100);
            #endregion
        }

        private int get_BT_Version()
        {
            string str_Version = "";
            int int_ReturnValue = MyDleDevice.get_BT_Version(ref str_Version);

            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_BT_Version(str_Version);
            }

            return int_ReturnValue;
        }

        private void get_BT_Version(string str_Version)
        {
            ThreadSafe.Set_TextBox_Text(txt_BT_Version, str_Version);
        }
        #endregion

        #endregion


        #region btn_get_BT_BdAddress
        private void btn_get_BT_BdAddress_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_BdAddress);
            StartDleHandleThread("Info: get BT Bd Address", 10 * 100);
            #endregion
        }

        private int get_BT_BdAddress()
        {
            // Starts as an empty array that the device call replaces by ref. On failure nothing is
            // shown.
            byte[] byt_BdAddress = new byte[0];
            int int_ReturnValue = MyDleDevice.get_BT_BD_Address(ref byt_BdAddress);

            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_BT_BdAddress(byt_BdAddress);
            }
            return int_ReturnValue;
        }

        /// <summary>
        /// Joins the bytes as hex with ':' between them, each part made by
        /// MyTools.Convert_BYTE_to_HEX. The first byte is handled before the loop, so the text
        /// never begins with ':'. An empty array leaves the text box empty.
        /// </summary>
        private void get_BT_BdAddress(Byte[] uc_BdAddress)
        {
            string BdAdd = "";
            if (uc_BdAddress.Length != 0)
            {
                BdAdd = MyTools.Convert_BYTE_to_HEX(uc_BdAddress[0]);
            }
            for (int i = 1; i < uc_BdAddress.Length; i++)
            {
                BdAdd = BdAdd + ":" + MyTools.Convert_BYTE_to_HEX(uc_BdAddress[i]);
            }

            ThreadSafe.Set_TextBox_Text(txt_BT_BdAddress, BdAdd);
        }

        #endregion


        #region btn_BT_get_all
        private void btn_BT_get_all_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_BT_all);
            StartDleHandleThread("Info: get BT all", 10 * 100);
            #endregion
        }

        private int get_BT_all()
        {
            // Passed by ref as an empty 0×0 array; the device call supplies the filled table.
            byte[,] byt_BT_Config = new byte[0, 0];
            int int_ReturnValue = MyDleDevice.get_BT_all(ref byt_BT_Config);
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_BT_all(ref byt_BT_Config);
            }

            return int_ReturnValue;
        }

        /// <summary>
        /// Each row of the table is one parameter record: column 0 holds the record length
        /// including the two header bytes, column 1 holds the ConfigType, and the data starts at
        /// column 2. Each known type goes to the same overload the single getters use, so the
        /// controls end up as after the individual reads. Unknown types are skipped.
        /// </summary>
        private void get_BT_all(ref byte[,] byt_BT_Config)
        {
            for (int i = 0; i < byt_BT_Config.GetLength(0); i++)
            {
                // Example: a row starting with 5 gives i_Length 3 and copies columns 2 to 4. A
                // length byte below 2 makes i_Length negative and ends the whole loop, including
                // the rows after it.
                int i_Length = byt_BT_Config[i, 0] - 2;
                if (i_Length < 0) { return; }//Fehler -> nächsten parameter nicht mehr möglich

                byte[] subParam = new byte[i_Length];
                for (int j = 0; j < i_Length; j++)
                {
                    subParam[j] = byt_BT_Config[i, j + 2];
                }

                switch (byt_BT_Config[i, 1])
                {
                    case MyEnums.ConfigType.BT_BD_Address: get_BT_BdAddress(subParam); break;
                    case MyEnums.ConfigType.BT_Version: get_BT_Version(MyTools.Convert_byteArray_to_String(subParam)); break;
                    case MyEnums.ConfigType.BT_Peer_Address: get_BT_PeerAddress(MyTools.Convert_byteArray_to_String(subParam)); break;
                    case MyEnums.ConfigType.BT_PIN: get_BT_PIN(MyTools.Convert_byteArray_to_String(subParam)); break;
                    // The mode record uses only its first data byte, of which get_BT_Mode tests
                    // bit 0.
                    case MyEnums.ConfigType.BT_Mode: get_BT_Mode(subParam[0]); break;
                    default: break;
                }
            }
        }


        /// <summary>
        /// Sends mode, PIN and peer address in that order, each read from the controls. The peer
        /// address step also rewrites its text box and updates the history.
        /// </summary>
        private int set_BT_all()
        {
            int int_ReturnValue = MyEnums.DLE_RESULT.OK;
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK) { int_ReturnValue = set_BT_Mode(); }
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK) { int_ReturnValue = set_BT_PIN(); }
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK) { int_ReturnValue = set_BT_PeerAddress(); }

            return int_ReturnValue;
        }


        #endregion


        #region btn_set_BT_Bridge
        private void btn_set_BT_Bridge_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(set_BT_Bridge); StartDleHandleThread("Info: set BT Bridge", 10 * 100);
            #endregion
        }

        /// <summary>
        /// Sends the bridge command with no parameters; no control is updated afterwards.
        /// </summary>
        private int set_BT_Bridge()
        {
            return MyDleDevice.set_BT_Bridge();
        }

        #endregion
    }
}
