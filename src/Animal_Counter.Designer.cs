namespace Priretra
{
    partial class Animal_Counter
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
            this.components = new System.ComponentModel.Container();
            this.lab_Animals = new System.Windows.Forms.Label();
            this.lab_Count = new System.Windows.Forms.Label();
            this.timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lab_Animals
            // 
            this.lab_Animals.AutoSize = true;
            this.lab_Animals.Location = new System.Drawing.Point(12, 20);
            this.lab_Animals.Name = "lab_Animals";
            this.lab_Animals.Size = new System.Drawing.Size(46, 13);
            this.lab_Animals.TabIndex = 0;
            this.lab_Animals.Text = "Animals:";
            // 
            // lab_Count
            // 
            this.lab_Count.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.lab_Count.Location = new System.Drawing.Point(64, 9);
            this.lab_Count.Name = "lab_Count";
            this.lab_Count.Size = new System.Drawing.Size(128, 36);
            this.lab_Count.TabIndex = 1;
            this.lab_Count.Text = "0";
            this.lab_Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer_Refresh
            // 
            this.timer_Refresh.Enabled = true;
            this.timer_Refresh.Interval = 500;
            this.timer_Refresh.Tick += new System.EventHandler(this.timer_Refresh_Tick);
            // 
            // Animal_Counter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 54);
            this.Controls.Add(this.lab_Count);
            this.Controls.Add(this.lab_Animals);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Animal_Counter";
            this.Text = "Animal Counter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_Animals;
        private System.Windows.Forms.Label lab_Count;
        private System.Windows.Forms.Timer timer_Refresh;
    }
}
