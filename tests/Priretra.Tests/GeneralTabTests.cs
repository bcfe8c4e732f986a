extern alias standin;
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// General tab on an ASR650 V2 at level complete, as a user runs them: the
    /// controls set, the button pressed, the result read from the controls and the stand-in.
    /// </summary>
    [Collection(Asr650Program.Name)]
    public class GeneralTabTests
    {
        /// <summary>
        /// The fixture shared by this collection; xUnit passes it to the constructor.
        /// </summary>
        private readonly Asr650Program p;
        private StandIn reader { get { return p.Reader; } }

        public GeneralTabTests(Asr650Program program) { p = program; }

        [Fact]
        public void DeviceName_SetThenGet()
        {
            p.Type("txt_DeviceName", "Barn 7");
            p.Run("tabPage_Reader", "btn_set_DeviceName");
            Assert.Equal("Barn 7", reader.DeviceName);

            reader.DeviceName = "Stable 2";
            p.Run("tabPage_Reader", "btn_get_DeviceName");
            // A get writes the name into the text box and also into the window title, so both are
            // checked.
            Assert.Equal("Stable 2", p.App.Text("txt_DeviceName"));
            Assert.Contains("Stable 2", p.App.Do(() => p.App.Form.Text));
        }

        [Fact]
        public void DeviceAddress_SetThenGet()
        {
            try
            {
                p.Select("comboBox_Device_Address", 7);                 // "10 - 0x0A"
                p.Run("tabPage_Reader", "btn_set_Device_Address");
                Assert.Equal(10, reader.Config[54]);

                reader.Config[54] = 23;
                p.Run("tabPage_Reader", "btn_get_Device_Address");
                // The combo box shows an address as decimal and hex, so 23 reads as "23 - 0x17".
                Assert.Equal("23 - 0x17", p.App.Text("comboBox_Device_Address"));
            }
            finally
            {
                reader.Config[54] = 1;
            }
        }

        [Fact]
        public void OperatingMode_SetThenGet()
        {
            try
            {
                // The delay and timeout boxes are open only in their own modes, so each mode is
                // ticked before its box is typed into.
                p.Tick("radioButton_Mode_Continuous_ID_output");         // the delay box is open in this mode
                p.Type("txt_Operation_Mode_Delaytime", "420");          // whole steps of 50 ms
                p.Tick("radioButton_Mode_Trigger_Mode");                // the timeout box in this one
                p.Type("txt_Operation_Mode_Timeout", "2000");           // steps of 100 ms
                p.Run("tabPage_Reader", "btn_set_Mode");
                // Trigger mode is stored as 2 in Config[49]. The delay goes in Config[53] as 420 /
                // 50 = 8 whole steps, and the timeout in Config[52] as 2000 / 100 = 20.
                Assert.Equal(new[] { 2, 8, 20 }, new[] { reader.Config[49], reader.Config[53], reader.Config[52] });
                // The set rewrites the delay box with the value actually sent, 8 × 50 = 400, which
                // drops the remainder of 20.
                Assert.Equal("400", p.App.Text("txt_Operation_Mode_Delaytime"));

                reader.Config[49] = 1;
                reader.Config[53] = 3;
                reader.Config[52] = 7;
                // Read back: mode 1 ticks requested-ID output, delay 3 × 50 = 150 and timeout 7 ×
                // 100 = 700.
                p.Run("tabPage_Reader", "btn_get_Mode");
                Assert.True(p.Ticked("radioButton_Mode_Requested_ID_output"));
                Assert.Equal("150", p.App.Text("txt_Operation_Mode_Delaytime"));
                Assert.Equal("700", p.App.Text("txt_Operation_Mode_Timeout"));
            }
            finally
            {
                reader.Config[49] = 0;
            }
        }

        [Fact]
        public void TransponderTypes_SetThenGet()
        {
            p.Tick("checkBox_Transponder_FDX_B", false);
            p.Tick("checkBox_Transponder_HDX", true);
            p.Tick("checkBox_Transponder_H4002", true);
            p.Tick("checkBox_Transponder_HDX_ADV", true);
            p.Run("tabPage_Reader", "btn_set_Transponder");
            // FDX-B unticked and the others ticked give HDX 0x04, H4002 0x08 and HDX ADV 0x80 in
            // Config[51].
            Assert.Equal(0x04 | 0x08 | 0x80, reader.Config[51]);

            // Only bit 0x02 is set, which the get shows as FDX-B ticked and the other three
            // cleared.
            reader.Config[51] = 0x02;
            p.Run("tabPage_Reader", "btn_get_Transponder");
            Assert.True(p.Ticked("checkBox_Transponder_FDX_B"));
            Assert.False(p.Ticked("checkBox_Transponder_HDX"));
            Assert.False(p.Ticked("checkBox_Transponder_H4002"));
            Assert.False(p.Ticked("checkBox_Transponder_HDX_ADV"));
        }

        [Fact]
        public void Timing_SetGetAndOpenTheTimingWindow()
        {
            p.Tick("radioButton_Timing_70ms_20ms");
            p.Run("tabPage_Reader", "btn_set_Timing");
            // The 70 ms / 20 ms choice is stored as 2 in Config[57]; a value of 6 reads back as
            // the configurable timing.
            Assert.Equal(2, reader.Config[57]);

            reader.Config[57] = 6;
            p.Run("tabPage_Reader", "btn_get_Timing");
            Assert.True(p.Ticked("radioButton_Timing_configurable"));

            p.App.Click("btn_Timing_open_settings");
            // The Timing window is looked up and closed on the UI thread, because the program's
            // forms belong to it. Closing it keeps the window from staying open for later tests.
            Assert.True(p.App.Do(() => MyTools.IsFormAlreadyOpen(typeof(Timing)) != null));
            p.App.Do(() => MyTools.IsFormAlreadyOpen(typeof(Timing)).Close());
        }

        [Fact]
        public void Baudrate_SetThenGet()
        {
            try
            {
                p.Select("comboBox_Baud_Rate", 3);                      // 38400
                p.Run("tabPage_Reader", "btn_set_Baudrate");
                // List index 3 (38400) is sent as 2 in Config[56].
                Assert.Equal(2, reader.Config[56]);

                reader.Config[56] = 255;
                p.Run("tabPage_Reader", "btn_get_Baudrate");
                // A stored 255 shows as "4800" in the combo box.
                Assert.Equal("4800", p.App.Text("comboBox_Baud_Rate"));
            }
            finally
            {
                reader.Config[56] = 0;
            }
        }

        [Fact]
        public void ProcessingPriority_SetThenGet()
        {
            p.Tick("radioButton_ProcessingPriority_Communication");
            p.Run("tabPage_Reader", "btn_set_ProcessingPriority");
            // Communication priority is stored as 1 in Config[70]; 0 reads back as reading
            // priority with communication cleared.
            Assert.Equal(1, reader.Config[70]);

            reader.Config[70] = 0;
            p.Run("tabPage_Reader", "btn_get_ProcessingPriority");
            Assert.True(p.Ticked("radioButton_ProcessingPriority_Reading"));
            Assert.False(p.Ticked("radioButton_ProcessingPriority_Communication"));
        }

        [Fact]
        public void DeviceCheck_ShowsTheReadersValues()
        {
            p.Run("tabPage_Reader", "btn_Device_Check");
            Assert.Equal("12000 mV", p.App.Text("txt_Device_Check_Uin"));
            Assert.Equal(Color.GreenYellow, p.App.Do(() => p.App.Get<TextBox>("txt_Device_Check_Uin").BackColor));
            Assert.Equal("11500 mV", p.App.Text("txt_Device_Check_Urf"));
            Assert.Equal(reader.Amplitude_mV(reader.Cp, 0) / 1000 + " V", p.App.Text("txt_Device_Check_Uantenne"));
        }
    }

    /// <summary>
    /// The branches the settings jobs rest on: a value out of range in a text box, a reader that
    /// refuses the request.
    /// </summary>
    [Collection(Asr650Program.Name)]
    public class SettingsBranchTests
    {
        private readonly Asr650Program p;

        public SettingsBranchTests(Asr650Program program) { p = program; }

        [Fact]
        public void ValueOutOfRange_BoxTurnsOrangeAndTheDefaultIsSent()
        {
            p.Reader.Records[DleProtocol.MODULE_LAN][DleProtocol.REC_LAN_LOCAL_PORT] = new byte[] { 0x04, 0xD2 };   // 1234
            // 70000 is above the largest TCP port, 65535.
            p.Type("txt_LAN_LocalPort", "70000");
            p.Run("tabPage_LAN", "btn_set_LAN_LocalPort");
            Assert.Equal("2000", p.App.Text("txt_LAN_LocalPort"));
            Assert.Equal(Color.Orange, p.App.Do(() => p.App.Get<TextBox>("txt_LAN_LocalPort").BackColor));
            // The default 2000 goes on the wire high byte first: 2000 >> 8 = 7 and 2000 & 0xFF =
            // 0xD0.
            Assert.Equal(new byte[] { 2000 >> 8, 2000 & 0xFF }, p.Reader.Records[DleProtocol.MODULE_LAN][DleProtocol.REC_LAN_LOCAL_PORT]);
        }

        [Fact]
        public void ReaderAnswersNak_InfoLineNamesTheError()
        {
            // A known text in the box shows afterwards that the failed get wrote nothing into it.
            p.Type("txt_DeviceName", "unchanged");
            p.Reader.Answer = StandIn.AnswerMode.Nak;
            try
            {
                // Press is used, not Run, because Run asserts success; here the Info line must
                // carry the failure text.
                Assert.Equal("Info: get Devicename failed (ACK)", p.Press("tabPage_Reader", "btn_get_DeviceName"));
                Assert.Equal("unchanged", p.App.Text("txt_DeviceName"));
            }
            finally
            {
                // Restores normal answers even if an assert fails, so the collection's later tests
                // still get replies.
                p.Reader.Answer = StandIn.AnswerMode.Normal;
            }
        }
    }

    /// <summary>
    /// Version and serial number of an ABR200.
    /// </summary>
    [Collection(Abr200Program.Name)]
    public class GeneralTabAbr200Tests
    {
        private readonly Abr200Program p;

        public GeneralTabAbr200Tests(Abr200Program program) { p = program; }

        [Fact]
        public void VersionAndSerialNumber_AreRead()
        {
            p.Reader.Version = "ABR200 V2.45";
            // 3000000001 lies above Int32.MaxValue; the asserts expect it unchanged in the text
            // box and the window title.
            p.Reader.SerialNr = 3000000001;
            p.Run("tabPage_Reader", "btn_get_Version");
            p.Run("tabPage_Reader", "btn_get_SerialNumber");
            Assert.Equal("ABR200 V2.45", p.App.Text("txt_Reader_Version"));
            Assert.Equal("3000000001", p.App.Text("txt_SerialNumber"));
            Assert.Contains("3000000001", p.App.Do(() => p.App.Form.Text));
        }
    }

    /// <summary>
    /// The second transponder byte (FDX 2X, BIO THERM), shown by the RM1 layout.
    /// </summary>
    [Collection(Rm1Program.Name)]
    public class GeneralTabRm1Tests
    {
        private readonly Rm1Program p;

        public GeneralTabRm1Tests(Rm1Program program) { p = program; }

        [Fact]
        public void TransponderTypes_BothBytesSetThenGet()
        {
            p.Tick("checkBox_Transponder_FDX_B");
            p.Tick("checkBox_Transponder_HDX", false);
            p.Tick("checkBox_Transponder_FDX_2X", false);
            p.Tick("checkBox_Transponder_FDX_BIO_THERM");
            p.Run("tabPage_Reader", "btn_set_Transponder");
            // With FDX-B ticked and FDX 2X cleared, the first byte holds only 0x02. BIO THERM
            // ticked sets 0x02 in the second byte, TRANSPONDER_TYPES_2.
            Assert.Equal(0x02, p.Reader.Config[51]);
            Assert.Equal(0x02, p.Reader.Config[(byte)DleProtocol.Const.TRANSPONDER_TYPES_2]);

            // First byte 0x04 and second byte 0x01 must read back as HDX and FDX 2X only, in the
            // order of the array below.
            p.Reader.Config[51] = 0x04;
            p.Reader.Config[(byte)DleProtocol.Const.TRANSPONDER_TYPES_2] = 0x01;
            p.Run("tabPage_Reader", "btn_get_Transponder");
            Assert.Equal(new[] { false, true, true, false },
                new[] { p.Ticked("checkBox_Transponder_FDX_B"), p.Ticked("checkBox_Transponder_HDX"), p.Ticked("checkBox_Transponder_FDX_2X"), p.Ticked("checkBox_Transponder_FDX_BIO_THERM") });
        }
    }

    /// <summary>
    /// General tab buttons shown only at level "private priretra" (set by the settings file).
    /// </summary>
    [Collection(Asr650InternProgram.Name)]
    public class GeneralTabInternTests
    {
        private readonly Asr650InternProgram p;

        public GeneralTabInternTests(Asr650InternProgram program) { p = program; }

        [Fact]
        public void ModeDelayAndTimeout_EachSetOnItsOwn()
        {
            int int_Mode = p.Reader.Config[49];                        // the fixture's requested-ID mode
            try
            {
                // Delay and timeout start at 0 so each later assert shows which button wrote which
                // value.
                p.Reader.Config[52] = p.Reader.Config[53] = 0;
                p.Tick("radioButton_Mode_Continuous_ID_output");
                p.Type("txt_Operation_Mode_Delaytime", "250");
                p.Tick("radioButton_Mode_Trigger_Mode");
                p.Type("txt_Operation_Mode_Timeout", "900");
                p.Tick("radioButton_Mode_Requested_ID_output");
                p.Run("tabPage_Reader", "btn_Operation_Mode_set_Mode");
                // Set Mode writes only the mode: requested ID is 1, and delay and timeout stay 0
                // despite the typed boxes.
                Assert.Equal(new[] { 1, 0, 0 }, new[] { p.Reader.Config[49], p.Reader.Config[53], p.Reader.Config[52] });
                p.Run("tabPage_Reader", "btn_Operation_Mode_set_Delaytime");
                // Each separate button then sends its own box: 250 / 50 = 5 for the delay, 900 /
                // 100 = 9 for the timeout.
                Assert.Equal(5, p.Reader.Config[53]);
                p.Run("tabPage_Reader", "btn_Operation_Mode_set_Timeout");
                Assert.Equal(9, p.Reader.Config[52]);
            }
            finally
            {
                p.Reader.Config[49] = int_Mode;
            }
        }

        [Fact]
        public void DeviceCheck_PhaseOutOfRangeIsOrange()
        {
            p.Reader.Cp = (byte)(p.Reader.CpResonance + 8);             // 45° off resonance
            p.Run("tabPage_Reader", "btn_Device_Check");
            Assert.Equal("45°", p.App.Text("txt_Device_Check_Phase"));
            Assert.Equal(Color.Orange, p.App.Do(() => p.App.Get<TextBox>("txt_Device_Check_Phase").BackColor));
            p.Reader.Cp = p.Reader.CpResonance;
            p.Run("tabPage_Reader", "btn_Device_Check");
            Assert.Equal("0°", p.App.Text("txt_Device_Check_Phase"));
            Assert.Equal(Color.GreenYellow, p.App.Do(() => p.App.Get<TextBox>("txt_Device_Check_Phase").BackColor));
        }
    }

    /// <summary>
    /// The program as a user starts it (settings file with the level and model, connected at start)
    /// against an in-process stand-in reader of that model, and the moves of a user on it.
    /// </summary>
    public abstract class SettingsProgram : IDisposable
    {
        public readonly StandIn Reader;
        internal readonly RunningProgram App;

        /// <param name="setup">Sets the stand-in's state before it starts.</param>
        protected SettingsProgram(string str_Model, int int_Device, string str_Access, Action<StandIn> setup = null)
        {
            Reader = new StandIn(str_Model);
            if (setup != null) setup(Reader);
            Reader.Start(0);
            App = new RunningProgram(RunningProgram.Settings(Reader.Port, str_Access, true, int_Device));
            // A status of 4 is taken as connected. The wait allows up to 30 s.
            if (!Harness.WaitFor(() => App.Get<byte>("byt_ConnectionStatus") == 4, 30000))
            {
                Dispose();
                throw new TimeoutException("the program did not connect to the stand-in on port " + Reader.Port);
            }
        }

        /// <summary>Brings the tab to the front, presses the button and returns its result on the Info line.</summary>
        public string Press(string str_Tab, string str_Button)
        {
            // The tab is brought to the front first, as a user would see it. App.Press then waits
            // until the Info line changes and the info thread has ended.
            App.ShowTab(str_Tab);
            return App.Press(str_Button);
        }

        /// <summary>Presses each button and expects success from the reader.</summary>
        public void Succeed(params string[] str_Buttons)
        {
            // Presses without switching tabs and asserts the Info line ends in " success" for each
            // button.
            foreach (string b in str_Buttons) Assert.EndsWith(" success", App.Press(b));
        }

        /// <summary>As Press, for a call that must succeed.</summary>
        public void Run(string str_Tab, string str_Button)
        {
            Assert.EndsWith(" success", Press(str_Tab, str_Button));
        }

        public void Tick(string str_Name, bool bol_On = true)
        {
            // Only radio buttons and check boxes are handled; any other control makes the cast
            // throw. The change runs on the UI thread like every control access here.
            App.Do(() => { object c = App.Get<object>(str_Name); if (c is RadioButton) ((RadioButton)c).Checked = bol_On; else ((CheckBox)c).Checked = bol_On; });
        }

        public bool Ticked(string str_Name)
        {
            return App.Do(() => { object c = App.Get<object>(str_Name); return c is RadioButton ? ((RadioButton)c).Checked : ((CheckBox)c).Checked; });
        }

        /// <summary>
        /// These helpers set or read control values through App.Do, so each access runs on the
        /// program's UI thread.
        /// </summary>
        public void Type(string str_Name, string str_Text) { App.Do(() => App.Get<Control>(str_Name).Text = str_Text); }

        public void Select(string str_Name, int int_Index) { App.Do(() => App.Get<ComboBox>(str_Name).SelectedIndex = int_Index); }

        public int Index(string str_Name) { return App.Do(() => App.Get<ComboBox>(str_Name).SelectedIndex); }

        public void Slide(string str_Name, int int_Value) { App.Do(() => App.Get<TrackBar>(str_Name).Value = int_Value); }

        public int Slider(string str_Name) { return App.Do(() => App.Get<TrackBar>(str_Name).Value); }

        public void Dispose()
        {
            App.Dispose();
            Reader.Stop();
        }
    }

    public sealed class Asr650Program : SettingsProgram
    {
        public const string Name = "ASR650 V2, level complete";
        public Asr650Program() : base("ASR650", 13, "complete") { }
    }

    /// <summary>
    /// The collection name is the fixture's Name, so test classes marked with it share one
    /// Asr650Program.
    /// </summary>
    [CollectionDefinition(Asr650Program.Name)]
    public class Asr650Collection : ICollectionFixture<Asr650Program> { }

    public sealed class Asr650InternProgram : SettingsProgram
    {
        public const string Name = "ASR650 V2, level private priretra";
        public Asr650InternProgram() : base("ASR650", 13, "private priretra", r =>
        {
            r.Config[49] = r.Eeprom[49] = 1;                    // requested-ID mode: no continuous tags
            r.MuxSize = 4;
        }) { }
    }

    [CollectionDefinition(Asr650InternProgram.Name)]
    public class Asr650InternCollection : ICollectionFixture<Asr650InternProgram> { }

    public sealed class Abr200Program : SettingsProgram
    {
        public const string Name = "ABR200, level complete";
        public Abr200Program() : base("ABR200", 1, "complete") { }
    }

    [CollectionDefinition(Abr200Program.Name)]
    public class Abr200Collection : ICollectionFixture<Abr200Program> { }

    public sealed class Rm1Program : SettingsProgram
    {
        public const string Name = "RM1, level complete";
        public Rm1Program() : base("RM1", 21, "complete") { }
    }

    [CollectionDefinition(Rm1Program.Name)]
    public class Rm1Collection : ICollectionFixture<Rm1Program> { }

    public sealed class Asr650V1Program : SettingsProgram
    {
        public const string Name = "ASR650 V1, level complete";
        public Asr650V1Program() : base("ASR650V1", 12, "complete") { }
    }

    [CollectionDefinition(Asr650V1Program.Name)]
    public class Asr650V1Collection : ICollectionFixture<Asr650V1Program> { }
}
