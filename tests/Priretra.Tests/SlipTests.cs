/*
 * Runs each test against a new reader of the given model, started in requested-ID mode, and a
 * program connected to it at access level "private priretra" with the given device number.
 * WithReader owns both objects and stops the reader even when a test fails. Each test drives one
 * tab through its controls, then checks either the reader's Config bytes or the controls that a
 * read from the reader fills.
 */
extern alias standin;
using System.Windows.Forms;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// Plain slips mended in place, each where a job rests on it (the others are in the tests of their tabs).
    /// </summary>
    public class SlipTests
    {
        /// <summary>
        /// The program counts as connected once lab_Connection2 starts with "Connected", with up to
        /// 20 s allowed. The using block disposes the program before the finally stops the reader,
        /// so the reader's port stays open for as long as the program runs.
        /// </summary>
        private static void WithReader(string str_Model, int int_Device, System.Action<StandIn, RunningProgram> test)
        {
            StandIn reader = new StandIn(str_Model);
            reader.Config[49] = reader.Eeprom[49] = 1;                  // requested-ID mode
            reader.Start(0);
            try
            {
                using (RunningProgram program = new RunningProgram(RunningProgram.Settings(reader.Port, "private priretra", true, int_Device)))
                {
                    Assert.True(Harness.WaitFor(() => program.Text("lab_Connection2").StartsWith("Connected"), 20000));
                    test(reader, program);
                }
            }
            finally
            {
                reader.Stop();
            }
        }

        [Fact]
        public void ReaderStatus_AWR300StatusPollBox_StartsPolling()
        {
            WithReader("AWR300", 19, (reader, program) =>
            {
                program.ShowTab("tabPage_ReaderStatus");
                // Any text in the battery charger field shows that a status answer arrived. The
                // box is unticked again before the program closes.
                program.Do(() => program.Get<CheckBox>("checkBox_ReaderStatus_AWR300_Status").Checked = true);
                Assert.True(Harness.WaitFor(() => program.Text("txt_ReaderStatus_AWR300_Status_Bat_Charger") != ""));
                program.Do(() => program.Get<CheckBox>("checkBox_ReaderStatus_AWR300_Status").Checked = false);
            });
        }

        [Fact]
        public void Transponders_FdxAdvBoxSetsFdxAdv_AndReadAllShowsTheHdxSensitivity()
        {
            WithReader("ASR650", 13, (reader, program) =>
            {
                program.ShowTab("tabPage_Reader");
                program.Do(() =>
                {
                    // Every other transponder box is cleared, so FDX-ADV is the only type sent.
                    // The Info line is emptied, so the " success" wait below can only match this
                    // set.
                    foreach (string str_Box in new[] { "FDX_B", "HDX", "H4002", "HDX_ADV", "HDX_MRS_1", "HDX_MRS_2" })
                        program.Get<CheckBox>("checkBox_Transponder_" + str_Box).Checked = false;
                    program.Get<CheckBox>("checkBox_Transponder_FDX_ADV").Checked = true;
                    program.Get<TextBox>("txt_Info_Box").Text = "";
                });
                program.Click("btn_set_Transponder");
                Assert.True(Harness.WaitFor(() => program.Text("txt_Info_Box").EndsWith(" success")));
                Assert.Equal(0x10, reader.Config[51]);                  // FDX-ADV, not HDX-ADV (0x80)

                // The sensitivities are written straight into the reader's config, so the
                // trackbars can show 30 and 70 only if Read all fetched them.
                reader.Config[81] = 30;
                reader.Config[82] = 70;
                program.Do(() => program.Get<TextBox>("txt_Info_Box").Text = "");
                program.Click("btn_read_all");
                Assert.True(Harness.WaitFor(() => program.Text("txt_Info_Box").EndsWith(" success")));
                Assert.Equal(30, program.Do(() => program.Get<TrackBar>("trackBar_RX_Sensitivity_FDX").Value));
                Assert.Equal(70, program.Do(() => program.Get<TrackBar>("trackBar_RX_Sensitivity_HDX").Value));
            });
        }

        [Fact]
        public void ReaderWithoutMux_OffersNoAntennaChoiceForTheLastId()
        {
            WithReader("ABR200", 1, (reader, program) =>
            {
                // The ticked mode radio shows that the program has read the reader's config after
                // connecting. The mux label and the combo box are checked only after that.
                Assert.True(Harness.WaitFor(() => program.Do(() => program.Get<RadioButton>("radioButton_Mode_Requested_ID_output").Checked)));
                Assert.Equal(Form1.MuxTyp.NoMux, program.Text("lab_Mux_TypSize"));
                // The ABR200 reports no multiplexer, so the antenna choice for the last ID stays
                // hidden.
                Assert.False(program.Do(() => program.Get<ComboBox>("comboBox_get_last_ID").Visible));
            });
        }
    }
}
