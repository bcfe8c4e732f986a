extern alias standin;
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// The Priretra Intern tab and menu (access level "private priretra"),
    /// against the reader stand-in.
    /// </summary>
    [Collection(Asr650InternProgram.Name)]
    public class InternTabTests
    {
        private readonly Asr650InternProgram f;
        private StandIn Reader { get { return f.Reader; } }
        internal RunningProgram P { get { return f.App; } }

        public InternTabTests(Asr650InternProgram fixture)
        {
            f = fixture;
            // xUnit builds a new class instance for every test, so the tab is brought to the front
            // before each one.
            P.ShowTab("tabPage_Priretra_Intern");
        }

        [Fact]
        public void ConfigPlus_register_is_written_and_read_by_address()
        {
            f.Select("comboBox_ConfigPlus_Address", 1);          // 0xA1
            f.Type("txt_ConfigPlus_set", "12345");
            f.Succeed("btn_ConfigPlus_set");
            // Both values exceed 255, so these asserts also catch a register cut down to one byte.
            Assert.Equal(12345, Reader.Config[0xA1]);

            Reader.Config[0xA1] = 31000;
            f.Succeed("btn_ConfigPlus_get");
            Assert.Equal("31000", P.Text("txt_ConfigPlus_get"));
        }

        [Fact]
        public void Hitag_S_and_FDX_B_raw_data_show_what_the_reader_sends()
        {
            Reader.HardwareRevision = (byte)'C';
            f.Succeed("btn_Hitag_S_Get_Temperatur");
            Assert.Equal("C", P.Text("lab_Hitag_S_Temperatur"));
            Assert.Equal("-", P.Text("lab_Hitag_S_UID"));

            long lng_Id = Reader.TagId;
            Reader.TagId = 123456789012;
            try
            {
                f.Succeed("btn_FDX_B_RawData");
            }
            finally
            {
                Reader.TagId = lng_Id;
            }
            // 20 ints of 32 bits: 5 x the 64-bit FDX-B code, Manchester coded ("10" = 1, "01" = 0), LSB first
            string str_Bits = P.Text("txt_FDX_B_RawData");
            // The 640 characters are 5 copies × 64 bits × 2 characters per Manchester-coded bit.
            Assert.Equal(640, str_Bits.Length);
            long lng_Code = 0;
            // Only the first 48 bits are decoded. Pair k sits at characters 2k and 2k+1, and "10"
            // sets bit k, so the code is built LSB first.
            for (int k = 0; k < 48; k++)
            {
                string pair = str_Bits.Substring(2 * k, 2);
                Assert.True(pair == "10" || pair == "01", pair);
                if (pair == "10") lng_Code |= 1L << k;
            }
            // 0x3FFFFFFFFF keeps the low 38 bits, where the ID must sit. 123456789012 is below
            // 2^38 (274877906944), so it fits whole.
            Assert.Equal(123456789012, lng_Code & 0x3FFFFFFFFFL);
            Assert.Equal(Reader.TagCountry, lng_Code >> 38);
            // 128 characters make one encoded copy, so the first two copies must be identical.
            Assert.Equal(str_Bits.Substring(0, 128), str_Bits.Substring(128, 128));
        }

        [Fact]
        public void Tag_output_sends_the_tags_asked_for_and_the_FDX_on_delay_reaches_the_reader()
        {
            Label counter = P.Get<Label>("lab_TagList_Counter");
            // An empty counter counts as 0, so the check holds whether or not earlier tests put
            // tags in the list.
            int int_Before = P.Do(() => counter.Text == "" ? 0 : Convert.ToInt32(counter.Text));
            P.Do(() =>
            {
                P.Get<NumericUpDown>("numericUpDown_TagOutput_EID").Value = 4711;
                P.Get<NumericUpDown>("numericUpDown_TagOutput_Amount").Value = 3;
                P.Get<NumericUpDown>("numericUpDown_TagOutput_Delay").Value = 50;
            });
            f.Succeed("btn_TagOutput_Start");
            // The EID 4711 arrives zero-padded to 12 digits.
            Assert.True(Harness.WaitFor(() => P.Text("txt_Received_Tag_Id") == "000000004711"));
            // The list grows by exactly the Amount of 3 set above.
            Assert.True(Harness.WaitFor(() => P.Text("lab_TagList_Counter") == (int_Before + 3).ToString()));

            TrackBar delay = P.Get<TrackBar>("trackBar_FDX_On_Delay");
            P.Do(() =>
            {
                delay.Value = 420;
                typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(delay, new object[] { EventArgs.Empty });
            });
            Assert.Equal(420, Reader.FdxStartTime);
            Assert.Equal("420", P.Text("lab_FDX_On_Delay"));
        }

        [Fact]
        public void FDX_ADV_quick_operations_show_the_tag_memory()
        {
            // The copy starts at offset 16 × 4 = 64. Bytes 1 to 4 read back as block 0xFE and
            // bytes 5 to 8 as block 0xFF, so a block is 4 bytes.
            Array.Copy(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, 0, Reader.FdxAdv.Memory, 16 * 4, 8);     // blocks 0xFE, 0xFF
            P.Click("btn_FDX_ADV_Read_UID");
            Assert.True(Harness.WaitFor(() => P.Text("txt_FDX_ADV") == "E0 16 24 00 12 34 "));
            P.Click("btn_FDX_ADV_Read_Block_0xFF");
            Assert.Equal("05 06 07 08 ", P.Text("txt_FDX_ADV"));
            P.Click("btn_FDX_ADV_Read_Block_0xFE");
            Assert.Equal("01 02 03 04 ", P.Text("txt_FDX_ADV"));
            // Start 1 with size 2 returns 8 bytes, which is two 4-byte blocks.
            P.Do(() => { P.Get<NumericUpDown>("numericUpDown_FDX_ADV_ReadBlock_Start").Value = 1; P.Get<NumericUpDown>("numericUpDown_FDX_ADV_ReadBlock_Size").Value = 2; });
            P.Click("btn_FDX_ADV_Read_Block");
            Assert.Equal("33 40 80 45 01 02 36 3C ", P.Text("txt_FDX_ADV"));     // part of the ISO 11785 telegram in blocks 0-3
            // Block 2 is locked only around the system-information call. The last byte reads 04
            // here, and 00 in the HDX test, where nothing is locked.
            Reader.FdxAdv.Locked[2] = true;
            P.Click("btn_FDX_ADV_Get_System_Information");
            Reader.FdxAdv.Locked[2] = false;
            Assert.Equal("E0 16 24 00 12 34 10 04 00 04 ", P.Text("txt_FDX_ADV"));

            CheckBox poll = P.Get<CheckBox>("checkBox_FDX_ADV_Read_UID");
            // Polling must first show the current UID, then pick up a change to byte 5 without
            // another click. Finally stops the poll and puts 0x34 back.
            P.Do(() => poll.Checked = true);
            try
            {
                Assert.True(Harness.WaitFor(() => P.Text("txt_FDX_ADV") == "E0 16 24 00 12 34 "));
                Reader.FdxAdv.Uid[5] = 0x35;
                Assert.True(Harness.WaitFor(() => P.Text("txt_FDX_ADV") == "E0 16 24 00 12 35 "));
            }
            finally
            {
                P.Do(() => poll.Checked = false);
                Reader.FdxAdv.Uid[5] = 0x34;
            }
        }

        [Fact]
        public void HDX_ADV_quick_operations_show_the_tag_memory()
        {
            // Same layout as the FDX-ADV test: the bytes at offset 64 read back as block 0xFE (09
            // to 06) and block 0xFF (05 to 02).
            Array.Copy(new byte[] { 9, 8, 7, 6, 5, 4, 3, 2 }, 0, Reader.HdxAdv.Memory, 16 * 4, 8);
            P.Click("btn_HDX_ADV_Read_UID");
            Assert.Equal("E0 0A 51 00 56 78 ", P.Text("txt_HDX_ADV"));
            P.Click("btn_HDX_ADV_Read_Block_0xFF");
            Assert.Equal("05 04 03 02 ", P.Text("txt_HDX_ADV"));
            P.Click("btn_HDX_ADV_Read_Block_0xFE");
            Assert.Equal("09 08 07 06 ", P.Text("txt_HDX_ADV"));
            P.Do(() => { P.Get<NumericUpDown>("numericUpDown_HDX_ADV_ReadBlock_Start").Value = 0; P.Get<NumericUpDown>("numericUpDown_HDX_ADV_ReadBlock_Size").Value = 1; });
            // Reading block 0 alone gives the first four UID bytes.
            P.Click("btn_HDX_ADV_Read_Block");
            Assert.Equal("E0 0A 51 00 ", P.Text("txt_HDX_ADV"));
            P.Click("btn_HDX_ADV_Get_System_Information");
            Assert.Equal("E0 0A 51 00 56 78 10 04 00 00 ", P.Text("txt_HDX_ADV"));

            CheckBox poll = P.Get<CheckBox>("checkBox_HDX_ADV_Read_UID");
            P.Do(() => poll.Checked = true);
            try
            {
                // Here the poll is not first awaited on the old UID; only the changed byte 0x79 is
                // waited for.
                Reader.HdxAdv.Uid[5] = 0x79;
                Assert.True(Harness.WaitFor(() => P.Text("txt_HDX_ADV") == "E0 0A 51 00 56 79 "));
            }
            finally
            {
                P.Do(() => poll.Checked = false);
                Reader.HdxAdv.Uid[5] = 0x78;
            }
        }

        [Fact]
        public void Menu_WDT_reset_restarts_the_reader_and_connection_type_names_the_link()
        {
            Reader.Config[50] = 0x06;                            // RAM only, EEPROM holds ASCII
            Reader.RfOn = false;
            P.Click("wDTResetToolStripMenuItem");
            // After the WDT reset the RAM value must equal the EEPROM copy again, and RF must be
            // back on.
            Assert.Equal(Reader.Eeprom[50], Reader.Config[50]);
            Assert.True(Reader.RfOn);

            // The click is posted with BeginInvoke, so the test thread is free to look for the
            // message box it opens and to close it.
            P.Form.BeginInvoke(new Action(() => P.Get<ToolStripMenuItem>("getConnectionTypeToolStripMenuItem").PerformClick()));
            Form box = null;
            Assert.True(Harness.WaitFor(() => (box = P.Do(() => open_MessageBox())) != null));
            // The box's text is read by reflection from its private field msgbox_text before the
            // box is closed.
            string str_Text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            P.Do(() => box.Close());
            Assert.Equal("ConnectionType = ETHERNET", str_Text);
        }

        /// <summary>
        /// Looks through Application.OpenForms for a form whose type is named MessageBoxForm and
        /// returns null when none is open. The caller runs it through P.Do.
        /// </summary>
        private static Form open_MessageBox()
        {
            foreach (Form o in Application.OpenForms)
            {
                if (o.GetType().Name == "MessageBoxForm") return o;
            }
            return null;
        }
    }
}
