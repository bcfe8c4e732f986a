extern alias standin;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// Settings ▸ Log File and the files the program writes with it: the tag log, the background-noise log
    /// and the log button, with the stand-in's tags (requested-ID mode: only the tags a test sends).
    /// </summary>
    public class LogFileTests : IClassFixture<LogFileTests.Connected>
    {
        public sealed class Connected : IDisposable
        {
            public readonly StandIn Reader = new StandIn("ASR650");
            internal readonly RunningProgram Program;
            public readonly string Folder = Path.Combine(RunningProgram.DataFolder, "logs " + Guid.NewGuid().ToString("N"));
            public readonly string Opened;

            public Connected()
            {
                Directory.CreateDirectory(Folder);
                Opened = Path.Combine(Folder, "xdg-open.log");
                Environment.SetEnvironmentVariable("XDG_OPEN_STANDIN_LOG", Opened);
                Reader.Config[49] = 1;
                Reader.SerialNr = 3200000000 + DateTime.Now.Ticks % 100000000;
                Reader.Start(0);
                Program = new RunningProgram(RunningProgram.Settings(Reader.Port, "complete", true));
                Assert.True(Harness.WaitFor(() => Program.Do(() => Program.Get<RadioButton>("radioButton_Mode_Requested_ID_output").Checked), 30000), "not connected: " + Program.Text("lab_Connection2") + " " + File.ReadAllLines(RunningProgram.ConfigFile)[10]);
            }

            public void Dispose()
            {
                Program.Dispose();
                Reader.Stop();
                Directory.Delete(Folder, true);
                Environment.SetEnvironmentVariable("XDG_OPEN_STANDIN_LOG", null);
            }
        }

        private readonly StandIn reader;
        private readonly RunningProgram program;
        private readonly string str_Opened, str_Logs;
        private static long lng_Id = 700000000000 + DateTime.Now.Ticks % 100000000 * 1000;

        public LogFileTests(Connected fixture)
        {
            reader = fixture.Reader;
            program = fixture.Program;
            str_Opened = fixture.Opened;
            str_Logs = fixture.Folder;
        }


        /// <summary>The lines of the one file of the folder that matches, none while there is none.</summary>
        private static string[] Lines(string str_Folder, string str_Pattern)
        {
            string[] files = Directory.Exists(str_Folder) ? Directory.GetFiles(str_Folder, str_Pattern) : new string[0];
            return files.Length == 1 ? Harness.ReadLines(files[0]) : new string[0];
        }

        /// <summary>
        /// Settings ▸ Log File: sets the window's options, Apply, and with logging on picks a new folder in the
        /// folder dialog and OK, as a user does. Returns the folder of the reader's log files.
        /// </summary>
        private string Log(bool bol_On, bool bol_Known = false, bool bol_Double = false, bool bol_Stamp = false, bool bol_Ant = false, bool bol_Bkg = false)
        {
            string str_Folder = Path.Combine(str_Logs, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(str_Folder);
            program.Click("logFileToolStripMenuItem");
            Log_File window = program.Do(() => program.Form.MyLogFile);
            program.Do(() =>
            {
                Harness.Field<RadioButton>(window, bol_On ? "radioButton_on" : "radioButton_off").Checked = true;
                Harness.Field<CheckBox>(window, "checkBox_Ignore_Known_Tags").Checked = bol_Known;
                Harness.Field<CheckBox>(window, "checkBox_Ignore_Double_Reads").Checked = bol_Double;
                Harness.Field<CheckBox>(window, "checkBox_SaveWithTimestamp").Checked = bol_Stamp;
                Harness.Field<CheckBox>(window, "checkBox_SaveWithAntennaNo").Checked = bol_Ant;
                Harness.Field<CheckBox>(window, "checkBox_Logging_BKG").Checked = bol_Bkg;
            });
            window.BeginInvoke(new Action(() => Harness.Field<Button>(window, "btn_Apply").PerformClick()));
            if (bol_On) program.Answer(str_Folder);
            Assert.True(Harness.WaitFor(() => program.Do(() => window.IsDisposed)), "Log File window still open");
            return Path.Combine(str_Folder, program.Form.g_str_DeviceVersion + " #" + program.Form.g_str_DeviceSerialNumber);
        }

        /// <summary>Sends the tags (country 276, antenna 1) and returns the records of the newest log file once the last one is there.</summary>
        private string[] Logged(string str_Folder, params long[] ids)
        {
            foreach (long id in ids) reader.PushTag(DleProtocol.TAG_FDX_B, 1, 276, id);
            string str_Last = "276 " + ids.Last().ToString().PadLeft(12, '0');
            string[] lines = null;
            Assert.True(Harness.WaitFor(() => (lines = Lines(str_Folder, "LogFile 2*.txt")).LastOrDefault() == str_Last), "not logged: " + str_Last);
            return lines.Skip(2).ToArray();
        }

        [Fact]
        public void LogFileWindow_ApplyStoresTheOptions_AndLoggingOnShowsTheLogButton()
        {
            program.Click("logFileToolStripMenuItem");
            Log_File window = program.Do(() => program.Form.MyLogFile);
            program.Do(() => Harness.Field<CheckBox>(window, "checkBox_Ignore_Known_Tags").Checked = true);
            Assert.False(program.Do(() => Harness.Field<CheckBox>(window, "checkBox_Ignore_Double_Reads").Enabled));
            program.Do(() => window.Close());

            string str_Folder = Log(true, bol_Known: true, bol_Ant: true);
            Assert.Equal(Path.GetDirectoryName(str_Folder), Form1.config.FilePathLogFile);
            Assert.True(Form1.config.LogFile_Enable && Form1.config.LogFile_IgnoreKnownTags && Form1.config.LogFile_SaveWithAntennaNo);
            Assert.False(Form1.config.LogFile_IgnoreDoubleReads || Form1.config.LogFile_SaveWithTimestamp || Form1.config.LogFile_LoggingBackgroundNoise);
            Assert.True(program.Do(() => program.Get<Button>("btn_LogFile").Visible));

            Log(false);
            Assert.False(Form1.config.LogFile_Enable);
            Assert.False(program.Do(() => program.Get<Button>("btn_LogFile").Visible));
            reader.PushTag(DleProtocol.TAG_FDX_B, 1, 276, ++lng_Id);
            Assert.True(Harness.WaitFor(() => program.Text("txt_Received_Tag_Id") == lng_Id.ToString().PadLeft(12, '0')));
            Assert.DoesNotContain(Lines(str_Folder, "LogFile 2*.txt"), l => l.Contains(lng_Id.ToString()));
        }

        [Fact]
        public void Tags_AreLoggedUnderAHeader_WithTimestampAndAntenna()
        {
            string str_Folder = Log(true, bol_Stamp: true, bol_Ant: true);
            long id = ++lng_Id;
            reader.PushTag(DleProtocol.TAG_FDX_B, 2, 276, id);
            reader.PushTag(DleProtocol.TAG_HDX, 1, 1000, id);
            string[] lines = null;
            Assert.True(Harness.WaitFor(() => (lines = Lines(str_Folder, "LogFile 2*.txt")).Length == 4));

            string str_Time = @"\d{4}-\d\d-\d\d;\d\d:\d\d:\d\d\.\d{3}";
            Assert.Matches("^LogFile \\d{4}-\\d\\d-\\d\\d \\d\\d:\\d\\d:\\d\\d " + Regex.Escape(program.Form.g_str_Version + " " + program.Form.g_str_DeviceVersion + " #" + program.Form.g_str_DeviceSerialNumber) + "$", lines[0]);
            Assert.Equal("CC NID;YYYY-MM-DD;hh:mm:ss.ms;AntNo", lines[1]);
            Assert.Matches("^276 " + id.ToString().PadLeft(12, '0') + ";" + str_Time + ";2$", lines[2]);
            Assert.Matches("^>00 " + id.ToString().PadLeft(12, '0') + ";" + str_Time + ";1$", lines[3]);
        }

        [Fact]
        public void IgnoreKnownTags_LogsEachTagOnce()
        {
            string str_Folder = Log(true, bol_Known: true);
            long a = ++lng_Id, b = ++lng_Id, c = ++lng_Id;
            Assert.Equal(new[] { a, b, c }.Select(i => "276 " + i.ToString().PadLeft(12, '0')), Logged(str_Folder, a, a, b, a, c));
        }

        [Fact]
        public void IgnoreDoubleReads_SkipsOnlyARepeatOfTheLastTag()
        {
            string str_Folder = Log(true, bol_Double: true);
            long a = ++lng_Id, b = ++lng_Id, c = ++lng_Id;
            Assert.Equal(new[] { a, b, a, c }.Select(i => "276 " + i.ToString().PadLeft(12, '0')), Logged(str_Folder, a, a, b, a, c));
        }

        [Fact]
        public void BackgroundNoise_IsLoggedFromTheReadersStatus()
        {
            reader.NoiseHdx_mV = 77;
            string str_Folder = Log(true, bol_Bkg: true);
            string[] lines = null;
            Assert.True(Harness.WaitFor(() => (lines = Lines(str_Folder, "LogFile_RSSi *.txt")).Length == 2));
            Assert.Matches("^LogFile_RSSi \\d{4}-\\d\\d-\\d\\d \\d\\d:\\d\\d:\\d\\d " + Regex.Escape(program.Form.g_str_Version + " " + program.Form.g_str_DeviceVersion + " #" + program.Form.g_str_DeviceSerialNumber) + "$", lines[0]);
            Assert.Matches(@"^\d{4}-\d\d-\d\d;\d\d:\d\d:\d\d;77$", lines[1]);     // one line a minute
            Assert.True(program.Do(() => program.Get<Button>("btn_LogFile").Visible));
            Log(false);
        }

        [Fact]
        public void LogButton_OpensTheReadersLogFolder()
        {
            string str_Folder = Log(true);
            Logged(str_Folder, ++lng_Id);
            File.Delete(str_Opened);
            program.Click("btn_LogFile");
            Assert.True(Harness.WaitFor(() => File.Exists(str_Opened) && File.ReadAllText(str_Opened) == str_Folder + "\n"));
            program.Do(() => program.Form.MyDeBugInfo_Monitor.Close());       // the button opens the debug monitor too
        }
    }
}
