/*
 * Sends live tags, alarms and LAN debug text from one ASR650 reader into one program that every
 * test shares through the Connected fixture. Between tests the reader stays in requested-ID mode,
 * so it sends only the tags a test pushes or asks for, and a test that changes the mode puts it
 * back. IDs come from NewId, so a test never matches a tag left by another test. TagReceived
 * records the type of each tag that the program reports.
 */
extern alias standin;
using System;
using System.Collections.Generic;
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
    /// Live tags, the tag list, alarms and debug text, from the stand-in to the program as Program starts it
    /// (access level "private priretra", which shows the TagList alarm box, TagOutput and LAN debug).
    /// </summary>
    public class TagTests : IClassFixture<TagTests.Connected>
    {
        /// <summary>
        /// One stand-in (requested-ID mode, so it sends tags only when asked) and the program connected to it.
        /// </summary>
        public sealed class Connected : IDisposable
        {
            public readonly StandIn Reader = new StandIn("ASR650");
            internal readonly RunningProgram Program;
            public readonly List<sbyte> Received = new List<sbyte>();
            /// <summary>
            /// The first ID mixes in the clock so that IDs from earlier runs are not repeated. At
            /// most it is 800000000000 + 99999999000 = 899999999000, still 12 digits, which the
            /// PadLeft(12) checks rely on. Interlocked.Increment gives each call its own ID, even
            /// from several threads.
            /// </summary>
            private long lng_Id = 800000000000 + DateTime.Now.Ticks % 100000000 * 1000;

            public Connected()
            {
                Reader.Config[49] = 1;
                // The serial number changes with each run, and Dispose builds the debug folder
                // path from the device version and serial number.
                Reader.SerialNr = 3100000000 + DateTime.Now.Ticks % 100000000;
                Reader.Start(0);
                Program = new RunningProgram(RunningProgram.Settings(Reader.Port, "private priretra", true));
                // The handler is added before the wait, so it also sees tags that arrive while the
                // program connects. Received is locked because the tests read it from another
                // thread.
                Program.Form.TagReceived += sbyt_Type => { lock (Received) Received.Add(sbyt_Type); };
                // The ticked requested-ID radio shows that the mode was read after connecting. On
                // a timeout, the message carries the connection label and settings entry 10.
                Assert.True(Harness.WaitFor(() => Program.Do(() => Program.Get<RadioButton>("radioButton_Mode_Requested_ID_output").Checked), 30000), "not connected: " + Program.Text("lab_Connection2") + " " + File.ReadAllLines(RunningProgram.ConfigFile)[10]);
            }

            /// <summary>An animal ID not seen before in this run.</summary>
            public long NewId() { return Interlocked.Increment(ref lng_Id); }

            public void Dispose()
            {
                // The folder path is taken from the form before the program is disposed.
                string str_Folder = Path.Combine(Form1.config.FilePathLogFile, Program.Form.g_str_DeviceVersion + " #" + Program.Form.g_str_DeviceSerialNumber);
                Program.Dispose();
                Reader.Stop();
                if (Directory.Exists(str_Folder)) Directory.Delete(str_Folder, true);     // the debug file
            }
        }

        private readonly StandIn reader;
        private readonly RunningProgram program;
        private readonly Connected connected;

        public TagTests(Connected fixture)
        {
            connected = fixture;
            reader = fixture.Reader;
            program = fixture.Program;
        }

        private bool Shows(string str_Control, string str_Text) { return Harness.WaitFor(() => program.Text(str_Control) == str_Text); }

        /// <summary>Clicks a button whose reader call runs on a worker thread and waits for its result in the Info line.</summary>
        private void Run(string str_Button)
        {
            // The Info text is read in the same call as the click, so it is the text from before
            // the worker's result. Success means that same text followed by " success".
            string str_Info = program.Do(() => { program.Get<Button>(str_Button).PerformClick(); return program.Text("txt_Info_Box"); });
            Assert.True(Shows("txt_Info_Box", str_Info + " success"), str_Info);
        }

        /// <summary>Sets the stand-in's operating mode and reads it with the General tab's "get", as a user does.</summary>
        private void Mode(int int_Mode, string str_Radio)
        {
            // The reader's mode byte is changed first, so the get that follows ticks the matching
            // radio. The Main tab is shown again at the end, as the tag tests expect.
            reader.Config[49] = int_Mode;
            program.ShowTab("tabPage_Reader");
            Run("btn_get_Mode");
            Assert.True(Harness.WaitFor(() => program.Do(() => program.Get<RadioButton>(str_Radio).Checked)));
            program.ShowTab("tabPage_Main");
        }

        private string[] Rows()
        {
            // Skip(1) drops the first column. Each row becomes its other cell values joined by
            // spaces, for example "276 123456 FDX-B 1 3" for country, ID, type, antenna and count.
            return program.Do(() => program.Get<DataGridView>("dataGridView_TagData").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value.ToString()))).ToArray());
        }

        [Fact]
        public void ContinuousTag_ShowsInTheMainFields_ReachesAnimalCounterAndTagReceived()
        {
            long lng_Id = connected.NewId();
            // The count is taken before the tags arrive. Continuous mode sends the same ID again
            // and again, yet the count may grow by only one.
            int int_Animals = Animal_Counter.get_Amount_of_Animals();
            lock (connected.Received) connected.Received.Clear();
            program.ShowTab("tabPage_Main");
            reader.TagCountry = 276;
            reader.TagId = lng_Id;
            reader.Config[49] = 0;                              // continuous: one tag a second
            try
            {
                // IDs are shown zero-padded to 12 digits.
                Assert.True(Shows("txt_Received_Tag_Id", lng_Id.ToString().PadLeft(12, '0')));
                // At least two reports show that the tag was sent more than once, and the check
                // after the finally requires every report to be FDX-B.
                Assert.True(Harness.WaitFor(() => { lock (connected.Received) return connected.Received.Count >= 2; }));
            }
            finally { reader.Config[49] = 1; }

            Assert.Equal("276", program.Text("txt_Received_Tag_CountryCode"));
            Assert.Equal("FDX-B", program.Text("txt_Received_Tag_Typ"));
            Assert.Equal("TRUE", program.Text("txt_Received_Tag_AnimalTag"));
            Assert.Equal("1", program.Text("txt_Received_Tag_AntennaNr"));
            Assert.Equal("0", program.Text("txt_Received_Tag_Retagging_Counter"));
            lock (connected.Received) Assert.All(connected.Received, t => Assert.Equal(DleProtocol.TAG_FDX_B, t));
            Assert.Equal(int_Animals + 1, Animal_Counter.get_Amount_of_Animals());    // the same animal, read again and again
        }

        [Fact]
        public void GetIdButton_RequestsTheLastIdThenASingleIdInTriggerMode()
        {
            // In requested-ID mode the button asks for the last ID, and in trigger mode for a
            // single ID. Its text follows the mode that was read.
            Mode(1, "radioButton_Mode_Requested_ID_output");
            Assert.Equal("get Last ID", program.Text("btn_get_ID"));
            reader.TagId = connected.NewId();
            Run("btn_get_ID");
            Assert.True(Shows("txt_Received_Tag_Id", reader.TagId.ToString().PadLeft(12, '0')));

            Mode(2, "radioButton_Mode_Trigger_Mode");
            Assert.Equal("get Single ID", program.Text("btn_get_ID"));
            reader.TagId = connected.NewId();
            Run("btn_get_ID");
            Assert.True(Shows("txt_Received_Tag_Id", reader.TagId.ToString().PadLeft(12, '0')));
            // Requested-ID mode is set again for the later tests.
            Mode(1, "radioButton_Mode_Requested_ID_output");
        }

        [Fact]
        public void TagList_CountsEachTagPerAntenna_AndClearResetsGridAndTotal()
        {
            program.ShowTab("tabPage_TagList");
            // The list is cleared first, so the counter starts from 0.
            program.Click("btn_ClearTagList");
            long lng_Id = connected.NewId();
            reader.TagCountry = 276;
            program.ShowTab("tabPage_Priretra_Intern");
            program.Do(() =>
            {
                // TagOutput takes the EID as lng_Id % 1000000, so the list shows that shorter ID
                // with country 276 as FDX-B. The HDX tag pushed afterwards keeps the full ID.
                program.Get<NumericUpDown>("numericUpDown_TagOutput_EID").Value = lng_Id % 1000000;
                program.Get<NumericUpDown>("numericUpDown_TagOutput_Amount").Value = 3;
                program.Get<NumericUpDown>("numericUpDown_TagOutput_Delay").Value = 35;
            });
            Run("btn_TagOutput_Start");                   // the reader sends the EID three times
            program.ShowTab("tabPage_TagList");
            Assert.True(Shows("lab_TagList_Counter", "3"));
            // A different type, antenna, country and ID make a second row with a count of 1, and
            // the total becomes 4.
            reader.PushTag(DleProtocol.TAG_HDX, 2, 999, lng_Id);
            Assert.True(Shows("lab_TagList_Counter", "4"));
            Assert.Equal(new[] { "276 " + lng_Id % 1000000 + " FDX-B 1 3", "999 " + lng_Id + " HDX 2 1" }, Rows());

            program.Click("btn_ClearTagList");
            Assert.Empty(Rows());
            Assert.Equal("0", program.Text("lab_TagList_Counter"));
        }

        [Fact]
        public void Alarm_ShowsInTheMainFields_OrInTheTagListAlarmBox()
        {
            program.ShowTab("tabPage_Main");
            // The alarm's text goes into the country field and its detail into the ID field.
            reader.PushAlarm(3001, "no antenna");
            Assert.True(Shows("txt_Received_Tag_CountryCode", "Antenna is not connected"));
            Assert.Equal("no antenna", program.Text("txt_Received_Tag_Id"));

            program.ShowTab("tabPage_TagList");                     // the alarm box is shown: alarms go there
            reader.PushAlarm(3220, "62 C");
            Assert.True(Shows("richTextBox_Alarms", "Exciter Temperature High / 62 C"));
            // The Main fields still hold the earlier alarm, because the new one went to the alarm
            // box.
            Assert.Equal("no antenna", program.Text("txt_Received_Tag_Id"));
        }

        [Fact]
        public void AlarmResolved_ClearsTheAlarmFromTheMainFields()
        {
            program.ShowTab("tabPage_Main");
            reader.PushAlarm(1100, "10.2 V");
            Assert.True(Shows("txt_Received_Tag_CountryCode", "Low Input Power Low"));
            // the program clears its alarm store once it has shown the alarm; a resolve before that is lost
            Alarm alarms = program.Get<DleProtocol>("MyDleDevice").MyAlarms;
            Assert.True(Harness.WaitFor(() => alarms.get_Amount_of_Alarms() == 0));
            // The resolve is sent only after the store is empty, so the program acts on it.
            reader.PushAlarmResolved();
            Assert.True(Shows("txt_Received_Tag_CountryCode", ""));
            Assert.Equal("", program.Text("txt_Received_Tag_Id"));
        }

        [Fact]
        public void LanDebugOn_DebugTextReachesTheDebugFileAndTheMonitor()
        {
            // DebugOption is set on the reader before the activate button is clicked.
            reader.DebugOption = true;
            program.ShowTab("tabPage_LAN");
            Run("btn_set_LAN_DeBug_Active");
            try
            {
                Assert.True(reader.DebugActive);
                Assert.True(Harness.WaitFor(() => program.Do(() => program.Get<Button>("btn_DeBugInfoMonitor").Visible)));

                program.Click("btn_DeBugInfoMonitor");
                DeBugInfo_Monitor monitor = program.Do(() => program.Form.MyDeBugInfo_Monitor);
                // The monitor's text box is private, so it is read through reflection.
                RichTextBox box = (RichTextBox)typeof(DeBugInfo_Monitor).GetField("richTextBox_Monitor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(monitor);
                Assert.True(Harness.WaitFor(() => program.Do(() => monitor.Visible && box.Text.Contains(" frames="))));
                program.Do(() => monitor.Close());

                string str_Folder = Path.Combine(Form1.config.FilePathLogFile, program.Form.g_str_DeviceVersion + " #" + program.Form.g_str_DeviceSerialNumber);
                // The wait allows 15 s, which covers a 10 s write interval.
                Assert.True(Harness.WaitFor(() => Directory.GetFiles(str_Folder, "DeBugInfoFile *.txt").Any(f => Harness.ReadLines(f).Any(l => l.Contains(" frames="))), 15000));   // written every 10 s
            }
            finally
            {
                // Debug is switched off even after a failure, so the shared reader sends no debug
                // text to later tests.
                Run("btn_set_LAN_DeBug_Deactive");
                Assert.False(reader.DebugActive);
            }
        }
    }
}
