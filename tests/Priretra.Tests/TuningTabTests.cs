/*
 * Drives the tuning tab of the program through the shared harness p and checks the results against
 * the reader object it talks to. Each test sets reader state (Config bytes, Cp) directly, presses
 * tab buttons with p.Run, and reads controls back with p.App.Text, p.Ticked or p.Slider. The order
 * of Tick and Run calls matters, because a set button sends whatever boxes are ticked at that
 * moment.
 */
extern alias standin;
using System.Linq;
using System.Threading;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// Tuning tab (the tuning graph is in ToolWindowTests) on an ASR650 V2 at level complete.
    /// </summary>
    [Collection(Asr650Program.Name)]
    public class TuningTabTests
    {
        private readonly Asr650Program p;
        /// <summary>
        /// Reads p.Reader on each access, so a test always sees the reader of the shared program.
        /// </summary>
        private StandIn reader { get { return p.Reader; } }

        /// <summary>
        /// xUnit passes in the collection's shared program, so reader state left by one test
        /// carries into the next. For that reason each test first sets the Cp or Config values it
        /// depends on.
        /// </summary>
        public TuningTabTests(Asr650Program program) { p = program; }

        [Fact]
        public void PowerOnAndBackgroundTuning_SetThenGet()
        {
            p.Tick("radioButton_Power_on_Tuning_Amplitude");
            p.Run("tabPage_Tuning", "btn_set_Power_on_Tuning");
            p.Tick("radioButton_Background_Tuning_None");
            p.Run("tabPage_Tuning", "btn_set_Backround_Tuning");
            // Power-on tuning set to Amplitude arrives as 1 in Config[64], and background tuning
            // set to None arrives as 0 in Config[63].
            Assert.Equal(1, reader.Config[64]);
            Assert.Equal(0, reader.Config[63]);

            // Flipping both bytes on the reader proves that the get buttons read the device
            // instead of leaving the radio buttons as they were ticked.
            reader.Config[64] = 0;
            reader.Config[63] = 1;
            p.Run("tabPage_Tuning", "btn_get_Power_on_Tuning");
            p.Run("tabPage_Tuning", "btn_get_Backround_Tuning");
            Assert.True(p.Ticked("radioButton_Power_on_Tuning_None"));
            Assert.True(p.Ticked("radioButton_Background_Tuning_Amplitude"));
        }

        [Fact]
        public void StartTuning_TunesTheAntenna()
        {
            // Starting at Cp 0, well off resonance, shows that each tuning run moved Cp to
            // CpResonance.
            reader.Cp = 0;
            p.Run("tabPage_Tuning", "btn_Start_Tuning");
            Assert.Equal(reader.CpResonance, reader.Cp);

            reader.Cp = 0;
            p.Run("tabPage_Tuning", "btn_Start_Tuning_and_show");
            Assert.Equal(reader.CpResonance, reader.Cp);
        }

        [Fact]
        public void TuningData_GetAndPollUntilUnticked()
        {
            // Four steps above resonance the tab reports "Phase too high". The amplitude shown is
            // millivolts divided by 1000, followed by " V".
            reader.Cp = (byte)(reader.CpResonance + 4);
            p.Run("tabPage_Tuning", "btn_Tuning_get_Tuning");
            Assert.Equal(reader.Amplitude_mV(reader.Cp, 0) / 1000 + " V", p.App.Text("txt_Tuning_Data_Uant"));
            Assert.Equal(reader.Phase(reader.Cp, 0) + "°", p.App.Text("txt_Tuning_Data_Phase"));
            Assert.Equal(reader.Cp.ToString(), p.App.Text("txt_Tuning_Data_CP_FDX"));
            Assert.Equal("Phase too high", p.App.Text("txt_Tuning_Data_Status"));

            p.Tick("checkBox_Tuning_Data_Poll");
            reader.Cp = (byte)(reader.CpResonance - 3);
            Assert.True(Harness.WaitFor(() => p.App.Text("txt_Tuning_Data_CP_FDX") == reader.Cp.ToString()));
            p.Tick("checkBox_Tuning_Data_Poll", false);
            // 700 ms lets a poll that is already under way finish. Cp 5 must then not appear
            // during the next 1500 ms, so the field still holds CpResonance - 3.
            Thread.Sleep(700);                                          // a poll under way ends
            reader.Cp = 5;
            Thread.Sleep(1500);
            Assert.Equal((reader.CpResonance - 3).ToString(), p.App.Text("txt_Tuning_Data_CP_FDX"));
        }
    }

    /// <summary>
    /// Tuning tab parts shown only at level "private priretra": single reads and the CP test.
    /// </summary>
    [Collection(Asr650InternProgram.Name)]
    public class TuningTabInternTests
    {
        private readonly Asr650InternProgram p;
        private StandIn reader { get { return p.Reader; } }

        public TuningTabInternTests(Asr650InternProgram program) { p = program; }

        [Fact]
        public void SingleReads_UantPhaseCpAndInfo()
        {
            // Eight steps below resonance the tab shows a phase of -45°.
            reader.Cp = (byte)(reader.CpResonance - 8);
            p.Run("tabPage_Tuning", "btn_Tuning_get_Uant");
            p.Run("tabPage_Tuning", "btn_Tuning_get_Phase");
            p.Run("tabPage_Tuning", "btn_Tuning_get_CP");
            Assert.Equal(reader.Amplitude_mV(reader.Cp, 0) / 1000 + " V", p.App.Text("txt_Tuning_Data_Uant"));
            Assert.Equal("-45°", p.App.Text("txt_Tuning_Data_Phase"));
            Assert.Equal(reader.Cp.ToString(), p.App.Text("txt_Tuning_Data_CP_FDX"));

            // At resonance the info read reports status OK and a phase of 0°.
            reader.Cp = reader.CpResonance;
            p.Run("tabPage_Tuning", "btn_get_Tuning_Info");
            Assert.Equal("OK", p.App.Text("txt_Tuning_Data_Status"));
            Assert.Equal("0°", p.App.Text("txt_Tuning_Data_Phase"));
        }

        [Fact]
        public void CapacitorPatternTest_SetThenGet()
        {
            // The slider and the six C boxes mirror each other as bits. Ticking C0, C1 and C3
            // gives 1 + 2 + 8 = 11.
            p.Slide("trackBar_Tuning_CP_Test", 0);
            foreach (string c in new[] { "C0", "C1", "C2", "C3", "C4", "C5" }) p.Tick("checkBox_Tuning_" + c, false);
            foreach (string c in new[] { "C0", "C1", "C3" }) p.Tick("checkBox_Tuning_" + c);
            Assert.Equal(11, p.Slider("trackBar_Tuning_CP_Test"));
            p.Run("tabPage_Tuning", "btn_Tuning_set_CP_Test");
            Assert.Equal(11, reader.Cp);

            // 0x25 is 37, which is binary 100101, so reading it back ticks C0, C2 and C5 and
            // clears the other boxes.
            reader.Cp = 0x25;
            p.Run("tabPage_Tuning", "btn_Tuning_get_CP_Test");
            Assert.Equal(0x25, p.Slider("trackBar_Tuning_CP_Test"));
            Assert.Equal(new[] { true, false, true, false, false, true },
                new[] { "C0", "C1", "C2", "C3", "C4", "C5" }.Select(c => p.Ticked("checkBox_Tuning_" + c)).ToArray());
        }
    }
}
