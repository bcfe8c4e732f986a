/*
 * Runs a background loop that, once per clock minute while logging is enabled, asks the reader for
 * its status and appends the HDX background-noise mean to a per-device text file. It also provides
 * two buttons that open the log folder and the debug monitor window. The loop shares g_File_W_RSSi
 * and the bool_MyRssiLoggingThread flags with the rest of the form: setting the closing flag stops
 * it, and the running flag stays true until the file handle has been released. The file is created
 * with a header line on the first successful reading and is then reopened in append mode for each
 * row, so no writer stays open between readings.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Priretra
{
    public partial class Form1
    {
        /// <summary>
        /// Works off the UI thread and reaches controls only through ThreadSafe or Invoke. It ends
        /// when the closing flag is set, when either logging switch in config is off, or on a file
        /// error.
        /// </summary>
        private void Background_Noise_Poll_Thread()
        {
            // Clearing the closing flag first means a stop set before this thread got here is
            // overwritten; the running flag tells other code that the loop is live.
            bool_MyRssiLoggingThread_IsClosing = false;
            bool_MyRssiLoggingThread_IsRunning = true;
            // int_sec holds the minute of the last reading. Starting it at int_TIMEOUT_FAKTOR
            // instead of the current minute lets the first pass log at once, unless the current
            // minute happens to equal that value.
            int int_sec = int_TIMEOUT_FAKTOR;
            // Set only when the file is created, then reused for every append during this run.
            string str_Path = null;

            while (true)
            {
                if (bool_MyRssiLoggingThread_IsClosing)
                    break;

                // The sleep sets how often the loop wakes; the minute comparison below limits
                // writes to one per clock minute, however short the sleep is.
                System.Threading.Thread.Sleep(int_TIMEOUT_FAKTOR);

                DateTime TIME = DateTime.Now;
                if (int_sec != TIME.Minute)
                {
                    // The device version and serial number name both the folder and the file, so
                    // nothing is logged until both have been read.
                    if ((g_str_DeviceVersion != "") && (g_str_DeviceSerialNumber != ""))
                    {
                        // The minute is marked as done before the reader is asked, so a failed
                        // status read is not retried until the next minute.
                        int_sec = TIME.Minute;
                        DleProtocol.ReaderStatus my_ReaderStatus = new DleProtocol.ReaderStatus();

                        byte[] byt_OptionBytes = new byte[] {99}; 

                        // Checked again just before the reader call, so a stop requested during
                        // the sleep skips the device access.
                        if (bool_MyRssiLoggingThread_IsClosing)
                            break;
                        // A return of 0 means success; only then is a row written.
                        if (0 == MyDleDevice.get_ReaderStatus(ref my_ReaderStatus, byt_OptionBytes))
                        {
                            // Month, day, hour, minute and second are zero-padded, giving
                            // fixed-width yyyy-MM-dd and HH:mm:ss fields in every row.
                            string str_Date = Convert.ToString(TIME.Year)
                                + "-" + Convert.ToString(TIME.Month).PadLeft(2, '0')
                                + "-" + Convert.ToString(TIME.Day).PadLeft(2, '0');
                            string str_Time = Convert.ToString(TIME.Hour).PadLeft(2, '0')
                                + ":" + Convert.ToString(TIME.Minute).PadLeft(2, '0')
                                + ":" + Convert.ToString(TIME.Second).PadLeft(2, '0');

                            // Null only before the first row of a run. The header block closes the
                            // writer but leaves the field set, so later passes go straight to
                            // appending; the end of the method sets it back to null so the next
                            // run starts a new file.
                            if (g_File_W_RSSi == null)
                            {
                                // The start time in the file name uses dots because Windows file
                                // names cannot contain colons.
                                string str_StartTime = Convert.ToString(TIME.Hour).PadLeft(2, '0')
                                    + "." + Convert.ToString(TIME.Minute).PadLeft(2, '0')
                                    + "." + Convert.ToString(TIME.Second).PadLeft(2, '0');
                                try
                                {
                                    string str_FilePath = config.FilePathLogFile ;
                                    str_FilePath = MyTools.CheckAndCreateDirectory(str_FilePath, g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber);
                                    // The resulting name has the form LogFile_RSSi yyyy-MM-dd
                                    // HH.mm.ss <version> #<serial>.txt, inside the folder returned
                                    // by CheckAndCreateDirectory.
                                    str_Path = str_FilePath + @"\LogFile_RSSi " + str_Date + " " + str_StartTime + " " + g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber + ".txt"; 
                                    // This first writer is used only for the header line and
                                    // replaces any file with the same name.
                                    g_File_W_RSSi = new StreamWriter(str_Path);

                                    ThreadSafe.Set_Button_Visible(btn_LogFile, true);
                                    // The tooltip has no ThreadSafe helper here, so it is set
                                    // through Invoke on the UI thread.
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        toolTip_OutputFormat.SetToolTip(btn_LogFile, "LogFile is active: " + config.FilePathLogFile);
                                    });
                                }
                                catch (IOException loc_IOException)
                                {
                                    // A file error ends logging for this run after the exception
                                    // text has been shown.
                                    MessageBox.Show(loc_IOException.ToString());
                                    break;
                                }
                                //Init
                                g_File_W_RSSi.WriteLine("LogFile_RSSi " + str_Date + " " + str_Time + " " + g_str_Version + " " + g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber);
                                g_File_W_RSSi.Close();
                            }

                            try
                            {
                                // Each row reopens the file in append mode and closes it again, so
                                // each reading is written out before the next sleep.
                                g_File_W_RSSi = new StreamWriter(str_Path, true);
                                // Each row has the form date;time;value, separated by semicolons.
                                g_File_W_RSSi.WriteLine(str_Date + ";" + str_Time + ";" + my_ReaderStatus.HDX_Rssi_Bkg_Mean_mV.ToString());
                                g_File_W_RSSi.Close();
                            }
                            catch (IOException loc_IOException)
                            {
                                MessageBox.Show(loc_IOException.ToString());
                                break;
                            }

                        }
                    }
                }

                // Checked on every pass, even when nothing was written, so turning off either
                // switch stops the loop within one sleep.
                if (!(config.LogFile_Enable && config.LogFile_LoggingBackgroundNoise))
                {
                    break;
                }
            }

            // Releases the writer and clears the field, so a later run creates a fresh file with a
            // new header.
            if (g_File_W_RSSi != null)
            { 
                g_File_W_RSSi.Close();
                g_File_W_RSSi = null;
            }

            // Cleared last, after the file has been released, so code watching this flag can rely
            // on the file being closed.
            bool_MyRssiLoggingThread_IsRunning = false;
        }

        /// <summary>
        /// Opens the folder in the desktop's file manager: Explorer on Windows, xdg-open on Linux, where
        /// the path's backslashes become slashes.
        /// </summary>
        private void Open_Folder(string str_Path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + str_Path.Replace('\\', '/') + "\"");
            else
                System.Diagnostics.Process.Start("explorer.exe", str_Path);
        }

        /// <summary>
        /// Opens the device folder in the file manager, which uses the same version #serial name as the
        /// logging loop. If that folder does not exist, it opens the base log folder instead;
        /// nothing opens when the base folder is missing. It then shows the debug monitor.
        /// </summary>
        private void btn_LogFile_Click(object sender, EventArgs e)
        {
            string str_Path = config.FilePathLogFile;
            if (Directory.Exists(str_Path))
            {
                str_Path = str_Path + @"\" + g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber;
                if (Directory.Exists(str_Path))
                {
                    Open_Folder(str_Path);
                }
                else
                {
                    str_Path = config.FilePathLogFile;
                    Open_Folder(str_Path);
                }
            }

            // A null result means no DeBugInfo_Monitor is open, so a new one is built with this
            // form and the reader; otherwise the stored instance is shown, restored from minimized
            // and focused.
            if (MyTools.IsFormAlreadyOpen(typeof(DeBugInfo_Monitor)) == null)
            {
                MyDeBugInfo_Monitor = new DeBugInfo_Monitor(this, MyDleDevice);
                MyDeBugInfo_Monitor.Show();
            }
            else // open
            {
                MyDeBugInfo_Monitor.Show();
                MyDeBugInfo_Monitor.WindowState = FormWindowState.Normal;
                MyDeBugInfo_Monitor.Focus();
            }
        }

        /// <summary>
        /// Does the same as the log-file button: opens the log folder in the file manager, then creates or
        /// restores the debug monitor.
        /// </summary>
        private void btn_DeBugInfoMonitor_Click(object sender, EventArgs e)
        {
            string str_Path = config.FilePathLogFile;
            if (Directory.Exists(str_Path))
            {
                str_Path = str_Path + @"\" + g_str_DeviceVersion + " #" + g_str_DeviceSerialNumber;
                if (Directory.Exists(str_Path))
                {
                    Open_Folder(str_Path);
                }
                else
                {
                    str_Path = config.FilePathLogFile;
                    Open_Folder(str_Path);
                }
            }
            if (MyTools.IsFormAlreadyOpen(typeof(DeBugInfo_Monitor)) == null)
            {
                MyDeBugInfo_Monitor = new DeBugInfo_Monitor(this, MyDleDevice);
                MyDeBugInfo_Monitor.Show();
            }
            else // open
            {
                MyDeBugInfo_Monitor.Show();
                MyDeBugInfo_Monitor.WindowState = FormWindowState.Normal;
                MyDeBugInfo_Monitor.Focus();
            }
        }
    }
}
