/*
 * The "Settings" -> "Connection" window; Form1 also opens it when its connection label reports
 * "Error: Can't open port". It shows the connection fields of the static Form1.config (type,
 * serial port and baud rate, device IP and port, local port, device node). "connect" stops the
 * running connection, writes the fields back to Form1.config and lets Form1 connect again with
 * them; "disconnect" only stops it. Form1's connection thread then opens the chosen transport.
 * Get_sorted_PortNames gives the serial ports sorted; the search window probes the ports in that
 * order.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Connection : Form
    {
        private Form1 m_form1;

        /// <summary>
        /// The baud rates the search window probes; a different rate from the config file is
        /// added to the list so that it can still be shown.
        /// </summary>
        private static readonly int[] aBaudRates = { 4800, 9600, 19200, 38400, 57600, 115200 };

        /// <summary>
        /// Keeps the main form and shows the current values of Form1.config.
        /// </summary>
        public Connection(Form1 form1)
        {
            m_form1 = form1;

            InitializeComponent();

            comboBox_Connection.Items.AddRange(new object[] { Form1.str_ConnectionNone, Form1.str_ConnectionSerial,
                Form1.str_ConnectionUdp, Form1.str_ConnectionTcpClient, Form1.str_ConnectionTcpServer });
            comboBox_PortName.Items.AddRange(Get_sorted_PortNames());
            foreach (int BaudRate in aBaudRates) comboBox_BaudRate.Items.Add(BaudRate.ToString());

            show_Config();
        }

        /// <summary>
        /// Serial port names of this machine in sorted order. Empty when the machine has no serial port.
        /// </summary>
        public static string[] Get_sorted_PortNames()
        {
            string[] PortNames = SerialPort.GetPortNames();
            Array.Sort(PortNames);
            return PortNames;
        }

        /// <summary>
        /// Puts the values of Form1.config into the controls.
        /// </summary>
        private void show_Config()
        {
            comboBox_Connection.SelectedItem = Form1.config.Connection;
            comboBox_PortName.Text = Form1.config.PortName;
            string str_BaudRate = Form1.config.BaudRate.ToString();
            if (!comboBox_BaudRate.Items.Contains(str_BaudRate)) comboBox_BaudRate.Items.Add(str_BaudRate);
            comboBox_BaudRate.SelectedItem = str_BaudRate;
            txt_DeviceIP.Text = Form1.config.DeviceIP;
            numericUpDown_DevicePort.Value = Form1.config.DevicePort;
            numericUpDown_LocalPort.Value = Form1.config.LocalPort;
            numericUpDown_DeviceNode.Value = Form1.config.DeviceNode;
        }

        /// <summary>
        /// Writes the controls back to Form1.config.
        /// </summary>
        private void apply_Config()
        {
            Form1.config.Connection = comboBox_Connection.Text;
            Form1.config.PortName = comboBox_PortName.Text;
            Form1.config.BaudRate = Convert.ToInt32(comboBox_BaudRate.Text);
            Form1.config.DeviceIP = txt_DeviceIP.Text;
            Form1.config.DevicePort = (int)numericUpDown_DevicePort.Value;
            Form1.config.LocalPort = (int)numericUpDown_LocalPort.Value;
            Form1.config.DeviceNode = (byte)numericUpDown_DeviceNode.Value;
        }

        /// <summary>
        /// The running connection is stopped before the fields change, so the connection thread
        /// never sees half of the new settings; Connect then starts it with all of them.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            m_form1.Disconnect();
            apply_Config();
            m_form1.Connect();
        }

        private void btn_Disconnect_Click(object sender, EventArgs e)
        {
            m_form1.Disconnect();
        }

        /// <summary>
        /// Enables only the fields that the chosen connection type uses; the node is used by all.
        /// </summary>
        private void comboBox_Connection_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str_Connection = comboBox_Connection.SelectedItem as string;
            bool bol_Serial = str_Connection == Form1.str_ConnectionSerial;
            bool bol_Network = str_Connection == Form1.str_ConnectionUdp || str_Connection == Form1.str_ConnectionTcpClient
                || str_Connection == Form1.str_ConnectionTcpServer;
            comboBox_PortName.Enabled = bol_Serial;
            comboBox_BaudRate.Enabled = bol_Serial;
            txt_DeviceIP.Enabled = bol_Network;
            numericUpDown_DevicePort.Enabled = bol_Network;
            numericUpDown_LocalPort.Enabled = str_Connection == Form1.str_ConnectionUdp;
        }
    }
}
