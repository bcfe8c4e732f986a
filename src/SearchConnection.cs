/*
 * Probes serial ports for a reader that answers, lists each one found, and hands the chosen port
 * and baud rate back to the main form. Pressing the button starts a background thread that tries
 * every sorted port name at six baud rates. For each pair it calls check_Device, which reopens the
 * shared DleProtocol link, reads the version and then a user ID or serial number, and appends one
 * text entry to the list. The worker and the UI thread coordinate through two public bool fields:
 * the worker raises one while it runs, and the UI raises the other to ask it to stop. All control
 * updates made by the worker go through the Invoke wrappers at the end of the class.
 * Double-clicking an entry stops the search, reads the port and baud rate out of the entry text,
 * writes them to Form1.config, and calls Connect on the main form before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace Priretra
{
    public partial class SearchConnection : Form
    {
        /// <summary>
        /// Main form whose Disconnect comes before a search and whose Connect runs after an entry
        /// is chosen; its static config receives the port settings.
        /// </summary>
        private Form1 m_form1;
        /// <summary>
        /// Reader link supplied by the caller. check_Device disconnects and reopens it for every
        /// port and baud pair, so whatever the last probe opened stays open after the search.
        /// </summary>
        private DleProtocol MyDleDevice;

        /// <summary>
        /// The UI thread raises this before it starts the search thread, which lowers it when it
        /// finishes. The UI thread reads it to choose between starting and cancelling, and polls
        /// it while waiting for the worker to end.
        /// </summary>
        public bool bool_MySearch_Thread_is_Running = false;
        /// <summary>
        /// Stop request from the UI thread. The worker checks it only before each probe, so a probe
        /// already under way runs to its end first.
        /// </summary>
        public bool bool_Stopp_MySearch_Thread = false;

        /// <summary>
        /// Only keeps the main form and the reader link; no port is opened until a search starts.
        /// </summary>
        public SearchConnection(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;

            InitializeComponent();
            ThreadSafe.Create_Handles(this);
        }

        /// <summary>
        /// The same button starts and cancels a search, and its text shows which action the next
        /// click takes.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            if (bool_MySearch_Thread_is_Running)
            {                                
                // This is only a request. The worker ends at its next check, and it is the worker
                // that finally resets the bar, the info text and the button.
                bool_Stopp_MySearch_Thread = true;
                btn_Search.Text = "search";
            }
            else
            {
                // Cleared before the new thread starts, so a stop left over from an earlier cancel
                // does not end the new search at once.
                bool_Stopp_MySearch_Thread = false;

                Thread myNewThread = new Thread(new ThreadStart(this.Search_Thread));
                // A background thread does not keep the process alive, so closing the application
                // does not wait for a search in progress.
                myNewThread.IsBackground = true;
                bool_MySearch_Thread_is_Running = true;
                myNewThread.Start();

                btn_Search.Text = "cancel";
            }
        }
        /// <summary>
        /// Runs on the worker thread, so every control change here goes through a wrapper or
        /// ThreadSafe call that hands it to the UI thread.
        /// </summary>
        private void Search_Thread()
        {
            // The list stays disabled for the whole search, so no entry can be double-clicked
            // while the list is still being filled.
            ThreadSafe.Set_Listbox_Enabled(listBox_Devices, false);

            m_form1.Disconnect();

            Set_ListBox_ItemsClear(listBox_Devices);
            Set_ProgressBar_Value(progressBar_Search, 0);            
            // Forces serial mode in the shared config. PortName is then overwritten for each port
            // below, and BaudRate is written only on double-click.
            Form1.config.Connection = "Serial";

            // Ports are probed in the order this call returns them, and found devices appear in
            // the list in that same order.
            string[] PortNames = Connection.Get_sorted_PortNames();
            int[] BaudRates = { 4800,9600,19200, 38400,57600,115200}; // 2400 bd and 1200 bd are not supported any more.
            // Total number of probes, used as the divisor for the percentage; with 3 ports it is
            // 18. With no ports the loops never run, so the division by a zero Count is never
            // reached.
            int Count = PortNames.Length * BaudRates.Length;
            // i counts progress steps taken and value is the percentage shown.
            int i = 0;
            int value = 0;
            foreach (String PortName in PortNames)
            {
                // Written before probing, so after a search the config holds the last port tried
                // rather than a chosen one.
                Form1.config.PortName = PortName;

                // j counts the baud rates left on this port after the current one: 5 after the
                // first rate, 0 after the last.
                int j = BaudRates.Length;

                foreach(int BaudRate in BaudRates)
                {
                    // This break leaves only the inner loop; the check after that loop ends the
                    // outer loop too.
                    if (bool_Stopp_MySearch_Thread) break;

                    // Percentage after this probe. With 2 ports, Count is 12 and the first probe
                    // gives 100 * 1 / 12 = 8.
                    value = (100 * ++i) / Count;
                    // ProgressBar.Value throws when set above Maximum, and the skip below can push
                    // i past Count.
                    if (value > progressBar_Search.Maximum) value = progressBar_Search.Maximum;
                    Set_ProgressBar_Value(progressBar_Search, value);

                    j--;

                    // Returns 0 when a device was listed, -1 when the port could not be opened,
                    // and any other code for no answer or a failed read.
                    int Error = check_Device(PortName, BaudRate);
                    switch (Error)
                    {
                        case 0: // ok, check_Device listed the device in listBox_Devices
                        case -1: // connect_Serial error, COM port <PortName> not available
                            // The bar jumps over this port's remaining rates plus one step.
                            // Example: with Count 12 and success on the first rate, j is 5, so i
                            // goes 1, then 6, then 7, and the bar shows 700 / 12 = 58. The break
                            // below leaves only the switch, so the loop still goes on to the next
                            // rate and counts it as well.
                            i += j;
                            value = (100 * ++i) / Count;
                            // Repeated skips on one port can take i past Count. In the example
                            // above, a second success at 9600 gives i 13 and 1300 / 12 = 108,
                            // which is held at Maximum.
                            if (value > progressBar_Search.Maximum) value = progressBar_Search.Maximum;
                            Set_ProgressBar_Value(progressBar_Search, value);
                            break;
                        // A timeout or read error counts only the single step already added.
                        default: // ConnectDevice timeout and all errors from get_Version and get_SerialNr
                            break;
                    }
                }
                // Ends the outer loop after a cancel.
                if (bool_Stopp_MySearch_Thread) break;                
            }

            // Lowered before the closing updates; the double-click handler and Form_Close poll
            // this flag.
            bool_MySearch_Thread_is_Running = false;

            // The same message appears whether the search was cancelled or ran through every port.
            Set_TextBox_Text(txt_Info, "Info: search stopped");
            Set_Button_Text(btn_Search, "search");
            Set_ProgressBar_Value(progressBar_Search, 0);    

            // Re-enabled only here, so entries become selectable once the search has ended or been
            // cancelled.
            ThreadSafe.Set_Listbox_Enabled(listBox_Devices, true);
        }

        /// <summary>
        /// Tries one port at one baud rate and, when a reader answers, adds one line to the list.
        /// Search_Thread uses the returned code to decide whether to skip the port's remaining
        /// rates in its progress count.
        /// </summary>
        public int check_Device(string PortName, int BaudRate)
        {
            Set_TextBox_Text(txt_Info, "Info: search " + PortName + " - " + BaudRate.ToString() + " baud");

            // Closes whatever the previous probe opened, so the shared link holds at most one port
            // at a time.
            MyDleDevice.Disconnect();
            int Error = 0;
            string str_Version = "", str_UserId = "";
            long lng_SerialNr = 0;
            string str_Product;

            // A nonzero result means the port itself could not be opened, which is reported as -1.
            Error = MyDleDevice.Connect_Serial(PortName, BaudRate);
            if (Error != 0) return -1;

            // The port is open but the device did not answer. The two fixed arguments are passed
            // as they stand, and -2 is handled in Search_Thread like any read failure.
            Error = MyDleDevice.ConnectDevice(240, 255);
            if (Error != 0) return -2;

            // From here on, the reader's own error code is passed back unchanged.
            Error = MyDleDevice.get_Version(ref str_Version);
            if (Error != 0) return Error;

            // Entry layout, e.g. "COM3 - 9600 baud - " followed by the version and " - ". The
            // double-click handler relies on the port being the first space-separated token and
            // the baud rate the third.
            str_Product = PortName + " - " + BaudRate.ToString() + " baud" + " - " + str_Version + " - ";
            Error = MyDleDevice.get_UserId(ref str_UserId);
            // A failed read or the value "XXXXXX" falls back to the serial number; any other user
            // ID is shown as it is.
            if (Error != 0 || str_UserId == "XXXXXX")
            {
                Error = MyDleDevice.get_SerialNr(ref lng_SerialNr);
                if (Error != 0) return Error;
                // Padded to ten digits, so 12345 becomes "SerNo.:0000012345".
                str_Product += "SerNo.:" + lng_SerialNr.ToString().PadLeft(10, '0');
            }
            else
            {
                str_Product += "ID:" + str_UserId;
            }

            // Reached only when every read succeeded, so each listed entry has a version and
            // either an ID or a serial number.
            Set_ListBox_ItemAdd(listBox_Devices, str_Product);

            // Error is 0 here in both branches, so a listed device always returns 0.
            return Error;
        }
        /// <summary>
        /// Turns the chosen entry back into port and baud settings, then connects the main form
        /// with them.
        /// </summary>
        private void listBox_Devices_DoubleClick(object sender, EventArgs e)
        {
            if (listBox_Devices.SelectedItem == null) return;
            // "COM3 - 9600 baud - ..." splits into "COM3", "-", "9600", "baud" and so on, so index
            // 0 is the port and index 2 the baud rate.
            string[] splits = listBox_Devices.SelectedItem.ToString().Split(' ');
            if (splits.Length < 2) return;         

            // The search is stopped before the main form connects, because the worker keeps
            // reopening ports through the shared reader link.
            if (bool_MySearch_Thread_is_Running)
            {                                                
                bool_Stopp_MySearch_Thread = true;

                // Polls every 100 ms and gives up after 32 rounds, about 3.2 seconds, whether or
                // not the worker has ended. The UI thread is blocked for the whole wait.
                int i = 0;
                do{
                    Thread.Sleep(100);                    
                    if (i++ > 30) break;
                }while(bool_MySearch_Thread_is_Running);
            }

            Form1.config.PortName = splits[0];
            // Convert.ToInt32 throws FormatException if the third token is not a number.
            Form1.config.BaudRate = Convert.ToInt32(splits[2]);

            // Connect is given no arguments; the port and baud rate just written to the shared
            // config are what distinguish this connection.
            m_form1.Connect();

            // Closing raises FormClosed, whose handler finds the search already stopped or asks it
            // to stop again.
            Close();
        }

        /// <summary>
        /// Runs however the dialog is closed, so a search still in progress is always asked to
        /// stop.
        /// </summary>
        private void Search_Connection_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form_Close();
        }
        
        /// <summary>
        /// Same bounded wait as the double-click handler: a stop request, then up to 32 polls of
        /// 100 ms, with pending calls from the worker processed between polls.
        /// </summary>
        private void Form_Close()
        {
            if (bool_MySearch_Thread_is_Running)
            {
                bool_Stopp_MySearch_Thread = true;

                int i = 0;
                do{
                    Application.DoEvents();
                    Thread.Sleep(100);
                    if (i++ > 30) break;
                }while(bool_MySearch_Thread_is_Running);
            }
        }
        #region Thread Safe Void Functions
        
        /// <summary>
        /// Every wrapper below follows one pattern. Off the UI thread, the method wraps itself in
        /// its delegate and passes it to the form's Invoke. Invoke runs the same method
        /// synchronously on the UI thread, where InvokeRequired is false and the property is set
        /// directly. The calling thread waits until that call returns.
        /// </summary>
        private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            // InvokeRequired is asked of the menu strip because ToolStripMenuItem is a component,
            // not a Control, and has no such property of its own.
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text InvSet_ToolStripMenuItem_Text = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                Invoke(InvSet_ToolStripMenuItem_Text, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip,ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip,ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible InvSet_ToolStripMenuItem_Visible = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                Invoke(InvSet_ToolStripMenuItem_Visible, new object[] { odj_MenuStrip,  obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }

        private delegate void delagate_Set_TextBox_Text(TextBox obj_TextBox, string str_Text);
        /// <summary>
        /// The search uses this to show which port and baud rate is being probed, and the final
        /// status.
        /// </summary>
        private void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text InvSet_TextBox_Text = new delagate_Set_TextBox_Text(Set_TextBox_Text);
                Invoke(InvSet_TextBox_Text, new object[] { obj_TextBox, str_Text });
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }

        private delegate void delagate_Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value);
        private void Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Enabled InvSet_TextBox_Enabled = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
                Invoke(InvSet_TextBox_Enabled, new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }

        private delegate void delagate_Set_TextBox_BackColor(TextBox obj_TextBox, System.Drawing.Color clr_Value);
        private void Set_TextBox_BackColor(TextBox obj_TextBox, System.Drawing.Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor InvSet_TextBox_BackColor = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
                Invoke(InvSet_TextBox_BackColor, new object[] { obj_TextBox, clr_Value });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }

        private delegate void delagate_Set_RichTextBox_Clear(RichTextBox obj_RichTextBox);
        /// <summary>
        /// Removes all text and formatting from the box.
        /// </summary>
        private void Set_RichTextBox_Clear(RichTextBox obj_RichTextBox)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_Clear InvSet_RichTextBox_Clear = new delagate_Set_RichTextBox_Clear(Set_RichTextBox_Clear);
                Invoke(InvSet_RichTextBox_Clear, new object[] { obj_RichTextBox });
            }
            else
            {
                obj_RichTextBox.Clear();
            }
        }
        private delegate void delagate_Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text);
        /// <summary>
        /// Adds the text after the existing contents without clearing them.
        /// </summary>
        private void Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_AppendText InvSet_RichTextBox_AppendText = new delagate_Set_RichTextBox_AppendText(Set_RichTextBox_AppendText);
                Invoke(InvSet_RichTextBox_AppendText, new object[] { obj_RichTextBox, str_Text });
            }
            else
            {
                obj_RichTextBox.AppendText(str_Text);
            }
        }

        private delegate void delegate_Set_Label_Text(Label obj_Label, string str_Text);
        private void Set_Label_Text(Label obj_Label, string str_Text)
        {
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Text InvSet_Label_Text = new delegate_Set_Label_Text(Set_Label_Text);
                Invoke(InvSet_Label_Text, new object[] { obj_Label, str_Text });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }

        private delegate void delegate_Set_Label_Visible(Label obj_Label, bool bol_Value);
        private void Set_Label_Visible(Label obj_Label, bool bol_Value)
        {
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Visible InvSet_Label_Visible = new delegate_Set_Label_Visible(Set_Label_Visible);
                Invoke(InvSet_Label_Visible, new object[] { obj_Label, bol_Value });
            }
            else
            {
                obj_Label.Visible = bol_Value;
            }
        }
        
        private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value);
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked InvSet_CheckBox_Checked = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                Invoke(InvSet_CheckBox_Checked, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }

        private delegate void delegate_Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value);
        private void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible InvSet_CheckBox_Visible = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                Invoke(InvSet_CheckBox_Visible, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }

        private delegate void delegate_Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value);
        private void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled InvSet_CheckBox_Enabled = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                Invoke(InvSet_CheckBox_Enabled, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }

        private delegate void delegate_Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value);
        private void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled InvSet_GroupBox_Enabled = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                Invoke(InvSet_GroupBox_Enabled, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }
        
        private delegate void delegate_Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value);
        private void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible InvSet_GroupBox_Visible = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                Invoke(InvSet_GroupBox_Visible, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }

        private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value);
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked InvSet_RadioButton_Checked = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                Invoke(InvSet_RadioButton_Checked, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }

        private delegate void delegate_Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value);
        private void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible InvSet_RadioButton_Visible = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                Invoke(InvSet_RadioButton_Visible, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }

        private delegate void delegate_Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value);
        private void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled InvSet_RadioButton_Enabled = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                Invoke(InvSet_RadioButton_Enabled, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }

        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);
        /// <summary>
        /// ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, which is
        /// why Search_Thread clamps the value before calling this.
        /// </summary>
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value InvSet_ProgressBar_Value = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                Invoke(InvSet_ProgressBar_Value, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }

        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);
        /// <summary>
        /// An index of -1 clears the selection; any index outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex InvSet_ComboBox_SelectedIndex = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                Invoke(InvSet_ComboBox_SelectedIndex, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }


        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);
        /// <summary>
        /// Off the UI thread, the boxed int returned by Invoke is unboxed; the initial 0 is always
        /// overwritten.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            int int_Value = 0;
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex InvGet_ComboBox_SelectedIndex = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                int_Value = (int)Invoke(InvGet_ComboBox_SelectedIndex, new object[] { obj_ComboBox });
            }
            else
            {
                int_Value = obj_ComboBox.SelectedIndex;
            }
            return int_Value;
        }

        
        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);
        /// <summary>
        /// Removes every item from the combo box, and any selection goes with them.
        /// </summary>
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear InvSet_ComboBox_SelectedItemsClear = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                Invoke(InvSet_ComboBox_SelectedItemsClear, new object[] { obj_ComboBox });
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }


        private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value);
        private void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd InvSet_ComboBox_SelectedItemAdd = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                Invoke(InvSet_ComboBox_SelectedItemAdd, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);
        /// <summary>
        /// Expects an item to be selected, because the UI-thread branch calls ToString on
        /// SelectedItem. Off the UI thread, the string comes back through Invoke and is converted
        /// with ToString.
        /// </summary>
        private string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            string vertify = "";
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem InvGet_ComboBox_SelectedItem = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                vertify = Invoke(InvGet_ComboBox_SelectedItem, new object[] { obj_ComboBox }).ToString();
            }
            else
            {
                vertify = obj_ComboBox.SelectedItem.ToString();
            }
            return vertify;
        }
        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);
        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible InvSet_ComboBox_Visible = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                Invoke(InvSet_ComboBox_Visible, new object[] { obj_ComboBox, bol_Value });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }


        private delegate void delagate_Set_Button_Text(Button obj_Button, string str_Text);
        private void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text InvSet_Button_Text = new delagate_Set_Button_Text(Set_Button_Text);
                Invoke(InvSet_Button_Text, new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }

        private delegate void delegate_Set_Button_Visible(Button obj_Button, bool bol_Value);
        private void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible InvSet_Button_Visible = new delegate_Set_Button_Visible(Set_Button_Visible);
                Invoke(InvSet_Button_Visible, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }
        
        private delegate void delegate_Set_Button_Enabled(Button obj_Button, bool bol_Value);
        private void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled InvSet_Button_Enabled = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                Invoke(InvSet_Button_Enabled, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }

        private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);
        /// <summary>
        /// TrackBar.Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so callers
        /// must keep the value in range.
        /// </summary>
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value InvSet_TrackBar_Value = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                Invoke(InvSet_TrackBar_Value, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }

        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);
        /// <summary>
        /// Same unboxing path as the combo box getter, returning the bar's current position.
        /// </summary>
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            int int_Value = 0;
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value InvGet_TrackBar_Value = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                int_Value = (int)Invoke(InvGet_TrackBar_Value, new object[] { obj_TrackBar });
            }
            else
            {
                int_Value = obj_TrackBar.Value;
            }
            return int_Value;
        }

        private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum InvSet_TrackBar_Maximum = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                Invoke(InvSet_TrackBar_Maximum, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        private delegate void delagate_Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value);
        /// <summary>
        /// The same range rule holds: a value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Value InvSet_HScrollBar_Value = new delagate_Set_HScrollBar_Value(Set_HScrollBar_Value);
                Invoke(InvSet_HScrollBar_Value, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Value = int_Value;
            }
        }

        private delegate int delagate_Get_HScrollBar_Value(HScrollBar obj_HScrollBar);
        private int Get_HScrollBar_Value(HScrollBar obj_HScrollBar)
        {
            int int_Value = 0;
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Get_HScrollBar_Value InvGet_HScrollBar_Value = new delagate_Get_HScrollBar_Value(Get_HScrollBar_Value);
                int_Value = (int)Invoke(InvGet_HScrollBar_Value, new object[] { obj_HScrollBar });
            }
            else
            {
                int_Value = obj_HScrollBar.Value;
            }
            return int_Value;
        }

        private delegate void delagate_Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value);
        private void Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Maximum InvSet_HScrollBar_Maximum = new delagate_Set_HScrollBar_Maximum(Set_HScrollBar_Maximum);
                Invoke(InvSet_HScrollBar_Maximum, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Maximum = int_Value;
            }
        }

        private delegate void delagate_Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value);
        private void Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex InvSet_TabControl_SelectedIndex = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
                Invoke(InvSet_TabControl_SelectedIndex, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }

        private delegate void delagate_Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage);
        /// <summary>
        /// The page is appended after the existing tabs.
        /// </summary>
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add InvSet_TabControl_TabPages_Add = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
                Invoke(InvSet_TabControl_TabPages_Add, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }

        private delegate void delagate_Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage);
        /// <summary>
        /// Removes the given page from the control.
        /// </summary>
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove InvSet_TabControl_TabPages_Remove = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
                Invoke(InvSet_TabControl_TabPages_Remove, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }

        private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);
        private void Set_Panel_Visible(Panel obj_Panel, bool bol_Value)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible InvSet_Panel_Visible = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                Invoke(InvSet_Panel_Visible, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }

        private delegate void delagate_Set_DataGridView_AddRow(DataGridView obj_DataGridView, Object[] obj_Value);
        /// <summary>
        /// The array becomes one new row, with values assigned to columns in order.
        /// </summary>
        private void Set_DataGridView_AddRow(DataGridView obj_DataGridView, Object[] obj_Value)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow InvSet_DataGridView_AddRow = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
                Invoke(InvSet_DataGridView_AddRow, new object[] { obj_DataGridView, obj_Value });
            }
            else
            {
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }

        private delegate void delagate_Set_DataGridView_ClearRows(DataGridView obj_DataGridView);
        private void Set_DataGridView_ClearRows(DataGridView obj_DataGridView)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_ClearRows InvSet_DataGridView_ClearRows = new delagate_Set_DataGridView_ClearRows(Set_DataGridView_ClearRows);
                Invoke(InvSet_DataGridView_ClearRows, new object[] { obj_DataGridView });
            }
            else
            {
                obj_DataGridView.Rows.Clear();
            }
        }

        private delegate void delagate_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color);
        /// <summary>
        /// The row and cell indexes must already exist in the grid; only that one cell's back color
        /// changes.
        /// </summary>
        private void Set_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color InvSet_DataGridView_Color = new delagate_DataGridView_Color(Set_DataGridView_Color);
                Invoke(InvSet_DataGridView_Color, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color });
            }
            else
            {
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }

        private delegate void delagate_Set_ListBox_ItemsClear(ListBox obj_ListBox);
        /// <summary>
        /// Called at the start of each search, so entries from an earlier search are dropped.
        /// </summary>
        private void Set_ListBox_ItemsClear(ListBox obj_ListBox)
        {
            if (obj_ListBox.InvokeRequired)
            {
                delagate_Set_ListBox_ItemsClear InvSet_ListBox_ItemsClear = new delagate_Set_ListBox_ItemsClear(Set_ListBox_ItemsClear);
                Invoke(InvSet_ListBox_ItemsClear, new object[] { obj_ListBox });
            }
            else
            {
                obj_ListBox.Items.Clear();

            }
        }

        private delegate void delagate_Set_ListBox_ItemAdd(ListBox obj_ListBox, string str_Text);
        /// <summary>
        /// Items are appended, so list order follows probe order: by port first, then by baud rate.
        /// </summary>
        private void Set_ListBox_ItemAdd(ListBox obj_ListBox, string str_Text)
        {
            if (obj_ListBox.InvokeRequired)
            {
                delagate_Set_ListBox_ItemAdd InvSet_ListBox_ItemAdd = new delagate_Set_ListBox_ItemAdd(Set_ListBox_ItemAdd);
                Invoke(InvSet_ListBox_ItemAdd, new object[] { obj_ListBox, str_Text });
            }
            else
            {
                obj_ListBox.Items.Add(str_Text);

            }
        }
        #endregion
    }
}
