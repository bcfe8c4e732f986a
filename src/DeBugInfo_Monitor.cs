/*
 * Shows a live text log from a DleProtocol device in a resizable window. The constructor starts a
 * background thread that polls MyDeBugInfo every 50 ms, gathers all queued strings into one batch
 * and hands it to the UI thread through Invoke and the static g_str_NewDisplayText. Closing the
 * form clears the static running flag, which the loop checks after each batch to stop.
 */
namespace Priretra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;

    public class DeBugInfo_Monitor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by all instances: the polling thread sets it to true when it starts, and
        /// Thread_Close clears it. The loop exits at its first check after the flag turns false.
        /// </summary>
        public static bool bool_MyMonitorThreadIsRunning = false;
        Form1 m_form1;
        DleProtocol MyDleDevice;

        static string g_str_NewDisplayText = "";

        private System.Windows.Forms.RichTextBox richTextBox_Monitor;
        private Button btn_clear;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DeBugInfo_Monitor(Form1 form1, DleProtocol DleDevice)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;

            InitializeComponent();

            Thread MyMonitorThread = new Thread(new ThreadStart(MonitorThread));
            // A background thread does not keep the process alive, so the app can exit even while
            // the loop is sleeping.
            MyMonitorThread.IsBackground = true;
            MyMonitorThread.Start();
        }

        public static void Thread_Close()
        {
            bool_MyMonitorThreadIsRunning = false;
            // Gives the loop, which sleeps 50 ms per turn, time to see the cleared flag before the
            // caller goes on.
            Thread.Sleep(100);
        }

        private void Monitor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Thread_Close();
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            richTextBox_Monitor.Clear();
            richTextBox_Monitor.Invalidate();
        }
        
        


        private void MonitorThread()
        {
            MyDleDevice.MyDeBugInfo.reset_DeBugInfo_Monitor();

            try
            {
                bool_MyMonitorThreadIsRunning = true;
                string str_temp = "";
                while (true)
                {
                    if (MyDleDevice.MyDeBugInfo.get_Amount_of_Strings_Monitor() > 0)
                    {
                        // Drains every queued string before displaying, so a burst of messages
                        // costs one UI call instead of one per string.
                        do
                        {
                            str_temp += MyDleDevice.MyDeBugInfo.read_DeBugInfo_Monitor();
                        } while (MyDleDevice.MyDeBugInfo.get_Amount_of_Strings_Monitor() > 0);

                        // DisplayText always returns an empty string, which resets the batch so no
                        // text is shown twice.
                        str_temp = DisplayText(str_temp, 0);
                    }

                    if (bool_MyMonitorThreadIsRunning == false) 
                    {
                        break;
                    }

                    Thread.Sleep(50);
                }
            }
            catch
            {
            }
        }

        private string DisplayText(string str_Text, int int_DirectionType)
        {
            g_str_NewDisplayText = str_Text;

            // Invoke blocks until the UI thread has appended the text, so the next batch cannot
            // overwrite the static field before it is read.
            this.Invoke(new EventHandler(DisplayText));
            System.Threading.Thread.Sleep(1);
            return "";
        }

        private void DisplayText(object sender, EventArgs e)
        {
            richTextBox_Monitor.AppendText(g_str_NewDisplayText);
            g_str_NewDisplayText = "";

            // Keeps the box bounded by cutting the oldest 1000 characters once it passes 100000;
            // for example, 100500 characters become 99500.
            if (richTextBox_Monitor.Text.Length > 100000)
            {
                richTextBox_Monitor.SelectionStart = 0;
                richTextBox_Monitor.SelectionLength = 1000;
                richTextBox_Monitor.SelectedText = "";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(DeBugInfo_Monitor));
            this.richTextBox_Monitor = new System.Windows.Forms.RichTextBox();
            this.btn_clear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox_Monitor
            // 
            this.richTextBox_Monitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_Monitor.Location = new System.Drawing.Point(12, 12);
            this.richTextBox_Monitor.MaxLength = 2147483647;
            this.richTextBox_Monitor.Name = "richTextBox_Monitor";
            this.richTextBox_Monitor.Size = new System.Drawing.Size(660, 240);
            this.richTextBox_Monitor.TabIndex = 0;
            this.richTextBox_Monitor.TabStop = false;
            this.richTextBox_Monitor.Text = "";
            // 
            // btn_clear
            // 
            this.btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clear.Location = new System.Drawing.Point(564, 229);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(75, 23);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "clear";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // DeBugInfo_Monitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 264);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.richTextBox_Monitor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "DeBugInfo_Monitor";
            this.Text = "DeBugInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Monitor_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
