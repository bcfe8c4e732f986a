/*
 * Reads and writes a tag reader's wired (LAN) and wireless (WLAN) settings through form controls.
 * Each button click stores a worker method in the shared MyInfoThreadDelegate field and then calls
 * StartDleHandleThread with a status label. Set workers read a control through a *_from_Demo
 * helper and pass the value to the matching MyDleDevice call; helpers that parse text replace bad
 * input with a default and colour the box orange. Get workers pass a local variable by ref and,
 * only when the device returns 0, hand the value to a same-named overload that writes controls
 * through ThreadSafe. get_LAN_all decodes a table of length-prefixed records and dispatches each
 * record to those same overloads, so single reads and bulk reads display values the same way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for the priority radio buttons. While the LAN option is checked, all seven LAN
        /// set buttons are disabled together: device name, protocol, DHCP window, baud rate, local
        /// port, remote IP and remote port. Unchecking it re-enables them all. No get button is
        /// changed here.
        /// </summary>
        private void radioButton_LAN_ConfigPriority_LAN_CheckedChanged(object sender, EventArgs e)
        {
            btn_set_LAN_DeviceName.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_Protocol.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_open_LAN_DHCP_seetings.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_Baudrate.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_LocalPort.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_RemoteIp.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
            btn_set_LAN_RemotePort.Enabled = !radioButton_LAN_ConfigPriority_LAN.Checked;
        }

        private void btn_set_LAN_DeviceName_Click(object sender, EventArgs e)
        {
            // Every handler below follows this pattern: the worker is assigned to the shared
            // MyInfoThreadDelegate field before StartDleHandleThread is called. Each click
            // overwrites the field, so it only ever holds the worker of the latest click.
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_DeviceName);
            StartDleHandleThread("Info: set LAN Devicename",1000);
        }

        private int set_LAN_DeviceName()
        {
            // Sends the text box contents unchanged and returns the device's error code. This form
            // makes no length or character check.
            return MyDleDevice.set_LAN_DeviceName(get_LAN_DeviceName_from_Demo());
        }

        private string get_LAN_DeviceName_from_Demo()
        {
            return txt_LAN_DeviceName.Text;
        }

        private void btn_get_LAN_DeviceName_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_DeviceName);
            StartDleHandleThread("Info: get LAN Devicename", 1000);
        }

        private int get_LAN_DeviceName()
        {
            // sp_DeviceName only seeds the ref argument. The text box is written only when err is
            // 0, so a failed read leaves the previous text in place.
            String sp_DeviceName = "";
            int err = MyDleDevice.get_LAN_DeviceName(ref sp_DeviceName);
            if (err == 0) get_LAN_DeviceName(sp_DeviceName);
            return err;
        }

        /// <summary>
        /// Display overload shared by the single get and by get_LAN_all, which uses it for record
        /// type 0x1b.
        /// </summary>
        private void get_LAN_DeviceName(String str_DeviceName)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_DeviceName, str_DeviceName);
        }

        private void btn_set_LAN_Protocol_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_Protocol);
            StartDleHandleThread("Info: set LAN Protocol",1000);
        }

        private int set_LAN_Protocol()
        {
            return MyDleDevice.set_LAN_Protocol((byte)get_LAN_Protocol_from_Demo());
        }

        /// <summary>
        /// Maps the radio choice to the protocol code: UDP 0, TCP server 1, TCP client 2. With no
        /// button checked the result is also 0, so a blank selection sends the same code as UDP.
        /// </summary>
        private byte get_LAN_Protocol_from_Demo()
        {
            if (radioButton_LAN_Protocol_UDP.Checked) return 0;
            else if (radioButton_LAN_Protocol_TCP_Server.Checked) return 1;
            else if (radioButton_LAN_Protocol_TCP_Client.Checked) return 2;
            return 0;
        }

        private void btn_get_LAN_Protocol_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_Protocol);
            StartDleHandleThread("Info: get LAN Protocol", 1000);
        }

        private int get_LAN_Protocol()
        {
            // Seed value for the ref argument. The radios are updated only when the device returns
            // 0.
            byte byt_Protocol = 0;
            int err = MyDleDevice.get_LAN_Protocol(ref byt_Protocol);
            if(err == 0) get_LAN_Protocol(byt_Protocol);
            return err;
        }

        /// <summary>
        /// Inverse of get_LAN_Protocol_from_Demo. Codes other than 0, 1 or 2 match no case and
        /// leave the radio buttons as they were.
        /// </summary>
        private void get_LAN_Protocol(byte byt_Protocol)
        {
            switch (byt_Protocol)
            {
                case 0:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_UDP, true);
                    break;
                case 1:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_TCP_Server, true);
                    break;
                case 2:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_Protocol_TCP_Client, true);
                    break;
            }

        }

        /// <summary>
        /// Enables the groups the chosen protocol uses. UDP enables all three groups, TCP server
        /// only the local port, and TCP client only the remote IP and remote port. If no protocol
        /// button is checked, no branch runs and every group keeps its current state.
        /// </summary>
        private void radioButton_LAN_Protocol_CheckedChanged(object sender, EventArgs e)
        {
            if(radioButton_LAN_Protocol_UDP.Checked)
            {
                groupBox_LAN_LocalPort.Enabled = true;
                groupBox_LAN_RemoteIp.Enabled = true;
                groupBox_LAN_RemotePort.Enabled = true;
            }

            if (radioButton_LAN_Protocol_TCP_Server.Checked)
            {
                groupBox_LAN_LocalPort.Enabled = true;
                groupBox_LAN_RemoteIp.Enabled = false;
                groupBox_LAN_RemotePort.Enabled = false;
            }

            if (radioButton_LAN_Protocol_TCP_Client.Checked)
            {
                groupBox_LAN_LocalPort.Enabled = false;
                groupBox_LAN_RemoteIp.Enabled = true;
                groupBox_LAN_RemotePort.Enabled = true;
            }
        }

        private void btn_open_LAN_DHCP_seetings_Click(object sender, EventArgs e)
        {
            // If IsFormAlreadyOpen finds an open LanDHCP window, that window is shown, restored to
            // normal size and focused instead of opening a second copy. This relies on MyLanDHCP
            // still referring to that open instance.
            if (MyTools.IsFormAlreadyOpen(typeof(LanDHCP)) != null)
            {
                MyLanDHCP.Show();
                MyLanDHCP.WindowState = FormWindowState.Normal;
                MyLanDHCP.Focus();
            }
            else
            {
                try
                {
                    // A new window receives this form and the shared MyDleDevice. Any exception
                    // from construction or Show is displayed as full exception text in a message
                    // box instead of propagating.
                    MyLanDHCP = new LanDHCP(this, MyDleDevice);
                    MyLanDHCP.Show();
                }
                catch (Exception theException)
                {
                    MessageBox.Show(theException.ToString());
                }
            }
        }

        /// <summary>
        /// True only when the enable radio is checked. The disable button is not read, so having
        /// neither button checked also gives false.
        /// </summary>
        private bool get_LAN_DHCP_from_Demo()
        {
            return radioButton_LAN_DHCP_Enable.Checked;
        }

        /// <summary>
        /// Checks exactly one of the two DHCP radios. get_LAN_all calls this for record type 0x21,
        /// mapping any nonzero payload byte to true.
        /// </summary>
        private void get_LAN_DHCP(bool bol_Enable)
        {
            if (bol_Enable) ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Enable, true);
            else ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_DHCP_Disable, true);
        }
        //LAN STATUS
        private void btn_get_LAN_Status_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_Status);
            StartDleHandleThread("Info: get LAN Status", 1000);
        }

        private int get_LAN_Status()
        {
            // Seeded as an empty array that the device call replaces through ref. The renderer is
            // reached only when err is 0.
            byte[] byt_Data = new byte[0];
            int err = MyDleDevice.get_LAN_Status(ref byt_Data);
            if(err == 0) get_LAN_Status(byt_Data);
            return err;
        }

        /// <summary>
        /// Rebuilds the status box from a raw status record. Byte 0 is the state code and byte 1 is
        /// not read. Bytes 2–5, 6–9, 10–13 and 14–17 hold the IPv4 address, subnet mask, gateway
        /// and DNS server, so the array needs at least 18 bytes or indexing throws. Example: bytes
        /// 2–5 of C0 A8 00 0A print as 192.168.0.10.
        /// </summary>
        private void get_LAN_Status(byte[] byt_Data)
        {
            // Cleared first so that a repeated read, or a status record inside get_LAN_all,
            // replaces the earlier output instead of adding to it.
            ThreadSafe.Set_RichTextBox_Clear(richTextBox_LAN_Status);
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "Status:\t");
            //Internetstatus
            switch (byt_Data[0])
            {
                case 0x00:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "off");
                    break;
                case 0x01:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "booting/updating");
                    break;
                case 0x02:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "init");
                    break;
                case 0x03:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on");
                    break;
                case 0x04:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on/LAN connected");
                    break;
                case 0x05:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on/port connected");
                    break;
                case 0x0b:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on / No cable connected");
                    break;
                case 0x0c:////*c:	on / cable ok / wait ip
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on / cable OK / wait IP");
                    break;
                case 0x0d:////*d:	on / ip / wait time
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on / IP / wait time");
                    break;
                case 0x0e:////*e:	on/time ok/conneting
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "on/ time OK / conneting cloud");
                    break;
                case 0x0f:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "Cloud connected");
                    break;
                case 0xe0:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "error");
                    break;
                // Unlisted state codes print their decimal value instead of failing; for example,
                // 0x10 shows as ??? 16.
                default:
                    ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "??? " + byt_Data[0].ToString());
                    break;
            }
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status, "\n");
            //ip				
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status,
                "IPv4-Address:\t" +
                byt_Data[2].ToString().PadLeft(1, '0') + "." +
                byt_Data[3].ToString().PadLeft(1, '0') + "." +
                byt_Data[4].ToString().PadLeft(1, '0') + "." +
                byt_Data[5].ToString().PadLeft(1, '0') + "\n");
            // In each of these address lines, PadLeft with width 1 never adds a character because
            // a byte's decimal text always has at least one digit. Octets therefore print without
            // leading zeros, for example 5 rather than 005.
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status,
                "Subnet:\t" +
                byt_Data[6].ToString().PadLeft(1, '0') + "." +
                byt_Data[7].ToString().PadLeft(1, '0') + "." +
                byt_Data[8].ToString().PadLeft(1, '0') + "." +
                byt_Data[9].ToString().PadLeft(1, '0') + "\n");
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status,
                "Gateway:\t" +
                byt_Data[10].ToString().PadLeft(1, '0') + "." +
                byt_Data[11].ToString().PadLeft(1, '0') + "." +
                byt_Data[12].ToString().PadLeft(1, '0') + "." +
                byt_Data[13].ToString().PadLeft(1, '0') + "\n");
            ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_LAN_Status,
                "DNS:\t\t" +
                byt_Data[14].ToString().PadLeft(1, '0') + "." +
                byt_Data[15].ToString().PadLeft(1, '0') + "." +
                byt_Data[16].ToString().PadLeft(1, '0') + "." +
                byt_Data[17].ToString().PadLeft(1, '0') + "\n");
        }
        //LAN BAUDRATE
        private void btn_set_LAN_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_Baudrate);
            StartDleHandleThread("Info: set LAN Baudrate", 1000);
        }

        private int set_LAN_Baudrate()
        {
            return MyDleDevice.set_LAN_Baudrate(get_LAN_Baudrate_from_Demo());
        }

        /// <summary>
        /// Returns the selected combo item as the rate. If nothing is selected, index 0 is selected
        /// first, so a value always exists and the screen shows the rate that was sent. The item
        /// must convert to an integer: an item 115200 gives 115200, while non-numeric item text
        /// makes Convert.ToInt32 throw.
        /// </summary>
        private int get_LAN_Baudrate_from_Demo()
        {
            if (ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_LAN_Baudrate) < 0)
            {
                ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_LAN_Baudrate, 0);
            }
            return Convert.ToInt32(ThreadSafe.Get_ComboBox_SelectedItem(comboBox_LAN_Baudrate));
        }

        private void btn_get_LAN_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_Baudrate);
            StartDleHandleThread("Info: get LAN Baudrate", 1000);
        }

        private int get_LAN_Baudrate()
        {
            // Seed for the ref argument. On a device error the combo selection is left unchanged.
            Int32 int_Baudrate = 0;
            int err = MyDleDevice.get_LAN_Baudrate(ref int_Baudrate);
            if (err == 0) get_LAN_Baudrate(int_Baudrate);
            return err;
        }

        /// <summary>
        /// Maps a reported rate to a combo index, which fits items ordered 9600, 19200, 38400,
        /// 57600, 115200. Example: 57600 selects index 3. Any other rate keeps the starting value
        /// 4, so it displays the same as 115200.
        /// </summary>
        private void get_LAN_Baudrate(Int32 int_Baudrate)
        {
            Int32 int_select = 4;
            switch (int_Baudrate)
            {
                case 9600:
                    int_select = 0;
                    break;
                case 19200:
                    int_select = 1;
                    break;
                case 38400:
                    int_select = 2;
                    break;
                case 57600:
                    int_select = 3;
                    break;
                case 115200:
                    int_select = 4;
                    break;
            }
            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_LAN_Baudrate, int_select);
        }

        private void btn_set_LAN_LocalPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_LocalPort);
            StartDleHandleThread("Info: set LAN LocalPort", 1000);
        }

        private int set_LAN_LocalPort()
        {
            return MyDleDevice.set_LAN_LocalPort(get_LAN_LocalPort_from_Demo());
        }

        /// <summary>
        /// Parses the port text as UInt16. Non-numeric text, or a number outside 0–65535 such as
        /// 70000 or -1, throws; the exception is caught and the port becomes 2000, which is written
        /// back to the box and marked orange. A valid value turns the box white again, clearing an
        /// earlier warning.
        /// </summary>
        private UInt16 get_LAN_LocalPort_from_Demo()
        {
            UInt16 Port;
            try
            {
                Port = Convert.ToUInt16(txt_LAN_LocalPort.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_LocalPort, Color.White);
            }
            catch
            {
                Port = 2000;
                ThreadSafe.Set_TextBox_Text(txt_LAN_LocalPort, "2000");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_LocalPort, Color.Orange);
            }
            return Port;
        }

        private void btn_get_LAN_LocalPort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_LocalPort);
            StartDleHandleThread("Info: get LAN LocalPort", 1000);
        }

        private int get_LAN_LocalPort()
        {
            // Seed for the ref argument. The box is updated only on success.
            UInt16 us_LocalPort = 0;
            int err = MyDleDevice.get_LAN_LocalPort(ref us_LocalPort);
            if (err == 0) get_LAN_LocalPort(us_LocalPort);
            return err;
        }

        private void get_LAN_LocalPort(UInt16 us_LocalPort)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_LocalPort, Convert.ToString(us_LocalPort));
        }

        private void btn_set_LAN_RemoteIp_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_RemoteIp);
            StartDleHandleThread("Info: set LAN RemoteIp", 1000);
        }

        private int set_LAN_RemoteIp()
        {
            return MyDleDevice.set_LAN_RemoteIp(get_LAN_RemoteIp_from_Demo());
        }

        private byte[] get_LAN_RemoteIp_from_Demo()
        {
            byte[] HostIP = new byte[4];

            try
            {
                HostIP[0] = Convert.ToByte(txt_LAN_RemoteIp_0.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemoteIp_0, Color.White);
            }
            catch
            {
                HostIP[0] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_0, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemoteIp_0, Color.Orange);
            }

            try
            {
                HostIP[1] = Convert.ToByte(txt_LAN_RemoteIp_1.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemoteIp_1, Color.White);
            }
            catch
            {
                HostIP[1] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_1, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemoteIp_1, Color.Orange);
            }

            try
            {
                HostIP[2] = Convert.ToByte(txt_LAN_RemoteIp_2.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemoteIp_2, Color.White);
            }
            catch
            {
                HostIP[2] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_2, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemoteIp_2, Color.Orange);
            }

            try
            {
                HostIP[3] = Convert.ToByte(txt_LAN_RemoteIp_3.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemoteIp_3, Color.White);
            }
            catch
            {
                HostIP[3] = 0;
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_3, "0");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemoteIp_3, Color.Orange);
            }

            return HostIP;
        }

        private void btn_get_LAN_RemoteIp_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_RemoteIp);
            StartDleHandleThread("Info: get LAN RemoteIp", 1000);
        }

        private int get_LAN_RemoteIp()
        {
            // Four-byte buffer passed by ref, which the device call may replace. The display
            // overload reads indexes 0–3, so whatever array it receives must hold at least four
            // bytes.
            byte[] byt_RemoteIp = new byte[4];
            int err = MyDleDevice.get_LAN_RemoteIp(ref byt_RemoteIp);
            if (err == 0) get_LAN_RemoteIp(byt_RemoteIp);
            return err;
        }

        /// <summary>
        /// Shared with get_LAN_all record type 0x29, which passes the record payload directly.
        /// </summary>
        private void get_LAN_RemoteIp(byte[] byt_RemoteIp)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_0, Convert.ToString(byt_RemoteIp[0]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_1, Convert.ToString(byt_RemoteIp[1]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_2, Convert.ToString(byt_RemoteIp[2]));
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemoteIp_3, Convert.ToString(byt_RemoteIp[3]));
        }

        private void btn_set_LAN_RemotePort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_RemotePort);
            StartDleHandleThread("Info: set LAN RemotePort", 1000);
        }

        private int set_LAN_RemotePort()
        {
            return MyDleDevice.set_LAN_RemotePort(get_LAN_RemotePort_from_Demo());
        }
        
        /// <summary>
        /// Same parsing as the local port, except that the fallback written back and sent is 2010.
        /// </summary>
        private UInt16 get_LAN_RemotePort_from_Demo()
        {
            UInt16 Port;
            try
            {
                Port = Convert.ToUInt16(txt_LAN_RemotePort.Text);
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemotePort, Color.White);
            }
            catch
            {
                Port = 2010;
                ThreadSafe.Set_TextBox_Text(txt_LAN_RemotePort, "2010");
                ThreadSafe.Set_TextBox_BackColor(txt_LAN_RemotePort, Color.Orange);
            }
            return Port;
        }

        private void btn_get_LAN_RemotePort_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_RemotePort);
            StartDleHandleThread("Info: get LAN RemotePort", 1000);
        }

        private int get_LAN_RemotePort()
        {
            // Seed for the ref argument. The box keeps its old text if the read fails.
            UInt16 us_RemotePort = 0;
            int err = MyDleDevice.get_LAN_RemotePort(ref us_RemotePort);
            if (err == 0) get_LAN_RemotePort(us_RemotePort);
            return err;
        }

        private void get_LAN_RemotePort(UInt16 us_RemotePort)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_RemotePort, Convert.ToString(us_RemotePort));
        }

        private void btn_LAN_get_all_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_all);
            StartDleHandleThread("Info: get LAN all", 1000);
        }

        private int get_LAN_all()
        {
            // Empty seed for the ref table. The display overload iterates whatever table the
            // device call returns.
            byte[,] byt_LAN_Config = new byte[0, 0];
            int err = MyDleDevice.get_LAN_all(ref byt_LAN_Config);
            if (err == 0) get_LAN_all(ref byt_LAN_Config);
            return err;
        }

        /// <summary>
        /// Each row of the table is one record. Column 0 is the record length including the two
        /// header bytes, column 1 is the record type, and the payload starts at column 2. Each
        /// payload is copied out and dispatched by type to the display overloads the single gets
        /// use.
        /// </summary>
        private void get_LAN_all(ref byte[,] byt_LAN_Config)
        {
            for (int i_ad = 0; i_ad < byt_LAN_Config.GetLength(0); i_ad++)
            {
                // A length byte below 2 ends the whole parse through return, so every later row is
                // skipped as well, not only this one. Example: a row starting 4, 0x35 yields a
                // 2-byte payload.
                int len = byt_LAN_Config[i_ad, 0] - 2;
                if (len < 0) return;
                byte[] data = new byte[len];
                for (int i = 0; i < len; i++)
                {
                    data[i] = byt_LAN_Config[i_ad, i + 2];
                }

                // Record types not listed below reach the default case and are ignored.
                switch (byt_LAN_Config[i_ad, 1])
                {

                    case 0x02:
                        get_LAN_Status(data);
                        break;
                    case 0x08:
                        get_LAN_MacAddress(data);
                        break;
                    case 0x09:
                        get_LAN_Version(MyTools.Convert_byteArray_to_String(data));
                        break;
                    case 0x1b:
                        get_LAN_DeviceName(MyTools.Convert_byteArray_to_String(data));
                        break;
                    case 0x1d:
                        // Convert.ToBoolean on a byte is true for any nonzero value, so 0x01 and
                        // 0xFF both give true.
                        get_LAN_ConfigPriority(Convert.ToBoolean(data[0]));
                        break;
                    case 0x21:
                        get_LAN_DHCP(Convert.ToBoolean(data[0]));
                        break;
                    case 0x29:
                        get_LAN_RemoteIp(data);
                        break;
                    case 0x31:
                        get_LAN_Protocol(data[0]);
                        break;
                    case 0x33:
                        // Ports arrive most significant byte first. Example: payload 07 D0 gives
                        // (0x07 << 8) + 0xD0 = 2000.
                        get_LAN_RemotePort((UInt16)((data[0] << 8) + data[1]));
                        break;
                    case 0x35:
                        get_LAN_LocalPort((UInt16)((data[0] << 8) + data[1]));
                        break;
                    case 0x41:
                        // The rate is four bytes, most significant first. Example: 00 01 C2 00
                        // gives 0x0001C200 = 115200, which then selects combo index 4.
                        get_LAN_Baudrate((Int32)((data[0] << 24) + (data[1] << 16) + (data[2] << 8) + data[3]));
                        break;


                    default:
                        break;


                }

            }

        }

        /// <summary>
        /// Writes the LAN settings from the form in a fixed order. Config priority goes first; the
        /// device name follows only when get_LAN_ConfigPriority_from_Demo returns true; then
        /// protocol, local port, remote address and remote port. Each step reads its control
        /// through its _from_Demo helper, so bad port or address text is corrected on screen along
        /// the way.
        /// </summary>
        private int set_LAN_all()
        {
            int err = 0;
            if (err == 0) err = set_LAN_ConfigPriority();
            if ((err == 0) && get_LAN_ConfigPriority_from_Demo()) err = set_LAN_DeviceName();
            if (err == 0) err = set_LAN_Protocol();
            if (err == 0) err = set_LAN_LocalPort();
            if (err == 0) err = set_LAN_RemoteIp();
            if (err == 0) err = set_LAN_RemotePort();
            return err;
        }

        private void btn_set_LAN_DeBug_Active_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_DeBug_Active);
            StartDleHandleThread("Info: activate LAN DeBug Output", 1000);
        }

        private int set_DeBug_Active()
        {
            // Passes 1 to switch debug output on; set_DeBug_Deactive below passes 0 to switch it
            // off.
            return MyDleDevice.DeBug_set_Output_Active(1);
        }

        private void btn_set_LAN_DeBug_Deactive_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_DeBug_Deactive);
            StartDleHandleThread("Info: deactivate LAN DeBug Output", 1000);
        }

        private int set_DeBug_Deactive()
        {
            return MyDleDevice.DeBug_set_Output_Active(0);
        }

        private void btn_set_WLAN_SSID_Click(object sender, EventArgs e)
        {

            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_SSID);
            StartDleHandleThread("Info: set WLAN SSID",1000);
        }

        private int set_WLAN_SSID()
        {
            // The SSID text is sent exactly as typed, with no check in this form.
            return MyDleDevice.set_WLAN_SSID(get_WLAN_SSID_from_Demo());
        }

        private string get_WLAN_SSID_from_Demo()
        {
            return txt_WLAN_SSID.Text;
        }

        private void btn_get_WLAN_SSID_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_SSID);
            StartDleHandleThread("Info: get WLAN SSID", 1000);
        }

        private int get_WLAN_SSID()
        {
            // Seed for the ref argument. The SSID box changes only when err is 0.
            String sp_SSID = "";
            int err = MyDleDevice.get_WLAN_SSID(ref sp_SSID);
            if (err == 0) get_WLAN_SSID(sp_SSID);
            return err;
        }

        private void get_WLAN_SSID(String str_SSID)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_SSID, str_SSID);
        }

        private void btn_set_WLAN_Authentication_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_Authentication);
            StartDleHandleThread("Info: set WLAN Authentication", 1000);
        }

        private int set_WLAN_Authentication()
        {
            return MyDleDevice.set_WLAN_Authentication(get_WLAN_Authentication_from_Demo());
        }

        /// <summary>
        /// Maps the combo index to an authentication code: index 0 sends 0 and index 1 sends 3. Any
        /// other index, including -1 when nothing is selected, resets the combo to index 0 and
        /// sends 0, so the display matches what was sent.
        /// </summary>
        private byte get_WLAN_Authentication_from_Demo()
        {
            switch (ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_WLAN_Authentication))
            {
                case 0:
                    return 0;
                case 1:
                    return 3;
            }
            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, 0);
            return 0;
        }

        private void btn_get_WLAN_Authentication_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_Authentication);
            StartDleHandleThread("Info: get WLAN Authentication", 1000);
        }

        private int get_WLAN_Authentication()
        {
            byte byt_AuthType = 0;
            int err = MyDleDevice.get_WLAN_Authentication(ref byt_AuthType);
            if (err == 0) get_WLAN_Authentication(byt_AuthType);
            return err;
        }

        /// <summary>
        /// Inverse mapping: code 3 selects index 1. Code 0 and every unknown code select index 0,
        /// so an unrecognised type looks the same as code 0 on screen.
        /// </summary>
        private void get_WLAN_Authentication(byte byt_AuthType)
        {
            switch (byt_AuthType)
            {
                case 0:
                    ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, 0);
                    break;
                case 3:
                    ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, 1);
                    break;
                default:
                    ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_WLAN_Authentication, 0);
                    break;
            }

        }

        private void btn_set_WLAN_PassPhrase_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_PassPhrase);
            StartDleHandleThread("Info: set WLAN PassPhrase", 1000);
        }

        private int set_WLAN_PassPhrase()
        {
            // The passphrase text is sent as typed, with nothing trimmed or checked here.
            return MyDleDevice.set_WLAN_PassPhrase(get_WLAN_PassPhrase_from_Demo());
        }

        private string get_WLAN_PassPhrase_from_Demo()
        {
            return txt_WLAN_PassPhrase.Text;
        }

        private void btn_get_WLAN_PassPhrase_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_PassPhrase);
            StartDleHandleThread("Info: get WLAN PassPhrase", 1000);
        }

        private int get_WLAN_PassPhrase()
        {
            // Seed for the ref argument. On success the passphrase read from the device is written
            // into the text box.
            String sp_PassPhrase = "";
            int err = MyDleDevice.get_WLAN_PassPhrase(ref sp_PassPhrase);
            if (err == 0) get_WLAN_PassPhrase(sp_PassPhrase);
            return err;
        }

        private void get_WLAN_PassPhrase(String str_PassPhrase)
        {
            ThreadSafe.Set_TextBox_Text(txt_WLAN_PassPhrase, str_PassPhrase);
        }

        private void btn_set_WLAN_DeviceMode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_DeviceMode);
            StartDleHandleThread("Info: set WLAN DeviceMode", 1000);
        }

        private int set_WLAN_DeviceMode()
        {
            return MyDleDevice.set_WLAN_DeviceMode(get_WLAN_DeviceMode_from_Demo());
        }

        /// <summary>
        /// The station radio gives 0 and the access point radio gives 1. With neither checked, 0 is
        /// sent.
        /// </summary>
        private byte get_WLAN_DeviceMode_from_Demo()
        {
            if (radioButton_WLAN_DeviceMode_STA.Checked) return 0;
            else if (radioButton_WLAN_DeviceMode_AP.Checked) return 1;
            return 0;
        }

        private void btn_get_WLAN_DeviceMode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_DeviceMode);
            StartDleHandleThread("Info: get WLAN DeviceMode", 1000);
        }

        private int get_WLAN_DeviceMode()
        {
            byte byt_DeviceMode = 0;
            int err = MyDleDevice.get_WLAN_DeviceMode(ref byt_DeviceMode);
            if (err == 0) get_WLAN_DeviceMode(byt_DeviceMode);
            return err;
        }

        /// <summary>
        /// Codes other than 0 and 1 change neither radio button.
        /// </summary>
        private void get_WLAN_DeviceMode(byte byt_DeviceMode)
        {
            switch (byt_DeviceMode)
            {
                case 0:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DeviceMode_STA, true);
                    break;
                case 1:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DeviceMode_AP, true);
                    break;
            }

        }

        private void btn_set_WLAN_Protocol_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_Protocol);
            StartDleHandleThread("Info: set WLAN Protocol", 1000);
        }

        private int set_WLAN_Protocol()
        {
            return MyDleDevice.set_WLAN_Protocol(get_WLAN_Protocol_from_Demo());
        }

        /// <summary>
        /// Same mapping as the LAN protocol: UDP 0, TCP server 1, TCP client 2, and 0 when nothing
        /// is checked.
        /// </summary>
        private byte get_WLAN_Protocol_from_Demo()
        {
            if (radioButton_WLAN_Protocol_UDP.Checked) return 0;
            else if (radioButton_WLAN_Protocol_TCP_Server.Checked) return 1;
            else if (radioButton_WLAN_Protocol_TCP_Client.Checked) return 2;
            return 0;
        }

        private void btn_get_WLAN_Protocol_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_WLAN_Protocol);
            StartDleHandleThread("Info: get WLAN Protocol", 1000);
        }

        private int get_WLAN_Protocol()
        {
            byte byt_Protocol = 0;
            int err = MyDleDevice.get_WLAN_Protocol(ref byt_Protocol);
            if (err == 0) get_WLAN_Protocol(byt_Protocol);
            return err;
        }

        /// <summary>
        /// Codes other than 0, 1 or 2 leave the WLAN protocol radios unchanged.
        /// </summary>
        private void get_WLAN_Protocol(byte byt_Protocol)
        {
            switch (byt_Protocol)
            {
                case 0:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_UDP, true);
                    break;
                case 1:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_TCP_Server, true);
                    break;
                case 2:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_Protocol_TCP_Client, true);
                    break;
            }
        }

        /// <summary>
        /// Mirrors the LAN handler for the WLAN groups. UDP enables local port, host address and
        /// host port; TCP server enables only the local port; TCP client enables only the host
        /// address and host port.
        /// </summary>
        private void radioButton_WLAN_Protocol_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_WLAN_Protocol_UDP.Checked)
            {
                groupBox_WLAN_LocalPort.Enabled = true;
                groupBox_WLAN_HostIpAddress.Enabled = true;
                groupBox_WLAN_HostPort.Enabled = true;
            }

            if (radioButton_WLAN_Protocol_TCP_Server.Checked)
            {
                groupBox_WLAN_LocalPort.Enabled = true;
                groupBox_WLAN_HostIpAddress.Enabled = false;
                groupBox_WLAN_HostPort.Enabled = false;
            }

            if (radioButton_WLAN_Protocol_TCP_Client.Checked)
            {
                groupBox_WLAN_LocalPort.Enabled = false;
                groupBox_WLAN_HostIpAddress.Enabled = true;
                groupBox_WLAN_HostPort.Enabled = true;
            }
        }

        private void btn_open_WLAN_DHCP_seetings_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads only the enable radio, so having neither button checked counts as false.
        /// </summary>
        private bool get_WLAN_DHCP_from_Demo()
        {
            return radioButton_WLAN_DHCP_Enable.Checked;
        }
        /// <summary>
        /// Checks exactly one of the two WLAN DHCP radios, chosen by the flag.
        /// </summary>
        private void get_WLAN_DHCP(bool bol_Enable)
        {
            if (bol_Enable)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DHCP_Enable, true);
            }
            else
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_WLAN_DHCP_Disable, true);
            }
        }

        private void btn_set_WLAN_HostIpAddress_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_WLAN_HostIpAddress);
            StartDleHandleThread("Info: set WLAN HostIpAddress", 1000);
        }

        /// <summary>
        /// Sends the bytes returned by get_WLAN_HostIpAddress_from_Demo and returns the device's
        /// error code.
        /// </summary>
        private int set_WLAN_HostIpAddress()
        {
            return MyDleDevice.set_WLAN_HostIpAddress(get_WLAN_HostIpAddress_from_Demo());
        }
    }
}
