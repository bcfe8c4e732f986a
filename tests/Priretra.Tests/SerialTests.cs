extern alias standin;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// The reader on a serial line: a pseudo-terminal pair made by socat, the program's end linked as
    /// /dev/ttyUSB40 or the next free number, the stand-in on the other end at 19200 baud. Needs socat and the
    /// modem-line stand-in preloaded (tests/run.sh).
    /// </summary>
    public class SerialTests : IClassFixture<SerialTests.Line>
    {
        public sealed class Line : IDisposable
        {
            public const int BaudRate = 19200;
            public readonly string ProgramEnd, StandInEnd;
            /// <summary>
            /// UserId "A-17" is what the search list must show as the ID.
            /// </summary>
            public readonly StandIn Reader = new StandIn("ASR650") { UserId = "A-17" };
            private readonly Process socat;

            public Line()
            {
                // Starts at ttyUSB40 and takes the first number with no existing ttyUSB entry in
                // /dev.
                string[] used = Directory.GetFiles("/dev", "ttyUSB*");
                int n = 40;
                while (used.Contains("/dev/ttyUSB" + n)) n++;
                ProgramEnd = "/dev/ttyUSB" + n;
                StandInEnd = Path.Combine(Path.GetTempPath(), "asr-pc-demo-standin-ttyUSB" + n);
                // raw,echo=0 on both ends passes bytes unchanged and without echo.
                socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + ProgramEnd + ",raw,echo=0 PTY,link=" + StandInEnd + ",raw,echo=0") { UseShellExecute = false });
                Assert.True(Harness.WaitFor(() => File.Exists(ProgramEnd) && File.Exists(StandInEnd)), "socat made no pseudo-terminal pair");
                Reader.Config[49] = Reader.Eeprom[49] = 1;            // requested-ID mode: no continuous tags
                Reader.Start(0);
                Reader.StartSerial(StandInEnd, BaudRate, ProgramEnd);
            }

            public void Dispose()
            {
                Reader.Stop();
                // Kill throws InvalidOperationException if socat has already exited; that case is
                // ignored.
                try { socat.Kill(); socat.WaitForExit(5000); } catch (InvalidOperationException) { }
                // File.Delete does not throw for a missing file, so the links are removed whether
                // or not socat removed them first.
                File.Delete(ProgramEnd);
                File.Delete(StandInEnd);
            }
        }

        private readonly Line line;

        public SerialTests(Line line) { this.line = line; }

        /// <summary>The settings file with a serial connection on the program's end of the line.</summary>
        private string[] SerialSettings(int int_BaudRate)
        {
            // Starts from the default settings and replaces the connection type, port and baud
            // rate entries.
            string[] str_Settings = RunningProgram.Settings();
            str_Settings[2] = Form1.str_ConnectionSerial;
            str_Settings[4] = line.ProgramEnd;
            str_Settings[5] = int_BaudRate.ToString();
            return str_Settings;
        }

        private static bool Connected(RunningProgram program, StandIn reader)
        {
            return program.Text("lab_Connection2") == "Connected - Add:255" && program.Text("txt_Reader_Version") == reader.Version;
        }

        [Fact]
        public void Connect_via_serial_reads_the_reader()
        {
            using (RunningProgram program = new RunningProgram(SerialSettings(Line.BaudRate)))
            {
                program.Click("btn_Connect");

                Assert.True(Harness.WaitFor(() => Connected(program, line.Reader), 30000), "not connected over " + line.ProgramEnd);
            }
        }

        [Fact]
        public void Search_Connection_lists_the_reader_at_its_baud_rate_and_double_click_connects()
        {
            using (RunningProgram program = new RunningProgram(RunningProgram.Settings()))
            {
                SearchConnection window = Search(program);
                ListBox list = Harness.Field<ListBox>(window, "listBox_Devices");

                Assert.Equal(new[] { line.ProgramEnd + " - " + Line.BaudRate + " baud - " + line.Reader.Version + " - ID:A-17" },
                    program.Do(() => list.Items.Cast<object>().Select(o => o.ToString()).ToArray()));

                program.Do(() =>
                {
                    list.SelectedIndex = 0;
                    // OnDoubleClick is protected, so it is invoked by reflection to raise
                    // DoubleClick on the selected entry.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                });

                Assert.True(Harness.WaitFor(() => Connected(program, line.Reader), 30000), "not connected after the double-click");
                // The chosen port and baud rate must be written into the static Form1.config, and
                // the search window must be closed.
                Assert.Equal(Form1.str_ConnectionSerial, Form1.config.Connection);
                Assert.Equal(line.ProgramEnd, Form1.config.PortName);
                Assert.Equal(Line.BaudRate, Form1.config.BaudRate);
                Assert.True(program.Do(() => window.IsDisposed));
            }
        }

        [Fact]
        public void Search_Connection_with_no_reader_on_any_port_ends_with_an_empty_list()
        {
            line.Reader.Answer = StandIn.AnswerMode.Silent;
            try
            {
                using (RunningProgram program = new RunningProgram(RunningProgram.Settings()))
                {
                    SearchConnection window = Search(program);

                    Assert.Equal(0, program.Do(() => Harness.Field<ListBox>(window, "listBox_Devices").Items.Count));
                    // After the search, the button text is back to "search".
                    Assert.Equal("search", program.Do(() => Harness.Field<Button>(window, "btn_Search").Text));
                }
            }
            finally
            {
                line.Reader.Answer = StandIn.AnswerMode.Normal;
            }
        }

        /// <summary>Settings ▸ Search Connection, "search", and the wait until the search has stopped.</summary>
        private static SearchConnection Search(RunningProgram program)
        {
            // Opens the window through the Settings menu and presses its search button inside
            // program.Do.
            program.Click("searchConnectionToolStripMenuItem");
            SearchConnection window = program.Get<SearchConnection>("MySearchConnection");
            program.Do(() => Harness.Field<Button>(window, "btn_Search").PerformClick());
            // The search counts as ended only when the info box says it stopped and the list is
            // enabled again, checked for up to 60 seconds.
            Assert.True(Harness.WaitFor(() => program.Do(() => Harness.Field<TextBox>(window, "txt_Info").Text == "Info: search stopped"
                && Harness.Field<ListBox>(window, "listBox_Devices").Enabled), 60000), "the search did not end");   // the list takes clicks again
            return window;
        }

    }
}
