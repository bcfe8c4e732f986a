/*
 * Drives a form that reads, shows, edits, writes and locks the sixteen 4-byte blocks of a tag
 * through the DleProtocol device handed in by the caller. Each device operation runs on a
 * background thread started by a button handler, and the buttons check the static
 * bool_ThreadIsRunning flag so they do not start a new operation while one is marked running.
 * Worker threads touch controls only through the Set_/Get_ helpers at the end, which move the work
 * onto the UI thread with Invoke. Data flows from the device into the block arrays or straight
 * into grid rows, and from there into the memory text box. For writing, it flows back from grid
 * cells into bytes. Grid row n always stands for block n, and edits are tracked in the
 * int_WriteToBlock bit mask that the write routine reads.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Priretra
{
    public partial class HDX_ADV : Form
    {
        private Form1 m_form1;

        /// <summary>
        /// UID of the current tag, filled by Hdx_Adv_Read_Uid and passed to every block read, write
        /// and lock so those commands address that tag. Both the one-shot read and the continuous
        /// reader overwrite it, so writes and locks go to whichever tag was seen last.
        /// </summary>
        private byte[] aUid = { 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// Each of these arrays receives two consecutive blocks from one
        /// Hdx_Adv_Read_Multiple_Blocks call: bytes 0-3 belong to the lower-numbered block and
        /// bytes 4-7 to the next one, as the indexing in refresh_DataGrid_and_Labels shows. They
        /// stay empty until a full one-shot read fills them, so indexing them before that throws
        /// IndexOutOfRangeException.
        /// </summary>
        private byte[] aDataBlock_0_1 = { };
        private byte[] aDataBlock_2_3 = { };
        private byte[] aDataBlock_4_5 = { };
        private byte[] aDataBlock_6_7 = { };
        private byte[] aDataBlock_8_9 = { };
        private byte[] aDataBlock_10_11 = { };
        private byte[] aDataBlock_12_13 = { };
        private byte[] aDataBlock_14_15 = { };

        /// <summary>
        /// Static, so this flag is shared by every open HDX_ADV form, not just this one. The active
        /// worker thread sets it at its start and clears it at its end, and the buttons check it
        /// before starting another operation.
        /// </summary>
        private static bool bool_ThreadIsRunning = false;
        /// <summary>
        /// Also static; set from the UI thread to ask the continuous reader to leave its loops, and
        /// cleared by that reader on entry and on exit.
        /// </summary>
        private static bool bool_Thread_Stop = false;
        private DleProtocol MyDleDevice;

        private const int STEPS = 9;

        /// <summary>
        /// Bit mask of grid rows edited since the last one-shot read; bit n set means
        /// HdxAdv_Write_Tag sends block n. The cell handler only ever sets bits 4 to 13; for
        /// example, editing rows 4 and 6 gives 0x50. The mask is cleared by btn_Read_Tag_Click and
        /// wherever the continuous reader clears the grid, and stays set after a write.
        /// </summary>
        private int int_WriteToBlock = 0x00;

        /// <summary>
        /// Keeps the caller's form and device connection; this form never opens, closes or disposes
        /// the device and checks IsConnectionOk before each operation.
        /// </summary>
        public HDX_ADV(Form1 form1, DleProtocol DleDevice, string str_Access)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;

            // Must run before any control is touched, since it creates the controls, including
            // btn_Start_Read_Tag used just below.
            InitializeComponent();
            ThreadSafe.Create_Handles(this);

            // The designer creates the continuous-read button hidden; it becomes visible only when
            // the access string matches this text exactly, otherwise continuous reading cannot be
            // started from this form.
            if (str_Access == "private priretra")
            {
                btn_Start_Read_Tag.Visible = true;
            }
        }

        /// <summary>
        /// Reacts to every cell value change, whether typed by the user or set by code, highlights
        /// the edited cell and, for user-memory bytes, flags the block for writing and normalises
        /// the hex text.
        /// </summary>
        private void dataGridView_TagData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // Changes are ignored unless exactly one cell is selected and it holds a value, so
            // multi-cell selections and emptied cells are neither highlighted nor parsed.
            if (dataGridView_TagData.SelectedCells.Count != 1)
            {
                return;
            }
            if (dataGridView_TagData.SelectedCells[0].Value == null)
            {
                return;
            }
            // The orange mark goes on the current cell and is applied before the range checks, so
            // edits in chip ID, configuration or animal ID rows are still highlighted but never
            // flagged for writing.
            dataGridView_TagData.CurrentCell.Style.BackColor = Color.Orange;

            // Only rows 4 to 13 (the user memory blocks) and the byte columns 2 to 5 pass these
            // checks. The block number and description columns are read-only in the designer, and
            // column 6 is the lock checkbox.
            if (e.RowIndex < 4) return;
            if (e.RowIndex > 13) return;
            if (e.ColumnIndex < 2) return;
            if (e.ColumnIndex > 5) return;

            // The row index is the block number; for example, an edit in row 7 sets bit 7, adding
            // 0x80 to the mask.
            int_WriteToBlock |= (1 << e.RowIndex);

            // Round-trips the entry through a byte so the cell shows the same hex form as freshly
            // read bytes; how input that is not hex is treated depends on
            // MyTools.Convert_HEX_to_BYTE. Only a changed text is assigned: Mono raises
            // CellValueChanged for every assignment, which would call this handler again without end.
            byte byt_Tmp_Value = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.CurrentCell.Value.ToString());
            if (dataGridView_TagData.CurrentCell.Value.ToString() != MyTools.Convert_BYTE_to_HEX(byt_Tmp_Value))
                dataGridView_TagData.CurrentCell.Value = MyTools.Convert_BYTE_to_HEX(byt_Tmp_Value);
        }

        /// <summary>
        /// Puts the four byte cells of one row back to white. HdxAdv_Write_Tag calls it after that
        /// block was written without error, so the orange edit marks disappear only for blocks that
        /// reached the tag.
        /// </summary>
        private void dataGridView_TagData_RefreshBackColor(int int_Row)
        {
            Set_DataGridView_Color(dataGridView_TagData, int_Row, 2, Color.White);
            Set_DataGridView_Color(dataGridView_TagData, int_Row, 3, Color.White);
            Set_DataGridView_Color(dataGridView_TagData, int_Row, 4, Color.White);
            Set_DataGridView_Color(dataGridView_TagData, int_Row, 5, Color.White);
        }

        /// <summary>
        /// Toggles the continuous reader: one click starts HdxAdv_Read_Tag_Thread, the next asks it
        /// to stop.
        /// </summary>
        private void btn_Start_Read_Tag_Click(object sender, EventArgs e)
        {
            // bool_ThreadIsRunning is shared with the one-shot read, write and lock threads, so
            // this branch is taken whenever any worker is marked running. It only raises the stop
            // flag and resets the button; the reader leaves once its current device call has
            // returned and the loop condition is checked.
            if (bool_ThreadIsRunning)
            {
                bool_Thread_Stop = true;
                btn_Start_Read_Tag.Text = "Start Tag Read";
                btn_Start_Read_Tag.BackColor = SystemColors.Control;
            }
            else
            {
                // The connection is checked only when starting; stopping works even with no
                // connection.
                if (MyDleDevice.IsConnectionOk() == false)
                {
                    txt_Info.Text = "Info: No Connection to Device";
                    return;
                }

                // IsBackground lets the application exit while this endless reader is still
                // looping.
                Thread TestThread = new Thread(new ThreadStart(HdxAdv_Read_Tag_Thread));
                TestThread.IsBackground = true;
                TestThread.Start();

                btn_Start_Read_Tag.Text = "Stop Tag Read";
                btn_Start_Read_Tag.BackColor = Color.Orange;
            }
        }

        /// <summary>
        /// Starts a one-shot read of the whole tag on a worker thread.
        /// </summary>
        private void btn_Read_Tag_Click(object sender, EventArgs e)
        {
            if (MyDleDevice.IsConnectionOk() == false)
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }

            // This comes after the connection test, so a missing connection is reported even while
            // a worker runs; otherwise the click is silently ignored.
            if (bool_ThreadIsRunning == true)
            {
                return;
            }

            // Clearing the mask drops all pending edits, because the grid is about to be rebuilt
            // from the tag and no longer holds them.
            txt_MemoryText.Text = "";
            int_WriteToBlock = 0x0000;

            Thread TestThread = new Thread(new ThreadStart(HdxAdvRead_Thread));
            TestThread.IsBackground = true;
            TestThread.Start();
        }

        /// <summary>
        /// Thread body for the one-shot read. The busy flag is raised only once this thread runs,
        /// and the progress bar is reset whether the read succeeded or returned early on an error.
        /// </summary>
        private void HdxAdvRead_Thread()
        {
            bool_ThreadIsRunning = true;
            HdxAdv_Read_Tag();
            Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_ThreadIsRunning = false;
        }

        /// <summary>
        /// Reads the UID and then all sixteen blocks as eight two-block reads, stopping at the
        /// first call that does not return 0. It fills the grid, the labels and the memory text
        /// only when all nine calls succeed, and returns true only in that case.
        /// </summary>
        private bool HdxAdv_Read_Tag()
        {
            // The grid and the labels are cleared first, so after a failed read the grid stays
            // empty and the block arrays may mix new pairs with pairs from an earlier read.
            Set_DataGridView_ClearRows(dataGridView_TagData);
            Set_Label_Text(lab_ISO14223_Uid, " ");
            Set_Label_Text(lab_ISO11785_Hex, " ");
            Set_Label_Text(lab_ISO11785_CountryCode, " ");
            Set_Label_Text(lab_ISO11785_Nid, " ");

            Set_TextBox_Text(txt_Info, "Info: read HDX-ADV Tag:");

            // Progress advances by 11 before each of the nine device calls: 11, 22, and so on up
            // to 99, which stays inside the bar's default range of 0 to 100.
            Set_ProgressBar_Value(progressBar_InfoThread, 11);
            int int_Info = 0;
            int_Info = MyDleDevice.Hdx_Adv_Read_Uid(ref aUid);
            if (int_Info != 0x00)
            {
                // Each failure appends the device error text and names the step. Block numbers in
                // these messages count from 1, so the call for blocks 0 and 1 reports "Block 1 and
                // 2".
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read UID)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 22);
            // Start block 0 with count 2, so 8 bytes arrive in aDataBlock_0_1; each later call
            // moves the start block on by 2.
            int_Info = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, 0, 2, ref aDataBlock_0_1);
            if (int_Info != 0x00)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read Block 1 and 2)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 33);
            int_Info = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, 2, 2, ref aDataBlock_2_3);
            if (int_Info != 0x00)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read Block 3 and 4)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 44);
            int_Info = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, 4, 2, ref aDataBlock_4_5);
            if (int_Info != 0x00)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read Block 5 and 6)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 55);
            int_Info = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, 6, 2, ref aDataBlock_6_7);
            if (int_Info != 0x00)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read Block 7 and 8)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 66);
            int_Info = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, 8, 2, ref aDataBlock_8_9);
            if (int_Info != 0x00)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read Block 9 and 10)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 77);
            int_Info = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, 10, 2, ref aDataBlock_10_11);
            if (int_Info != 0x00)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read Block 11 and 12)");
                return false;
            }
            Set_ProgressBar_Value(progressBar_InfoThread, 88);
            int_Info = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, 12, 2, ref aDataBlock_12_13);
            if (int_Info != 0x00)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read Block 13 and 14)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 99);
            int_Info = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, 14, 2, ref aDataBlock_14_15);
            if (int_Info != 0x00)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read Block 15 and 16)");
                return false;
            }

            // int_Info is 0 here, so the appended text is whatever InfoError reports for success.
            Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info));
            // The grid is built before the memory text, and both read the arrays filled above. The
            // UID label was cleared earlier and this path leaves it blank; only the continuous
            // reader fills it.
            refresh_DataGrid_and_Labels();
            Memory_to_Text();

            return true;
        }

        /// <summary>
        /// Continuous reader. It loops until bool_Thread_Stop is set, re-reading the UID and adding
        /// one grid row per block read, so the display fills block by block while a tag is in the
        /// field.
        /// </summary>
        private void HdxAdv_Read_Tag_Thread()
        {
            // The stop flag is cleared here so that a stop raised earlier, while another worker
            // was running, does not end this run at once.
            bool_ThreadIsRunning = true;
            bool_Thread_Stop = false;
            Set_DataGridView_ClearRows(dataGridView_TagData);
            int_WriteToBlock = 0x0000;
            clear_Labels();

            int int_Info = 0;
            // aTmp_Uid remembers the last tag seen and byt_Block_No the next block to read for it.
            // A tag that briefly drops out therefore resumes at the block where it stopped instead
            // of adding duplicate rows.
            byte[] aTmp_Uid = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            byte byt_Block_No = 0;
            byte[] aDataBlock = { };

            while (bool_Thread_Stop == false)
            {
                Set_TextBox_Text(txt_Info, "Info: read HDX-ADV Tag:");

                // Writes straight into the shared aUid, so a later write or lock addresses the tag
                // this loop saw last.
                int_Info = MyDleDevice.Hdx_Adv_Read_Uid(ref aUid);
                Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read UID)");
                // No tag or a read error: wipe the display, restart from block 0 and zero the
                // remembered UID so the next successful read counts as a new tag. The loop then
                // retries at once, with no pause between attempts.
                if (int_Info != 0x00)
                {
                    Set_DataGridView_ClearRows(dataGridView_TagData);
                    int_WriteToBlock = 0x0000;
                    clear_Labels();
                    byt_Block_No = 0;
                    MyTools.Array_set(ref aTmp_Uid, 0);
                    continue;
                }
                // Same UID as before: keep the rows already shown and continue at byt_Block_No.
                if (MyTools.Array_cmp(aTmp_Uid, aUid) == true)
                {
                }
                else
                {
                    // New tag: remember its UID, clear the old rows, show the six UID bytes
                    // separated by spaces and start over at block 0.
                    MyTools.Array_cpy(ref aTmp_Uid, ref aUid);
                    Set_DataGridView_ClearRows(dataGridView_TagData);
                    int_WriteToBlock = 0x0000;
                    clear_Labels();
                    Set_Label_Text(lab_ISO14223_Uid, MyTools.Convert_BYTE_to_HEX(aUid[0]) + " " +
                                                    MyTools.Convert_BYTE_to_HEX(aUid[1]) + " " +
                                                    MyTools.Convert_BYTE_to_HEX(aUid[2]) + " " +
                                                    MyTools.Convert_BYTE_to_HEX(aUid[3]) + " " +
                                                    MyTools.Convert_BYTE_to_HEX(aUid[4]) + " " +
                                                    MyTools.Convert_BYTE_to_HEX(aUid[5]));
                    byt_Block_No = 0;
                }

                // Reads one block per pass and appends it as the next grid row. The first failed
                // read ends this loop and sends control back to the UID read, where the same tag
                // resumes at the block that failed.
                while ((int_Info == 0x00) && (bool_Thread_Stop == false))
                {
                    Set_TextBox_Text(txt_Info, "Info: read HDX-ADV Tag:");
                    // Count 1 returns a single 4-byte block, indexed 0 to 3 by the row builder.
                    int_Info = MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, byt_Block_No, 1, ref aDataBlock);
                    Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info) + " (Read Block " + byt_Block_No.ToString() + ")");
                    if (int_Info == 0x00)
                    {
                        refresh_DataGrid_and_Labels(byt_Block_No, aDataBlock);
                        byt_Block_No++;

                        // The memory text is rebuilt from the grid after every block, because this
                        // mode never fills the block arrays that Memory_to_Text uses.
                        Memory_to_Text_Thread();
                    }
                    else
                    {
                        // abbruch bzw. start von vorne bzw. weiter warten auf tag
                    }
                }
            }
            // Both flags are cleared on exit, so a later Start click begins a fresh run and the
            // one-shot buttons work again.
            bool_ThreadIsRunning = false;
            bool_Thread_Stop = false;
        }

        /// <summary>
        /// Builds all sixteen grid rows and the ISO11785 labels from the eight pair arrays.
        /// Precondition: every array holds 8 bytes, which is only guaranteed right after
        /// HdxAdv_Read_Tag succeeds.
        /// </summary>
        private void refresh_DataGrid_and_Labels()
        {
            // Rows read from the tag are no edit; Mono raises CellValueChanged for every cell of an
            // added row, so the handler is off while the rows are added.
            dataGridView_TagData.CellValueChanged -= dataGridView_TagData_CellValueChanged;
            // Each row holds, in column order: the block number counted from 1, a description,
            // bytes 3, 2, 1 and 0 in the Byte3 to Byte0 columns, and the status checkbox. Bytes
            // 0-3 of a pair array form the first block of the pair and bytes 4-7 the second.
            object[] oValue = { "1", "Chip ID Byte 3,2,1,0", MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[3]),
                                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[2]),
                                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[1]),
                                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[0]), true };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "2", "Reserved Byte & Chip ID Byte 6,5,4", MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[7]),
                                                                               MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[6]),
                                                                               MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[5]),
                                                                               MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[4]), true };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "3", "Reserved Byte & Chip ID Byte 9,8,7", MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[3]),
                                                                               MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[2]),
                                                                               MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[1]),
                                                                               MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[0]), true };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "4", "Config Byte 2,1 & CRC MSB,LSB", MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[7]),
                                                                          MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[6]),
                                                                          MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[5]),
                                                                          MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[4]), true };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            // User memory rows 5 to 14 (blocks 4 to 13) start unchecked and the system rows start
            // checked. btn_Lock_Blocks_Click looks only at rows 4 to 13, so a checked system row
            // is never sent to the tag.
            oValue = new object[] { "5", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[3]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[2]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[1]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[0]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "6", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[7]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[6]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[5]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[4]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "7", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[3]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[2]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[1]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[0]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "8", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[7]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[6]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[5]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[4]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "9", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[3]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[2]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[1]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[0]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "10", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[7]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[6]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[5]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[4]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "11", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[3]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[2]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[1]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[0]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "12", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[7]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[6]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[5]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[4]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "13", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[3]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[2]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[1]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[0]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "14", "User Memory",  MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[7]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[6]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[5]),
                                                         MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[4]), false };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "15", "Animal Id Byte 3,2,1,0", MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[3]),
                                                                    MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[2]),
                                                                    MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[1]),
                                                                    MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[0]), true };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);

            oValue = new object[] { "16", "Animal Id Byte 7,6,5,4", MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[7]),
                                                                    MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[6]),
                                                                    MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[5]),
                                                                    MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[4]), true };
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);
            dataGridView_TagData.CellValueChanged += dataGridView_TagData_CellValueChanged;

            // Shows all 8 bytes of blocks 14 and 15 from byte 7 down to byte 0, the reverse of
            // array order. For example, bytes b0 to b7 appear as b7 b6 b5 b4 b3 b2 b1 b0, matching
            // rows 16 then 15 read left to right.
            Set_Label_Text(lab_ISO11785_Hex, MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[7]) + " " +
                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[6]) + " " +
                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[5]) + " " +
                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[4]) + " " +
                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[3]) + " " +
                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[2]) + " " +
                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[1]) + " " +
                                             MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[0]));

            byte[] Tmp_aDataBlock = new byte[8];
            // The country code and Nid labels are derived by RFID_Tag from the same 8 bytes of
            // blocks 14 and 15, passed in array order.
            RFID_Tag objTmpRfidTag = new RFID_Tag();
            objTmpRfidTag.Data64Bit = aDataBlock_14_15;
            Set_Label_Text(lab_ISO11785_CountryCode, objTmpRfidTag.CountryCode.ToString());
            Set_Label_Text(lab_ISO11785_Nid, objTmpRfidTag.Nid.ToString());
        }

        /// <summary>
        /// Adds the grid row for a single block read by the continuous reader. It uses the same
        /// labels, byte order and checkbox defaults as the full refresh, so both modes show
        /// identical rows.
        /// </summary>
        private void refresh_DataGrid_and_Labels(byte byt_ReadBlockNr, byte[] aDataBlock)
        {
            // The row number is the block number plus 1; for example, block 4 shows as "5".
            // Entries 1 and 6 are overwritten by the switch below.
            object[] oValue = { (byt_ReadBlockNr + 1).ToString(), "",
                                                                  MyTools.Convert_BYTE_to_HEX(aDataBlock[3]),
                                                                  MyTools.Convert_BYTE_to_HEX(aDataBlock[2]),
                                                                  MyTools.Convert_BYTE_to_HEX(aDataBlock[1]),
                                                                  MyTools.Convert_BYTE_to_HEX(aDataBlock[0]), true };

            // Blocks 0 to 3, 14 and 15 get their fixed labels and a checked status box. Every
            // other block number, including any number above 15, falls to User Memory with an
            // unchecked box.
            switch (byt_ReadBlockNr)
            {
                case 0:
                    oValue[1] = "Chip ID Byte 3,2,1,0";
                    oValue[6] = true;
                    break;
                case 1:
                    oValue[1] = "Reserved Byte & Chip ID Byte 6,5,4";
                    oValue[6] = true;
                    break;
                case 2:
                    oValue[1] = "Reserved Byte & Chip ID Byte 9,8,7";
                    oValue[6] = true;
                    break;
                case 3:
                    oValue[1] = "Config Byte 2,1 & CRC MSB,LSB";
                    oValue[6] = true;
                    break;
                case 14:
                    oValue[1] = "Animal Id Byte 3,2,1,0";
                    oValue[6] = true;
                    break;
                case 15:
                    oValue[1] = "Animal Id Byte 7,6,5,4";
                    oValue[6] = true;
                    break;
                default:
                    oValue[1] = "User Memory";
                    oValue[6] = false;
                    break;
            }
            dataGridView_TagData.CellValueChanged -= dataGridView_TagData_CellValueChanged;
            Set_DataGridView_AddRow(dataGridView_TagData, oValue);
            dataGridView_TagData.CellValueChanged += dataGridView_TagData_CellValueChanged;
        }

        /// <summary>
        /// Blanks the four value labels with a single space, the same text the designer gives them
        /// at start.
        /// </summary>
        private void clear_Labels()
        {
            Set_Label_Text(lab_ISO14223_Uid, " ");
            Set_Label_Text(lab_ISO11785_Hex, " ");
            Set_Label_Text(lab_ISO11785_CountryCode, " ");
            Set_Label_Text(lab_ISO11785_Nid, " ");
        }

        /// <summary>
        /// Starts writing the edited blocks on a worker thread, using the same connection and busy
        /// checks as the read button.
        /// </summary>
        private void btn_Write_Tag_Click(object sender, EventArgs e)
        {
            if (MyDleDevice.IsConnectionOk() == false)
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }

            if (bool_ThreadIsRunning == true)
            {
                return;
            }

            Thread TestThread = new Thread(new ThreadStart(HdxAdvWrite_Thread));
            TestThread.IsBackground = true;
            TestThread.Start();
        }

        /// <summary>
        /// Thread body for writing. It resets the progress bar and the busy flag whether the write
        /// ended early on an error or not.
        /// </summary>
        private void HdxAdvWrite_Thread()
        {
            bool_ThreadIsRunning = true;
            HdxAdv_Write_Tag();
            Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_ThreadIsRunning = false;
        }

        /// <summary>
        /// Sends every block whose bit is set in int_WriteToBlock, taking its bytes from grid row
        /// ct. It stops at the first device error and returns that code, or 0 when every write
        /// succeeded or nothing was flagged.
        /// </summary>
        private int HdxAdv_Write_Tag()
        {
            // One 4-byte buffer is reused for every block; all four entries are overwritten before
            // each write, so the initial 0xFF values are never sent.
            byte[] aBlockData = { 0xFF, 0xFF, 0xFF, 0xFF };
            int int_Info = 0;

            Set_TextBox_Text(txt_Info, "Info: write HDX-ADV Tag:");

            // Only rows whose bit is set are read. Since the cell handler sets bits 4 to 13 only,
            // the grid needs rows up to index 13 for this loop.
            for (int ct = 0; ct < 16; ct++)
            {
                // Progress is ct * 6, running 0, 6, and so on up to 90 over the sixteen passes.
                Set_ProgressBar_Value(progressBar_InfoThread, ct * 6);

                if ((int_WriteToBlock & (1 << ct)) != 0)
                {
                    // The cells are read back in reverse, the Byte3 column into index 3 down to
                    // the Byte0 column into index 0, which undoes the display order. For example,
                    // a row showing 0x41, 0x42, 0x43, 0x44 from left to right is sent as {0x44,
                    // 0x43, 0x42, 0x41}.
                    aBlockData[3] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[ct].Cells[2].Value.ToString());
                    aBlockData[2] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[ct].Cells[3].Value.ToString());
                    aBlockData[1] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[ct].Cells[4].Value.ToString());
                    aBlockData[0] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[ct].Cells[5].Value.ToString());
                    // The block number equals the row index, and the UID is the one from the most
                    // recent read, so the tag in the field must be the one that was last read.
                    int_Info = MyDleDevice.Hdx_Adv_Write_Single_Block(aUid, Convert.ToByte(ct), aBlockData);
                    if (int_Info == 0x00)
                    {
                        // Only a successful write clears the orange mark. The mask bit stays set,
                        // so pressing Write again sends the block again.
                        dataGridView_TagData_RefreshBackColor(ct);
                    }
                }
                // int_Info changes only when a write happens, so although this check sits outside
                // the bit test, the loop breaks right after the first failed write.
                if (int_Info != 0x00)
                {
                    break;
                }
            }

            Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info));
            return int_Info;
        }

        /// <summary>
        /// Starts locking the chosen user blocks on a worker thread, with the same connection and
        /// busy checks as the other buttons.
        /// </summary>
        private void btn_Lock_Blocks_Click(object sender, EventArgs e)
        {
            if (MyDleDevice.IsConnectionOk() == false)
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }

            if (bool_ThreadIsRunning == true)
            {
                return;
            }

            Thread TestThread = new Thread(new ThreadStart(HdxAdvLock_Thread));
            TestThread.IsBackground = true;
            TestThread.Start();
        }

        /// <summary>
        /// Thread body for locking, with the same flag and progress bar handling as the read and
        /// write threads.
        /// </summary>
        private void HdxAdvLock_Thread()
        {
            bool_ThreadIsRunning = true;
            HdxAdv_Lock_Tag();
            Set_ProgressBar_Value(progressBar_InfoThread, 0);
            bool_ThreadIsRunning = false;
        }

        /// <summary>
        /// Locks every user block (rows 4 to 13) whose status checkbox is ticked, using the row
        /// index as the block number and the last read UID. It stops at the first device error and
        /// returns that code, or 0.
        /// </summary>
        private int HdxAdv_Lock_Tag()
        {
            int int_Info = 0;

            Set_TextBox_Text(txt_Info, "Info: lock Blocks:");

            try
            {
                // The loop is bounded by RowCount as well. A grid that is empty after a failed
                // read, or only partly filled by the continuous reader, therefore locks fewer
                // blocks or none, and then 0 is returned.
                for (int ct = 4; ct < 14 && ct < dataGridView_TagData.RowCount; ct++)
                {
                    if (dataGridView_TagData.Rows[ct].Cells[6].Value != null)
                    {
                        // A checked box holds true, which turns into the string "True". Unchecked,
                        // null or false values skip the row without sending anything.
                        if (dataGridView_TagData.Rows[ct].Cells[6].Value.ToString() == "True")
                        {
                            int_Info = MyDleDevice.Hdx_Adv_Lock_Block(aUid, Convert.ToByte(ct));
                        }
                    }
                    if (int_Info != 0x00)
                    {
                        break;
                    }
                }
            }
            catch (System.IO.IOException ioEx)
            {
                // Only IOException is caught here, and its full text is shown in a message box;
                // the loop ends at that point and the last int_Info is still reported below.
                MessageBox.Show(ioEx.ToString());
            }

            Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(int_Info));
            return int_Info;
        }

        /// <summary>
        /// Joins the text of user memory blocks 4 to 13: five arrays of 8 bytes, 40 bytes in array
        /// order with block 4 byte 0 first. btn_Text_to_Memory_Click puts characters back in the
        /// same order. Needs a completed full read, since the arrays are empty before one.
        /// </summary>
        private void Memory_to_Text()
        {
            string strTmpMemoryText = "";

            strTmpMemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_4_5);
            strTmpMemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_6_7);
            strTmpMemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_8_9);
            strTmpMemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_10_11);
            strTmpMemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_12_13);

            Set_TextBox_Text(txt_MemoryText, strTmpMemoryText);
        }

        /// <summary>
        /// Builds the same text from grid rows during continuous reading. It scans the rows top to
        /// bottom for the labels "5", "6", and so on in sequence, so the text grows as blocks
        /// arrive and only the rows read so far contribute.
        /// </summary>
        private void Memory_to_Text_Thread()
        {
            byte[] aBlockData = { 0xFF, 0xFF, 0xFF, 0xFF };
            int ct = 5;
            string strTmpMemoryText = "";

            for (int dc = 0; dc < dataGridView_TagData.RowCount; dc++)
            {
                if (dataGridView_TagData.Rows[dc].Cells[0].Value.ToString() == ct.ToString())
                {
                    // The four cells go back Byte3 into index 3 down to Byte0 into index 0, giving
                    // the same byte order as the full-read path.
                    aBlockData[3] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[dc].Cells[2].Value.ToString());
                    aBlockData[2] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[dc].Cells[3].Value.ToString());
                    aBlockData[1] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[dc].Cells[4].Value.ToString());
                    aBlockData[0] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[dc].Cells[5].Value.ToString());
                    strTmpMemoryText += MyTools.Convert_byteArray_to_String(aBlockData);
                    ct++;
                }
            }

            Set_TextBox_Text(txt_MemoryText, strTmpMemoryText);
        }

        /// <summary>
        /// Turns the text box into user memory bytes and puts them into the grid cells of rows 4 to
        /// 13, marking every changed cell orange and flagging its block for writing.
        /// </summary>
        private void btn_Text_to_Memory_Click(object sender, EventArgs e)
        {
            string strTextToConvert = txt_MemoryText.Text;

            // maximal 40 Zeichen zulässig
            if (strTextToConvert.Length > 40)
            {
                strTextToConvert = strTextToConvert.Remove(40);
            }
            // mit Blanks auf 40 Zeichen auffüllen
            if (strTextToConvert.Length < 40)
            {
                strTextToConvert = strTextToConvert.PadRight(40, ' ');
            }
            // The box shows the normalised 40-character text even when the grid check below
            // returns early.
            txt_MemoryText.Text = strTextToConvert;

            // One hex string per character is needed here, indexed 0 to 39 below.
            string[] aHexStringArray = MyTools.Convert_String_to_HexStringArray(strTextToConvert);

            // Rows 4 to 13 must exist; with fewer than 14 rows, for example before any read, no
            // cell is changed.
            if (dataGridView_TagData.RowCount < 14)
            {
                return;
            }

            int cellNr = 0;
            for (int ct = 0; ct < 40; ct++)
            {
                // Character ct goes to row 4 + ct/4 and column 5 - ct%4, so each block fills from
                // Byte0 up to Byte3. For example, ct 0 goes to row 4 column 5 (Byte0), ct 3 to row
                // 4 column 2 (Byte3), ct 4 to row 5 column 5, and ct 39 to row 13 column 2.
                cellNr = 5 - (ct % 4);
                // Only cells whose text differs are replaced, marked orange and their block flagged
                // for writing, so bytes that already match keep their colour.
                if (dataGridView_TagData.Rows[4 + (ct / 4)].Cells[cellNr].Value.ToString() != aHexStringArray[ct])
                {
                    dataGridView_TagData.Rows[4 + (ct / 4)].Cells[cellNr].Value = aHexStringArray[ct];
                    dataGridView_TagData.Rows[4 + (ct / 4)].Cells[cellNr].Style.BackColor = Color.Orange;
                    int_WriteToBlock |= (1 << (4 + (ct / 4)));
                }
            }
        }

        /// <summary>
        /// Every Set_/Get_ pair below follows one pattern. Called off the UI thread, InvokeRequired
        /// is true and the method calls itself again through Invoke on the form, which blocks the
        /// worker until the UI thread has run it. Called on the UI thread, it touches the control
        /// directly. Each delegate type must match its method's signature for that second call.
        /// </summary>
        private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            // InvokeRequired is asked of the menu strip rather than the item, because a
            // ToolStripMenuItem is not a Control and the strip owns its thread affinity.
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text d = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                this.Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible d = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                this.Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }



        private delegate void delagate_Set_TextBox_Text(TextBox obj_TextBox, string str_Text);
        /// <summary>
        /// Replaces the whole text. The read, write and lock paths append by passing the current
        /// text plus a suffix.
        /// </summary>
        private void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text d = new delagate_Set_TextBox_Text(Set_TextBox_Text);
                this.Invoke(d, new object[] { obj_TextBox, str_Text });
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
                delagate_Set_TextBox_Enabled d = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
                this.Invoke(d, new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }

        private delegate void delagate_Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value);
        private void Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor d = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
                this.Invoke(d, new object[] { obj_TextBox, clr_Value });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }

        private delegate void delagate_Set_RichTextBox_Clear(RichTextBox obj_RichTextBox);
        private void Set_RichTextBox_Clear(RichTextBox obj_RichTextBox)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_Clear d = new delagate_Set_RichTextBox_Clear(Set_RichTextBox_Clear);
                this.Invoke(d, new object[] { obj_RichTextBox });
            }
            else
            {
                obj_RichTextBox.Clear();
            }
        }

        private delegate void delagate_Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text);
        /// <summary>
        /// AppendText adds to the end of the existing content, unlike the text box helper, which
        /// replaces it.
        /// </summary>
        private void Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_AppendText d = new delagate_Set_RichTextBox_AppendText(Set_RichTextBox_AppendText);
                this.Invoke(d, new object[] { obj_RichTextBox, str_Text });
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
                delegate_Set_Label_Text d = new delegate_Set_Label_Text(Set_Label_Text);
                this.Invoke(d, new object[] { obj_Label, str_Text });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }



        private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value);
        /// <summary>
        /// Setting Checked raises the box's CheckedChanged event on the UI thread when the value
        /// changes.
        /// </summary>
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked d = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                this.Invoke(d, new object[] { obj_CheckBox, bol_Value });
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
                delegate_Set_CheckBox_Visible d = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                this.Invoke(d, new object[] { obj_CheckBox, bol_Value });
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
                delegate_Set_CheckBox_Enabled d = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                this.Invoke(d, new object[] { obj_CheckBox, bol_Value });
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
                delegate_Set_GroupBox_Enabled d = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                this.Invoke(d, new object[] { obj_GroupBox, bol_Value });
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
                delegate_Set_GroupBox_Visible d = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                this.Invoke(d, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }



        private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value);
        /// <summary>
        /// With the default AutoCheck, checking one radio button unchecks the others in the same
        /// container.
        /// </summary>
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked d = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                this.Invoke(d, new object[] { obj_RadioButton, bol_Value });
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
                delegate_Set_RadioButton_Visible d = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                this.Invoke(d, new object[] { obj_RadioButton, bol_Value });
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
                delegate_Set_RadioButton_Enabled d = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                this.Invoke(d, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }



        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);
        /// <summary>
        /// ProgressBar.Value must lie between Minimum and Maximum, or the setter throws
        /// ArgumentOutOfRangeException. The designer leaves progressBar_InfoThread at the default 0
        /// to 100, which covers the 0 to 99 values used in this form.
        /// </summary>
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value d = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                this.Invoke(d, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }



        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);
        /// <summary>
        /// An index of -1 clears the selection; other values outside the item count throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex d = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                this.Invoke(d, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }

        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);
        /// <summary>
        /// Invoke returns the delegate's result boxed as object, so it is cast back to int; the
        /// direct path needs no cast.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex d = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                return (int)this.Invoke(d, new object[] { obj_ComboBox });
            }
            else
            {
                return obj_ComboBox.SelectedIndex;
            }
        }

        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear d = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                this.Invoke(d, new object[] { obj_ComboBox });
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
                delagate_Set_ComboBox_SelectedItemAdd d = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                this.Invoke(d, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);
        /// <summary>
        /// SelectedItem is null when nothing is selected, so on either path the ToString call then
        /// throws NullReferenceException.
        /// </summary>
        private string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem d = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                return this.Invoke(d, new object[] { obj_ComboBox }).ToString();
            }
            else
            {
                return obj_ComboBox.SelectedItem.ToString();
            }
        }

        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);
        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible d = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                this.Invoke(d, new object[] { obj_ComboBox, bol_Value });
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
                delagate_Set_Button_Text d = new delagate_Set_Button_Text(Set_Button_Text);
                this.Invoke(d, new object[] { obj_Button, str_Text });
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
                delegate_Set_Button_Visible d = new delegate_Set_Button_Visible(Set_Button_Visible);
                this.Invoke(d, new object[] { obj_Button, bol_Value });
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
                delegate_Set_Button_Enabled d = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                this.Invoke(d, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }



        private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);
        /// <summary>
        /// The value must lie between the track bar's Minimum and Maximum, or
        /// ArgumentOutOfRangeException is thrown.
        /// </summary>
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value d = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                this.Invoke(d, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }

        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);
        /// <summary>
        /// Same boxed-result cast as the combo box getter.
        /// </summary>
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value d = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                return (int)this.Invoke(d, new object[] { obj_TrackBar });
            }
            else
            {
                return obj_TrackBar.Value;
            }
        }

        private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum d = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                this.Invoke(d, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        private delegate void delagate_Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value);
        /// <summary>
        /// The value must lie between Minimum and Maximum, or ArgumentOutOfRangeException is
        /// thrown; the user can only scroll to Maximum - LargeChange + 1.
        /// </summary>
        private void Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Value d = new delagate_Set_HScrollBar_Value(Set_HScrollBar_Value);
                this.Invoke(d, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Value = int_Value;
            }
        }

        private delegate int delagate_Get_HScrollBar_Value(HScrollBar obj_HScrollBar);
        private int Get_HScrollBar_Value(HScrollBar obj_HScrollBar)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Get_HScrollBar_Value d = new delagate_Get_HScrollBar_Value(Get_HScrollBar_Value);
                return (int)this.Invoke(d, new object[] { obj_HScrollBar });
            }
            else
            {
                return obj_HScrollBar.Value;
            }
        }

        private delegate void delagate_Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value);
        private void Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Maximum d = new delagate_Set_HScrollBar_Maximum(Set_HScrollBar_Maximum);
                this.Invoke(d, new object[] { obj_HScrollBar, int_Value });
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
                delagate_Set_TabControl_SelectedIndex d = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
                this.Invoke(d, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }

        private delegate void delagate_Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage);
        /// <summary>
        /// The page is appended after the existing pages.
        /// </summary>
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add d = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
                this.Invoke(d, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }

        private delegate void delagate_Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage);
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove d = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
                this.Invoke(d, new object[] { obj_TabControl, obj_TabPage });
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
                delagate_Set_Panel_Visible d = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                this.Invoke(d, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }

        private delegate void delagate_Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value);
        /// <summary>
        /// obj_Value is passed to Invoke as one argument and then to Rows.Add, which fills cells in
        /// column order: BlockNr, Description, Byte3, Byte2, Byte1, Byte0, Memory_Status. Every
        /// caller in this form supplies exactly these seven values.
        /// </summary>
        private void Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow d = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
                this.Invoke(d, new object[] { obj_DataGridView, obj_Value });
            }
            else
            {
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }

        private delegate void delagate_Set_DataGridView_ClearRows(DataGridView obj_DataGridView);
        /// <summary>
        /// Clearing the rows also discards their orange cell styles, since those styles belong to
        /// the removed cells.
        /// </summary>
        private void Set_DataGridView_ClearRows(DataGridView obj_DataGridView)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_ClearRows d = new delagate_Set_DataGridView_ClearRows(Set_DataGridView_ClearRows);
                this.Invoke(d, new object[] { obj_DataGridView });
            }
            else
            {
                obj_DataGridView.Rows.Clear();
            }
        }

        private delegate void delagate_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color);
        /// <summary>
        /// The row and cell indexes must exist, or the indexers throw ArgumentOutOfRangeException.
        /// </summary>
        private void Set_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color d = new delagate_DataGridView_Color(Set_DataGridView_Color);
                this.Invoke(d, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color });
            }
            else
            {
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }
    }
}
