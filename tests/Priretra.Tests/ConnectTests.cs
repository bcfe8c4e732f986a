/*
 * Drives the running Windows Forms program against StandIn reader objects the tests control, and
 * checks the program's window and its shared Form1.config. ConnectedProgram starts an ASR650
 * reader first, then the program with settings pointing at that reader's port, and waits until the
 * program reports the connection. xUnit builds one ConnectedProgram for the whole ConnectTests
 * class, so every test there changes the same reader and program and must leave them connected for
 * the next. UnknownReaderTests runs the reader as a separate mono process and talks to it directly
 * through DleProtocol beside the program. ConnectionWindowTests connects over UDP through the
 * connection window.
 */
extern alias standin;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// An ASR650 reader stand-in and the program started with a settings file that was saved connected to it.
    /// </summary>
    public sealed class ConnectedProgram : IDisposable
    {
        public readonly StandIn Reader = new StandIn("ASR650");
        public readonly RunningProgram Program;

        public ConnectedProgram()
        {
            // Both the live configuration and the EEPROM copy are set, because the reset in
            // ReadAll_ApplyAll_ResetAll copies EEPROM values into the configuration, and the mode
            // would otherwise change after it.
            Reader.Config[49] = Reader.Eeprom[49] = 1;            // requested-ID mode: no continuous tags
            // The port the reader actually listens on is read back from Reader.Port when the
            // settings are built.
            Reader.Start(0);
            Program = new RunningProgram(RunningProgram.Settings(Reader.Port, "complete", true));
            WaitConnected();
        }

        public void WaitConnected()
        {
            // The failure message joins the label text, the connection settings and the reader
            // port, so a timeout shows which side did not match.
            Assert.True(Harness.WaitFor(() => Program.Text("lab_Connection2") == "Connected - Add:255", 20000), Program.Text("lab_Connection2") + " " + Form1.config.Connection + " " + Form1.config.DeviceIP + ":" + Form1.config.DevicePort + " reader " + Reader.Port);
        }

        public void Dispose()
        {
            Program.Dispose();
            Reader.Stop();
        }
    }

    /// <summary>
    /// Tests share the fixture, so any test that disconnects, silences the reader or changes its
    /// version must restore that state before it ends.
    /// </summary>
    public class ConnectTests : IClassFixture<ConnectedProgram>
    {
        private readonly ConnectedProgram fixture;
        private readonly StandIn reader;
        private readonly RunningProgram program;

        public ConnectTests(ConnectedProgram f)
        {
            fixture = f;
            reader = f.Reader;
            program = f.Program;
            // Waits again for each test, because an earlier test may have left the program
            // reconnecting.
            fixture.WaitConnected();
        }

        [Fact]
        public void SavedConnectedOverTcp_ReconnectsAtStartAndShowsTheReader()
        {
            // The serial number is shown zero-padded to ten digits, so a SerialNr of 1234 appears
            // as "0000001234".
            Assert.True(Harness.WaitFor(() => program.Text("txt_SerialNumber") == reader.SerialNr.ToString().PadLeft(10, '0')));
            Assert.Equal(reader.Version, program.Text("txt_Reader_Version"));
            Assert.Contains(reader.Version, program.Do(() => program.Form.Text));
            Assert.True(Harness.WaitFor(() => program.Text("lab_Reader") == "ASR650"));
            // The delay field shows configuration byte 53 times 50.
            Assert.Equal((reader.Config[53] * 50).ToString(), program.Text("txt_Operation_Mode_Delaytime"));
        }

        [Fact]
        public void ReadAll_ApplyAll_ResetAll()
        {
            // Byte 53 set to 7 must show as 7 * 50 = 350 after reading all values.
            reader.Config[53] = 7;
            Assert.EndsWith(" success", program.Press("btn_read_all"));
            Assert.Equal("350", program.Text("txt_Operation_Mode_Delaytime"));

            // Typing 450 and applying all must store 450 / 50 = 9 in byte 53.
            program.Do(() => program.Get<TextBox>("txt_Operation_Mode_Delaytime").Text = "450");
            Assert.EndsWith(" success", program.Press("btn_apply_all"));
            Assert.Equal(9, reader.Config[53]);

            // The reset must copy the EEPROM value into byte 53, and the field must show that
            // value times 50.
            Assert.EndsWith(" success", program.Press("btn_reset"));
            Assert.Equal(reader.Eeprom[53], reader.Config[53]);
            Assert.Equal((reader.Eeprom[53] * 50).ToString(), program.Text("txt_Operation_Mode_Delaytime"));
        }

        [Fact]
        public void Disconnect_EndsTheLinkAndConnectStartsItAgain()
        {
            program.Click("btn_Connect");
            Assert.True(Harness.WaitFor(() => program.Text("lab_Connection2") == "Disconnected"));
            Assert.False(Form1.config.ConnectionStatus);
            program.Click("btn_Connect");
            fixture.WaitConnected();
        }

        [Fact]
        public void Watchdog_NoticesAReaderThatStopsAnsweringAndReconnects()
        {
            // While the reader stays silent, the program's watchdog must switch the label to a
            // text starting with "Connecting" within the 20000 limit.
            reader.Answer = StandIn.AnswerMode.Silent;
            Assert.True(Harness.WaitFor(() => program.Text("lab_Connection2").StartsWith("Connecting"), 20000));
            reader.Answer = StandIn.AnswerMode.Normal;
            fixture.WaitConnected();
        }

        [Fact]
        public void VersionRead_IdentifiesEachModelTheReaderReports()
        {
            string str_Version = reader.Version;
            try
            {
                // Each pair is a model name and the number Form1.config.Device must hold after the
                // program reads that model's version.
                foreach (var model in new[] { Tuple.Create("ABR200", 1), Tuple.Create("ASR550", 9), Tuple.Create("ASR650V1", 12), Tuple.Create("ASR650", 13),
                    Tuple.Create("AWR300", 19), Tuple.Create("APR600", 5), Tuple.Create("RM1", 21), Tuple.Create("HPR-X", 20) })
                {
                    // The version text comes from a new StandIn of that model, so it has the same
                    // form the reader itself reports.
                    reader.Version = new StandIn(model.Item1).Version;
                    program.ShowTab("tabPage_Reader");
                    Assert.EndsWith(" success", program.Press("btn_get_Version"));
                    Assert.Equal(model.Item2, Form1.config.Device);
                }
            }
            finally
            {
                // Restores the ASR650 version and reads it again, so Form1.config.Device matches
                // the shared reader for the tests that follow.
                reader.Version = str_Version;
                program.ShowTab("tabPage_Reader");
                program.Press("btn_get_Version");
            }
        }

        [Fact]
        public void DeviceMenu_ReshapesTheWindowForTheChosenModel()
        {
            TabControl tabs = program.Get<TabControl>("tabConfiguration");
            program.Click("aBR200ToolStripMenuItem");
            Assert.Equal(1, Form1.config.Device);
            // The ABR200 layout removes the WLAN tab, and choosing ASR650 must bring it back; the
            // test ends on ASR650, matching the fixture.
            Assert.False(program.Do(() => tabs.TabPages.Contains(program.Get<TabPage>("tabPage_WLAN"))));
            program.Click("aSR650ToolStripMenuItem");
            Assert.Equal(13, Form1.config.Device);
            Assert.True(program.Do(() => tabs.TabPages.Contains(program.Get<TabPage>("tabPage_WLAN"))));
            Assert.True(program.Do(() => program.Get<GroupBox>("groupBox_RX_Sensitivity_HDX").Enabled));     // the ABR200 layout disabled it
        }

        [Fact]
        public void ConfigFile_SavedThenLoadedBack_InBothFormats()
        {
            string str_File = Path.Combine(RunningProgram.DataFolder, "settings.asr");
            File.Delete(str_File);                                  // no overwrite question
            program.Do(() => program.Get<TextBox>("txt_Operation_Mode_Delaytime").Text = "250");
            // ClickModal returns before the file dialog closes; Answer gives it the path, and
            // EndInvoke waits for the click to finish.
            IAsyncResult save = program.ClickModal("saveFileToolStripMenuItem");
            program.Answer(str_File);
            program.Form.EndInvoke(save);
            Assert.Contains("OperatingModeDelaytime:250", File.ReadAllLines(str_File));

            program.Do(() => program.Get<TextBox>("txt_Operation_Mode_Delaytime").Text = "0");
            IAsyncResult load = program.ClickModal("loadFileToolStripMenuItem");
            program.Answer(str_File);
            program.Form.EndInvoke(load);
            Assert.Equal("250", program.Text("txt_Operation_Mode_Delaytime"));
            Assert.EndsWith(" success", program.Text("txt_Info_Box"));

            // The second format has a header, a "---" line, then "address;value" lines; 53;3 must
            // show as 3 * 50 = 150.
            File.WriteAllLines(str_File, new[] { "ASR-PC-Demo", "Device-Type: ASR650", "Device-Version: 2.40", "---", "53;3", "49;1" });
            load = program.ClickModal("loadFileToolStripMenuItem");
            program.Answer(str_File);
            program.Form.EndInvoke(load);
            Assert.Equal("150", program.Text("txt_Operation_Mode_Delaytime"));
            Assert.EndsWith(" success", program.Text("txt_Info_Box"));

            // A line holding only an address has no value, so loading must show "File is
            // corrupted" and report failure.
            File.WriteAllLines(str_File, new[] { "ASR-PC-Demo", "Device-Type: ASR650", "Device-Version: 2.40", "---", "53" });
            load = program.ClickModal("loadFileToolStripMenuItem");
            program.Answer(str_File);
            Assert.Equal("File is corrupted", program.Answer());
            program.Form.EndInvoke(load);
            Assert.EndsWith(" failed", program.Text("txt_Info_Box"));
        }
    }

    public class UnknownReaderTests
    {
        /// <summary>
        /// A reader whose version names no known model (the stand-in started with --version) keeps the layout
        /// for an unknown model, the only one with the SAVE button, which stores the reader's configuration in
        /// its EEPROM: a restart of the reader brings back the saved value.
        /// </summary>
        [Fact]
        public void UnknownModel_IsReported_AndSaveStoresTheConfigurationInTheEeprom()
        {
            // Binding to port 0 lets the system choose a free port; the listener is stopped at
            // once so the reader process can take that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int int_Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Process standIn = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(StandIn).Assembly.Location + "\" " + int_Port + " --version \"XYZ100 V1.00\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            DleProtocol dle = new DleProtocol();
            try
            {
                // Reading the first output line waits until the reader process has started, before
                // any connection is tried.
                Assert.StartsWith("Reader stand-in XYZ100 V1.00", standIn.StandardOutput.ReadLine());
                // The test keeps its own protocol connection, which stays open after the program
                // closes and is used to check the EEPROM.
                Assert.Equal(0, dle.Connect_TcpClient("127.0.0.1", int_Port));
                Assert.Equal(0, dle.ConnectDevice(240, 255));
                using (RunningProgram program = new RunningProgram(RunningProgram.Settings(int_Port, "complete", true, 0)))
                {
                    Assert.Equal("Unknown device", program.Answer());
                    Assert.True(Harness.WaitFor(() => program.Text("lab_Connection2").StartsWith("Connected")));
                    Assert.Equal(0, Form1.config.Device);
                    Assert.True(program.Do(() => program.Get<Button>("btn_Save").Visible));

                    // The value 9 goes into the live configuration only; SAVE in the program must
                    // then write it to the EEPROM.
                    Assert.Equal(0, dle.set_Configuration(53, 9));
                    program.Click("btn_Save");
                    Assert.EndsWith(" success", program.Text("txt_Info_Box"));
                }
                byte byt_Value = 0;
                // After the live value is changed to 3, the watchdog reset restarts the reader, so
                // reading back 9 proves it came from the EEPROM.
                Assert.Equal(0, dle.set_Configuration(53, 3));
                Assert.Equal(0, dle.set_WDT_RESET());
                Assert.Equal(0, dle.get_Configuration(53, ref byt_Value));
                Assert.Equal(9, byt_Value);
            }
            finally
            {
                // Runs even when an assertion fails, so the reader process never outlives the
                // test.
                dle.Disconnect();
                standIn.Kill();
                standIn.WaitForExit();
            }
        }
    }

    public class ConnectionWindowTests
    {
        [Fact]
        public void ConnectionWindow_ConnectsOverUdpWithTheValuesItWritesToTheSettings()
        {
            StandIn reader = new StandIn("ABR200");
            reader.Start(0);
            // UdpClient(0) takes a free local UDP port for the program to listen on.
            int int_LocalPort = ((IPEndPoint)new UdpClient(0).Client.LocalEndPoint).Port;
            try
            {
                using (RunningProgram program = new RunningProgram(RunningProgram.Settings(1)))
                {
                    program.Click("comport_ToolStripMenuItem");
                    Connection window = program.Do(() => program.Form.MyConnection);
                    // All fields are filled and Connect clicked inside one program.Do call, so the
                    // window reads the complete set of values.
                    program.Do(() =>
                    {
                        Harness.Find<ComboBox>(window, "comboBox_Connection").SelectedItem = Form1.str_ConnectionUdp;
                        Harness.Find<TextBox>(window, "txt_DeviceIP").Text = "127.0.0.1";
                        Harness.Find<NumericUpDown>(window, "numericUpDown_DevicePort").Value = reader.Port;
                        Harness.Find<NumericUpDown>(window, "numericUpDown_LocalPort").Value = int_LocalPort;
                        Harness.Find<Button>(window, "btn_Connect").PerformClick();
                    });
                    Assert.Equal(Form1.str_ConnectionUdp, Form1.config.Connection);
                    Assert.Equal(reader.Port, Form1.config.DevicePort);
                    Assert.Equal(int_LocalPort, Form1.config.LocalPort);
                    Assert.True(Harness.WaitFor(() => program.Text("lab_Connection2") == "Connected - Add:255", 20000), program.Text("lab_Connection2"));
                    Assert.Equal(1, Form1.config.Device);                           // identified as ABR200
                }
            }
            finally
            {
                reader.Stop();
            }
        }
    }
}
