/*
 * Drives a tag reader from the window. Button handlers call MyDleDevice to read the tag UID, one
 * block at address 0xFF or 0xFE, a chosen block range, or system information. Each handler writes
 * the returned bytes as spaced hex, or "NAK" on a non-zero status, into txt_HDX_ADV. The block and
 * system-information handlers first make sure a UID is held in the shared aHdxUid array, reading
 * one only when its first six entries add up to zero, and then address the tag with it. A checkbox
 * starts a background loop that rereads the UID every second, coordinated with the checkbox
 * handler only through two shared flags: one marks the loop as running and one asks it to stop.
 * The Set_/Get_ helpers let any thread change or read controls by routing the call to the UI
 * thread when needed, and two handlers open the updater.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the UID into the shared aHdxUid array, so later block and system-information reads
        /// address this tag; any non-zero status shows "NAK", otherwise the first six bytes are
        /// shown as hex.
        /// </summary>
        private void btn_HDX_ADV_Read_UID_Click(object sender, EventArgs e)
        {
            int iStatus = 1;
            string str;

            iStatus = MyDleDevice.Hdx_Adv_Read_Uid(ref aHdxUid);
            if (iStatus != 0)
            {
                txt_HDX_ADV.Text = "NAK";
            }
            else
            {
                str = "";
                // Building the text byte by byte gives, for six bytes, six hex groups each
                // followed by a space, trailing space included.
                for (int i = 0; i < 6; i++)
                {
                    str = str + MyTools.Convert_BYTE_to_HEX(aHdxUid[i]) + " ";
                }
                txt_HDX_ADV.Text = str;
            }

        }


        /// <summary>
        /// Starting and stopping the poll loop work only through the two shared flags: checking
        /// starts a new background thread unless one is marked as running, and unchecking only asks
        /// the running loop to finish after its current read.
        /// </summary>
        private void checkBox_HDX_ADV_Read_UID_CheckedChanged(object sender, EventArgs e)
        {

            Thread objThread;


            if (checkBox_HDX_ADV_Read_UID.Checked)
            {
                lock (obj_HDX_ADV_Read_UID_PollThread_Lock)
                {
                    bool_HDX_ADV_Read_UID_PollThread_IsClosing = false;
                    if (!bool_HDX_ADV_Read_UID_PollThread_IsRunning)
                    {
                        bool_HDX_ADV_Read_UID_PollThread_IsRunning = true;
                        objThread = new Thread(HDX_ADV_Read_UID_PollThread);
                        // A background thread does not keep the process alive, so closing the window
                        // ends the loop even while the box is still checked.
                        objThread.IsBackground = true;
                        objThread.Start();
                    }
                }
            }
            else
            {
                // The thread is not joined here; it sees the flag at the end of its current pass
                // and then clears both flags itself.
                bool_HDX_ADV_Read_UID_PollThread_IsClosing = true;  
            }
        }


        /// <summary>
        /// Runs off the UI thread, so every text change goes through ThreadSafe.Set_TextBox_Text
        /// instead of setting txt_HDX_ADV directly.
        /// </summary>
        private void HDX_ADV_Read_UID_PollThread()
        {
            int iStatus;
            string str;

            ThreadSafe.Set_TextBox_Text(txt_HDX_ADV, "");

            do
            {
                iStatus = MyDleDevice.Hdx_Adv_Read_Uid(ref aHdxUid);
                if (iStatus != 0)
                {
                    ThreadSafe.Set_TextBox_Text(txt_HDX_ADV, "NAK");
                }
                else
                {
                    str = "";
                    for (int i = 0; i < 6; i++)
                    {
                        str = str + MyTools.Convert_BYTE_to_HEX(aHdxUid[i]) + " ";
                    }
                    ThreadSafe.Set_TextBox_Text(txt_HDX_ADV, str);
                    // The sound plays only after a successful read, never on "NAK".
                    Sound_Play();
                }

                // Skipping the sleep when a stop was requested lets the loop end right after the
                // read instead of waiting up to one more second.
                if (!bool_HDX_ADV_Read_UID_PollThread_IsClosing)
                {
                    Thread.Sleep(1000);
                }
            }while(!HDX_ADV_Read_UID_PollThread_Exit());
        }

        private readonly object obj_HDX_ADV_Read_UID_PollThread_Lock = new object();

        /// <summary>
        /// Ends the loop only when a stop is still requested, checked together with the handler.
        /// </summary>
        private bool HDX_ADV_Read_UID_PollThread_Exit()
        {
            lock (obj_HDX_ADV_Read_UID_PollThread_Lock)
            {
                if (!bool_HDX_ADV_Read_UID_PollThread_IsClosing)
                {
                    return false;
                }
                // Both flags are reset on exit, so the next check of the box starts a fresh thread.
                bool_HDX_ADV_Read_UID_PollThread_IsClosing = false;
                bool_HDX_ADV_Read_UID_PollThread_IsRunning = false;
                return true;
            }
        }





        /// <summary>
        /// Returns 0 without touching the device when the six stored UID entries add up to
        /// something non-zero, which is taken as a UID already held; otherwise it reads the UID
        /// into aHdxUid and returns the device status, 0 meaning success as in the handlers.
        /// </summary>
        int HDX_ADV_Read_UID_if_no_UID_saved()
        {
            int iStatus;


            if ((aHdxUid[0] + aHdxUid[1] + aHdxUid[2] + aHdxUid[3] + aHdxUid[4] + aHdxUid[5]) != 0)
            {
                return 0;
            }

            iStatus = MyDleDevice.Hdx_Adv_Read_Uid(ref aHdxUid);
            return iStatus;
        }

        /// <summary>
        /// Reads one block at address 0xFF for the stored UID; the status of the UID check is not
        /// used, so only the block read's own status decides between "NAK" and the hex dump.
        /// </summary>
        private void btn_HDX_ADV_Read_Block_0xFF_Click(object sender, EventArgs e)
        {
            int iStatus;
            byte[] aBlockData;
            string str;

            HDX_ADV_Read_UID_if_no_UID_saved();

            // An empty array satisfies the ref argument; the device call supplies the data, and
            // the loop below prints exactly as many bytes as the array then holds.
            aBlockData = new byte[0];
            iStatus = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aHdxUid, 0xFF, 1, ref aBlockData);
            if (iStatus != 0)
            {
                txt_HDX_ADV.Text = "NAK";
            }
            else
            {
                str = "";
                for (int i = 0; i < aBlockData.Length; i++)
                {
                    str = str + MyTools.Convert_BYTE_to_HEX(aBlockData[i]) + " ";
                }
                txt_HDX_ADV.Text = str;
            }
        }

        /// <summary>
        /// Works like the 0xFF read but for the single block at address 0xFE.
        /// </summary>
        private void btn_HDX_ADV_Read_Block_0xFE_Click(object sender, EventArgs e)
        {
            int iStatus;
            byte[] aBlockData;
            string str;

            HDX_ADV_Read_UID_if_no_UID_saved();

            aBlockData = new byte[0];
            iStatus = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aHdxUid, 0xFE, 1, ref aBlockData);
            if (iStatus != 0)
            {
                txt_HDX_ADV.Text = "NAK";
            }
            else
            {
                str = "";
                for (int i = 0; i < aBlockData.Length; i++)
                {
                    str = str + MyTools.Convert_BYTE_to_HEX(aBlockData[i]) + " ";
                }
                txt_HDX_ADV.Text = str;
            }
        }

        /// <summary>
        /// Reads size blocks starting at address start, both taken from the numeric controls, for
        /// the stored UID.
        /// </summary>
        private void btn_HDX_ADV_Read_Block_Click(object sender, EventArgs e)
        {
            int iStatus;
            byte[] aBlockData;
            byte start;
            byte size;
            string str;

            HDX_ADV_Read_UID_if_no_UID_saved();

            // NumericUpDown.Value is a decimal; the explicit byte cast drops any fraction and
            // throws OverflowException for values outside 0 to 255, for example 256.
            start = (byte)numericUpDown_HDX_ADV_ReadBlock_Start.Value;
            size = (byte)numericUpDown_HDX_ADV_ReadBlock_Size.Value;
            aBlockData = new byte[0];
            iStatus = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aHdxUid, start, size, ref aBlockData);
            if (iStatus != 0)
            {
                txt_HDX_ADV.Text = "NAK";
            }
            else
            {
                str = "";
                // The printed length follows the returned array rather than size, so it shows
                // whatever byte count the device call produced.
                for (int i = 0; i < aBlockData.Length; i++)
                {
                    str = str + MyTools.Convert_BYTE_to_HEX(aBlockData[i]) + " ";
                }
                txt_HDX_ADV.Text = str;
            }
        }

        /// <summary>
        /// Asks for the system information of the tag named by the stored UID and shows the
        /// returned bytes the same way as a block read.
        /// </summary>
        private void btn_HDX_ADV_Get_System_Information_Click(object sender, EventArgs e)
        {
            int iStatus;
            byte[] aData;
            string str;

            HDX_ADV_Read_UID_if_no_UID_saved();

            
            aData = new byte[0];
            iStatus = MyDleDevice.Hdx_Adv_Get_System_Information(aHdxUid, ref aData);
            if (iStatus != 0)
            {
                txt_HDX_ADV.Text = "NAK";
            }
            else
            {
                str = "";
                for (int i = 0; i < aData.Length; i++)
                {
                    str = str + MyTools.Convert_BYTE_to_HEX(aData[i]) + " ";
                }
                txt_HDX_ADV.Text = str;
            }
        }

        /// <summary>
        /// Every helper below follows one pattern: off the UI thread the control's InvokeRequired
        /// is true, so the method wraps itself in a delegate and runs again through the form's
        /// Invoke, which blocks until the UI thread has applied the change; on the UI thread it
        /// sets the property directly.
        /// </summary>
        void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                // The delegate must match this method's parameters, because Invoke passes the
                // object array to it as arguments in order.
                delagate_Set_ToolStripMenuItem_Text d = Set_ToolStripMenuItem_Text;
                this.Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, Boolean bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible d = Set_ToolStripMenuItem_Visible;
                this.Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Setting Checked raises the checkbox's CheckedChanged event on the UI thread, so any
        /// handler bound to that event runs as part of this call.
        /// </summary>
        void Set_CheckBox_Checked(CheckBox obj_CheckBox, Boolean bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked d = Set_CheckBox_Checked;
                this.Invoke(d, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }

        void Set_CheckBox_Visible(CheckBox obj_CheckBox, Boolean bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible d = Set_CheckBox_Visible;
                this.Invoke(d, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }

        void Set_CheckBox_Enabled(CheckBox obj_CheckBox, Boolean bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled d = Set_CheckBox_Enabled;
                this.Invoke(d, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }

        void Set_GroupBox_Enabled(GroupBox obj_GroupBox, Boolean bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled d = Set_GroupBox_Enabled;
                this.Invoke(d, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }

        void Set_GroupBox_Visible(GroupBox obj_GroupBox, Boolean bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible d = Set_GroupBox_Visible;
                this.Invoke(d, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }

        void Set_RadioButton_Checked(RadioButton obj_RadioButton, Boolean bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked d = Set_RadioButton_Checked;
                this.Invoke(d, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }

        void Set_RadioButton_Visible(RadioButton obj_RadioButton, Boolean bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible d = Set_RadioButton_Visible;
                this.Invoke(d, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }

        void Set_RadioButton_Enabled(RadioButton obj_RadioButton, Boolean bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled d = Set_RadioButton_Enabled;
                this.Invoke(d, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }

        void Set_RadioButton_Text(RadioButton obj_RadioButton, string str_Text)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Text d = Set_RadioButton_Text;
                this.Invoke(d, new object[] { obj_RadioButton, str_Text });
            }
            else
            {
                obj_RadioButton.Text = str_Text;
            }

        }

        /// <summary>
        /// ProgressBar.Value throws ArgumentOutOfRangeException for values outside Minimum to
        /// Maximum; on the invoke path Invoke rethrows that exception on the calling thread.
        /// </summary>
        void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, Int32 int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value d = Set_ProgressBar_Value;
                this.Invoke(d, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }

        /// <summary>
        /// A value of -1 clears the selection; other values outside the item range throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, Int32 int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex d = Set_ComboBox_SelectedIndex;
                this.Invoke(d, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }
        /// <summary>
        /// Getters use the same pattern but return the result: Invoke hands back an object, which
        /// is cast to the expected type.
        /// </summary>
        int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex d = Get_ComboBox_SelectedIndex;
                return (int)this.Invoke(d, new object[] { obj_ComboBox });
            }
            else
            {
                return obj_ComboBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Removes every item from the list, not just the selection, which also leaves nothing
        /// selected.
        /// </summary>
        void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear d = Set_ComboBox_SelectedItemsClear;
                this.Invoke(d, new object[] { obj_ComboBox });
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }

        void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd d = Set_ComboBox_SelectedItemAdd;
                this.Invoke(d, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        /// <summary>
        /// Calls ToString on SelectedItem directly, so an item must be selected; on the invoke path
        /// the returned string is passed through ToString again, which leaves it unchanged.
        /// </summary>
        string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem d = Get_ComboBox_SelectedItem;
                return this.Invoke(d, new object[] { obj_ComboBox }).ToString();
            }
            else
            {
                return obj_ComboBox.SelectedItem.ToString();
            }
        }

        void Set_ComboBox_Visible(ComboBox obj_ComboBox, Boolean bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible d = Set_ComboBox_Visible;
                this.Invoke(d, new object[] { obj_ComboBox, bol_Value });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }

        void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text d = Set_Button_Text;
                this.Invoke(d, new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }

        void Set_Button_Visible(Button obj_Button, Boolean bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible d = Set_Button_Visible;
                this.Invoke(d, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }

        void Set_Button_Enabled(Button obj_Button, Boolean bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled d = Set_Button_Enabled;
                this.Invoke(d, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// TrackBar.Value must lie between Minimum and Maximum, or the setter throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        void Set_TrackBar_Value(TrackBar obj_TrackBar, Int32 int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value d = Set_TrackBar_Value;
                this.Invoke(d, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }
        int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value d = Get_TrackBar_Value;
                return (int)this.Invoke(d, new object[] { obj_TrackBar });
            }
            else
            {
                return obj_TrackBar.Value;
            }
        }

        void Set_TrackBar_Visible(TrackBar obj_TrackBar, Boolean bol_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delegate_Set_TrackBar_Visible d = Set_TrackBar_Visible;
                this.Invoke(d, new object[] { obj_TrackBar, bol_Value });
            }
            else
            {
                obj_TrackBar.Visible = bol_Value;
            }
        }

        void Set_TrackBar_Maximum(TrackBar obj_TrackBar, Int32 int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum d = Set_TrackBar_Maximum;
                this.Invoke(d, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        void Set_TrackBar_BackColor(TrackBar obj_TrackBar, Color col_BackColor)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_BackColor d = Set_TrackBar_BackColor;
                this.Invoke(d, new object[] { obj_TrackBar, col_BackColor });
            }
            else
            {
                obj_TrackBar.BackColor = col_BackColor;
            }
        }

        void Set_TabControl_SelectedIndex(TabControl obj_TabControl, Int32 int_Value)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex d = Set_TabControl_SelectedIndex;
                this.Invoke(d, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }

       /// <summary>
       /// Inserts at int_Index and shifts later pages one place right; for example, inserting at 0
       /// makes the page the first tab.
       /// </summary>
       void Set_TabControl_TabPages_Insert(TabControl obj_TabControl, Int32 int_Index, TabPage obj_TabPage)
        {   
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Insert d = Set_TabControl_TabPages_Insert;
                this.Invoke(d, new object[] { obj_TabControl, int_Index, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Insert(int_Index, obj_TabPage);
            }
        }
        /// <summary>
        /// Appends the page after all existing tabs.
        /// </summary>
        void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add d = Set_TabControl_TabPages_Add;
                this.Invoke(d, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }

        void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove d = Set_TabControl_TabPages_Remove;
                this.Invoke(d, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }

        /// <summary>
        /// Visible reads false while the panel or any parent is hidden, so this can return false
        /// even after Set_Panel_Visible with true.
        /// </summary>
        Boolean Get_Panel_Visible(Panel obj_Panel)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Get_Panel_Visible d = Get_Panel_Visible;
                return (Boolean)this.Invoke(d, new object[] { obj_Panel });
            }
            else
            {
                return obj_Panel.Visible;
            }
        }

        void Set_Panel_Visible(Panel obj_Panel, Boolean bol_Value)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible d = Set_Panel_Visible;
                this.Invoke(d, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }





        /// <summary>
        /// The values fill the new row's cells in column order.
        /// </summary>
        void Set_DataGridView_AddRow(DataGridView obj_DataGridView, object [] obj_Value)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow d = Set_DataGridView_AddRow;
                this.Invoke(d, new object[] { obj_DataGridView, obj_Value });
            }
            else
            {
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }

        void Set_DataGridView_ClearRows(DataGridView obj_DataGridView)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_ClearRows d = Set_DataGridView_ClearRows;
                this.Invoke(d, new object[] { obj_DataGridView });
            }
            else
            {
                obj_DataGridView.Rows.Clear();
            }
        }

        /// <summary>
        /// Colors the background of one cell; int_Row and int_Cell must index an existing row and
        /// cell, or the indexer throws.
        /// </summary>
        void Set_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color)
        {

            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color d = Set_DataGridView_Color;
                this.Invoke(d, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color });
            }
            else
            {
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }

        /// <summary>
        /// Returns the selected page, or null when the control has no pages.
        /// </summary>
        TabPage Get_TabPageSelectedTab(TabControl obj_TabControl)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Get_TabPageSelectedTab d = Get_TabPageSelectedTab;
                return (TabPage)this.Invoke(d, new object[] { obj_TabControl });
            }
            else
            {
                return obj_TabControl.SelectedTab;
            }
        }

        private void dataGridView_Mux_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the updater directly from the update button.
        /// </summary>
        private void btn_updateAvailable_Click(object sender, EventArgs e)
        {
            open_updater();
        }

        /// <summary>
        /// Opens the updater only for the dropdown item whose Tag equals miSearchUpdates; other
        /// items do nothing, and the Tag must be a string or null for the cast to succeed.
        /// </summary>
        private void infoUpdateStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            

            if (miSearchUpdates == ((string)e.ClickedItem.Tag))
            {
                
                open_updater();
            }
        }

        /// <summary>
        /// Disposes the components container only when called through Dispose rather than from a
        /// finalizer, then lets the base form release its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
