/*
 * Drives the TX/RX tab of the running program through its named controls and checks each setting
 * both ways. A set button must write the control's value into the reader's Config slot or RF flag,
 * and a get button must load a value planted in the reader back into the controls. Each class
 * receives a program fixture shared by its xUnit collection, so reader state changed by one test
 * is seen by the next. That is why tests that switch RF off or change the power restore them in
 * finally blocks.
 */
extern alias standin;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// TX/RX tab on an ASR650 V2 at level complete.
    /// </summary>
    [Collection(Asr650Program.Name)]
    public class TxRxTabTests
    {
        /// <summary>
        /// Shared program fixture injected by xUnit for the collection; its Reader holds the state
        /// the tab reads and writes.
        /// </summary>
        private readonly Asr650Program p;
        private StandIn reader { get { return p.Reader; } }

        public TxRxTabTests(Asr650Program program) { p = program; }

        [Fact]
        public void RfActivation_SetThenGet()
        {
            // The finally block turns RF back on even when an assertion fails, so later tests on
            // the same reader start with RF active.
            try
            {
                p.Tick("radioButton_RF_Activation_Off");
                p.Run("tabPage_TX_RX", "btn_set_RF_Activation");
                Assert.False(reader.RfOn);

                // The reader is changed here rather than the radio buttons, and Off is still
                // ticked from the set step, so the get below passes only if it really reads the
                // reader's flag.
                reader.RfOn = true;
                p.Run("tabPage_TX_RX", "btn_get_RF_Activation");
                Assert.True(p.Ticked("radioButton_RF_Activation_On"));
            }
            finally
            {
                reader.RfOn = true;
            }
        }

        [Fact]
        public void RfPower_V2Steps_SetThenGet()
        {
            try
            {
                // Step 1 writes the slider's own value: with the slider at 12, Config[69] becomes
                // 12.
                p.Tick("radioButton_RF_Power_ASR650_V2_Step_1");
                p.Slide("trackBar_RF_Power_ASR650_V2_Adj", 12);
                p.Run("tabPage_TX_RX", "btn_set_RF_Power_ASR650_V2");
                Assert.Equal(12, reader.Config[69]);
                // Step 4 ignores the slider, which is still at 12, and writes 60.
                p.Tick("radioButton_RF_Power_ASR650_V2_Step_4");
                p.Run("tabPage_TX_RX", "btn_set_RF_Power_ASR650_V2");
                Assert.Equal(60, reader.Config[69]);

                // Reading back picks the step from the stored value: 37 ticks step 3, while 8
                // ticks step 1 and also moves the slider to 8.
                reader.Config[69] = 37;
                p.Run("tabPage_TX_RX", "btn_get_RF_Power_ASR650_V2");
                Assert.True(p.Ticked("radioButton_RF_Power_ASR650_V2_Step_3"));
                reader.Config[69] = 8;
                p.Run("tabPage_TX_RX", "btn_get_RF_Power_ASR650_V2");
                Assert.True(p.Ticked("radioButton_RF_Power_ASR650_V2_Step_1"));
                Assert.Equal(8, p.Slider("trackBar_RF_Power_ASR650_V2_Adj"));
            }
            finally
            {
                // Puts 100 back into Config[69] for the other tests sharing this reader.
                reader.Config[69] = 100;
            }
        }

        [Fact]
        public void StartupDelay_SetThenGet()
        {
            p.App.Do(() => p.App.Get<System.Windows.Forms.NumericUpDown>("numericUpDown_RF_StartUp_Delay").Value = 30);
            p.Run("tabPage_TX_RX", "btn_set_RF_StartUp_Delay");
            Assert.Equal(30, reader.Config[84]);

            reader.Config[84] = 12;
            p.Run("tabPage_TX_RX", "btn_get_RF_StartUp_Delay");
            // NumericUpDown.Value is a decimal, hence the 12m literal in the comparison.
            Assert.Equal(12m, p.App.Do(() => p.App.Get<System.Windows.Forms.NumericUpDown>("numericUpDown_RF_StartUp_Delay").Value));
        }

        [Fact]
        public void RxSensitivity_SetGetAndAutoAdjust()
        {
            p.Slide("trackBar_RX_Sensitivity_FDX", 35);
            p.Slide("trackBar_RX_Sensitivity_HDX", 65);
            p.Run("tabPage_TX_RX", "btn_set_RX_Sensitivity_FDX");
            p.Run("tabPage_TX_RX", "btn_set_RX_Sensitivity_HDX");
            Assert.Equal(35, reader.Config[81]);
            Assert.Equal(65, reader.Config[82]);

            // These differ from the values just set (35 and 65), so the get buttons must read the
            // reader rather than leave the sliders as they were.
            reader.Config[81] = 20;
            reader.Config[82] = 90;
            p.Run("tabPage_TX_RX", "btn_get_RX_Sensitivity_FDX");
            p.Run("tabPage_TX_RX", "btn_get_RX_Sensitivity_HDX");
            Assert.Equal(20, p.Slider("trackBar_RX_Sensitivity_FDX"));
            Assert.Equal(90, p.Slider("trackBar_RX_Sensitivity_HDX"));

            // Both auto adjusts must move the stored values away from 20 and 90, and each slider
            // must show the new value; Press returns the message line the HDX button produces.
            p.Run("tabPage_TX_RX", "btn_start_RX_Sensitivity_FDX_autoadjust");
            Assert.Equal("Info: start RX Sensitivity HDX auto adjust: success", p.Press("tabPage_TX_RX", "btn_start_RX_Sensitivity_HDX_autoadjust"));
            Assert.Equal(reader.Config[81], p.Slider("trackBar_RX_Sensitivity_FDX"));
            Assert.Equal(reader.Config[82], p.Slider("trackBar_RX_Sensitivity_HDX"));
            Assert.NotEqual(20, reader.Config[81]);
            Assert.NotEqual(90, reader.Config[82]);
        }
    }

    /// <summary>
    /// TX/RX tab jobs of the ABR200 layout: function pin 4 and power sync frequency.
    /// </summary>
    [Collection(Abr200Program.Name)]
    public class TxRxTabAbr200Tests
    {
        private readonly Abr200Program p;

        public TxRxTabAbr200Tests(Abr200Program program) { p = program; }

        [Fact]
        public void FunctionPin4_SetThenGet()
        {
            // The stored value is the list index itself: index 2 is written unchanged, and a
            // stored 5 selects index 5.
            p.Select("comboBox_Function_Pin_4", 2);
            p.Run("tabPage_TX_RX", "btn_set_Function_Pin_4");
            Assert.Equal(2, p.Reader.Config[83]);

            p.Reader.Config[83] = 5;
            p.Run("tabPage_TX_RX", "btn_get_Function_Pin_4");
            Assert.Equal(5, p.Index("comboBox_Function_Pin_4"));
        }

        [Fact]
        public void PowerSyncFrequency_SetThenGet()
        {
            // As with pin 4, the combo box index goes straight into the slot: 3 is written and 1
            // is read back.
            p.Select("comboBox_Power_SyncFreqeunz", 3);
            p.Run("tabPage_TX_RX", "btn_set_Power_SyncFreqeunz");
            Assert.Equal(3, p.Reader.Config[55]);

            p.Reader.Config[55] = 1;
            p.Run("tabPage_TX_RX", "btn_get_Power_SyncFreqeunz");
            Assert.Equal(1, p.Index("comboBox_Power_SyncFreqeunz"));
        }
    }

    /// <summary>
    /// The four RF power steps of an ASR650 V1.
    /// </summary>
    [Collection(Asr650V1Program.Name)]
    public class TxRxTabAsr650V1Tests
    {
        private readonly Asr650V1Program p;

        public TxRxTabAsr650V1Tests(Asr650V1Program program) { p = program; }

        [Fact]
        public void RfPower_V1Steps_SetThenGet()
        {
            // Steps 1 to 4 must write 25, 50, 75 and 100 into Config[69].
            foreach (int step in new[] { 1, 2, 3, 4 })
            {
                p.Tick("radioButton_RF_Power_ASR650_V1_Step_" + step);
                p.Run("tabPage_TX_RX", "btn_set_RF_Power_ASR650_V1");
                Assert.Equal(new[] { 25, 50, 75, 100 }[step - 1], p.Reader.Config[69]);
                // Ticking the next step first (step % 4 + 1, so 4 wraps to 1) forces the get to
                // tick the right button itself; the loop ends with 100 stored.
                p.Tick("radioButton_RF_Power_ASR650_V1_Step_" + (step % 4 + 1));
                p.Run("tabPage_TX_RX", "btn_get_RF_Power_ASR650_V1");
                Assert.True(p.Ticked("radioButton_RF_Power_ASR650_V1_Step_" + step), "step " + step + " read back");
            }
        }
    }

    /// <summary>
    /// The RF On/Off buttons, shown only at level "private priretra".
    /// </summary>
    [Collection(Asr650InternProgram.Name)]
    public class TxRxTabInternTests
    {
        private readonly Asr650InternProgram p;

        public TxRxTabInternTests(Asr650InternProgram program) { p = program; }

        [Fact]
        public void RfOffAndOn_Directly()
        {
            try
            {
                // These buttons switch RF and then tick the matching radio button, so both the
                // reader flag and the radio state are checked.
                p.Run("tabPage_TX_RX", "btn_set_RF_Activation_Off");
                Assert.False(p.Reader.RfOn);
                Assert.True(p.Ticked("radioButton_RF_Activation_Off"));
                p.Run("tabPage_TX_RX", "btn_set_RF_Activation_On");
                Assert.True(p.Reader.RfOn);
                Assert.True(p.Ticked("radioButton_RF_Activation_On"));
            }
            finally
            {
                p.Reader.RfOn = true;
            }
        }
    }
}
