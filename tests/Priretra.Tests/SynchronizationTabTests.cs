/*
 * Checks each set/get pair of the Synchronization tab against the reader's Config bytes, on the
 * programs shared through the Asr650Program and Asr650InternProgram collections. Each set is
 * checked in the byte it writes. The test then changes that byte in the reader, and get must tick
 * the matching radio button or move the slider. Config[66] holds the sync mode, 58 the wireless
 * level and 67 the wired phase.
 */
extern alias standin;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// Synchronization tab on an ASR650 V2 at level complete.
    /// </summary>
    [Collection(Asr650Program.Name)]
    public class SynchronizationTabTests
    {
        private readonly Asr650Program p;
        /// <summary>
        /// This is the reader of the shared collection program, so a value a test leaves in its
        /// Config stays there for the next test.
        /// </summary>
        private StandIn reader { get { return p.Reader; } }

        public SynchronizationTabTests(Asr650Program program) { p = program; }

        [Fact]
        public void SyncMode_SetThenGet()
        {
            // The finally puts the mode byte back to 0 for the other tests on the shared program.
            try
            {
                p.Tick("radioButton_SyncMode_WiredSync_Triggered");
                p.Run("tabPage_Synchroization", "btn_set_Sync_mode");
                // Wired triggered sync is written as 4.
                Assert.Equal(4, reader.Config[66]);

                // 1 reads back as wireless sync, which also enables the group of wireless level
                // controls.
                reader.Config[66] = 1;
                p.Run("tabPage_Synchroization", "btn_get_Sync_mode");
                Assert.True(p.Ticked("radioButton_SyncMode_WirelessSync"));
                Assert.False(p.Ticked("radioButton_SyncMode_WiredSync_Triggered"));
                Assert.True(p.App.Do(() => p.App.Get<System.Windows.Forms.GroupBox>("groupBox_WirelessSync_Level").Enabled));
            }
            finally
            {
                reader.Config[66] = 0;
            }
        }

        [Fact]
        public void WirelessSyncLevel_SetThenGet()
        {
            p.Tick("radioButton_SyncMode_WirelessSync");
            p.Slide("trackBar_WirelessSync_Level", 100);
            p.Run("tabPage_Synchroization", "btn_set_WirelessSync_Level");
            Assert.Equal(100, reader.Config[58]);

            // 255 moves the slider to 255 and makes the label read "auto".
            reader.Config[58] = 255;
            p.Run("tabPage_Synchroization", "btn_get_WirelessSync_Level");
            Assert.Equal(255, p.Slider("trackBar_WirelessSync_Level"));
            Assert.True(Harness.WaitFor(() => p.App.Text("lab_Wireless_sync_Level") == "auto"));
        }

        [Fact]
        public void WiredSyncPhase_SetThenGet()
        {
            p.Tick("radioButton_SyncMode_WiredSync");
            p.Tick("radioButton_WiredSync_Degree_180");
            p.Run("tabPage_Synchroization", "btn_set_Wiredsync_Degree");
            // 180° is written as 1, and 2 reads back as toggle.
            Assert.Equal(1, reader.Config[67]);

            reader.Config[67] = 2;
            p.Run("tabPage_Synchroization", "btn_get_Wiredsync_Degree");
            Assert.True(p.Ticked("radioButton_WiredSync_Degree_toggle"));
            Assert.False(p.Ticked("radioButton_WiredSync_Degree_180"));
        }
    }

    /// <summary>
    /// The wired-sync phases 90°, 270° and toggle 2, offered only at level "private priretra".
    /// </summary>
    [Collection(Asr650InternProgram.Name)]
    public class SynchronizationTabInternTests
    {
        /// <summary>
        /// This program runs at access level "private priretra", the only level at which these
        /// phases are offered.
        /// </summary>
        private readonly Asr650InternProgram p;

        public SynchronizationTabInternTests(Asr650InternProgram program) { p = program; }

        [Fact]
        public void InternPhases_SetThenGet()
        {
            p.Tick("radioButton_SyncMode_WiredSync");
            p.Tick("radioButton_WiredSync_Degree_270");
            p.Run("tabPage_Synchroization", "btn_set_Wiredsync_Degree");
            // 270° is written as 4. 5 reads back as toggle 2, and the toggle 2 radio must also be
            // visible.
            Assert.Equal(4, p.Reader.Config[67]);

            p.Reader.Config[67] = 5;
            p.Run("tabPage_Synchroization", "btn_get_Wiredsync_Degree");
            Assert.True(p.Ticked("radioButton_WiredSync_Degree_toggle_2"));
            Assert.True(p.App.Do(() => p.App.Get<System.Windows.Forms.RadioButton>("radioButton_WiredSync_Degree_toggle_2").Visible));
        }
    }
}
