/*
 * Opens Form1's tool windows from their menus and checks them against an ASR650 reader connected
 * over TCP, or, in ToolWindowNoReaderTests, with no reader at all. Private fields and static flags
 * of the windows are read through Harness.Field and reflection, to tell when a worker has ended
 * and what the scope draws. A click that opens a modal dialog is posted with click_Modal and
 * answered with run.Answer, which either supplies a path or returns the text of a message box. The
 * fixture is shared by every test of the class, so a test that switches the model or changes the
 * reader switches it back in finally.
 */
extern alias standin;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// The tool windows as Form1 opens them from its menus, against the reader stand-in (ASR650, intern
    /// access, connected over TCP at start).
    /// </summary>
    public class ToolWindowTests : IClassFixture<ToolWindowTests.Program>
    {
        public sealed class Program : IDisposable
        {
            public readonly StandIn Reader = new StandIn("ASR650");
            internal readonly RunningProgram Run;

            /// <summary>
            /// The program is connected once byt_ConnectionStatus reaches 4, with up to 30 s
            /// allowed.
            /// </summary>
            public Program()
            {
                Reader.Start(0);
                Run = new RunningProgram(RunningProgram.Settings(Reader.Port, "private priretra", true, 13));
                Assert.True(Harness.WaitFor(() => Run.Get<byte>("byt_ConnectionStatus") == 4, 30000), "not connected");
            }

            public void Dispose()
            {
                Run.Dispose();
                Reader.Stop();
            }
        }

        private readonly RunningProgram run;
        private readonly StandIn reader;

        public ToolWindowTests(Program program)
        {
            run = program.Run;
            reader = program.Reader;
        }

        [Fact]
        public void Diagnosis_scope_shows_the_readers_samples_of_each_source()
        {
            // A second DleProtocol connection to the same reader fetches reference samples with
            // the window's own delay and divider.
            Diagnosis_2 window = open_Diagnosis();
            DleProtocol dle = new DleProtocol();
            Assert.Equal(0, dle.Connect_TcpClient("127.0.0.1", reader.Port));
            Assert.Equal(0, dle.ConnectDevice(240, 255));
            try
            {
                foreach (string str_Source in new[] { "FDX", "HDX", "RSSI", "FDX_ADV" })
                {
                    run.Do(() => Harness.Find<RadioButton>(window, "radioButton_Sample_" + str_Source).PerformClick());
                    run.Do(() => Harness.Find<Button>(window, "btn_Start_Stop").PerformClick());
                    // The delay is the trackbar value times 100, so 3 gives 300.
                    ushort delay = run.Do(() => (ushort)(Harness.Find<TrackBar>(window, "trackBar_Delay").Value * 100));
                    byte divider = (byte)Harness.Field<object>(window, "byt_DiagnoseFrequenzDivider");
                    // 512 bytes take one frame.
                    byte[] expected = new byte[512];
                    // The reference call matches the source radio that was just ticked.
                    int result = str_Source == "FDX" ? dle.get_FDX_Sample(delay, divider, 0, 0, ref expected)
                               : str_Source == "HDX" ? dle.get_HDX_Sample(delay, divider, ref expected)
                               : str_Source == "RSSI" ? dle.get_RSSI_Sample(delay, divider, ref expected)
                               : dle.get_FDX_ADV_Sample(delay, divider, ref expected);
                    Assert.Equal(0, result);

                    // The drawn frame must equal the reference byte for byte. Points returns a
                    // copy taken at the moment of each check.
                    Assert.True(Harness.WaitFor(() => Points().SequenceEqual(expected.Take(512))), str_Source + " samples not shown");
                    run.Do(() => Harness.Find<Button>(window, "btn_Start_Stop").PerformClick());
                    // Stopping returns the button text to Start before the next source.
                    Assert.Equal("Start", run.Do(() => Harness.Find<Button>(window, "btn_Start_Stop").Text));
                }
            }
            finally
            {
                // The finally also disconnects the second connection and closes the window.
                dle.Disconnect();
                run.Do(() => window.Close());
            }
        }

        [Fact]
        public void Diagnosis_records_plays_back_saves_and_opens_again()
        {
            // A GUID in the file name keeps runs apart.
            string file = Path.Combine(RunningProgram.DataFolder, "diagnosis_" + Guid.NewGuid().ToString("N") + ".dat");
            Diagnosis_2 window = open_Diagnosis();
            Button record = run.Do(() => Harness.Find<Button>(window, "btn_File_Operation_Record"));
            Button play = run.Do(() => Harness.Find<Button>(window, "btn_File_Operation_Play"));
            run.Do(() => Harness.Find<RadioButton>(window, "radioButton_Sample_FDX").PerformClick());
            run.Do(() => Harness.Find<Button>(window, "btn_Start_Stop").PerformClick());
            run.Do(() => record.PerformClick());
            // At least three frames are recorded before recording stops.
            Assert.True(Harness.WaitFor(() => (int)Harness.Field<object>(window, "int_Samples_Amount") >= 3));
            run.Do(() => record.PerformClick());
            Assert.True(Harness.WaitFor(() => run.Do(() => record.Text) == "Record"));
            run.Do(() => Harness.Find<Button>(window, "btn_Start_Stop").PerformClick());
            int int_Rows = (int)Harness.Field<object>(window, "int_Samples_Amount");
            // Clone keeps the recorded table as it is now, apart from the later playback and the
            // file load that follows.
            byte[,] recorded = (byte[,])((byte[,])Harness.Field<object>(window, "Sampels")).Clone();

            // The button reads Stop while the recording plays back and Play again once playback
            // has ended. After that the scope shows the last recorded row.
            run.Do(() => play.PerformClick());
            Assert.True(Harness.WaitFor(() => run.Do(() => play.Text) == "Stop"));
            Assert.True(Harness.WaitFor(() => run.Do(() => play.Text) == "Play", 20000));
            Assert.Equal(Row(recorded, int_Rows - 1), Points());

            click_Modal(() => Harness.Find<Button>(window, "btn_File_Operation_Save_File").PerformClick());
            run.Answer(file);
            Assert.True(Harness.WaitFor(() => File.Exists(file)));
            string[] lines = File.ReadAllLines(file);
            // The file holds a version line, a source line, and one line per recorded frame.
            Assert.Equal(new[] { Diagnosis_2.str_Diagnosis_Version, Diagnosis_2.SOURCE_FDX_STR }, lines.Take(2));
            Assert.Equal(int_Rows, lines.Length - 2);

            run.Do(() => window.Close());
            window = open_Diagnosis();
            click_Modal(() => Harness.Find<Button>(window, "File_Operation_Open_File").PerformClick());
            run.Answer(file);
            Assert.True(Harness.WaitFor(() => run.Do(() => window.Text) == file));
            Assert.Equal(int_Rows, (int)Harness.Field<object>(window, "int_Samples_Amount"));
            // The rows are compared over 515 values, the length of each line the tests write, not
            // just the 512 that are drawn.
            Assert.Equal(Row(recorded, int_Rows - 1, 515), Row((byte[,])Harness.Field<object>(window, "Sampels"), int_Rows - 1, 515));
            run.Do(() => window.Close());
            File.Delete(file);
        }

        [Fact]
        public void Diagnosis_stop_ends_a_playback()
        {
            string file = Path.Combine(RunningProgram.DataFolder, "play_" + Guid.NewGuid().ToString("N") + ".dat");
            // 30 rows of 515 sevens.
            File.WriteAllLines(file, new[] { Diagnosis_2.str_Diagnosis_Version, Diagnosis_2.SOURCE_FDX_STR }.Concat(Enumerable.Repeat(string.Concat(Enumerable.Repeat("7,", 515)), 30)));
            Diagnosis_2 window = open_Diagnosis();
            Button play = run.Do(() => Harness.Find<Button>(window, "btn_File_Operation_Play"));
            try
            {
                click_Modal(() => Harness.Find<Button>(window, "File_Operation_Open_File").PerformClick());
                run.Answer(file);
                Assert.True(Harness.WaitFor(() => (int)Harness.Field<object>(window, "int_Samples_Amount") == 30));
                run.Do(() => play.PerformClick());
                Assert.True(Harness.WaitFor(() => run.Do(() => play.Text) == "Stop"));
                run.Do(() => play.PerformClick());
                Assert.True(Harness.WaitFor(() => run.Do(() => play.Text) == "Play", 3000));
                // Stopping before the end leaves the scroll bar short of the last row, which is
                // index 29.
                Assert.True(run.Do(() => Harness.Find<HScrollBar>(window, "hScrollBar_Sample_Amount").Value) < 29);
            }
            finally
            {
                run.Do(() => window.Close());
                File.Delete(file);
            }
        }

        [Fact]
        public void Diagnosis_opens_a_file_of_each_source_it_saves_and_rejects_an_unknown_one()
        {
            string slow = Path.Combine(RunningProgram.DataFolder, "slow_" + Guid.NewGuid().ToString("N") + ".dat");
            string file = Path.Combine(RunningProgram.DataFolder, "unknown_" + Guid.NewGuid().ToString("N") + ".dat");
            string row = string.Concat(Enumerable.Repeat("7,", 515));
            // An RSSI slow file with three rows, and a second file whose source line the window
            // does not accept.
            File.WriteAllLines(slow, new[] { Diagnosis_2.str_Diagnosis_Version, Diagnosis_2.SOURCE_RSSI_SLOW_STR, row, row, row });
            File.WriteAllLines(file, new[] { Diagnosis_2.str_Diagnosis_Version, "Spectrum Diagnosis", row });
            Diagnosis_2 window = open_Diagnosis();
            try
            {
                click_Modal(() => Harness.Find<Button>(window, "File_Operation_Open_File").PerformClick());
                run.Answer(slow);
                Assert.True(Harness.WaitFor(() => (int)Harness.Field<object>(window, "int_Samples_Amount") == 3));
                Assert.Equal(Diagnosis_2.SOURCE_RSSI_SLOW, (int)Harness.Field<object>(window, "int_Sample_Source"));
                Assert.Equal(7, ((byte[,])Harness.Field<object>(window, "Sampels"))[2, 0]);

                ((byte[,])Harness.Field<object>(window, "Sampels"))[0, 0] = 0;
                click_Modal(() => Harness.Find<Button>(window, "File_Operation_Open_File").PerformClick());
                run.Answer(file);
                // run.Answer() with no argument returns the message box text.
                Assert.Equal("Wrong Source", run.Answer());
                Assert.Equal(0, (int)Harness.Field<object>(window, "int_Sample_Source"));
                Assert.Equal(0, ((byte[,])Harness.Field<object>(window, "Sampels"))[0, 0]);
            }
            finally
            {
                run.Do(() => window.Close());
                File.Delete(slow);
                File.Delete(file);
            }
        }

        [Fact]
        public void AutoDiagnosis_run_writes_its_folder_for_an_ASR650_and_an_ABR200()
        {
            // Every run writes these files. An ASR650 run adds the RF-off samples and Tuning.dat.
            string[] samples = { "FDX Sample 1.dat", "FDX Sample 2.dat", "FDX Sample 3.dat", "HDX Sample.dat", "RSSI Sample.dat", "Reader Configuration.asr", "Reader Status.txt" };
            Auto_Diagnosis window = open_AutoDiagnosis();

            string parent = new_Folder(), folder = auto_Diagnosis_Run(window, parent);
            string parent_ABR200 = new_Folder();
            Assert.Equal(samples.Concat(new[] { "HDX Sample (RF-off).dat", "RSSI Sample (RF-off).dat", "Tuning.dat" }).OrderBy(f => f), Files(folder));
            // The third line of Tuning.dat lists Amplitude_mV for cp 0 to 63, each followed by a
            // comma.
            Assert.Equal(string.Join(",", Enumerable.Range(0, 64).Select(cp => reader.Amplitude_mV(cp, 0))) + ",", File.ReadAllLines(Path.Combine(folder, "Tuning.dat"))[2]);
            Assert.Contains("Device Version:\t\t" + reader.Version, File.ReadAllText(Path.Combine(folder, "Reader Status.txt")));
            Assert.Equal(Diagnosis_2.SOURCE_HDX_STR, File.ReadAllLines(Path.Combine(folder, "HDX Sample.dat"))[1]);
            // The run leaves the reader's RF on.
            Assert.True(reader.RfOn);

            string str_Version = reader.Version;
            // The version and the menu model switch to ABR200, and the run then writes only the
            // base files.
            reader.Version = "ABR200 V2.41";
            run.Click("aBR200ToolStripMenuItem");
            try
            {
                folder = auto_Diagnosis_Run(window, parent_ABR200);
                Assert.Equal(samples.OrderBy(f => f), Files(folder));
                Assert.Contains("Device Version:\t\tABR200 V2.41", File.ReadAllText(Path.Combine(folder, "Reader Status.txt")));
            }
            finally
            {
                // The version and the ASR650 model are restored for the other tests.
                reader.Version = str_Version;
                run.Click("aSR650ToolStripMenuItem");
                run.Do(() => window.Close());
                Directory.Delete(parent, true);
                Directory.Delete(parent_ABR200, true);
            }
        }

        [Fact]
        public void AutoDiagnosis_cancel_stops_the_run()
        {
            Auto_Diagnosis window = open_AutoDiagnosis();
            Button start = run.Do(() => Harness.Find<Button>(window, "btn_Start"));
            string parent = new_Folder();
            try
            {
                // With 100 samples the run is still going when it is cancelled.
                run.Do(() => Harness.Find<NumericUpDown>(window, "numericUpDown_Samples").Value = 100);
                click_Modal(() => start.PerformClick());
                run.Answer(parent);
                // The run is cancelled as soon as "get Reader-Config" appears in the log.
                Assert.True(Harness.WaitFor(() => run.Do(() => Harness.Find<RichTextBox>(window, "txt_box_Info").Text).Contains("get Reader-Config")));
                run.Do(() => start.PerformClick());

                // The worker flag is a private static field, so it is read through reflection.
                Assert.True(Harness.WaitFor(() => !(bool)typeof(Auto_Diagnosis).GetField("bool_MyThread_is_Running", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null), 30000));
                Assert.Equal("Start", run.Do(() => start.Text));
                Assert.DoesNotContain("finished", run.Do(() => Harness.Find<RichTextBox>(window, "txt_box_Info").Text));
                // The cancelled run made one folder, and that folder has no RF-off RSSI sample.
                Assert.DoesNotContain("RSSI Sample (RF-off).dat", Files(Directory.GetDirectories(parent).Single()));
            }
            finally
            {
                run.Do(() => window.Close());
                Directory.Delete(parent, true);
            }
        }

        [Fact]
        public void AutoDiagnosis_starts_no_run_for_a_model_without_a_sequence()
        {
            Auto_Diagnosis window = open_AutoDiagnosis();
            Button start = run.Do(() => Harness.Find<Button>(window, "btn_Start"));
            string parent = new_Folder();
            // HPRX is selected as the model, and it has no sequence.
            run.Click("hPRXToolStripMenuItem");
            try
            {
                click_Modal(() => start.PerformClick());
                run.Answer(parent);
                Assert.Equal("Autodiagnsis: Error(unknown device)", run.Answer());
                Assert.Equal("Start", run.Do(() => start.Text));
                // The refused run creates no file and no folder.
                Assert.Empty(Directory.GetFiles(parent, "*", SearchOption.AllDirectories));
            }
            finally
            {
                run.Click("aSR650ToolStripMenuItem");
                run.Do(() => window.Close());
                Directory.Delete(parent, true);
            }
        }

        [Fact]
        public void FdxAdv_window_reads_decodes_writes_and_locks_the_tag()
        {
            run.Click("fDXADVTagReadWriteToolStripMenuItem");
            FDX_ADV window = run.Form.MyFdxAdvReadWrite;
            DataGridView grid = run.Do(() => Harness.Find<DataGridView>(window, "dataGridView_TagData"));
            TextBox info = run.Do(() => Harness.Find<TextBox>(window, "txt_Info"));
            // tag is the reader's own FDX-ADV memory, so the writes below are checked in it
            // directly.
            StandIn.AdvTag tag = reader.FdxAdv;
            try
            {
                click_and_Wait(window, "btn_Read_Tag", info, "Info: read FDX-ADV Tag: success");
                Assert.True(Harness.WaitFor(() => run.Do(() => Harness.Find<Label>(window, "lab_ISO11785_Nid").Text) == reader.TagId.ToString()));
                Assert.Equal(string.Join(" ", tag.Uid.Select(b => b.ToString("X2"))), run.Do(() => Harness.Find<Label>(window, "lab_ISO14223_Uid").Text));
                Assert.Equal(reader.TagCountry.ToString(), run.Do(() => Harness.Find<Label>(window, "lab_ISO11785_CountryCode").Text));
                // The FDX-ADV tag shows as 17 rows.
                Assert.Equal(17, run.Do(() => grid.RowCount));

                string str_Text = "Cow 4711, born 2024, barn 3";
                run.Do(() => Harness.Find<TextBox>(window, "txt_MemoryText").Text = str_Text);
                run.Do(() => grid.SelectAll());                                 // several cells selected
                run.Do(() => Harness.Find<Button>(window, "btn_Text_to_Memory").PerformClick());
                click_and_Wait(window, "btn_Write_Tag", info, "Info: write FDX-ADV Tag: success");
                // The text starts at block 4 (byte 16) and is padded with spaces to 48 bytes,
                // which is 12 blocks of 4.
                Assert.Equal(str_Text.PadRight(48), System.Text.Encoding.ASCII.GetString(tag.Memory, 4 * 4, 48));

                // Column 5 holds a block's first byte and column 2 its last. Block 06h column 5
                // lands at Memory[24], and 05h column 2 lands at Memory[23].
                Edit(grid, "06h", 5, "5a");
                click_and_Wait(window, "btn_Write_Tag", info, "Info: write FDX-ADV Tag: success");
                Assert.Equal(0x5A, tag.Memory[6 * 4]);

                // Column 6 is the lock box of the row.
                run.Do(() => Row(grid, "06h").Cells[6].Value = true);
                click_and_Wait(window, "btn_Lock_Blocks", info, "Info: lock Blocks: success");
                // Only the ticked block is locked, and block 5 stays writable.
                Assert.True(tag.Locked[6]);
                Assert.False(tag.Locked[5]);

                click_and_Wait(window, "btn_Read_Tag", info, "Info: read FDX-ADV Tag: success");
                Edit(grid, "05h", 2, "E1");
                click_and_Wait(window, "btn_Write_Tag", info, "Info: write FDX-ADV Tag: success");
                Assert.Equal(0xE1, tag.Memory[5 * 4 + 3]);
                Edit(grid, "06h", 5, "A5");
                // Writing to locked block 6 fails, and Memory[24] keeps 0x5A.
                click_and_Wait(window, "btn_Write_Tag", info, "Info: write FDX-ADV Tag: failed");
                Assert.Equal(0x5A, tag.Memory[6 * 4]);
            }
            finally
            {
                run.Do(() => window.Close());
            }
        }

        [Fact]
        public void HdxAdv_window_reads_decodes_writes_and_locks_the_tag()
        {
            run.Click("hDXADVTagReadWriteToolStripMenuItem");
            HDX_ADV window = run.Form.MyHdxAdvReadWrite;
            DataGridView grid = run.Do(() => Harness.Find<DataGridView>(window, "dataGridView_TagData"));
            TextBox info = run.Do(() => Harness.Find<TextBox>(window, "txt_Info"));
            Button start = run.Do(() => Harness.Find<Button>(window, "btn_Start_Read_Tag"));
            StandIn.AdvTag tag = reader.HdxAdv;
            try
            {
                // The first start click begins a continuous read, which fills 16 rows. The second
                // click stops it, and the test waits for the static worker flag to clear.
                run.Do(() => start.PerformClick());
                Assert.True(Harness.WaitFor(() => run.Do(() => grid.RowCount) == 16));
                Assert.Equal(string.Join(" ", tag.Uid.Select(b => b.ToString("X2"))), run.Do(() => Harness.Find<Label>(window, "lab_ISO14223_Uid").Text));
                run.Do(() => start.PerformClick());
                Assert.True(Harness.WaitFor(() => !(bool)typeof(HDX_ADV).GetField("bool_ThreadIsRunning", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)));

                click_and_Wait(window, "btn_Read_Tag", info, "Info: read HDX-ADV Tag: success");
                Assert.True(Harness.WaitFor(() => run.Do(() => Harness.Find<Label>(window, "lab_ISO11785_Nid").Text) == reader.TagId.ToString()));
                Assert.Equal(reader.TagCountry.ToString(), run.Do(() => Harness.Find<Label>(window, "lab_ISO11785_CountryCode").Text));
                // Cells 2 to 5 of row "1" show the first four UID bytes in reverse order.
                Assert.Equal(string.Join("", tag.Uid.Take(4).Reverse().Select(b => b.ToString("X2"))),
                    run.Do(() => string.Concat(Enumerable.Range(2, 4).Select(c => Row(grid, "1").Cells[c].Value))));

                string str_Text = "Cow 4711, born 2024";
                run.Do(() => Harness.Find<TextBox>(window, "txt_MemoryText").Text = str_Text);
                run.Do(() => grid.SelectAll());                                 // several cells selected
                run.Do(() => Harness.Find<Button>(window, "btn_Text_to_Memory").PerformClick());
                click_and_Wait(window, "btn_Write_Tag", info, "Info: write HDX-ADV Tag: success");
                // Here 40 bytes, or 10 blocks, hold the padded text from byte 16.
                Assert.Equal(str_Text.PadRight(40), System.Text.Encoding.ASCII.GetString(tag.Memory, 4 * 4, 40));

                // HDX rows are numbered from 1, so row "8" is block 7 and row "7" is block 6.
                run.Do(() => Row(grid, "8").Cells[6].Value = true);
                click_and_Wait(window, "btn_Lock_Blocks", info, "Info: lock Blocks: success");
                Assert.True(tag.Locked[7]);
                Assert.False(tag.Locked[6]);

                click_and_Wait(window, "btn_Read_Tag", info, "Info: read HDX-ADV Tag: success");
                Edit(grid, "7", 5, "e1");
                click_and_Wait(window, "btn_Write_Tag", info, "Info: write HDX-ADV Tag: success");
                Assert.Equal(0xE1, tag.Memory[6 * 4]);
                Edit(grid, "8", 5, "A5");
                click_and_Wait(window, "btn_Write_Tag", info, "Info: write HDX-ADV Tag: failed");
                // Locked block 7 still holds the text: its first byte, Memory[28], is byte 28 - 16
                // = 12 of the text.
                Assert.Equal((byte)str_Text[12], tag.Memory[7 * 4]);

                // continuous reading with no tag answering empties the grid: the edits went with it
                reader.Answer = StandIn.AnswerMode.Nak;
                run.Do(() => start.PerformClick());
                Assert.True(Harness.WaitFor(() => run.Do(() => info.Text).Contains("(Read UID)") && run.Do(() => grid.RowCount) == 0));
                run.Do(() => start.PerformClick());
                Assert.True(Harness.WaitFor(() => !(bool)typeof(HDX_ADV).GetField("bool_ThreadIsRunning", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)));
                reader.Answer = StandIn.AnswerMode.Normal;
                // The write after the grid has emptied leaves Memory[24] at the 0xE1 written
                // earlier.
                click_and_Wait(window, "btn_Write_Tag", info, "Info: write HDX-ADV Tag: success");
                Assert.Equal(0xE1, tag.Memory[6 * 4]);
            }
            finally
            {
                reader.Answer = StandIn.AnswerMode.Normal;
                run.Do(() => window.Close());
            }
        }

        [Fact]
        public void AnimalCounter_shows_the_number_of_different_animals_read()
        {
            run.Click("animalCounterToolStripMenuItem");
            Animal_Counter window = run.Form.MyAnimalCounter;
            Label count = run.Do(() => Harness.Find<Label>(window, "lab_Count"));
            // The IDs start from 900000000000 so that they stay apart from the NewId range of the
            // tag tests.
            long lng_Id = 900000000000 + DateTime.Now.Ticks % 100000000 * 10;
            int int_Mode = reader.Config[49];
            reader.Config[49] = 1;                              // requested ID: the reader sends no tag of its own
            try
            {
                Assert.True(Harness.WaitFor(() => run.Do(() => window.Visible)));
                // The count is read only after a pause once the window is visible.
                Thread.Sleep(500);
                int int_Animals = Animal_Counter.get_Amount_of_Animals();
                // Five pushes of two IDs must count as two animals.
                foreach (long id in new long[] { lng_Id, lng_Id + 1, lng_Id, lng_Id + 1, lng_Id })
                {
                    reader.PushTag(DleProtocol.TAG_FDX_B, 1, reader.TagCountry, id);
                }
                Assert.True(Harness.WaitFor(() => run.Do(() => count.Text) == (int_Animals + 2).ToString()), run.Do(() => count.Text));
            }
            finally
            {
                reader.Config[49] = int_Mode;
                run.Do(() => window.Close());
            }
        }

        [Fact]
        public void TuningGraph_draws_the_readers_curve_and_opens_Autotuning()
        {
            run.ShowTab("tabPage_Tuning");
            run.Click("btn_get_Graph");
            // The graph is done when the amplitude at resonance is above zero and the button text
            // is back to "get Graph".
            Assert.True(Harness.WaitFor(() => Autotuning_2.int_AntennaCurveAmplitude_mV[reader.CpResonance] > 0 && run.Text("btn_get_Graph") == "get Graph", 20000));
            Assert.Equal(Enumerable.Range(0, 64).Select(cp => reader.Amplitude_mV(cp, 0)), Autotuning_2.int_AntennaCurveAmplitude_mV.Take(64));
            Assert.Equal(Enumerable.Range(0, 64).Select(cp => (sbyte)reader.Phase(cp, 0)), Autotuning_2.sby_AntennaCurvePhase.Take(64));

            PictureBox graph = run.Get<PictureBox>("pic_Tuning_Graph");
            System.Drawing.Bitmap bitmap = run.Do(() =>
            {
                System.Drawing.Bitmap b = new System.Drawing.Bitmap(graph.Width, graph.Height);
                graph.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, b.Width, b.Height));
                return b;
            });
            // The peak pixel is x = cp * 3.28 + 1 and y = 160 - mV * 0.0016. For example, cp 20 at
            // 50000 mV gives x 67 and y 80.
            int x = (int)Math.Round(reader.CpResonance * 3.28 + 1), y = 160 - (int)Math.Round(reader.Amplitude_mV(reader.CpResonance, 0) * 0.0016);
            // One pixel above or below the peak must be dark.
            Assert.True(Enumerable.Range(y - 1, 3).Any(yy => bitmap.GetPixel(x, yy).GetBrightness() < 0.3f), "no curve at its peak");

            // PictureBox has no PerformClick, so the protected OnClick is invoked through
            // reflection.
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            run.Do(() => click.Invoke(graph, new object[] { EventArgs.Empty }));
            run.Do(() => click.Invoke(graph, new object[] { EventArgs.Empty }));
            try
            {
                // Two clicks still leave a single Autotuning window open.
                Assert.Single(run.Do(() => Application.OpenForms.OfType<Autotuning_2>().ToArray()));
                Assert.True(Harness.WaitFor(() => run.Do(() => Harness.Find<Label>(run.Form.MyAutotuning_2, "lab_Amplitude").Text) == "Amplitude: 0 .. " + reader.Amplitude_mV(reader.CpResonance, 0) + " mV"));
            }
            finally
            {
                run.Do(() => run.Form.MyAutotuning_2.Close());
            }
        }

        /// <summary>
        /// Clicks a button of a tag window and waits for the window's info line to start with str_Info and
        /// for its worker to end (the window ignores clicks until then).
        /// </summary>
        private void click_and_Wait(Form window, string str_Button, TextBox info, string str_Info)
        {
            // The busy flag is static on the window's type, so it is read with a null target.
            FieldInfo busy = window.GetType().GetField("bool_ThreadIsRunning", BindingFlags.NonPublic | BindingFlags.Static);
            run.Do(() => info.Text = "");
            run.Do(() => Harness.Find<Button>(window, str_Button).PerformClick());
            Assert.True(Harness.WaitFor(() => run.Do(() => info.Text).StartsWith(str_Info)), run.Do(() => info.Text));
            Assert.True(Harness.WaitFor(() => !(bool)busy.GetValue(null)));
        }

        private static DataGridViewRow Row(DataGridView grid, string str_Block)
        {
            // Single throws if no row, or more than one row, has that block label.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == str_Block);
        }

        /// <summary>Types a value into a cell of the tag grid, as the user does.</summary>
        private void Edit(DataGridView grid, string str_Block, int int_Column, string str_Value)
        {
            run.Do(() =>
            {
                // The edit goes through the editing control and EndEdit, so the grid commits the
                // value as it does for typed input.
                grid.CurrentCell = Row(grid, str_Block).Cells[int_Column];
                grid.BeginEdit(true);
                grid.EditingControl.Text = str_Value;
                grid.EndEdit();
            });
        }

        private Auto_Diagnosis open_AutoDiagnosis()
        {
            run.Click("auto_diagnosis_toolStripMenuItem");
            Assert.True(Harness.WaitFor(() => run.Do(() => run.Form.MyAutoDiagnosis != null && run.Form.MyAutoDiagnosis.Visible)));
            return run.Form.MyAutoDiagnosis;
        }

        /// <summary>
        /// Start, the (new, empty) parent folder chosen in the folder dialog, the run to its end; returns the
        /// run folder made in it.
        /// </summary>
        private string auto_Diagnosis_Run(Auto_Diagnosis window, string parent)
        {
            run.Do(() => Harness.Find<RichTextBox>(window, "txt_box_Info").Clear());      // the log of an earlier run
            click_Modal(() => Harness.Find<Button>(window, "btn_Start").PerformClick());
            run.Answer(parent);
            Assert.True(Harness.WaitFor(() => run.Do(() => Harness.Find<RichTextBox>(window, "txt_box_Info").Text).Contains("Auto Diagnosis finished"), 60000),
                run.Do(() => Harness.Find<RichTextBox>(window, "txt_box_Info").Text));
            Assert.True(Harness.WaitFor(() => run.Do(() => Harness.Find<Button>(window, "btn_Start").Text) == "Start"));
            // The run must have made exactly one folder in its new parent.
            return Directory.GetDirectories(parent).Single();
        }

        private static string new_Folder()
        {
            return Directory.CreateDirectory(Path.Combine(RunningProgram.DataFolder, Guid.NewGuid().ToString("N"))).FullName;
        }

        private static string[] Files(string folder)
        {
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        private Diagnosis_2 open_Diagnosis()
        {
            run.Click("diagnosisToolStripMenuItem");
            Assert.True(Harness.WaitFor(() => run.Do(() => run.Form.MyDiagnosis_2 != null && run.Form.MyDiagnosis_2.Visible)));
            return run.Form.MyDiagnosis_2;
        }

        /// <summary>The frame the scope draws.</summary>
        private static byte[] Points()
        {
            // A copy is returned, so a later frame does not change the array being compared.
            return (byte[])((byte[])typeof(Diagnosis_2).GetField("Points", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clone();
        }


        /// <summary>One recorded frame: its 512 samples, or n values of the row.</summary>
        private static byte[] Row(byte[,] table, int int_Row, int n = 512)
        {
            // With n greater than 512, the extra values that a file row holds are compared as
            // well.
            return Enumerable.Range(0, n).Select(i => table[int_Row, i]).ToArray();
        }

        /// <summary>A click on a tool window that opens a modal dialog, made without waiting for the dialog.</summary>
        private void click_Modal(Action click)
        {
            // BeginInvoke posts the click and returns at once, so the test is not held up while
            // the dialog is shown.
            run.Form.BeginInvoke(click);
        }

    }

    /// <summary>
    /// The tool windows with no reader connected, in the layout for a reader model the program does not
    /// know (every tool offered), at intern access.
    /// </summary>
    public class ToolWindowNoReaderTests : IClassFixture<ToolWindowNoReaderTests.Program>
    {
        public sealed class Program : IDisposable
        {
            /// <summary>
            /// Port 1, no connection at start and device 0, a model the program does not know.
            /// </summary>
            internal readonly RunningProgram Run = new RunningProgram(RunningProgram.Settings(1, "private priretra", false, 0));

            public void Dispose() { Run.Dispose(); }
        }

        private readonly RunningProgram run;

        public ToolWindowNoReaderTests(Program program)
        {
            run = program.Run;
        }

        [Fact]
        public void Tag_windows_and_AutoDiagnosis_report_no_connection()
        {
            run.Click("fDXADVTagReadWriteToolStripMenuItem");
            run.Click("hDXADVTagReadWriteToolStripMenuItem");
            run.Click("auto_diagnosis_toolStripMenuItem");
            Form[] windows = { run.Form.MyFdxAdvReadWrite, run.Form.MyHdxAdvReadWrite };
            try
            {
                foreach (Form window in windows)
                {
                    foreach (string str_Button in new[] { "btn_Read_Tag", "btn_Write_Tag", "btn_Lock_Blocks" })
                    {
                        TextBox info = run.Do(() => Harness.Find<TextBox>(window, "txt_Info"));
                        run.Do(() => info.Text = "");
                        run.Do(() => Harness.Find<Button>(window, str_Button).PerformClick());
                        // Each button reports the missing connection at once, in the same call.
                        Assert.Equal("Info: No Connection to Device", run.Do(() => info.Text));
                    }
                }

                Button start = run.Do(() => Harness.Find<Button>(run.Form.MyAutoDiagnosis, "btn_Start"));
                // The click is posted, and the empty Do then runs after it has been handled. With
                // no reader, no modal dialog may be open at that point.
                run.Form.BeginInvoke(new Action(() => start.PerformClick()));
                run.Do(() => { });
                Assert.Empty(run.Do(() => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()));
                Assert.Equal("Start", run.Do(() => start.Text));
            }
            finally
            {
                run.Do(() => { foreach (Form window in windows) window.Close(); run.Form.MyAutoDiagnosis.Close(); });
            }
        }

        [Fact]
        public void Windows_without_first_commit_source_open_once_each_from_their_menu_or_button()
        {
            // Each entry gives the menu item or button, the tab to show first ("" for a menu item)
            // and the type of window it must open.
            var windows = new[]
            {
                Tuple.Create("monitorToolStripMenuItem", "", typeof(Monitor)),
                Tuple.Create("hDXSpectrumToolStripMenuItem", "", typeof(HDX_Spectrum)),
                Tuple.Create("hDXRWTagReadWriteToolStripMenuItem", "", typeof(HDX_RW)),
                Tuple.Create("hDXMPTagReadWriteToolStripMenuItem", "", typeof(HDX_MPT)),
                Tuple.Create("uHFGEN2TagReadWriteToolStripMenuItem", "", typeof(UHF_GEN2)),
                Tuple.Create("triggerModeSingleIdRequestToolStripMenuItem", "", typeof(TriggerMode_SingleIdRequest)),
                Tuple.Create("triggerModeMultiIdRequestToolStripMenuItem", "", typeof(TriggerMode_MultiIdRequest)),
                Tuple.Create("configToolStripMenuItem", "", typeof(ConfigPlus)),
                Tuple.Create("clearTagHistoryBufferToolStripMenuItem", "", typeof(TagHistoryBuffer)),
                Tuple.Create("tagPerformanceCounterToolStripMenuItem", "", typeof(TagPerformanceCounter)),
                Tuple.Create("routinenTestToolStripMenuItem", "", typeof(RoutineTest)),
                Tuple.Create("infoToolStripMenuItem", "", typeof(Info)),
                Tuple.Create("btn_open_LAN_DHCP_seetings", "tabPage_LAN", typeof(LanDHCP)),
                Tuple.Create("btn_Timing_open_settings", "tabPage_Reader", typeof(Timing)),
                Tuple.Create("hDXSimulationToolStripMenuItem", "", typeof(HDX_Simulation)),
            };
            try
            {
                foreach (var w in windows)
                {
                    // the Timing settings and the simulation are offered for an ASR650, the user's choice here
                    if (w.Item3 == typeof(Timing)) run.Click("aSR650ToolStripMenuItem");
                    if (w.Item2 != "") run.ShowTab(w.Item2);
                    else Assert.True(run.Do(() => run.Get<ToolStripItem>(w.Item1).Available), w.Item1 + " not offered");
                    // Two clicks on the same item must still leave exactly one visible window of
                    // that type.
                    run.Click(w.Item1);
                    run.Click(w.Item1);
                    Form[] open = run.Do(() => Application.OpenForms.Cast<Form>().Where(f => f.GetType() == w.Item3).ToArray());
                    Assert.True(open.Length == 1, w.Item3.Name + " open " + open.Length + " times");
                    Assert.True(run.Do(() => open[0].Visible), w.Item3.Name);
                }
            }
            finally
            {
                // Every window of the listed types is closed, including those that extra clicks
                // opened.
                run.Do(() => { foreach (var w in windows) foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == w.Item3).ToArray()) f.Close(); });
            }
        }
    }
}
