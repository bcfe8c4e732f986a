/*
 * Drives a Windows Forms window that reads, edits, writes and locks the memory of an FDX-ADV tag
 * through a DleProtocol reader. Each button handler checks the connection and a static busy flag,
 * then starts a background thread. That thread calls the reader block by block and pushes results
 * into the grid, labels, progress bar and status text through Invoke-based Set_ wrappers. A read
 * fills the UID and the block buffers, rebuilds the grid from them, decodes blocks 0 to 3 with
 * RFID_Tag and turns blocks 4 to 15 into text. Editing a byte cell flags its grid row for the
 * write pass, and locking walks the checkbox column; both take the block address from the Block
 * No. cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using System.IO.Ports;
using System.Threading;
using System.IO;


namespace Priretra
{
    /// <summary>
    /// After a read the grid holds rows in a fixed order: FFh first, then FEh only if aDataPassword
    /// holds four bytes, then 0Fh down to 00h. That gives 17 rows when there is no password row,
    /// and the methods here index both rows and cells by position, so this order matters to them.
    /// </summary>
    public class FDX_ADV : Form
    {
        private Form1 m_form1;                       // Main Form
        /// <summary>
        /// Static, so one busy flag is shared by every FDX_ADV window in the process. Each worker
        /// sets it on entry and clears it on exit, and the three button handlers return without
        /// doing anything while it is true.
        /// </summary>
        private static bool bool_ThreadIsRunning;
        /// <summary>
        /// Reader passed in by the constructor; every tag read, write and lock goes through it, and
        /// the code treats any nonzero return as a failure.
        /// </summary>
        private DleProtocol MyDleDevice;
        private const int STEPS = 9;

        private System.Windows.Forms.Label lab_ISO14223_1;
        private System.Windows.Forms.Label lab_ISO11785_1;
        private System.Windows.Forms.Label lab_ISO11785_2;
        private System.Windows.Forms.Label lab_ISO11785_3;
        private System.Windows.Forms.Label lab_ISO14223_Uid;
        private System.Windows.Forms.Label lab_ISO11785_Hex;
        private System.Windows.Forms.Label lab_ISO11785_CountryCode;
        private System.Windows.Forms.Label lab_ISO11785_Nid;
        private System.Windows.Forms.Button btn_Read_Tag;
        private System.Windows.Forms.Button btn_Write_Tag;
        private System.Windows.Forms.ProgressBar progressBar_InfoThread;
        private System.Windows.Forms.TextBox txt_Info;
        private System.Windows.Forms.Button btn_Lock_Blocks;
        /// <summary>
        /// One 4-byte tag block per row; the worker threads fill it and also read cell values back
        /// from it, so its cells are the working copy that Write and Lock send to the tag.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_TagData;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlockNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte0;
        /// <summary>
        /// Checkbox column at index 6; Lock Blocks acts on every row whose value here converts to
        /// the string True.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Memory_Status;
        private System.Windows.Forms.Button btn_Text_to_Memory;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds 48 characters that map onto user memory blocks 04h to 0Fh; filled after a read and
        /// read back by Text to Memory.
        /// </summary>
        private System.Windows.Forms.TextBox txt_MemoryText;

        /// <summary>
        /// Six-byte UID from the last read; every later block read, write and lock passes it back
        /// so the reader addresses that same tag.
        /// </summary>
        private byte[] aUid                     = new byte[6];
        /// <summary>
        /// These buffers start empty so the length checks in refresh_DataGrid_and_Labels skip their
        /// rows until a read fills them. The config and password buffers hold one 4-byte block;
        /// each aDataBlock_a_b holds two, block a in bytes 0 to 3 and block b in bytes 4 to 7.
        /// </summary>
        private byte[] aDataUserConfig          = new byte[0];
        private byte[] aDataPassword            = new byte[0];
        private byte[] aDataBlock_0_1           = new byte[0];
        private byte[] aDataBlock_2_3           = new byte[0];
        private byte[] aDataBlock_4_5           = new byte[0];
        private byte[] aDataBlock_6_7           = new byte[0];
        private byte[] aDataBlock_8_9           = new byte[0];
        private byte[] aDataBlock_10_11         = new byte[0];
        private byte[] aDataBlock_12_13         = new byte[0];
        private byte[] aDataBlock_14_15         = new byte[0];
        /// <summary>
        /// Bitmask of edited grid rows: bit n stands for row n, not block n. With the usual 17-row
        /// layout, editing row 1 (block 0Fh) sets bit 1, value 2. A read clears it, and the write
        /// pass only reads it.
        /// </summary>
        private int int_WriteToBlock            = 0;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Stores the main form and the reader before InitializeComponent builds the controls; no
        /// tag access happens until a button is pressed.
        /// </summary>
        public FDX_ADV(Form1 form1, DleProtocol DleDevice)
        {
            this.m_form1 = form1;
            this.MyDleDevice = DleDevice;

            InitializeComponent();
            ThreadSafe.Create_Handles(this);
        }

        /// <summary>
        /// Runs for every committed cell change. It needs exactly one selected cell holding a
        /// value, then paints the current cell orange. For byte columns 2 to 5 it also sets the
        /// write bit of the changed row and rewrites the current cell in normalized hex, by parsing
        /// it to a byte and formatting it back. Columns 0, 1 and 6 get the color but no write bit.
        /// </summary>
        private void dataGridView_TagData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell currentCell;

            // Multi-cell selections are ignored, so they produce no color, no flag and no
            // reformatting.
            if (dataGridView_TagData.SelectedCells.Count != 1)
                return;

            // An emptied cell returns here before any of the color, flag or reformat steps.
            if (dataGridView_TagData.SelectedCells[0].Value == null)
                return;

             // Refresh Backcolor Cell
            dataGridView_TagData.CurrentCell.Style.BackColor = Color.Orange;

            // Block number and description (0, 1) and the lock checkbox (6) lie outside the byte
            // range and set no write bit.
            if (e.ColumnIndex < 2)
                return;
            if (e.ColumnIndex > 5)
                return;

            // Shifting by the row index keeps the mask within the 32 bits of an int, which covers
            // the at most 18 rows a read adds.
            int_WriteToBlock |= (1 << e.RowIndex);

            // Parsing and formatting again leaves the byte columns in the helper's own hex form,
            // which the write pass parses back with the same helper. Only a changed text is
            // assigned: Mono raises CellValueChanged for every assignment, which would call this
            // handler again without end.
            byte i = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.CurrentCell.Value.ToString());
            if (dataGridView_TagData.CurrentCell.Value.ToString() != MyTools.Convert_BYTE_to_HEX(i))
                dataGridView_TagData.CurrentCell.Value = MyTools.Convert_BYTE_to_HEX(i);
        }

        /// <summary>
        /// Resets the four byte cells of one row to white after its block was written. It goes
        /// through Set_DataGridView_Color because the write worker thread calls it.
        /// </summary>
        private void dataGridView_TagData_RefreshBackColor(int int_Row)
        {
            Set_DataGridView_Color(dataGridView_TagData, int_Row, 2, Color.White);
            Set_DataGridView_Color(dataGridView_TagData, int_Row, 3, Color.White);
            Set_DataGridView_Color(dataGridView_TagData, int_Row, 4, Color.White);
            Set_DataGridView_Color(dataGridView_TagData, int_Row, 5, Color.White);
        }

        /// <summary>
        /// Starts a read on a background thread after the connection and busy checks on the UI
        /// thread. The write flags are cleared first because the grid is about to be cleared and
        /// rebuilt, so old row bits would point at new rows.
        /// </summary>
        private void btn_Read_Tag_Click(object sender, EventArgs e)
        {
            if (!MyDleDevice.IsConnectionOk())
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (bool_ThreadIsRunning)
                return;

            this.int_WriteToBlock = 0;

            // IsBackground lets the process exit even while a read is still waiting on the reader.
            System.Threading.Thread thread_InfoProcess = new Thread(FdxAdvRead_Thread);
            thread_InfoProcess.IsBackground = true;
            thread_InfoProcess.Start();
        }

        /// <summary>
        /// Holds the busy flag for the whole read and resets the progress bar to 0 whether the read
        /// finished or stopped early. The bool result of FdxAdv_Read_Tag is not used; the outcome
        /// shows only in txt_Info.
        /// </summary>
        private void FdxAdvRead_Thread()
        {
            bool_ThreadIsRunning = true;

            FdxAdv_Read_Tag();

            // ReadInfoEnd
            Set_ProgressBar_Value(progressBar_InfoThread, 0);

            bool_ThreadIsRunning = false;
        }

        /// <summary>
        /// Clears the grid and labels, then reads the UID, block FFh, and blocks 0 to 15 in eight
        /// two-block requests. It stops at the first nonzero return and appends that step's name to
        /// the status text. Only when every request succeeds does it rebuild the grid and the text
        /// box, so a failed read leaves the grid empty. Progress goes 11, 22, 22, 33 and on up to
        /// 99.
        /// </summary>
        private bool FdxAdv_Read_Tag()
        {
            int err;

            // Clearing first removes rows that no longer match the bitmask the button handler just
            // reset.
            Set_DataGridView_ClearRows(dataGridView_TagData);                                                    // Clear DataGrid
            Set_Label_Text(lab_ISO14223_Uid, " ");
            Set_Label_Text(lab_ISO11785_Hex, " ");
            Set_Label_Text(lab_ISO11785_CountryCode, " ");
            Set_Label_Text(lab_ISO11785_Nid, " ");

            Set_TextBox_Text(txt_Info, "Info: read FDX-ADV Tag:");
            Set_ProgressBar_Value(progressBar_InfoThread, 11);

            err = 0;
            // aUid is passed by ref, so the reader's response replaces the array; every following
            // call addresses the tag by this UID.
            err = MyDleDevice.Fdx_Adv_Read_Uid(ref aUid);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read UID)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 22);

            // Block FFh is read alone (count 1) into aDataUserConfig, which refresh expects to be
            // exactly 4 bytes long.
            err = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, 0xFF, 1, ref aDataUserConfig);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read Block FFh)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 22);

            // Each pair request asks for two blocks starting at the given address, and refresh
            // expects 8 bytes back. The step texts count blocks from 1, so blocks 0 and 1 are
            // reported as Read Block 1 and 2.
            err = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, 0	, 2, ref aDataBlock_0_1);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read Block 1 and 2)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 33);

            err = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, 2	, 2, ref aDataBlock_2_3);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read Block 3 and 4)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 44);

            err = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, 4	, 2, ref aDataBlock_4_5);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read Block 5 and 6)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 55);

            err = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, 6	, 2, ref aDataBlock_6_7);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read Block 7 and 8)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 66);

            err = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, 8	, 2, ref aDataBlock_8_9);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read Block 9 and 10)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 77);

            err = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, 10	, 2, ref aDataBlock_10_11);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read Block 11 and 12)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 88);

            err = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, 12	, 2, ref aDataBlock_12_13);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read Block 13 and 14)");
                return false;
            }

            Set_ProgressBar_Value(progressBar_InfoThread, 99);

            err = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aUid, 14	, 2, ref aDataBlock_14_15);
            if (err != 0)
            {
                Set_TextBox_Text(txt_Info, txt_Info.Text + " (Read Block 15 and 16)");
                return false;
            }

            // err is 0 here, so InfoError's success text is appended after the start message.
            Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(err));
            // The grid is rebuilt before Memory_to_Text so both views come from the same buffers.
            refresh_DataGrid_and_Labels();
            Memory_to_Text();
            return true;
        }

        /// <summary>
        /// Adds one grid row per 4-byte block in descending address order and fills the UID and ISO
        /// 11785 labels. Each row shows its bytes highest index first across Byte3 to Byte0, with
        /// the lock checkbox false. Rows are added only when a buffer has the expected length, but
        /// the decoding part further down reads the block 0 to 3 buffers with no such check.
        /// </summary>
        private void refresh_DataGrid_and_Labels()
        {
            object[] ob;
            // Rows read from the tag are no edit; Mono raises CellValueChanged for every cell of an
            // added row, so the handler is off while the rows are added.
            dataGridView_TagData.CellValueChanged -= dataGridView_TagData_CellValueChanged;
            
            // A single block maps straight across: aDataUserConfig[3] lands in Byte3 and
            // aDataUserConfig[0] in Byte0.
            if (aDataUserConfig.Length == 4)
            {
                ob = new object[] { "FFh", "User Config", MyTools.Convert_BYTE_to_HEX(aDataUserConfig[3]), MyTools.Convert_BYTE_to_HEX(aDataUserConfig[2]), MyTools.Convert_BYTE_to_HEX(aDataUserConfig[1]), MyTools.Convert_BYTE_to_HEX(aDataUserConfig[0]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
            }
            // A FEh row appears only when aDataPassword holds exactly four bytes; otherwise the
            // grid goes straight from FFh to 0Fh.
            if (aDataPassword.Length == 4)
            {
                ob = new object[] { "FEh", "PWD", MyTools.Convert_BYTE_to_HEX(aDataPassword[3]), MyTools.Convert_BYTE_to_HEX(aDataPassword[2]), MyTools.Convert_BYTE_to_HEX(aDataPassword[1]), MyTools.Convert_BYTE_to_HEX(aDataPassword[0]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
            }

            // In a pair buffer the higher block comes from bytes 4 to 7. For aDataBlock_14_15,
            // byte 7 shows as Byte3 of 0Fh and byte 0 as Byte0 of 0Eh. The write pass reverses the
            // same column-to-index mapping.
            if (aDataBlock_14_15.Length == 8)
            {
                ob = new object[] { "0Fh", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[7]), MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[6]), MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[5]), MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[4]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
                ob = new object[] { "0Eh", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[3]), MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[2]), MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[1]), MyTools.Convert_BYTE_to_HEX(aDataBlock_14_15[0]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
            }

            if (aDataBlock_12_13.Length == 8)
            {
                ob = new object[] { "0Dh", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[7]), MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[6]), MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[5]), MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[4]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
                ob = new object[] { "0Ch", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[3]), MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[2]), MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[1]), MyTools.Convert_BYTE_to_HEX(aDataBlock_12_13[0]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
            }

            if (aDataBlock_10_11.Length == 8)
            {
                ob = new object[] { "0Bh", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[7]), MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[6]), MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[5]), MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[4]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
                ob = new object[] { "0Ah", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[3]), MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[2]), MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[1]), MyTools.Convert_BYTE_to_HEX(aDataBlock_10_11[0]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
            }

            if (aDataBlock_8_9.Length == 8)
            {
                ob = new object[] { "09h", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[7]), MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[6]), MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[5]), MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[4]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
                ob = new object[] { "08h", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[3]), MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[2]), MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[1]), MyTools.Convert_BYTE_to_HEX(aDataBlock_8_9[0]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
            }

            if (aDataBlock_6_7.Length == 8)
            {
                ob = new object[] { "07h", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[7]), MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[6]), MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[5]), MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[4]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
                ob = new object[] { "06h", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[3]), MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[2]), MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[1]), MyTools.Convert_BYTE_to_HEX(aDataBlock_6_7[0]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
            }

            if (aDataBlock_4_5.Length == 8)
            {
                ob = new object[] { "05h", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[7]), MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[6]), MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[5]), MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[4]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
                ob = new object[] { "04h", "User Memory", MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[3]), MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[2]), MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[1]), MyTools.Convert_BYTE_to_HEX(aDataBlock_4_5[0]), false };
                Set_DataGridView_AddRow(dataGridView_TagData, ob);
            }

            // Blocks 0 to 3 carry the 128-bit data decoded below and get the same byte layout as
            // the user memory rows.
            if (aDataBlock_2_3.Length == 8)
            {
                object[] ob3 = new object[] { "03h", "ISO 11784 / 85 128-bit TTF data", MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[7]), MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[6]), MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[5]), MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[4]), false };
                ThreadSafe.Set_DataGridView_AddRow(dataGridView_TagData, ob3);
                object[] ob2 = new object[] { "02h", "ISO 11784 / 85 128-bit TTF data", MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[3]), MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[2]), MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[1]), MyTools.Convert_BYTE_to_HEX(aDataBlock_2_3[0]), false };
                ThreadSafe.Set_DataGridView_AddRow(dataGridView_TagData, ob2);
            }

            if (aDataBlock_0_1.Length == 8)
            {
                object[] ob1 = new object[] { "01h", "ISO 11784 / 85 128-bit TTF data", MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[7]), MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[6]), MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[5]), MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[4]), false };
                ThreadSafe.Set_DataGridView_AddRow(dataGridView_TagData, ob1);
                object[] ob0 = new object[] { "00h", "ISO 11784 / 85 128-bit TTF data", MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[3]), MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[2]), MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[1]), MyTools.Convert_BYTE_to_HEX(aDataBlock_0_1[0]), false };
                ThreadSafe.Set_DataGridView_AddRow(dataGridView_TagData, ob0);
            }
            dataGridView_TagData.CellValueChanged += dataGridView_TagData_CellValueChanged;

            // UID bytes are shown in array order 0 to 5, separated by spaces.
            ThreadSafe.Set_Label_Text(lab_ISO14223_Uid,
                MyTools.Convert_BYTE_to_HEX(aUid[0]) + " " + 
                MyTools.Convert_BYTE_to_HEX(aUid[1]) + " " + 
                MyTools.Convert_BYTE_to_HEX(aUid[2]) + " " + 
                MyTools.Convert_BYTE_to_HEX(aUid[3]) + " " + 
                MyTools.Convert_BYTE_to_HEX(aUid[4]) + " " + 
                MyTools.Convert_BYTE_to_HEX(aUid[5]));


            // 11785 
            byte[] aData = new byte[16];

            // Builds the 16-byte image in block order: bytes 0 to 7 from blocks 0 and 1, bytes 8
            // to 15 from blocks 2 and 3. Both buffers must hold at least 8 bytes, which a full
            // successful read provides.
            for (int i = 0; i < 8; i++)
            {
                aData[i] = aDataBlock_0_1[i];
            }

            for (int i = 0; i < 8; i++)
            {
                aData[i + 8] = aDataBlock_2_3[i];
            }

            // The 16 bytes go into RFID_Tag through Data128Bit; the labels below show its
            // Data64Bit, CountryCode and Nid members.
            RFID_Tag temp_RFID_Tag = new RFID_Tag();
            temp_RFID_Tag.Data128Bit = aData;

            // Data64Bit is printed from index 7 down to 0, the reverse of the UID label's order.
            ThreadSafe.Set_Label_Text(lab_ISO11785_Hex, 
                MyTools.Convert_BYTE_to_HEX(temp_RFID_Tag.Data64Bit[7]) + " " + 
                MyTools.Convert_BYTE_to_HEX(temp_RFID_Tag.Data64Bit[6]) + " " + 
                MyTools.Convert_BYTE_to_HEX(temp_RFID_Tag.Data64Bit[5]) + " " + 
                MyTools.Convert_BYTE_to_HEX(temp_RFID_Tag.Data64Bit[4]) + " " + 
                MyTools.Convert_BYTE_to_HEX(temp_RFID_Tag.Data64Bit[3]) + " " + 
                MyTools.Convert_BYTE_to_HEX(temp_RFID_Tag.Data64Bit[2]) + " " + 
                MyTools.Convert_BYTE_to_HEX(temp_RFID_Tag.Data64Bit[1]) + " " + 
                MyTools.Convert_BYTE_to_HEX(temp_RFID_Tag.Data64Bit[0]));

            ThreadSafe.Set_Label_Text(lab_ISO11785_CountryCode, temp_RFID_Tag.CountryCode.ToString());
            ThreadSafe.Set_Label_Text(lab_ISO11785_Nid, temp_RFID_Tag.Nid.ToString());
        }

        /// <summary>
        /// Starts a write on a background thread under the same connection and busy checks as a
        /// read. The write flags are not cleared here, so flagged rows are sent again on every
        /// later write until a read resets the mask.
        /// </summary>
        private void btn_Write_Tag_Click(object sender, EventArgs e)
        {
            if (!MyDleDevice.IsConnectionOk())
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (bool_ThreadIsRunning)
                return;

            System.Threading.Thread thread_InfoProcess = new Thread(FdxAdvWrite_Thread);
            thread_InfoProcess.IsBackground = true;
            thread_InfoProcess.Start();
        }

        /// <summary>
        /// Same shape as the read worker: holds the busy flag around the write and resets the
        /// progress bar afterwards.
        /// </summary>
        private void FdxAdvWrite_Thread()
        {
            bool_ThreadIsRunning = true;

            FdxAdv_Write_Tag();

            Set_ProgressBar_Value(progressBar_InfoThread, 0);

            bool_ThreadIsRunning = false;
        }

        /// <summary>
        /// Walks every grid row and writes each row whose bit is set in int_WriteToBlock. It
        /// rebuilds the 4-byte block from the Byte3 to Byte0 cells and sends it to the address
        /// parsed from the Block No. cell. A successful write turns that row's byte cells white.
        /// The first failure stops the loop and its code goes to the status text; unflagged rows
        /// leave err unchanged.
        /// </summary>
        private int FdxAdv_Write_Tag()
        {
            byte[] aData = new byte[4];
            int err = 0;

            ThreadSafe.Set_TextBox_Text(txt_Info, "Info: write FDX-ADV Tag:");

            byte i = 0;
            // k is fixed at the row count when the loop starts and also serves as the divisor for
            // progress.
            for (int k = dataGridView_TagData.RowCount, j = 0; j < k;j++ )
            {
                // Integer division: with 17 rows, 100 / 17 is 5, so the bar moves in steps of 5
                // and reaches 80 on the last row before the worker sets it back to 0.
                ThreadSafe.Set_ProgressBar_Value(progressBar_InfoThread, j * (100 / k));
                if ((this.int_WriteToBlock & (1 << j)) != 0)
                {
                    // Column 2 is Byte3 and column 5 is Byte0, the reverse of how refresh laid
                    // them out, so an unedited row goes back to the tag as it was read.
                    aData[3] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[j].Cells[2].Value.ToString());
                    aData[2] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[j].Cells[3].Value.ToString());
                    aData[1] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[j].Cells[4].Value.ToString());
                    aData[0] = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[j].Cells[5].Value.ToString());

                    // The block address comes from the row's own label text, so addressing does
                    // not depend on row position; only the bitmask does.
                    i = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[j].Cells[0].Value.ToString());
                    // aData is reused for every row and refilled before each call.
                    err = MyDleDevice.Fdx_Adv_Write_Single_Block(aUid, i, aData);
                    if (err == 0)
                    {
                        this.dataGridView_TagData_RefreshBackColor(j);
                    }
                }

                // A failed write ends the pass; the rows after it keep their flags and colors.
                if(err != 0)
                {
                    break;
                }
            }

            ThreadSafe.Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(err));

            return err;
        }

        /// <summary>
        /// Starts a lock pass on a background thread under the same connection and busy checks as
        /// read and write.
        /// </summary>
        private void btn_Lock_Blocks_Click(object sender, EventArgs e)
        {
            if (!MyDleDevice.IsConnectionOk())
            {
                txt_Info.Text = "Info: No Connection to Device";
                return;
            }
            if (bool_ThreadIsRunning)
                return;

            System.Threading.Thread thread_InfoProcess = new Thread(FdxAdvLock_Thread);
            thread_InfoProcess.IsBackground = true;
            thread_InfoProcess.Start();

            
        }

        /// <summary>
        /// Holds the busy flag around the lock pass and resets the progress bar afterwards.
        /// </summary>
        private void FdxAdvLock_Thread()
        {
            bool_ThreadIsRunning = true;

            FdxAdv_Lock_Tag();

            Set_ProgressBar_Value(progressBar_InfoThread, 0);

            bool_ThreadIsRunning = false;
        }

        /// <summary>
        /// Sends a lock command for every row whose checkbox value reads as True, using the block
        /// address from column 0, and stops at the first nonzero return. An IOException raised in
        /// the loop is shown in a message box, and the status text still gets the result for the
        /// last err.
        /// </summary>
        private int FdxAdv_Lock_Tag()
        {
            int err = 0;

            Set_TextBox_Text(txt_Info, "Info: lock Blocks:");

            try
            {
                byte i;
                for (int k = 0; k < this.dataGridView_TagData.RowCount; k++)
                {
                    // A null checkbox value counts as unchecked and the row is skipped.
                    if (this.dataGridView_TagData.Rows[k].Cells[6].Value != null)
                    {
                        // A checked cell holds a bool, whose ToString gives True; anything else is
                        // skipped.
                        if (this.dataGridView_TagData.Rows[k].Cells[6].Value.ToString() == "True")
                        {
                            i = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[k].Cells[0].Value.ToString());
                            err = MyDleDevice.Fdx_Adv_Lock_Block(aUid, i);
                        }
                    }
                    // err only changes when a lock is sent, so unchecked rows keep the last result
                    // and never stop the loop.
                    if (err != 0)
                    {
                        break;
                    }
                }
            }
            catch (IOException f)
            {
                MessageBox.Show(f.ToString());
            }

            Set_TextBox_Text(txt_Info, txt_Info.Text + Form1.InfoError(err));

            return err;
        }

        /// <summary>
        /// Joins the converted text of the six user memory pair buffers, blocks 4 and 5 through 14
        /// and 15, in address order. That is 48 bytes in all after a full read, shown in
        /// txt_MemoryText. Set_TextBox_Text is used because this runs on the read worker thread.
        /// </summary>
        private void Memory_to_Text()
        {
            string str_MemoryText = "";

            str_MemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_4_5);
            str_MemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_6_7);
            str_MemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_8_9);
            str_MemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_10_11);
            str_MemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_12_13);
            str_MemoryText += MyTools.Convert_byteArray_to_String(aDataBlock_14_15);

            Set_TextBox_Text(txt_MemoryText, str_MemoryText);
        }

        /// <summary>
        /// Runs on the UI thread. Forces the text box to exactly 48 characters, converts them to
        /// hex strings, and copies those into the byte cells of blocks 04h to 0Fh. Only cells whose
        /// text differs are changed, painted orange and their row flagged for writing; the tag
        /// itself changes only when Write Tag runs.
        /// </summary>
        private void btn_Text_to_Memory_Click(object sender, EventArgs e)
        {
            string str_Text = txt_MemoryText.Text;

            // Example: a 50-character text loses its last two characters, and a 10-character text
            // gets 38 trailing spaces.
            if (str_Text.Length > 48)
            {
                str_Text = str_Text.Remove(48);
            }

            if (str_Text.Length < 48)
            {
                str_Text = str_Text.PadRight(48);
            }

            txt_MemoryText.Text = str_Text;

            // Indexed below as (block minus 4) times 4 plus byte, so entries 0 to 47 are used.
            string[] str_HexArray = MyTools.Convert_String_to_HexStringArray(str_Text);

            // Fewer than 17 rows means no full read has filled the grid; in that case only the
            // text box changes.
            if(dataGridView_TagData.RowCount < 17)
                return;

            // The outer loop runs over block addresses 4 to 15. The inner loop finds the row whose
            // Block No. parses to that address, so the match does not rely on row order.
            for (int i = 4; i < 16; i++)
            {
                for(int j = 0; j < dataGridView_TagData.RowCount; j++)
                {
                    byte k = MyTools.Convert_HEX_to_BYTE(dataGridView_TagData.Rows[j].Cells[0].Value.ToString());
                    if (i == k)
                    {
                        // x counts from the low byte: x = 0 goes to column 5 (Byte0) and x = 3 to
                        // column 2 (Byte3). For block 05h, hex entries 4 to 7 land in Byte0 to
                        // Byte3.
                        for (int x = 0; x < 4; x++)
                        {
                            // Comparing strings first leaves matching cells unassigned, so they
                            // keep their color and raise no value-change event.
                            if (dataGridView_TagData.Rows[j].Cells[5 - x].Value.ToString() != str_HexArray[(i-4) * 4 + x])
                            {
                                // The row gets its write flag here, whatever cells are selected.
                                dataGridView_TagData.Rows[j].Cells[5 - x].Value = str_HexArray[(i-4) * 4 + x];
                                dataGridView_TagData.Rows[j].Cells[5 - x].Style.BackColor = Color.Orange;
                                int_WriteToBlock |= (1 << j);
                            }
                        }
                        // Each address has one row, so the search stops at the first match.
                        break;
                    }
                }
            }
        }

        // Thread safe    /////////////////////////////////////////////////////////////////////
        private delegate void delagate_Set_RichTextBox_AppendText(System.Windows.Forms.RichTextBox obj_RichTextBox, string str_Text);
        /// <summary>
        /// Each delegate matches the signature of one Set_ or Get_ wrapper below, so the wrapper
        /// can pass itself to Invoke.
        /// </summary>
        private delegate void delagate_Set_RichTextBox_Clear(System.Windows.Forms.RichTextBox obj_RichTextBox);

        private delegate void delegate_Set_ToolStripMenuItem_Visible(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);
        private delegate void delagate_Set_ToolStripMenuItem_Text(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);

        private delegate void delagate_Set_TextBox_Text(System.Windows.Forms.TextBox obj_TextBox, string str_Text);
        private delegate void delagate_Set_TextBox_Enabled(System.Windows.Forms.TextBox obj_TextBox, bool bol_Value);
        private delegate void delagate_Set_TextBox_BackColor(System.Windows.Forms.TextBox obj_TextBox, System.Drawing.Color clr_Value);

        private delegate void delegate_Set_Label_Text(System.Windows.Forms.Label obj_Label, string str_Text);

        private delegate void delegate_Set_CheckBox_Checked(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Visible(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Enabled(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value);

        private delegate void delegate_Set_GroupBox_Enabled(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Visible(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value);

        private delegate void delegate_Set_RadioButton_Checked(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Visible(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Enabled(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value);

        private delegate void delagate_Set_ProgressBar_Value(System.Windows.Forms.ProgressBar obj_ProgressBar, int int_Value);

        private delegate void delagate_Set_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox, int int_Value);
        private delegate int delagate_Get_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_SelectedItemsClear(System.Windows.Forms.ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_SelectedItemAdd(System.Windows.Forms.ComboBox obj_ComboBox, string str_Value);
        private delegate string delagate_Get_ComboBox_SelectedItem(System.Windows.Forms.ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_Visible(System.Windows.Forms.ComboBox obj_ComboBox, bool bol_Value);

        private delegate void delagate_Set_Button_Text(System.Windows.Forms.Button obj_Button, string str_Text);
        private delegate void delegate_Set_Button_Visible(System.Windows.Forms.Button obj_Button, bool bol_Value);
        private delegate void delegate_Set_Button_Enabled(System.Windows.Forms.Button obj_Button, bool bol_Value);

        private delegate void delagate_Set_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value);
        private delegate int delagate_Get_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar);
        private delegate void delagate_Set_TrackBar_Maximum(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value);

        private delegate void delagate_Set_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value);
        private delegate int delagate_Get_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar);
        private delegate void delagate_Set_HScrollBar_Maximum(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value);

        private delegate void delagate_Set_TabControl_SelectedIndex(System.Windows.Forms.TabControl obj_TabControl, int int_Value);
        private delegate void delagate_Set_TabControl_TabPages_Add(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage);
        private delegate void delagate_Set_TabControl_TabPages_Remove(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage);
        private delegate void delagate_Set_Panel_Visible(System.Windows.Forms.Panel obj_Panel, bool bol_Value);

        private delegate void delagate_Set_DataGridView_AddRow(System.Windows.Forms.DataGridView obj_DataGridView, object[] obj_Value);
        private delegate void delagate_Set_DataGridView_ClearRows(System.Windows.Forms.DataGridView obj_DataGridView);

        private delegate void delagate_DataGridView_Color(System.Windows.Forms.DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color);

        /// <summary>
        /// All wrappers from here on follow one pattern. If the control reports InvokeRequired, the
        /// call is wrapped as a delegate to itself and run through this.Invoke, which blocks the
        /// calling thread until the UI thread has run it. On the UI thread the property is set
        /// directly. This one tests the MenuStrip but sets the item's Text.
        /// </summary>
        private void Set_ToolStripMenuItem_Text(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text MyDelegate = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                this.Invoke(MyDelegate, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        /// <summary>
        /// Same pattern for a menu item's Visible, tested against its MenuStrip.
        /// </summary>
        private void Set_ToolStripMenuItem_Visible(System.Windows.Forms.MenuStrip odj_MenuStrip, System.Windows.Forms.ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible MyDelegate = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                this.Invoke(MyDelegate, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }

        /// <summary>
        /// All three workers use this for status messages; when a worker appends, it reads
        /// txt_Info.Text itself and passes the whole new string.
        /// </summary>
        private void Set_TextBox_Text(System.Windows.Forms.TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text MyDelegate = new delagate_Set_TextBox_Text(Set_TextBox_Text);
                this.Invoke(MyDelegate, new object[] { obj_TextBox, str_Text });
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }

        private void Set_TextBox_Enabled(System.Windows.Forms.TextBox obj_TextBox, bool bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Enabled MyDelegate = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
                this.Invoke(MyDelegate, new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }

        private void Set_TextBox_BackColor(System.Windows.Forms.TextBox obj_TextBox, System.Drawing.Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor MyDelegate = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
                this.Invoke(MyDelegate, new object[] { obj_TextBox, clr_Value });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }

        private void Set_RichTextBox_Clear(System.Windows.Forms.RichTextBox obj_RichTextBox)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_Clear MyDelegate = new delagate_Set_RichTextBox_Clear(Set_RichTextBox_Clear);
                this.Invoke(MyDelegate, new object[] { obj_RichTextBox });
            }
            else
            {
                obj_RichTextBox.Clear();
            }
        }

        private void Set_RichTextBox_AppendText(System.Windows.Forms.RichTextBox obj_RichTextBox, string str_Text)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_AppendText MyDelegate = new delagate_Set_RichTextBox_AppendText(Set_RichTextBox_AppendText);
                this.Invoke(MyDelegate, new object[] { obj_RichTextBox, str_Text });
            }
            else
            {
                obj_RichTextBox.AppendText(str_Text);
            }
        }

        /// <summary>
        /// The read path uses this to blank the UID and ISO 11785 labels with a space and then fill
        /// them.
        /// </summary>
        private void Set_Label_Text(System.Windows.Forms.Label obj_Label, string str_Text)
        {
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Text MyDelegate = new delegate_Set_Label_Text(Set_Label_Text);
                this.Invoke(MyDelegate, new object[] { obj_Label, str_Text });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }

        private void Set_CheckBox_Checked(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked MyDelegate = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                this.Invoke(MyDelegate, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }

        private void Set_CheckBox_Visible(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible MyDelegate = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                this.Invoke(MyDelegate, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }

        private void Set_CheckBox_Enabled(System.Windows.Forms.CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled MyDelegate = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                this.Invoke(MyDelegate, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }

        private void Set_GroupBox_Enabled(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled MyDelegate = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                this.Invoke(MyDelegate, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }

        private void Set_GroupBox_Visible(System.Windows.Forms.GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible MyDelegate = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                this.Invoke(MyDelegate, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }

        private void Set_RadioButton_Checked(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked MyDelegate = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                this.Invoke(MyDelegate, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }

        private void Set_RadioButton_Visible(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible MyDelegate = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                this.Invoke(MyDelegate, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }

        private void Set_RadioButton_Enabled(System.Windows.Forms.RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled MyDelegate = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                this.Invoke(MyDelegate, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum to Maximum. This
        /// bar keeps the default 0 to 100, and every value passed in this file stays in that range.
        /// </summary>
        private void Set_ProgressBar_Value(System.Windows.Forms.ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value MyDelegate = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                this.Invoke(MyDelegate, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }

        private void Set_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex MyDelegate = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                this.Invoke(MyDelegate, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }

        /// <summary>
        /// Getters return the value through Invoke's object result and unbox it to int.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(System.Windows.Forms.ComboBox obj_ComboBox)
        {
            int i_Value;

            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex MyDelegate = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                i_Value = (int)this.Invoke(MyDelegate, new object[] { obj_ComboBox });
            }
            else
            {
                i_Value = obj_ComboBox.SelectedIndex;
            }

            return i_Value;
        }

        private void Set_ComboBox_SelectedItemsClear(System.Windows.Forms.ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear MyDelegate = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                this.Invoke(MyDelegate, new object[] { obj_ComboBox });
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }

        private void Set_ComboBox_SelectedItemAdd(System.Windows.Forms.ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd MyDelegate = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                this.Invoke(MyDelegate, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        /// <summary>
        /// Needs a selected item: on the direct path a null SelectedItem makes ToString throw
        /// NullReferenceException.
        /// </summary>
        private string Get_ComboBox_SelectedItem(System.Windows.Forms.ComboBox obj_ComboBox)
        {
            string str_Value;

            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem MyDelegate = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                str_Value = this.Invoke(MyDelegate, new object[] { obj_ComboBox }).ToString();
            }
            else
            {
                str_Value = obj_ComboBox.SelectedItem.ToString();
            }

            return str_Value;
        }

        private void Set_ComboBox_Visible(System.Windows.Forms.ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible MyDelegate = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                this.Invoke(MyDelegate, new object[] { obj_ComboBox, bol_Value });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }

        private void Set_Button_Text(System.Windows.Forms.Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text MyDelegate = new delagate_Set_Button_Text(Set_Button_Text);
                this.Invoke(MyDelegate, new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }

        private void Set_Button_Visible(System.Windows.Forms.Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible MyDelegate = new delegate_Set_Button_Visible(Set_Button_Visible);
                this.Invoke(MyDelegate, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }

        private void Set_Button_Enabled(System.Windows.Forms.Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled MyDelegate = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                this.Invoke(MyDelegate, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }

        private void Set_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value MyDelegate = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                this.Invoke(MyDelegate, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }

        private int Get_TrackBar_Value(System.Windows.Forms.TrackBar obj_TrackBar)
        {
            int i_Value;

            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value MyDelegate = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                i_Value = (int)this.Invoke(MyDelegate, new object[] { obj_TrackBar });
            }
            else
            {
                i_Value = obj_TrackBar.Value;
            }

            return i_Value;
        }

        private void Set_TrackBar_Maximum(System.Windows.Forms.TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum MyDelegate = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                this.Invoke(MyDelegate, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        private void Set_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Value MyDelegate = new delagate_Set_HScrollBar_Value(Set_HScrollBar_Value);
                this.Invoke(MyDelegate, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Value = int_Value;
            }
        }

        private int Get_HScrollBar_Value(System.Windows.Forms.HScrollBar obj_HScrollBar)
        {
            int i_Value;

            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Get_HScrollBar_Value MyDelegate = new delagate_Get_HScrollBar_Value(Get_HScrollBar_Value);
                i_Value = (int)this.Invoke(MyDelegate, new object[] { obj_HScrollBar });
            }
            else
            {
                i_Value = obj_HScrollBar.Value;
            }

            return i_Value;
        }

        private void Set_HScrollBar_Maximum(System.Windows.Forms.HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Maximum MyDelegate = new delagate_Set_HScrollBar_Maximum(Set_HScrollBar_Maximum);
                this.Invoke(MyDelegate, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Maximum = int_Value;
            }
        }

        private void Set_TabControl_SelectedIndex(System.Windows.Forms.TabControl obj_TabControl, int int_Value)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex MyDelegate = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
                this.Invoke(MyDelegate, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }

        private void Set_TabControl_TabPages_Add(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add MyDelegate = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
                this.Invoke(MyDelegate, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }

        private void Set_TabControl_TabPages_Remove(System.Windows.Forms.TabControl obj_TabControl, System.Windows.Forms.TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove MyDelegate = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
                this.Invoke(MyDelegate, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }

        private void Set_Panel_Visible(System.Windows.Forms.Panel obj_Panel, bool bol_Value)
        {
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible MyDelegate = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                this.Invoke(MyDelegate, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Rows.Add with an object array fills cells in column order, so each array is block,
        /// description, Byte3 to Byte0, then the lock flag.
        /// </summary>
        private void Set_DataGridView_AddRow(System.Windows.Forms.DataGridView obj_DataGridView, object[] obj_Value)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow MyDelegate = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
                this.Invoke(MyDelegate, new object[] { obj_DataGridView, obj_Value });
            }
            else
            {
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }

        /// <summary>
        /// After this RowCount is 0 until refresh adds rows back, which is also what the 17-row
        /// check in Text to Memory detects.
        /// </summary>
        private void Set_DataGridView_ClearRows(System.Windows.Forms.DataGridView obj_DataGridView)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_ClearRows MyDelegate = new delagate_Set_DataGridView_ClearRows(Set_DataGridView_ClearRows);
                this.Invoke(MyDelegate, new object[] { obj_DataGridView });
            }
            else
            {
                obj_DataGridView.Rows.Clear();
            }
        }

        /// <summary>
        /// Sets the style of one cell only, so the column's default style and the other cells are
        /// unchanged.
        /// </summary>
        private void Set_DataGridView_Color(System.Windows.Forms.DataGridView obj_DataGridView, int int_Row, int int_Cell, System.Drawing.Color col_Color)
        {
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color MyDelegate = new delagate_DataGridView_Color(Set_DataGridView_Color);
                this.Invoke(MyDelegate, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color });
            }
            else
            {
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }
        /// <summary>
        /// Wired to TextChanged in InitializeComponent; the empty body means status updates trigger
        /// nothing further.
        /// </summary>
        private void txt_Info_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the progress bar does nothing; only the workers move it.
        /// </summary>
        private void progressBar_InfoThread_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The label Click handlers from here down are wired in InitializeComponent and have empty
        /// bodies.
        /// </summary>
        private void lab_ISO11785_Nid_Click(object sender, EventArgs e)
        {

        }

        private void lab_ISO11785_CountryCode_Click(object sender, EventArgs e)
        {

        }

        private void lab_ISO11785_Hex_Click(object sender, EventArgs e)
        {

        }

        private void lab_ISO14223_Uid_Click(object sender, EventArgs e)
        {

        }

        private void lab_ISO11785_3_Click(object sender, EventArgs e)
        {

        }

        private void lab_ISO11785_2_Click(object sender, EventArgs e)
        {

        }

        private void lab_ISO11785_1_Click(object sender, EventArgs e)
        {

        }

        private void lab_ISO14223_1_Click(object sender, EventArgs e)
        {

        }
    
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets Form release its
        /// handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the event handlers. The grid columns are
        /// added as BlockNr, Description, Byte3, Byte2, Byte1, Byte0, Memory_Status, positions 0 to
        /// 6 that other methods index directly. Users cannot add, delete or resize rows, and the
        /// first two columns are read-only. The lock column shows unchecked for a null value, and
        /// equal minimum and maximum sizes fix the window size.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Priretra.FDX_ADV));
            this.lab_ISO14223_1 = new System.Windows.Forms.Label();
            this.lab_ISO11785_1 = new System.Windows.Forms.Label();
            this.lab_ISO11785_2 = new System.Windows.Forms.Label();
            this.lab_ISO11785_3 = new System.Windows.Forms.Label();
            this.lab_ISO14223_Uid = new System.Windows.Forms.Label();
            this.lab_ISO11785_Hex = new System.Windows.Forms.Label();
            this.lab_ISO11785_CountryCode = new System.Windows.Forms.Label();
            this.lab_ISO11785_Nid = new System.Windows.Forms.Label();
            this.btn_Read_Tag = new System.Windows.Forms.Button();
            this.btn_Write_Tag = new System.Windows.Forms.Button();
            this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
            this.txt_Info = new System.Windows.Forms.TextBox();
            this.btn_Lock_Blocks = new System.Windows.Forms.Button();
            this.dataGridView_TagData = new System.Windows.Forms.DataGridView();
            this.BlockNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Memory_Status = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btn_Text_to_Memory = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_MemoryText = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_ISO14223_1
            // 
            this.lab_ISO14223_1.AutoSize = true;
            this.lab_ISO14223_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO14223_1.Location = new System.Drawing.Point(12, 432);
            this.lab_ISO14223_1.Name = "lab_ISO14223_1";
            this.lab_ISO14223_1.Size = new System.Drawing.Size(115, 17);
            this.lab_ISO14223_1.TabIndex = 1;
            this.lab_ISO14223_1.Text = "ISO14223 UID:";
            this.lab_ISO14223_1.Click += new System.EventHandler(this.lab_ISO14223_1_Click);
            // 
            // lab_ISO11785_1
            // 
            this.lab_ISO11785_1.AutoSize = true;
            this.lab_ISO11785_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_1.Location = new System.Drawing.Point(12, 449);
            this.lab_ISO11785_1.Name = "lab_ISO11785_1";
            this.lab_ISO11785_1.Size = new System.Drawing.Size(120, 17);
            this.lab_ISO11785_1.TabIndex = 2;
            this.lab_ISO11785_1.Text = "ISO11785 HEX:";
            this.lab_ISO11785_1.Click += new System.EventHandler(this.lab_ISO11785_1_Click);
            // 
            // lab_ISO11785_2
            // 
            this.lab_ISO11785_2.AutoSize = true;
            this.lab_ISO11785_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_2.Location = new System.Drawing.Point(12, 466);
            this.lab_ISO11785_2.Name = "lab_ISO11785_2";
            this.lab_ISO11785_2.Size = new System.Drawing.Size(109, 17);
            this.lab_ISO11785_2.TabIndex = 3;
            this.lab_ISO11785_2.Text = "ISO11785 CC:";
            this.lab_ISO11785_2.Click += new System.EventHandler(this.lab_ISO11785_2_Click);
            // 
            // lab_ISO11785_3
            // 
            this.lab_ISO11785_3.AutoSize = true;
            this.lab_ISO11785_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_3.Location = new System.Drawing.Point(12, 483);
            this.lab_ISO11785_3.Name = "lab_ISO11785_3";
            this.lab_ISO11785_3.Size = new System.Drawing.Size(115, 17);
            this.lab_ISO11785_3.TabIndex = 4;
            this.lab_ISO11785_3.Text = "ISO11785 NID:";
            this.lab_ISO11785_3.Click += new System.EventHandler(this.lab_ISO11785_3_Click);
            // 
            // lab_ISO14223_Uid
            // 
            this.lab_ISO14223_Uid.AutoSize = true;
            this.lab_ISO14223_Uid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO14223_Uid.Location = new System.Drawing.Point(133, 432);
            this.lab_ISO14223_Uid.Name = "lab_ISO14223_Uid";
            this.lab_ISO14223_Uid.Size = new System.Drawing.Size(13, 17);
            this.lab_ISO14223_Uid.TabIndex = 5;
            this.lab_ISO14223_Uid.Text = " ";
            this.lab_ISO14223_Uid.Click += new System.EventHandler(this.lab_ISO14223_Uid_Click);
            // 
            // lab_ISO11785_Hex
            // 
            this.lab_ISO11785_Hex.AutoSize = true;
            this.lab_ISO11785_Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_Hex.Location = new System.Drawing.Point(133, 449);
            this.lab_ISO11785_Hex.Name = "lab_ISO11785_Hex";
            this.lab_ISO11785_Hex.Size = new System.Drawing.Size(13, 17);
            this.lab_ISO11785_Hex.TabIndex = 6;
            this.lab_ISO11785_Hex.Text = " ";
            this.lab_ISO11785_Hex.Click += new System.EventHandler(this.lab_ISO11785_Hex_Click);
            // 
            // lab_ISO11785_CountryCode
            // 
            this.lab_ISO11785_CountryCode.AutoSize = true;
            this.lab_ISO11785_CountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_CountryCode.Location = new System.Drawing.Point(133, 466);
            this.lab_ISO11785_CountryCode.Name = "lab_ISO11785_CountryCode";
            this.lab_ISO11785_CountryCode.Size = new System.Drawing.Size(13, 17);
            this.lab_ISO11785_CountryCode.TabIndex = 7;
            this.lab_ISO11785_CountryCode.Text = " ";
            this.lab_ISO11785_CountryCode.Click += new System.EventHandler(this.lab_ISO11785_CountryCode_Click);
            // 
            // lab_ISO11785_Nid
            // 
            this.lab_ISO11785_Nid.AutoSize = true;
            this.lab_ISO11785_Nid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_Nid.Location = new System.Drawing.Point(133, 483);
            this.lab_ISO11785_Nid.Name = "lab_ISO11785_Nid";
            this.lab_ISO11785_Nid.Size = new System.Drawing.Size(13, 17);
            this.lab_ISO11785_Nid.TabIndex = 8;
            this.lab_ISO11785_Nid.Text = " ";
            this.lab_ISO11785_Nid.Click += new System.EventHandler(this.lab_ISO11785_Nid_Click);
            // 
            // btn_Read_Tag
            // 
            this.btn_Read_Tag.Location = new System.Drawing.Point(526, 418);
            this.btn_Read_Tag.Name = "btn_Read_Tag";
            this.btn_Read_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Read_Tag.TabIndex = 51;
            this.btn_Read_Tag.Text = "Read Tag";
            this.btn_Read_Tag.UseVisualStyleBackColor = true;
            this.btn_Read_Tag.Click += new System.EventHandler(this.btn_Read_Tag_Click);
            // 
            // btn_Write_Tag
            // 
            this.btn_Write_Tag.Location = new System.Drawing.Point(526, 447);
            this.btn_Write_Tag.Name = "btn_Write_Tag";
            this.btn_Write_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Write_Tag.TabIndex = 52;
            this.btn_Write_Tag.Text = "Write Tag";
            this.btn_Write_Tag.UseVisualStyleBackColor = true;
            this.btn_Write_Tag.Click += new System.EventHandler(this.btn_Write_Tag_Click);
            // 
            // progressBar_InfoThread
            // 
            this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 529);
            this.progressBar_InfoThread.Name = "progressBar_InfoThread";
            this.progressBar_InfoThread.Size = new System.Drawing.Size(610, 23);
            this.progressBar_InfoThread.Step = 1;
            this.progressBar_InfoThread.TabIndex = 53;
            this.progressBar_InfoThread.Click += new System.EventHandler(this.progressBar_InfoThread_Click);
            // 
            // txt_Info
            // 
            this.txt_Info.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info.Location = new System.Drawing.Point(12, 503);
            this.txt_Info.Name = "txt_Info";
            this.txt_Info.Size = new System.Drawing.Size(610, 20);
            this.txt_Info.TabIndex = 54;
            this.txt_Info.Text = "Info: ";
            this.txt_Info.TextChanged += new System.EventHandler(this.txt_Info_TextChanged);
            // 
            // btn_Lock_Blocks
            // 
            this.btn_Lock_Blocks.Location = new System.Drawing.Point(526, 476);
            this.btn_Lock_Blocks.Name = "btn_Lock_Blocks";
            this.btn_Lock_Blocks.Size = new System.Drawing.Size(96, 23);
            this.btn_Lock_Blocks.TabIndex = 55;
            this.btn_Lock_Blocks.Text = "Lock Blocks";
            this.btn_Lock_Blocks.UseVisualStyleBackColor = true;
            this.btn_Lock_Blocks.Click += new System.EventHandler(this.btn_Lock_Blocks_Click);
            // 
            // dataGridView_TagData
            // 
            this.dataGridView_TagData.AllowUserToAddRows = false;
            this.dataGridView_TagData.AllowUserToDeleteRows = false;
            this.dataGridView_TagData.AllowUserToResizeColumns = false;
            this.dataGridView_TagData.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_TagData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_TagData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TagData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BlockNr,
            this.Description,
            this.Byte3,
            this.Byte2,
            this.Byte1,
            this.Byte0,
            this.Memory_Status});
            this.dataGridView_TagData.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_TagData.Name = "dataGridView_TagData";
            this.dataGridView_TagData.RowHeadersVisible = false;
            this.dataGridView_TagData.ShowCellToolTips = false;
            this.dataGridView_TagData.Size = new System.Drawing.Size(610, 400);
            this.dataGridView_TagData.TabIndex = 0;
            this.dataGridView_TagData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TagData_CellValueChanged);
            // 
            // BlockNr
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.BlockNr.DefaultCellStyle = dataGridViewCellStyle5;
            this.BlockNr.HeaderText = "Block No.";
            this.BlockNr.Name = "BlockNr";
            this.BlockNr.ReadOnly = true;
            this.BlockNr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.BlockNr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BlockNr.Width = 70;
            // 
            // Description
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Description.DefaultCellStyle = dataGridViewCellStyle6;
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Description.Width = 200;
            // 
            // Byte3
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte3.DefaultCellStyle = dataGridViewCellStyle7;
            this.Byte3.HeaderText = "Byte3";
            this.Byte3.Name = "Byte3";
            this.Byte3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte3.Width = 40;
            // 
            // Byte2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Byte2.HeaderText = "Byte2";
            this.Byte2.Name = "Byte2";
            this.Byte2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte2.Width = 40;
            // 
            // Byte1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte1.DefaultCellStyle = dataGridViewCellStyle9;
            this.Byte1.HeaderText = "Byte1";
            this.Byte1.Name = "Byte1";
            this.Byte1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte1.Width = 40;
            // 
            // Byte0
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte0.DefaultCellStyle = dataGridViewCellStyle10;
            this.Byte0.HeaderText = "Byte0";
            this.Byte0.Name = "Byte0";
            this.Byte0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte0.Width = 40;
            // 
            // Memory_Status
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle11.NullValue = false;
            this.Memory_Status.DefaultCellStyle = dataGridViewCellStyle11;
            this.Memory_Status.HeaderText = "Memory Status -> Lock Blocks";
            this.Memory_Status.Name = "Memory_Status";
            this.Memory_Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Memory_Status.Width = 170;
            // 
            // btn_Text_to_Memory
            // 
            this.btn_Text_to_Memory.Location = new System.Drawing.Point(526, 558);
            this.btn_Text_to_Memory.Name = "btn_Text_to_Memory";
            this.btn_Text_to_Memory.Size = new System.Drawing.Size(96, 23);
            this.btn_Text_to_Memory.TabIndex = 59;
            this.btn_Text_to_Memory.Text = "Text to Memory";
            this.btn_Text_to_Memory.UseVisualStyleBackColor = true;
            this.btn_Text_to_Memory.Click += new System.EventHandler(this.btn_Text_to_Memory_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 561);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 17);
            this.label1.TabIndex = 61;
            this.label1.Text = "Memory / Text :";
            // 
            // txt_MemoryText
            // 
            this.txt_MemoryText.Location = new System.Drawing.Point(138, 560);
            this.txt_MemoryText.Name = "txt_MemoryText";
            this.txt_MemoryText.Size = new System.Drawing.Size(382, 20);
            this.txt_MemoryText.TabIndex = 60;
            // 
            // FDX_ADV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 589);
            this.Controls.Add(this.btn_Text_to_Memory);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_MemoryText);
            this.Controls.Add(this.btn_Lock_Blocks);
            this.Controls.Add(this.txt_Info);
            this.Controls.Add(this.progressBar_InfoThread);
            this.Controls.Add(this.btn_Write_Tag);
            this.Controls.Add(this.btn_Read_Tag);
            this.Controls.Add(this.lab_ISO11785_Nid);
            this.Controls.Add(this.lab_ISO11785_CountryCode);
            this.Controls.Add(this.lab_ISO11785_Hex);
            this.Controls.Add(this.lab_ISO14223_Uid);
            this.Controls.Add(this.lab_ISO11785_3);
            this.Controls.Add(this.lab_ISO11785_2);
            this.Controls.Add(this.lab_ISO11785_1);
            this.Controls.Add(this.lab_ISO14223_1);
            this.Controls.Add(this.dataGridView_TagData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(650, 625);
            this.MinimumSize = new System.Drawing.Size(650, 625);
            this.Name = "FDX_ADV";
            this.Text = "FDX-ADV Transponder";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
