/*
 * Drives one update session in a dialog. Load shows the local version and subscribes to the
 * updater's events. Shown starts the async version info download, and its completion records a
 * state that updateGUI uses to show or hide the install button. Clicking install starts the setup
 * zip download, and progress events feed the bar. On completion the package ID is checked, the zip
 * extracted and the installer path verified before the dialog closes with OK. Every step writes
 * the single downloadStatus field, which updateGUI turns into control states.
 */
namespace Priretra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Media;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// Form for the Online Updater
    /// </summary>
    public partial class QFormOnlineUpdate : Form
    {
        /// <summary>
        /// Must be set through Updater before the form loads, because Load subscribes to its events
        /// without a null check.
        /// </summary>
        private QOnlineUpdate m_updater;
        private const string s_newVersion = "There is a new software version.";
        private const string s_noNewVersion = "There are no new versions available at the moment.";

        private enum downloadStates
        {
            IDLE,
            VERSION_INFO_WAIT,
            VERSION_INFO_RECEIVED,
            VERSION_INFO_FAILED,
            SETUP_PACKAGE_WAIT,
            SETUP_PACKAGE_RECEIVED,
            SETUP_PACKAGE_FAILED,
        } ;

        private downloadStates downloadStatus = downloadStates.IDLE;
        /// <summary>
        /// Fixed for the session in Load; when false, every show_debugInfo call is silently
        /// dropped.
        /// </summary>
        private bool m_showDebugInfos = false;
        public QFormOnlineUpdate()
        {
            InitializeComponent();
        }

        internal QOnlineUpdate Updater
        {
            get { return m_updater; }
            set { m_updater = value; }
        }

        private void QFormOnlineUpdate_Load(object sender, EventArgs e)
        {
            // Holding Shift while the dialog opens turns on the extra diagnostic lines, such as
            // URLs, paths and exception texts.
            m_showDebugInfos = ((Control.ModifierKeys & Keys.Shift) != 0);
            this.Text = string.Format("{0} Software Updater", QUtl.GetMyAppTitle());
            label_myVersion.Text = string.Format("{0} Version: {1}", 
                QUtl.GetMyAppTitle(),
                QUtl.GetMyAppVersion().ToString());

            setDownloadState(downloadStates.IDLE);
            updateGUI();
            // Subscribed in Load, before Shown starts the first download, so no completion event
            // can arrive before its handler exists.
            m_updater.DownloadProgressChanged += this.updater_DownloadProgressChanged;
            m_updater.DownloadSetupPackageCompleted += this.updater_DownloadFileCompleted;
            m_updater.DownloadVersionInfoCompleted += M_updater_DownloadVersionInfoCompleted;
        }

        private void M_updater_DownloadVersionInfoCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            // Both the transport error and any exception the updater recorded itself must be
            // absent for the version info to count as received.
            if (e.Error == null && m_updater.Exception == null)
                setDownloadState(downloadStates.VERSION_INFO_RECEIVED);
            else
            {
                setDownloadState(downloadStates.VERSION_INFO_FAILED);
                show_error("failed to get update infos from server");
                // Shows the transport error if there is one, otherwise the updater's own
                // exception.
                show_debugInfo(e.Error ?? m_updater.Exception);
            }
            updateGUI();
        }


        private void updater_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Values above 10000 bytes switch to whole kilobytes by integer division, each side
            // separately. For example, 15360 of 204800 shows "15 KB/200 KB", while 8000 of 20480
            // shows "8000/20 KB".
            string received = e.BytesReceived.ToString();
            if (e.BytesReceived > 10000)
                received = string.Format("{0} KB", e.BytesReceived / 1024);
            string total = e.TotalBytesToReceive.ToString();
            if (e.TotalBytesToReceive > 10000)
                total = string.Format("{0} KB", e.TotalBytesToReceive / 1024);

            label_progress.Text = string.Format("{0}/{1}", received, total);
            label_progress.Visible = true;

            // A zero or negative total means the length is unknown, so the bar switches to marquee
            // instead of showing a fraction.
            if (e.TotalBytesToReceive > 0)
            {
                progressBar1.Style = ProgressBarStyle.Continuous;
                // Maximum is set before Value so the received count stays within the bar's range.
                progressBar1.Maximum = (int)e.TotalBytesToReceive;
                progressBar1.Value = (int)e.BytesReceived;
            }
            else
            {
                progressBar1.Style = ProgressBarStyle.Marquee;
            }
            progressBar1.Visible = true;
        }

        private void updater_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                show_error("failed to download setup package from server");
                show_debugInfo(e.Error);
                setDownloadState(downloadStates.SETUP_PACKAGE_FAILED);
                updateGUI();
            }
            else
            {
                show_info("success.");
                setDownloadState(downloadStates.SETUP_PACKAGE_RECEIVED);
                updateGUI();
                // Each helper shows its own error and returns nonzero on failure, so the handler
                // just stops. The dialog stays open with Close enabled, since the RECEIVED state
                // was already applied.
                if (vp() != 0) return;
                if (unzipSetupPackage() != 0) return;

                // launch installer
                show_info("starting installer...");
                show_debugInfo(string.Format("installer={0}", m_updater.LocalExeFile));
                // The installer path only counts once extraction has produced it; if it is missing
                // the dialog stays open and does not report OK.
                if (!File.Exists(m_updater.LocalExeFile))
                {
                    show_error(string.Format("installer not found: {0}", m_updater.LocalExeFile));
                }
                else
                {
                    this.DialogResult = DialogResult.OK;   // damit das Programm geschlossen wird.
                    this.Close();
                }
            }
        }

        private int unzipSetupPackage()
        {
            show_info("extracting setup package...");
            show_debugInfo(string.Format("from archive: {0} to {1}", m_updater.LocalZipFile, m_updater.LocalSetupPath));
            if (!File.Exists(m_updater.LocalZipFile))
            {
                show_error(string.Format("package not found: {0}", m_updater.LocalZipFile));
                return 1;
            }
            // QUnzip.Unzip reports failure by returning the exception rather than throwing it, so
            // null means success.
            Exception e = QUnzip.Unzip(m_updater.LocalZipFile, m_updater.LocalSetupPath);
            if (e != null)
            {
                show_error(string.Format("failed to extract setup files: {0}", m_updater.LocalZipFile));
                show_debugInfo(e);
                return 1;
            }
            show_info("success.");
            return 0;
        }

        private void append_text(string text)
        {
            // A newline is added only between messages, so the first message has no blank line
            // above it.
            if (richTextBox_info.TextLength > 0)
                richTextBox_info.AppendText(System.Environment.NewLine);
            richTextBox_info.AppendText(text);
        }

        private void show_text(string text, bool clear = true)
        {
            if (clear)
                richTextBox_info.Clear();
            richTextBox_info.BackColor = SystemColors.Window;
            richTextBox_info.SelectionColor = SystemColors.WindowText;
            append_text(text);
        }
        /// <summary>
        /// Unlike show_text, it keeps earlier lines by default. Refresh repaints at once because
        /// the package check and extraction run synchronously on the UI thread, where no paint
        /// messages are handled until they end.
        /// </summary>
        private void show_info(string text, bool clear = false)
        {
            if (clear)
                richTextBox_info.Clear();
            richTextBox_info.BackColor = SystemColors.Info;
            richTextBox_info.ForeColor = SystemColors.InfoText;
            append_text(text);
            richTextBox_info.Refresh();
        }

        private void show_error(string errorText, bool clear = false)
        {
            SystemSounds.Hand.Play();
            if (clear)
                richTextBox_info.Clear();
            richTextBox_info.BackColor = SystemColors.Info;
            richTextBox_info.SelectionColor = Color.Red;
            // Writes through SelectedText so only this line turns red, with a leading newline to
            // separate it from the previous message.
            richTextBox_info.SelectedText = System.Environment.NewLine + errorText;
        }

        private void show_debugInfo(string text)
        {
            if (m_showDebugInfos)
                show_info(text);
        }

        private void show_debugInfo(Exception e)
        {
            show_debugInfo(e.ToString());
        }

        private void showProgressBar(bool showIt)
        {
            progressBar1.Visible = showIt;
            label_progress.Visible = showIt;
        }

        private void updateGUI()
        {
            // With no updater set it returns early; IDLE and any state without a case leave the
            // controls as they are.
            if (Updater == null) return;
            switch (downloadStatus)
            {
                case downloadStates.VERSION_INFO_WAIT:
                    showProgressBar(false);
                    button_installUpdate.Visible = false;
                    label_remoteVersion.Visible = false;
                    label_status.Visible = false;
                    break;

                case downloadStates.VERSION_INFO_RECEIVED:
                    // Replaces the whole info box, including the waiting message, with the
                    // updater's info text.
                    richTextBox_info.Text = Updater.GetInfoText();
                    showProgressBar(false);
                    label_status.Visible = true;
                    if (Updater.IsNewerVersionAvailable())
                    {
                        // es gibt eine neuere Version auf dem Server
                        label_status.Text = s_newVersion;
                        label_remoteVersion.Text = string.Format("Version: \t{0}", Updater.GetRemoteVersion().ToString());
                        label_remoteVersion.Visible = true;
                        button_installUpdate.Visible = true;
                    }
                    else
                    {
                        // es gibt keine neue Version
                        label_status.Text = s_noNewVersion;
                        label_remoteVersion.Visible = false;
                        button_installUpdate.Visible = false;
                    }
                    break;

                case downloadStates.VERSION_INFO_FAILED:
                    showProgressBar(false);
                    label_status.Visible = true;
                    // A failed check shows the same status as having no update; the error details
                    // were already written to the info box by the handler.
                    label_status.Text = s_noNewVersion;
                    label_remoteVersion.Visible = false;
                    button_installUpdate.Visible = false;
                    break;

                // Both buttons are disabled during the download, so the user can neither start a
                // second one nor close the dialog mid-transfer.
                case downloadStates.SETUP_PACKAGE_WAIT:
                    button_installUpdate.Visible = true;
                    button_installUpdate.Enabled = false;
                    button_close.Enabled = false;
                    break;

                case downloadStates.SETUP_PACKAGE_FAILED:
                    // Only Close is re-enabled here; the install button stays disabled, so a new
                    // attempt needs the dialog to be reopened.
                    button_close.Enabled = true;
                    break;

                case downloadStates.SETUP_PACKAGE_RECEIVED:
                    button_close.Enabled = true;
                    break;
            }
        }

        private void setDownloadState(downloadStates ds)
        {
            downloadStatus = ds;
        }


        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_installUpdate_Click(object sender, EventArgs e)
        {
            // installationspaket herunter laden
            show_info("downloading setup package...", true);
            show_debugInfo(string.Format("URL: {0}", m_updater.RemoteZipFile));
            // State and controls are updated before the async call, so the buttons are already
            // disabled when the first progress event arrives.
            setDownloadState(downloadStates.SETUP_PACKAGE_WAIT);
            updateGUI();
            m_updater.DownloadSetupZipAsync();
        }

        private void QFormOnlineUpdate_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the dialog is visible with its waiting message
            // before the request starts.
            setDownloadState(downloadStates.VERSION_INFO_WAIT);
            show_info("please wait..", true);
            show_debugInfo(string.Format("get: {0}",QDefs.URL_VERSION_INFO));
            updateGUI();

            m_updater.DownloadRemoteVersionInfoAsync();
        }

        /// <summary>
        /// Returns 0 when m_updater.vCS accepts the downloaded zip for PackageID. It returns 1 both
        /// when vCS rejects it and when vCS throws, each case with its own message.
        /// </summary>
        private int vp()
        {
            show_debugInfo("checking package id...");
            show_debugInfo(m_updater.PackageID);

            try
            {
                bool isvalid = m_updater.vCS(m_updater.LocalZipFile, m_updater.PackageID);
                if (!isvalid)
                {
                    show_error("PackageID invalid");
                    return 1;
                }
                return 0;
            }
            catch (Exception error)
            {
                show_error("PackageID is corrupt");
                show_debugInfo(error);
                return 1;
            }
        }
    }
}
