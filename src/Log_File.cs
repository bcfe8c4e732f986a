/*
 * A dialog that edits the log-file settings held in the static Form1.config. The constructor
 * builds the controls and copies the current config into them through init. Only Apply writes the
 * controls back to the config and then tells the owner form to act on them. Cancel, or closing the
 * window, leaves the config untouched. Turning logging on first asks for a folder. Turning it off
 * stops the owner's tag list. Ticking Ignore Known Tags greys out Ignore Double Reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Priretra;

namespace Priretra
{
    public class Log_File : System.Windows.Forms.Form
    {
        #region Components

        /// <summary>
        /// The owner form, used only by Apply to call Tag_List_Stopp and Logging.
        /// </summary>
        private Form1 m_form1;
        private System.Windows.Forms.CheckBox checkBox_Ignore_Double_Reads;
        private System.Windows.Forms.CheckBox checkBox_Ignore_Known_Tags;
        private System.Windows.Forms.RadioButton radioButton_on;
        private System.Windows.Forms.RadioButton radioButton_off;
        private System.Windows.Forms.CheckBox checkBox_SaveWithTimestamp;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.CheckBox checkBox_SaveWithAntennaNo;
        private System.Windows.Forms.CheckBox checkBox_Logging_BKG;
        private System.ComponentModel.IContainer components = null;

        #endregion Components

        #region Construction

        /// <summary>
        /// InitializeComponent must run before init, because init writes to the controls it creates
        /// and overrides the designer default of "on".
        /// </summary>
        public Log_File(Form1 form1)
        {
            InitializeComponent();

            // save object
            m_form1 = form1;

            // show data
            init();
        }

        #endregion Construction

        #region Methods

        // ----------------------------------------------------------------------------
        // show current data in window
        // ----------------------------------------------------------------------------

        public void init()
        {
            // logging
            if (Form1.config.LogFile_Enable)
            {
                // Checking one radio button in the same container clears the other, so only one
                // assignment is needed.
                radioButton_on.Checked = true;
            }
            else
            {
                radioButton_off.Checked = true;
            }

            // Ignore Double Reads
            checkBox_Ignore_Double_Reads.Checked = Form1.config.LogFile_IgnoreDoubleReads;

            // Ignore Known Tags
            checkBox_Ignore_Known_Tags.Checked = Form1.config.LogFile_IgnoreKnownTags;

            // SaveWithTimestamp
            checkBox_SaveWithTimestamp.Checked = Form1.config.LogFile_SaveWithTimestamp;

            // SaveWithAntennaNo
            checkBox_SaveWithAntennaNo.Checked = Form1.config.LogFile_SaveWithAntennaNo;

            // logging background noise
            checkBox_Logging_BKG.Checked = Form1.config.LogFile_LoggingBackgroundNoise;

            // Setting Checked above raises CheckedChanged only when the value actually changes, so
            // the enabled state is set here explicitly as well.
            if (checkBox_Ignore_Known_Tags.Checked)
            {
                checkBox_Ignore_Double_Reads.Enabled = false;
            }
            else
            {
                checkBox_Ignore_Double_Reads.Enabled = true;
            }
        }

        #region Events

        /// <summary>
        /// Disabling the box keeps its checked value, and Apply still saves that value.
        /// </summary>
        private void checkBox_Ignore_Known_Tags_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_Ignore_Known_Tags.Checked)
            {
                checkBox_Ignore_Double_Reads.Enabled = false;
            }
            else
            {
                checkBox_Ignore_Double_Reads.Enabled = true;
            }
        }

        #region Buttons

        private void btn_Apply_Click(object sender, System.EventArgs e)
        {
            // Logging
            if (radioButton_on.Checked)
            {
                // show dialog
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                // Opens the folder browser at the previously chosen folder.
                dlg.SelectedPath = Form1.config.FilePathLogFile;
                DialogResult dlgRes = dlg.ShowDialog();

                // Cancelling the folder browser returns before anything is saved, and this dialog
                // stays open.
                if (dlgRes != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    Form1.config.FilePathLogFile = dlg.SelectedPath;
                }
            }
            else
            {
                // When logging is turned off, the owner's tag list is stopped before the config is
                // changed.
                m_form1.Tag_List_Stopp();
            }

            Form1.config.LogFile_Enable = radioButton_on.Checked;

            // Ignore Double Reads
            Form1.config.LogFile_IgnoreDoubleReads = checkBox_Ignore_Double_Reads.Checked;

            // Ignore Known Tags
            Form1.config.LogFile_IgnoreKnownTags = checkBox_Ignore_Known_Tags.Checked;

            // SaveWithTimestamp
            Form1.config.LogFile_SaveWithTimestamp = checkBox_SaveWithTimestamp.Checked;

            // SaveWithAntennaNo
            Form1.config.LogFile_SaveWithAntennaNo = checkBox_SaveWithAntennaNo.Checked;

            // logging background noise
            Form1.config.LogFile_LoggingBackgroundNoise = checkBox_Logging_BKG.Checked;

            // Runs after every config field is written, so the owner sees the new settings.
            m_form1.Logging();

            Close();
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is written back, because controls are copied to the config only in Apply.
            Close();
        }

        #endregion Buttons

        #endregion Events

        #endregion Methods

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Log_File));
            this.checkBox_Ignore_Double_Reads = new System.Windows.Forms.CheckBox();
            this.checkBox_Ignore_Known_Tags = new System.Windows.Forms.CheckBox();
            this.radioButton_on = new System.Windows.Forms.RadioButton();
            this.radioButton_off = new System.Windows.Forms.RadioButton();
            this.checkBox_SaveWithTimestamp = new System.Windows.Forms.CheckBox();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.checkBox_SaveWithAntennaNo = new System.Windows.Forms.CheckBox();
            this.checkBox_Logging_BKG = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox_Ignore_Double_Reads
            // 
            this.checkBox_Ignore_Double_Reads.AutoSize = true;
            this.checkBox_Ignore_Double_Reads.Location = new System.Drawing.Point(12, 85);
            this.checkBox_Ignore_Double_Reads.Name = "checkBox_Ignore_Double_Reads";
            this.checkBox_Ignore_Double_Reads.Size = new System.Drawing.Size(127, 17);
            this.checkBox_Ignore_Double_Reads.TabIndex = 4;
            this.checkBox_Ignore_Double_Reads.Text = "Ignore Double Reads";
            this.checkBox_Ignore_Double_Reads.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ignore_Known_Tags
            // 
            this.checkBox_Ignore_Known_Tags.AutoSize = true;
            this.checkBox_Ignore_Known_Tags.Location = new System.Drawing.Point(12, 62);
            this.checkBox_Ignore_Known_Tags.Name = "checkBox_Ignore_Known_Tags";
            this.checkBox_Ignore_Known_Tags.Size = new System.Drawing.Size(119, 17);
            this.checkBox_Ignore_Known_Tags.TabIndex = 3;
            this.checkBox_Ignore_Known_Tags.Text = "Ignore Known Tags";
            this.checkBox_Ignore_Known_Tags.UseVisualStyleBackColor = true;
            this.checkBox_Ignore_Known_Tags.CheckedChanged += new System.EventHandler(this.checkBox_Ignore_Known_Tags_CheckedChanged);
            // 
            // radioButton_on
            // 
            this.radioButton_on.AutoSize = true;
            this.radioButton_on.Checked = true;
            this.radioButton_on.Location = new System.Drawing.Point(12, 12);
            this.radioButton_on.Name = "radioButton_on";
            this.radioButton_on.Size = new System.Drawing.Size(37, 17);
            this.radioButton_on.TabIndex = 1;
            this.radioButton_on.TabStop = true;
            this.radioButton_on.Text = "on";
            this.radioButton_on.UseVisualStyleBackColor = true;
            // 
            // radioButton_off
            // 
            this.radioButton_off.AutoSize = true;
            this.radioButton_off.Location = new System.Drawing.Point(12, 35);
            this.radioButton_off.Name = "radioButton_off";
            this.radioButton_off.Size = new System.Drawing.Size(37, 17);
            this.radioButton_off.TabIndex = 2;
            this.radioButton_off.Text = "off";
            this.radioButton_off.UseVisualStyleBackColor = true;
            // 
            // checkBox_SaveWithTimestamp
            // 
            this.checkBox_SaveWithTimestamp.AutoSize = true;
            this.checkBox_SaveWithTimestamp.Location = new System.Drawing.Point(12, 108);
            this.checkBox_SaveWithTimestamp.Name = "checkBox_SaveWithTimestamp";
            this.checkBox_SaveWithTimestamp.Size = new System.Drawing.Size(123, 17);
            this.checkBox_SaveWithTimestamp.TabIndex = 5;
            this.checkBox_SaveWithTimestamp.Text = "Save with timestamp";
            this.checkBox_SaveWithTimestamp.UseVisualStyleBackColor = true;
            // 
            // btn_Apply
            // 
            this.btn_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Apply.Location = new System.Drawing.Point(12, 206);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(96, 23);
            this.btn_Apply.TabIndex = 6;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(126, 206);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(96, 23);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // checkBox_SaveWithAntennaNo
            // 
            this.checkBox_SaveWithAntennaNo.AutoSize = true;
            this.checkBox_SaveWithAntennaNo.Location = new System.Drawing.Point(12, 131);
            this.checkBox_SaveWithAntennaNo.Name = "checkBox_SaveWithAntennaNo";
            this.checkBox_SaveWithAntennaNo.Size = new System.Drawing.Size(135, 17);
            this.checkBox_SaveWithAntennaNo.TabIndex = 8;
            this.checkBox_SaveWithAntennaNo.Text = "Save with antenna No.";
            this.checkBox_SaveWithAntennaNo.UseVisualStyleBackColor = true;
            // 
            // checkBox_Logging_BKG
            // 
            this.checkBox_Logging_BKG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_Logging_BKG.AutoSize = true;
            this.checkBox_Logging_BKG.Location = new System.Drawing.Point(12, 183);
            this.checkBox_Logging_BKG.Name = "checkBox_Logging_BKG";
            this.checkBox_Logging_BKG.Size = new System.Drawing.Size(218, 17);
            this.checkBox_Logging_BKG.TabIndex = 10;
            this.checkBox_Logging_BKG.Text = "Logging background noise (separate file)";
            this.checkBox_Logging_BKG.UseVisualStyleBackColor = true;
            // 
            // Log_File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 241);
            this.Controls.Add(this.checkBox_Logging_BKG);
            this.Controls.Add(this.checkBox_SaveWithAntennaNo);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.checkBox_SaveWithTimestamp);
            this.Controls.Add(this.radioButton_off);
            this.Controls.Add(this.radioButton_on);
            this.Controls.Add(this.checkBox_Ignore_Known_Tags);
            this.Controls.Add(this.checkBox_Ignore_Double_Reads);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(250, 280);
            this.MinimumSize = new System.Drawing.Size(250, 280);
            this.Name = "Log_File";
            this.Text = "Log File";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
