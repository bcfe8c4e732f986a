/*
 * Keeps the tag grid as a list of unique tags, one row per country code, ID and antenna, each with
 * a read count, and keeps a total of all reads in a label. Add_NewTag_To_TagList merges a read
 * into a matching row or appends a new row, and the clear button resets the grid and the total
 * together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace Priretra
{
    public partial class Form1
    {
        /// <summary>
        /// Rows are matched on columns 1, 2 and 4 (country code, ID, antenna); the tag type in
        /// column 3 is not compared, and column 5 holds the count. Example: the same tag read on
        /// antenna 1 and then antenna 2 gives two rows, and a third read on antenna 1 raises that
        /// row's count to 2 and the label total to 3.
        /// </summary>
        private void Add_NewTag_To_TagList(string str_NewCountryCode, string str_NewId, string str_NewTagType, byte byt_NewAntNr)
        {
            // Called from the connection thread: the grid is changed on the UI thread.
            if (dataGridView_TagData.InvokeRequired)
            {
                this.Invoke(new Action<string, string, string, byte>(Add_NewTag_To_TagList), new object[] { str_NewCountryCode, str_NewId, str_NewTagType, byt_NewAntNr });
                return;
            }
            int int_RowsNr = dataGridView_TagData.Rows.Count;

            // The placeholders -1 and 255 are turned into empty text before matching, so reads
            // without a country code or antenna number match rows stored the same way.
            if (str_NewCountryCode == "-1") //undefined code
                str_NewCountryCode = "";
            string str_NewAntNr = byt_NewAntNr.ToString();
            if (byt_NewAntNr == 255)
                str_NewAntNr = ""; //undefined Antena nr

            for (int x = 0; x < int_RowsNr; x++)
            {
                if (dataGridView_TagData.Rows[x].Cells[1].Value.ToString() == str_NewCountryCode)
                {
                    if (dataGridView_TagData.Rows[x].Cells[2].Value.ToString() == str_NewId)
                    {
                        if (dataGridView_TagData.Rows[x].Cells[4].Value.ToString() == str_NewAntNr)
                        {
                            // Only the matched row is left selected, marking the tag that was just
                            // read again.
                            dataGridView_TagData.ClearSelection();

                            int int_count = 1 + Convert.ToInt32(dataGridView_TagData.Rows[x].Cells[5].Value.ToString());
                            dataGridView_TagData.Rows[x].Cells[5].Value = int_count.ToString();
                            dataGridView_TagData.Rows[x].Selected = true;

                            // The total counts every read, repeats included, so it can exceed the
                            // number of rows.
                            int_TagListCounter++;
                            ThreadSafe.Set_Label_Text(lab_TagList_Counter, int_TagListCounter.ToString());
                            return;
                        }
                    }
                }
            }

            // A new row is numbered one past the current row count.
            int_RowsNr++; //Add new List entry
            object[] my_object = {int_RowsNr.ToString(), str_NewCountryCode, str_NewId, str_NewTagType, str_NewAntNr, "1"};

            Set_DataGridView_AddRow(dataGridView_TagData, my_object);

            int_TagListCounter++;
            ThreadSafe.Set_Label_Text(lab_TagList_Counter, int_TagListCounter.ToString());
        }

        private void btn_ClearTagList_Click(object sender, EventArgs e)
        {
            Set_DataGridView_ClearRows(dataGridView_TagData);
            // The total is reset together with the grid, so it always counts reads since the last
            // clear.
            int_TagListCounter = 0;
            ThreadSafe.Set_Label_Text(lab_TagList_Counter, int_TagListCounter.ToString());
        }
    }
}
