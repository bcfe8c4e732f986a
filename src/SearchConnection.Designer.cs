namespace Priretra
{
    partial class SearchConnection
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchConnection));
            this.listBox_Devices = new System.Windows.Forms.ListBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.txt_Info = new System.Windows.Forms.TextBox();
            this.progressBar_Search = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // listBox_Devices
            // 
            this.listBox_Devices.FormattingEnabled = true;
            this.listBox_Devices.Location = new System.Drawing.Point(12, 12);
            this.listBox_Devices.Name = "listBox_Devices";
            this.listBox_Devices.Size = new System.Drawing.Size(360, 186);
            this.listBox_Devices.TabIndex = 0;
            this.listBox_Devices.DoubleClick += new System.EventHandler(this.listBox_Devices_DoubleClick);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(297, 229);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.TabIndex = 1;
            this.btn_Search.Text = "search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // txt_Info
            // 
            this.txt_Info.AutoCompleteCustomSource.AddRange(new string[] {
            "Info: COM 1 - 9600bd - Adr. 1"});
            this.txt_Info.Location = new System.Drawing.Point(12, 203);
            this.txt_Info.Name = "txt_Info";
            this.txt_Info.Size = new System.Drawing.Size(360, 20);
            this.txt_Info.TabIndex = 2;
            this.txt_Info.Text = "Info: COM 1 - 9600bd - Adr. 1";
            // 
            // progressBar_Search
            // 
            this.progressBar_Search.Location = new System.Drawing.Point(12, 229);
            this.progressBar_Search.Name = "progressBar_Search";
            this.progressBar_Search.Size = new System.Drawing.Size(279, 23);
            this.progressBar_Search.TabIndex = 3;
            // 
            // SearchConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 264);
            this.Controls.Add(this.progressBar_Search);
            this.Controls.Add(this.txt_Info);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.listBox_Devices);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Search_Connection";
            this.Text = "Search Connection";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Search_Connection_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ListBox listBox_Devices;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.TextBox txt_Info;
        private System.Windows.Forms.ProgressBar progressBar_Search;
    }
}
