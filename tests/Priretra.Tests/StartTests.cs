/*
 * Starts the program with a settings file, with none, with a file it cannot parse, or pointed at a
 * port where nothing listens, and checks the window, Form1.config and the file written back.
 * RunningProgram.Settings builds the lines of that file. A test reads RunningProgram.ConfigFile
 * only after its using block has closed the program. The expected entries are read from the tests
 * themselves: 0 starts the window title, 1 is the access level, 2 the connection type, 3 the
 * connect-at-start flag, 4 the port, 5 the baud rate and 29 the sound setting.
 */
extern alias standin;
using System;
using System.IO;
using System.Threading;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// The program's start and end as Program.Main runs it: the settings file is read, the window opens,
    /// and the settings are written back when it closes.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Start_WithASettingsFile_OpensTheWindowWithItAndWritesItBackOnQuit()
        {
            // Port 1, access level complete, no connection at start and device 9. The window must
            // open Disconnected, and Form1.config.Device must come back as 9.
            string[] settings = RunningProgram.Settings(1, "complete", false, 9);
            using (RunningProgram program = new RunningProgram(settings))
            {
                Assert.True(program.Do(() => program.Form.Visible));
                Assert.StartsWith(settings[0], program.Do(() => program.Form.Text));
                Assert.Equal(9, Form1.config.Device);
                Assert.True(Harness.WaitFor(() => program.Text("lab_Connection1") == "TCP Client - 127.0.0.1:1"));     // painted
                Assert.Equal("Disconnected", program.Text("lab_Connection2"));

                // Sound off changes entry 29 from what Settings wrote. The expected lines are
                // patched to "False" before the comparison for this reason.
                program.Click("soundOffToolStripMenuItem");
                program.Click("quit_toolStripMenuItem");
                Assert.True(Harness.WaitFor(() => !program.IsRunning));
            }
            settings[29] = "False";
            // Every other entry must be written back exactly as it was read.
            Assert.Equal(settings, File.ReadAllLines(RunningProgram.ConfigFile));
        }

        /// <summary>
        /// Quit while the reader sends a tag every few milliseconds: the close waits for the connection thread,
        /// which is showing tags on the window, and the settings still record the connection for the next start.
        /// </summary>
        [Fact]
        public void Quit_WhileTagsArrive_WaitsForTheConnectionThreadAndKeepsTheConnectionForTheNextStart()
        {
            StandIn reader = new StandIn("ASR650");
            reader.Start(0);
            DateTime end = DateTime.MaxValue;
            // The sender pushes an FDX-B tag with a new ID every 2 ms until end. end starts at
            // MaxValue and is set two seconds ahead only just before the thread starts.
            Thread sender = new Thread(() => { for (long id = 1; DateTime.Now < end; id++) { reader.PushTag(DleProtocol.TAG_FDX_B, 1, 276, id); Thread.Sleep(2); } });
            try
            {
                using (RunningProgram program = new RunningProgram(RunningProgram.Settings(reader.Port, "complete", true)))
                {
                    // The first tag on screen shows that the connection is up and that tags reach
                    // the window.
                    Assert.True(Harness.WaitFor(() => program.Text("txt_Received_Tag_Id") != "", 20000));
                    end = DateTime.Now.AddSeconds(2);
                    sender.Start();
                    // Tags keep arriving for half a second before quit is clicked.
                    Thread.Sleep(500);
                    program.Click("quit_toolStripMenuItem");
                    Assert.True(Harness.WaitFor(() => !program.IsRunning));
                    // The close completes only after the connection thread has stopped.
                    Assert.False(program.Form.bool_MyConnectionThreadIsRunning);
                }
                // Entry 3 stays True, so the next start connects again even though the program was
                // closed during tag traffic.
                Assert.Equal("True", File.ReadAllLines(RunningProgram.ConfigFile)[3]);
            }
            finally
            {
                // MinValue ends the sender loop at once, even if an assertion failed before end
                // was set.
                end = DateTime.MinValue;
                reader.Stop();
            }
        }

        [Fact]
        public void Start_WithoutASettingsFile_UsesTheDefaultsAndSavesThem()
        {
            // null means no settings file, so the defaults apply: device 13, which the reader
            // label shows as ASR650.
            using (RunningProgram program = new RunningProgram(null))
            {
                Assert.True(program.Do(() => program.Form.Visible));
                Assert.Equal(13, Form1.config.Device);
                Assert.True(Harness.WaitFor(() => program.Text("lab_Reader") == "ASR650"));
            }
            string[] saved = File.ReadAllLines(RunningProgram.ConfigFile);
            // The defaults are saved as 30 entries: complete, serial, no connection at start, COM1
            // and 9600 baud.
            Assert.Equal(30, saved.Length);
            Assert.Equal(new[] { "complete", "Serial", "False", "COM1", "9600" }, new[] { saved[1], saved[2], saved[3], saved[4], saved[5] });
        }

        [Fact]
        public void Start_WithAHandEditedSettingsFile_WhoseBaudRateIsNoNumber_UsesTheDefaults()
        {
            string[] settings = RunningProgram.Settings(1, "complete", false, 9);
            // A baud rate that is not a number makes the whole file fall back to the defaults, so
            // device 13 replaces the 9 that was written.
            settings[5] = "fast";
            using (RunningProgram program = new RunningProgram(settings))
            {
                Assert.True(program.Do(() => program.Form.Visible));
                Assert.Equal(13, Form1.config.Device);
            }
        }

        [Fact]
        public void Start_ConnectedToAPortWhereNoReaderListens_ReportsItAndOpensTheConnectionWindow()
        {
            // With connect-at-start on port 1, opening the port fails. The error is shown, the
            // connection window opens, and ConnectionStatus stays false.
            using (RunningProgram program = new RunningProgram(RunningProgram.Settings(1, "complete", true)))
            {
                Assert.True(Harness.WaitFor(() => program.Text("lab_Connection2") == "Error: Can't open port"));
                Assert.True(Harness.WaitFor(() => program.Do(() => program.Form.MyConnection != null && program.Form.MyConnection.Visible)));
                Assert.False(Form1.config.ConnectionStatus);
            }
        }
    }
}
