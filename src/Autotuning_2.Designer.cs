namespace Priretra
{
    partial class Autotuning_2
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
            this.pic_Curves = new System.Windows.Forms.PictureBox();
            this.lab_Amplitude = new System.Windows.Forms.Label();
            this.lab_Phase = new System.Windows.Forms.Label();
            this.lab_Current = new System.Windows.Forms.Label();
            this.timer_Refresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Curves)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_Curves
            // 
            this.pic_Curves.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pic_Curves.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Curves.Location = new System.Drawing.Point(12, 12);
            this.pic_Curves.Name = "pic_Curves";
            this.pic_Curves.Size = new System.Drawing.Size(420, 240);
            this.pic_Curves.TabIndex = 0;
            this.pic_Curves.TabStop = false;
            this.pic_Curves.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Curves_Paint);
            // 
            // lab_Amplitude
            // 
            this.lab_Amplitude.ForeColor = System.Drawing.Color.Black;
            this.lab_Amplitude.Location = new System.Drawing.Point(12, 260);
            this.lab_Amplitude.Name = "lab_Amplitude";
            this.lab_Amplitude.Size = new System.Drawing.Size(150, 13);
            this.lab_Amplitude.TabIndex = 1;
            // 
            // lab_Phase
            // 
            this.lab_Phase.ForeColor = System.Drawing.Color.Blue;
            this.lab_Phase.Location = new System.Drawing.Point(168, 260);
            this.lab_Phase.Name = "lab_Phase";
            this.lab_Phase.Size = new System.Drawing.Size(110, 13);
            this.lab_Phase.TabIndex = 2;
            // 
            // lab_Current
            // 
            this.lab_Current.ForeColor = System.Drawing.Color.Red;
            this.lab_Current.Location = new System.Drawing.Point(284, 260);
            this.lab_Current.Name = "lab_Current";
            this.lab_Current.Size = new System.Drawing.Size(148, 13);
            this.lab_Current.TabIndex = 3;
            // 
            // timer_Refresh
            // 
            this.timer_Refresh.Enabled = true;
            this.timer_Refresh.Interval = 500;
            this.timer_Refresh.Tick += new System.EventHandler(this.timer_Refresh_Tick);
            // 
            // Autotuning_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 282);
            this.Controls.Add(this.lab_Current);
            this.Controls.Add(this.lab_Phase);
            this.Controls.Add(this.lab_Amplitude);
            this.Controls.Add(this.pic_Curves);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Autotuning_2";
            this.Text = "Autotuning";
            ((System.ComponentModel.ISupportInitialize)(this.pic_Curves)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_Curves;
        private System.Windows.Forms.Label lab_Amplitude;
        private System.Windows.Forms.Label lab_Phase;
        private System.Windows.Forms.Label lab_Current;
        private System.Windows.Forms.Timer timer_Refresh;
    }
}
