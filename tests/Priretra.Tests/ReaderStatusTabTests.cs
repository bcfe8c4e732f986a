extern alias standin;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// The Reader Status tab (access level "private priretra") with the ASR650 panel, the
    /// receiver groups and wireless sync, against the reader stand-in's readings. A program of its own:
    /// the Device menu's HPR-X layout hides intern buttons that the ASR650 layout does not show again.
    /// </summary>
    [Collection(Name)]
    public class ReaderStatusTabTests
    {
        /// <summary>
        /// This string is both this class's collection name and the key ReaderStatusCollection
        /// below uses to give the collection a program of its own.
        /// </summary>
        public const string Name = "ASR650 V2, level private priretra, models from the Device menu";
        private readonly Asr650InternProgram f;
        private StandIn Reader { get { return f.Reader; } }
        internal RunningProgram P { get { return f.App; } }

        public ReaderStatusTabTests(Asr650InternProgram fixture)
        {
            f = fixture;
            P.ShowTab("tabPage_ReaderStatus");
        }

        /// <summary>
        /// RF power 50 %, antenna in tune, sync source at level 100; the stand-in's readings follow.
        /// </summary>
        private void reader_State(int int_RfPower)
        {
            Reader.Config[69] = int_RfPower;
            Reader.Cp = Reader.CpResonance;
            Reader.Config[66] = 1;
            Reader.Config[58] = 100;
            Reader.NoiseFdx_mV = 40;
            Reader.NoiseHdx_mV = 60;
        }

        private string[] panel()
        {
            // Reads seventeen texts, in the same order as expected.
            return new[] { P.Text("txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In"), P.Text("txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf"),
                           P.Text("txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf"), P.Text("txt_ReaderStatus_ASR650_Temperature_µC"),
                           P.Text("txt_ReaderStatus_ASR650_Antenna_U_Ant"), P.Text("txt_ReaderStatus_ASR650_Antenna_Phase"),
                           P.Text("txt_ReaderStatus_ASR650_Antenna_CP_FDX"), P.Text("txt_ReaderStatus_ASR650_Antenna_Nr"),
                           P.Text("txt_ReaderStatus_ASR650_Antenna_Status"), P.Text("txt_ReaderStatus_ASR650_Antenna_Impedance"),
                           P.Text("txt_ReaderStatus_ASR650_Synchronisation_Status"),
                           P.Text("txt_ReaderStatus_Receiver_FDX_Mean"), P.Text("txt_ReaderStatus_Receiver_FDX_RMS"), P.Text("txt_ReaderStatus_Receiver_FDX_Pkpk"),
                           P.Text("txt_ReaderStatus_Receiver_HDX_Mean"), P.Text("txt_ReaderStatus_Receiver_HDX_Max"),
                           P.Text("txt_ReaderStatus_Wirelesssync_Level") };
        }

        // U_In 12 V, U_Rf 11.5 V, I_Rf 3 x 50 + 50 mA, T 35 + 2 °C, antenna 60 V x 50 % in tune,
        // FDX noise 40 mV (RMS 44, pkpk 120), HDX 60 + 400 mV tag (max 120 + 900), sync 100 x 12.94 mV
        private static readonly string[] expected = { "12.0 V", "11.50 V", "200 mA", "37.0 °C", "30.0 V", "0°", "40", "1", "OK", "50 Ω", "Source (Master)",
                                                      "40 mV", "44 mV", "120 mV", "460 mV", "1.020 mV", "1.294 mV 30 1.294" };

        /// <summary>
        /// Walks the tab's controls on the UI thread and empties every TextBox, including those
        /// inside nested containers.
        /// </summary>
        private void clear_Panel()
        {
            P.Do(() =>
            {
                foreach (Control c in P.Get<TabPage>("tabPage_ReaderStatus").Controls) clear(c);
            });
        }

        private static void clear(Control c)
        {
            // Only TextBoxes are emptied; other controls keep their text, but the children of
            // every control are visited.
            if (c is TextBox) c.Text = "";
            foreach (Control child in c.Controls) clear(child);
        }

        private void wait_Text(string str_Control, string str_Text)
        {
            // WaitFor's result is not checked here. The Assert that follows does the failing and
            // reports both expected and actual text.
            Harness.WaitFor(() => P.Text(str_Control) == str_Text);
            Assert.Equal(str_Text, P.Text(str_Control));
        }

        [Fact]
        public void Get_buttons_show_the_readers_status_values()
        {
            reader_State(50);
            clear_Panel();
            // Each group has its own get button, and all eight are pressed before the panel is
            // read.
            f.Succeed("btn_ReaderStatus_ASR650_PowerSupplyVoltage", "btn_ReaderStatus_ASR650_PowerSupplyCurrent", "btn_ReaderStatus_ASR650_Temperature",
                      "btn_ReaderStatus_ASR650_Antenna", "btn_ReaderStatus_ASR650_Synchronisation",
                      "btn_ReaderStatus_Receiver_FDX", "btn_ReaderStatus_Receiver_HDX", "btn_ReaderStatus_Wirelesssync");

            Assert.Equal(expected, panel());
        }

        [Fact]
        public void Get_all_fills_the_panel_also_as_mean_of_10()
        {
            reader_State(50);
            clear_Panel();
            f.Succeed("btn_ReaderStatus_get_all");
            Assert.Equal(expected, panel());

            clear_Panel();
            // The averaged pass also starts from an empty panel and must give the same texts. The
            // box is unticked in finally, so later tests read single values.
            P.Do(() => P.Get<CheckBox>("checkBox_ReaderStatus_Mean_10").Checked = true);
            try
            {
                f.Succeed("btn_ReaderStatus_get_all");
            }
            finally
            {
                P.Do(() => P.Get<CheckBox>("checkBox_ReaderStatus_Mean_10").Checked = false);
            }
            Assert.Equal(expected, panel());
        }

        [Fact]
        public void Get_all_fills_the_panel_of_the_model_chosen_in_the_Device_menu()
        {
            reader_State(50);
            clear_Panel();
            try
            {
                // Each Device menu item switches to another panel layout. The tab is shown again
                // after every switch, before get-all is pressed.
                P.Click("aBR200ToolStripMenuItem");
                P.ShowTab("tabPage_ReaderStatus");
                f.Succeed("btn_ReaderStatus_get_all");
                Assert.Equal("7.40 V", P.Text("txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat"));
                Assert.Equal("37.0 °C", P.Text("txt_ReaderStatus_ABR200_Temperature_T_Uc"));

                P.Click("aSR550ToolStripMenuItem");
                P.ShowTab("tabPage_ReaderStatus");
                f.Succeed("btn_ReaderStatus_get_all");
                Assert.Equal("200 mA", P.Text("txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf"));
                Assert.Equal("50 Ω", P.Text("txt_ReaderStatus_ASR550_Antenna_Impedance"));

                P.Click("hPRXToolStripMenuItem");                // HPR-X shows the RM1 panel
                P.ShowTab("tabPage_ReaderStatus");
                f.Succeed("btn_ReaderStatus_get_all");
                Assert.Equal("2.30 W", P.Text("txt_ReaderStatus_RM1_Power"));
                Assert.Equal("36.0°C", P.Text("txt_ReaderStatus_RM1_Temp"));
            }
            finally
            {
                // Switches back to the ASR650 layout even on failure, since the other tests read
                // the ASR650 panel.
                P.Click("aSR650ToolStripMenuItem");
                P.ShowTab("tabPage_ReaderStatus");
            }
        }

        [Fact]
        public void Poll_keeps_updating_until_unticked_and_stops_on_a_tab_change()
        {
            reader_State(50);
            clear_Panel();
            CheckBox temperature = P.Get<CheckBox>("checkBox_ReaderStatus_ASR650_Temperature");
            CheckBox sync = P.Get<CheckBox>("checkBox_ReaderStatus_ASR650_Synchronisation");
            P.Do(() => P.Get<TrackBar>("trackBar_ReaderStatus_PollSpeed").Value = 2);       // 100 ms
            // Ticking a poll box starts polling that group at the speed set above.
            P.Do(() => temperature.Checked = true);
            wait_Text("txt_ReaderStatus_ASR650_Temperature_µC", "37.0 °C");
            Reader.Config[69] = 100;                                                       // I_Rf 350 mA: 38.5 °C
            wait_Text("txt_ReaderStatus_ASR650_Temperature_µC", "38.5 °C");

            P.Do(() => sync.Checked = true);
            wait_Text("txt_ReaderStatus_ASR650_Synchronisation_Status", "Source (Master)");
            P.Do(() => temperature.Checked = false);
            // With temperature unticked, RF power 50 would give 37.0 °C again. The 38.5 °C
            // asserted below shows that temperature polling has stopped while sync polling still
            // follows Config[66].
            Reader.Config[69] = 50;
            Reader.Config[66] = 2;
            wait_Text("txt_ReaderStatus_ASR650_Synchronisation_Status", "Sink (Slave)");
            Assert.Equal("38.5 °C", P.Text("txt_ReaderStatus_ASR650_Temperature_µC"));

            // Leaving the tab must untick the sync poll box.
            P.ShowTab("tabPage_Main");
            Assert.False(P.Do(() => sync.Checked));
            // Config[66] changes after 500 ms. A further second, ten poll periods at 100 ms, must
            // then pass with the old text still shown.
            Thread.Sleep(500);
            Reader.Config[66] = 0;
            Thread.Sleep(1000);
            Assert.Equal("Sink (Slave)", P.Text("txt_ReaderStatus_ASR650_Synchronisation_Status"));
            // Shows the tab again for the next test.
            P.ShowTab("tabPage_ReaderStatus");
        }
    }

    /// <summary>
    /// Binds the Name collection to an Asr650InternProgram fixture. xUnit makes one instance per
    /// collection, separate from the one in InternTabTests' collection.
    /// </summary>
    [CollectionDefinition(ReaderStatusTabTests.Name)]
    public class ReaderStatusCollection : ICollectionFixture<Asr650InternProgram> { }
}
