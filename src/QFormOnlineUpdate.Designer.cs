namespace Priretra
{
    partial class QFormOnlineUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.richTextBox_info = new System.Windows.Forms.RichTextBox();
            this.groupBox_updates = new System.Windows.Forms.GroupBox();
            this.label_myVersion = new System.Windows.Forms.Label();
            this.button_close = new System.Windows.Forms.Button();
            this.button_installUpdate = new System.Windows.Forms.Button();
            this.label_status = new System.Windows.Forms.Label();
            this.label_remoteVersion = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_progress = new System.Windows.Forms.Label();
            this.groupBox_updates.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_info
            // 
            this.richTextBox_info.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox_info.DetectUrls = false;
            this.richTextBox_info.Location = new System.Drawing.Point(8, 89);
            this.richTextBox_info.Name = "richTextBox_info";
            this.richTextBox_info.ReadOnly = true;
            this.richTextBox_info.Size = new System.Drawing.Size(560, 151);
            this.richTextBox_info.TabIndex = 0;
            this.richTextBox_info.TabStop = false;
            this.richTextBox_info.Text = "";
            // 
            // groupBox_updates
            // 
            this.groupBox_updates.Controls.Add(this.label_progress);
            this.groupBox_updates.Controls.Add(this.progressBar1);
            this.groupBox_updates.Controls.Add(this.label_remoteVersion);
            this.groupBox_updates.Controls.Add(this.label_status);
            this.groupBox_updates.Controls.Add(this.button_installUpdate);
            this.groupBox_updates.Controls.Add(this.richTextBox_info);
            this.groupBox_updates.Location = new System.Drawing.Point(8, 42);
            this.groupBox_updates.Name = "groupBox_updates";
            this.groupBox_updates.Size = new System.Drawing.Size(574, 291);
            this.groupBox_updates.TabIndex = 1;
            this.groupBox_updates.TabStop = false;
            this.groupBox_updates.Text = "Updates";
            // 
            // label_myVersion
            // 
            this.label_myVersion.AutoSize = true;
            this.label_myVersion.Location = new System.Drawing.Point(13, 14);
            this.label_myVersion.Name = "label_myVersion";
            this.label_myVersion.Size = new System.Drawing.Size(205, 17);
            this.label_myVersion.TabIndex = 2;
            this.label_myVersion.Text = "APR-PC-Demo Version: 1.2.3.4";
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(462, 339);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(120, 30);
            this.button_close.TabIndex = 3;
            this.button_close.Text = "&Close";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // button_installUpdate
            // 
            this.button_installUpdate.Location = new System.Drawing.Point(398, 34);
            this.button_installUpdate.Name = "button_installUpdate";
            this.button_installUpdate.Size = new System.Drawing.Size(163, 32);
            this.button_installUpdate.TabIndex = 4;
            this.button_installUpdate.Text = "Install Update";
            this.button_installUpdate.UseVisualStyleBackColor = true;
            this.button_installUpdate.Visible = false;
            this.button_installUpdate.Click += new System.EventHandler(this.button_installUpdate_Click);
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Location = new System.Drawing.Point(84, 34);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(212, 17);
            this.label_status.TabIndex = 5;
            this.label_status.Text = "There is a new software version.";
            // 
            // label_remoteVersion
            // 
            this.label_remoteVersion.AutoSize = true;
            this.label_remoteVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_remoteVersion.Location = new System.Drawing.Point(84, 63);
            this.label_remoteVersion.Name = "label_remoteVersion";
            this.label_remoteVersion.Size = new System.Drawing.Size(139, 17);
            this.label_remoteVersion.TabIndex = 6;
            this.label_remoteVersion.Text = "Version:    2.3.4.5";
            this.label_remoteVersion.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 265);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(552, 20);
            this.progressBar1.TabIndex = 7;
            this.progressBar1.Visible = false;
            // 
            // label_progress
            // 
            this.label_progress.Location = new System.Drawing.Point(11, 245);
            this.label_progress.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label_progress.Name = "label_progress";
            this.label_progress.Size = new System.Drawing.Size(212, 17);
            this.label_progress.TabIndex = 8;
            this.label_progress.Text = "123/55555 KB";
            this.label_progress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_progress.Visible = false;
            // 
            // QFormOnlineUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 381);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.label_myVersion);
            this.Controls.Add(this.groupBox_updates);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QFormOnlineUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QFormOnlineUpdate";
            this.Load += new System.EventHandler(this.QFormOnlineUpdate_Load);
            this.Shown += new System.EventHandler(this.QFormOnlineUpdate_Shown);
            this.groupBox_updates.ResumeLayout(false);
            this.groupBox_updates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_info;
        private System.Windows.Forms.GroupBox groupBox_updates;
        private System.Windows.Forms.Label label_myVersion;
        private System.Windows.Forms.Label label_remoteVersion;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Button button_installUpdate;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label_progress;
    }
}
