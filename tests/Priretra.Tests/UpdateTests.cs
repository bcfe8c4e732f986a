/*
 * Checks the program's update paths end to end. QText parsing is tested on an in-memory text. The
 * online update test builds a package folder with a shell script and serves it over HTTP with
 * Python on the port from QDefs.FOLDER_REMOTE_UPDATE. It then runs the program and follows the
 * update window until the package is either installed or refused. The firmware test compiles an
 * updater with mcs into the program's folder and checks the command line that updater received.
 * The tests that start processes or create folders remove them in finally blocks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Priretra.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void QText_FindsKeysIgnoringCaseAndReadsASectionUpToTheNextHeader()
        {
            // Package appears twice, and the first value, a.zip, wins. Keys match regardless of
            // case, and an absent key gives an empty string. A section holds each line up to the
            // next [header], each followed by Environment.NewLine, with blank lines kept.
            QText text = new QText("ASR-PC-DemoUpdate\nappversion=1.2.3.4\nPackage=a.zip\n[Info]\nline one\n\nline two\n[End]\nPackage=b.zip");

            Assert.Equal("ASR-PC-DemoUpdate", text.GetLine(0));
            Assert.Equal("1.2.3.4", text.GetValue("AppVersion"));
            Assert.Equal("a.zip", text.GetValue("package"));
            Assert.Equal("", text.GetValue("Installer"));
            Assert.Equal("line one" + Environment.NewLine + Environment.NewLine + "line two" + Environment.NewLine, text.GetSection("Info"));
            Assert.Equal("", text.GetSection("Missing"));
        }

        /// <summary>
        /// The online update as a user runs it, against the update-server stand-in (stubs/update-server) at the
        /// address tests/run.sh sets in ASR_PC_DEMO_UPDATE_FOLDER: the start finds the newer version and shows the
        /// update button; the update window installs a package whose PackageID matches, closing the program and
        /// starting the installer, and refuses one whose PackageID does not.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OnlineUpdate_InstallsOnlyAPackageThatMatchesItsPackageID(bool bol_BadId)
        {
            Uri folder = new Uri(QDefs.FOLDER_REMOTE_UPDATE);
            // The server below binds only to the loopback host, so the update URL must point
            // there.
            Assert.Equal("127.0.0.1", folder.Host);
            string served = Path.Combine(Path.GetTempPath(), "update-server-" + Guid.NewGuid().ToString("N"));
            Run("bash", Path.Combine(Harness.Root, "stubs/update-server/make.sh") + " 99.0.0.0 " + served + (bol_BadId ? " --bad-id" : "")).WaitForExit();
            Process server = Run("python3", "-m http.server " + folder.Port + " --bind 127.0.0.1 --directory " + served);
            string str_InstallerRan = Path.Combine(QDefs.GetFolder_storeSetup(), "installer-ran.txt");
            // Deleting any marker left from an earlier run means its presence afterwards can only
            // come from this run's installer.
            File.Delete(str_InstallerRan);
            try
            {
                // Waits until the server actually serves the version info before the program
                // starts and checks for updates.
                Assert.True(Harness.WaitFor(() => { try { return new WebClient().DownloadString(QDefs.URL_VERSION_INFO) != ""; } catch (WebException) { return false; } }));
                using (RunningProgram program = new RunningProgram(RunningProgram.Settings()))
                {
                    // The failure message includes the updater's stored exception to show why no
                    // update was found.
                    Assert.True(Harness.WaitFor(() => program.Do(() => program.Get<Button>("btn_updateAvailable").Visible)), "no update button " + program.Get<QOnlineUpdate>("myUpdater").Exception);
                    // ClickModal returns while the modal window is still open; the IAsyncResult is
                    // ended with EndInvoke once the window is closed.
                    IAsyncResult click = program.ClickModal("btn_updateAvailable");
                    QFormOnlineUpdate window = null;
                    Assert.True(Harness.WaitFor(() => (window = program.Do(() => Application.OpenForms.OfType<QFormOnlineUpdate>().FirstOrDefault())) != null));
                    Assert.True(Harness.WaitFor(() => program.Do(() => Harness.Field<Label>(window, "label_remoteVersion").Text.Contains("99.0.0.0"))), "no remote version");
                    program.Do(() => Harness.Field<Button>(window, "button_installUpdate").PerformClick());

                    if (bol_BadId)
                    {
                        Assert.True(Harness.WaitFor(() => program.Do(() => Harness.Field<RichTextBox>(window, "richTextBox_info").Text.Contains("PackageID invalid"))), program.Do(() => Harness.Field<RichTextBox>(window, "richTextBox_info").Text));
                        program.Do(() => window.Close());
                        program.Form.EndInvoke(click);
                        Assert.True(program.IsRunning);
                    }
                    else
                    {
                        // A matching package closes the program and starts the installer, which
                        // leaves the marker file.
                        Assert.True(Harness.WaitFor(() => !program.IsRunning, 20000), "the program did not close for the update");
                        Assert.True(Harness.WaitFor(() => File.Exists(str_InstallerRan), 20000), "the installer did not run");
                    }
                }
                // The marker exists exactly when the PackageID matched: present for the good
                // package, absent for the bad one.
                Assert.Equal(!bol_BadId, File.Exists(str_InstallerRan));
            }
            finally
            {
                server.Kill();
                Directory.Delete(served, true);
            }
        }

        /// <summary>
        /// ? ▸ Update ASR650 starts the vendor's updater (here its stand-in, stubs/FwUpdater) from the program's
        /// "ASR Update" folder with the port and baud rate, and says so when the updater is missing.
        /// </summary>
        [Fact]
        public void FirmwareUpdate_StartsTheUpdaterWithThePortAndBaudRate()
        {
            string str_Folder = Path.Combine(Application.StartupPath, "ASR Update");
            string[] settings = RunningProgram.Settings();
            // Settings slots 4 and 5 carry the port and baud rate; COM7 and 115200 must reach the
            // updater as -c7 and -b115200.
            settings[4] = "COM7";
            settings[5] = "115200";
            try
            {
                using (RunningProgram program = new RunningProgram(settings))
                {
                    IAsyncResult click = program.ClickModal("updateASR650ToolStripMenuItem");
                    // The folder does not exist yet, so the first click must report the missing
                    // updater.
                    Assert.StartsWith("File not found!", program.Answer());
                    program.Form.EndInvoke(click);

                    Directory.CreateDirectory(str_Folder);
                    // The compiled updater records its own name and arguments in
                    // fw-updater-ran.txt, which the assertion below reads.
                    Run("mcs", "-out:\"" + Path.Combine(str_Folder, "ASR650_V2.35.0.exe") + "\" " + Path.Combine(Harness.Root, "stubs/FwUpdater/FwUpdater.cs")).WaitForExit();
                    program.Click("updateASR650ToolStripMenuItem");
                    string str_Ran = Path.Combine(str_Folder, "fw-updater-ran.txt");
                    Assert.True(Harness.WaitFor(() => File.Exists(str_Ran)), "the updater did not run");
                    Assert.Equal("ASR650_V2.35.0.exe -c7 -b115200", File.ReadAllText(str_Ran).Trim());
                }
            }
            finally
            {
                // Removing the folder lets the next run start with the updater missing again.
                if (Directory.Exists(str_Folder)) Directory.Delete(str_Folder, true);
            }
        }


        private static Process Run(string str_File, string str_Arguments)
        {
            // With UseShellExecute set to false, the tool is started directly; callers wait on or
            // kill the returned Process.
            return Process.Start(new ProcessStartInfo(str_File, str_Arguments) { UseShellExecute = false });
        }
    }
}
