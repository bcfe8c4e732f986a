namespace Priretra
{
    partial class QFormFwSelect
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
            this.groupBox_files = new System.Windows.Forms.GroupBox();
            this.listBox_files = new System.Windows.Forms.ListBox();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_files.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_files
            // 
            this.groupBox_files.Controls.Add(this.listBox_files);
            this.groupBox_files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_files.Location = new System.Drawing.Point(0, 0);
            this.groupBox_files.Name = "groupBox_files";
            this.groupBox_files.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.groupBox_files.Size = new System.Drawing.Size(271, 124);
            this.groupBox_files.TabIndex = 0;
            this.groupBox_files.TabStop = false;
            // 
            // listBox_files
            // 
            this.listBox_files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_files.FormattingEnabled = true;
            this.listBox_files.ItemHeight = 16;
            this.listBox_files.Location = new System.Drawing.Point(8, 19);
            this.listBox_files.Name = "listBox_files";
            this.listBox_files.Size = new System.Drawing.Size(255, 101);
            this.listBox_files.TabIndex = 0;
            this.listBox_files.DoubleClick += new System.EventHandler(this.listBox_files_DoubleClick);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(138, 10);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(120, 30);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "&Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(12, 10);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(120, 30);
            this.button_ok.TabIndex = 0;
            this.button_ok.Text = "&Select";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_cancel);
            this.panel1.Controls.Add(this.button_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 124);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(271, 52);
            this.panel1.TabIndex = 1;
            // 
            // QFormFwSelect
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(271, 176);
            this.Controls.Add(this.groupBox_files);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QFormFwSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select a file";
            this.Load += new System.EventHandler(this.QFormFwSelect_Load);
            this.groupBox_files.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_files;
        private System.Windows.Forms.ListBox listBox_files;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Panel panel1;
    }
}
