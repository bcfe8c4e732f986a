using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace Priretra.Tests
{
    public class OnlineUpdateTests
    {
        [Fact]
        public void QText_FindsKeysIgnoringCaseAndReadsASectionUpToTheNextHeader()
        {
            QText text = new QText("ASR-PC-DemoUpdate\nappversion=1.2.3.4\nPackage=a.zip\n[Info]\nline one\n\nline two\n[End]\nPackage=b.zip");

            Assert.Equal("ASR-PC-DemoUpdate", text.GetLine(0));
            Assert.Equal("1.2.3.4", text.GetValue("AppVersion"));
            Assert.Equal("a.zip", text.GetValue("package"));
            Assert.Equal("", text.GetValue("Installer"));
            Assert.Equal("line one" + Environment.NewLine + Environment.NewLine + "line two" + Environment.NewLine, text.GetSection("Info"));
            Assert.Equal("", text.GetSection("Missing"));
        }

        [Fact]
        public void VersionCompare_IsFalseForEmptyOrBadText()
        {
            Assert.True(QUtl.IsMyAppVersionOlder("999.0.0.0"));
            Assert.False(QUtl.IsMyAppVersionOlder("0.1"));
            Assert.False(QUtl.IsMyAppVersionOlder(""));
            Assert.False(QUtl.IsMyAppVersionOlder("not a version"));
        }

        /// <summary>
        /// The update check as Form1_Load and the update window run it, against the update-server stand-in
        /// (stubs/update-server) at the address tests/run.sh sets in ASR_PC_DEMO_UPDATE_FOLDER.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UpdateCheck_FindsTheNewerVersionAndAcceptsOnlyAZipThatMatchesItsPackageID(bool bol_BadId)
        {
            Uri folder = new Uri(QDefs.FOLDER_REMOTE_UPDATE);
            Assert.Equal("127.0.0.1", folder.Host);
            string served = Path.Combine(Path.GetTempPath(), "update-server-" + Guid.NewGuid().ToString("N"));
            Run("bash", Path.Combine(Harness.Root, "stubs/update-server/make.sh") + " 99.0.0.0 " + served + (bol_BadId ? " --bad-id" : "")).WaitForExit();
            Process server = Run("python3", "-m http.server " + folder.Port + " --bind 127.0.0.1 --directory " + served);
            try
            {
                QOnlineUpdate updater = new QOnlineUpdate();
                AutoResetEvent done = new AutoResetEvent(false);
                updater.DownloadVersionInfoCompleted += (s, e) => done.Set();
                updater.DownloadSetupPackageCompleted += (s, e) => done.Set();
                for (int i = 0; i < 50; i++)
                {
                    updater.DownloadRemoteVersionInfoAsync();
                    Assert.True(done.WaitOne(10000));
                    if (updater.Exception == null) break;
                    Thread.Sleep(100);                      // the server is still starting
                }
                Assert.Null(updater.Exception);
                Assert.True(updater.IsNewerVersionAvailable());
                Assert.Equal(new Version(99, 0, 0, 0), updater.GetRemoteVersion());

                updater.DownloadSetupZipAsync();
                Assert.True(done.WaitOne(10000));
                Assert.Null(updater.Exception);
                Assert.Equal(!bol_BadId, updater.vCS(updater.LocalZipFile, updater.PackageID));
            }
            finally
            {
                server.Kill();
                Directory.Delete(served, true);
            }
        }

        private static Process Run(string str_File, string str_Arguments)
        {
            return Process.Start(new ProcessStartInfo(str_File, str_Arguments) { UseShellExecute = false });
        }
    }
}
