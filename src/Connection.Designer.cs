namespace Priretra
{
    partial class Connection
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
            this.lab_Connection = new System.Windows.Forms.Label();
            this.comboBox_Connection = new System.Windows.Forms.ComboBox();
            this.lab_PortName = new System.Windows.Forms.Label();
            this.comboBox_PortName = new System.Windows.Forms.ComboBox();
            this.lab_BaudRate = new System.Windows.Forms.Label();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.lab_DeviceIP = new System.Windows.Forms.Label();
            this.txt_DeviceIP = new System.Windows.Forms.TextBox();
            this.lab_DevicePort = new System.Windows.Forms.Label();
            this.numericUpDown_DevicePort = new System.Windows.Forms.NumericUpDown();
            this.lab_LocalPort = new System.Windows.Forms.Label();
            this.numericUpDown_LocalPort = new System.Windows.Forms.NumericUpDown();
            this.lab_DeviceNode = new System.Windows.Forms.Label();
            this.numericUpDown_DeviceNode = new System.Windows.Forms.NumericUpDown();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.btn_Disconnect = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DevicePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LocalPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DeviceNode)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Connection
            // 
            this.lab_Connection.AutoSize = true;
            this.lab_Connection.Location = new System.Drawing.Point(12, 15);
            this.lab_Connection.Name = "lab_Connection";
            this.lab_Connection.TabIndex = 0;
            this.lab_Connection.Text = "Connection type";
            // 
            // comboBox_Connection
            // 
            this.comboBox_Connection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Connection.FormattingEnabled = true;
            this.comboBox_Connection.Location = new System.Drawing.Point(110, 12);
            this.comboBox_Connection.Name = "comboBox_Connection";
            this.comboBox_Connection.Size = new System.Drawing.Size(160, 20);
            this.comboBox_Connection.TabIndex = 1;
            this.comboBox_Connection.SelectedIndexChanged += new System.EventHandler(this.comboBox_Connection_SelectedIndexChanged);
            // 
            // lab_PortName
            // 
            this.lab_PortName.AutoSize = true;
            this.lab_PortName.Location = new System.Drawing.Point(12, 42);
            this.lab_PortName.Name = "lab_PortName";
            this.lab_PortName.TabIndex = 2;
            this.lab_PortName.Text = "Port";
            // 
            // comboBox_PortName
            // 
            this.comboBox_PortName.FormattingEnabled = true;
            this.comboBox_PortName.Location = new System.Drawing.Point(110, 39);
            this.comboBox_PortName.Name = "comboBox_PortName";
            this.comboBox_PortName.Size = new System.Drawing.Size(160, 20);
            this.comboBox_PortName.TabIndex = 3;
            // 
            // lab_BaudRate
            // 
            this.lab_BaudRate.AutoSize = true;
            this.lab_BaudRate.Location = new System.Drawing.Point(12, 69);
            this.lab_BaudRate.Name = "lab_BaudRate";
            this.lab_BaudRate.TabIndex = 4;
            this.lab_BaudRate.Text = "Baud rate";
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Location = new System.Drawing.Point(110, 66);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(160, 20);
            this.comboBox_BaudRate.TabIndex = 5;
            // 
            // lab_DeviceIP
            // 
            this.lab_DeviceIP.AutoSize = true;
            this.lab_DeviceIP.Location = new System.Drawing.Point(12, 96);
            this.lab_DeviceIP.Name = "lab_DeviceIP";
            this.lab_DeviceIP.TabIndex = 6;
            this.lab_DeviceIP.Text = "Device IP";
            // 
            // txt_DeviceIP
            // 
            this.txt_DeviceIP.Location = new System.Drawing.Point(110, 93);
            this.txt_DeviceIP.Name = "txt_DeviceIP";
            this.txt_DeviceIP.Size = new System.Drawing.Size(160, 20);
            this.txt_DeviceIP.TabIndex = 7;
            // 
            // lab_DevicePort
            // 
            this.lab_DevicePort.AutoSize = true;
            this.lab_DevicePort.Location = new System.Drawing.Point(12, 123);
            this.lab_DevicePort.Name = "lab_DevicePort";
            this.lab_DevicePort.TabIndex = 8;
            this.lab_DevicePort.Text = "Device port";
            // 
            // numericUpDown_DevicePort
            // 
            this.numericUpDown_DevicePort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_DevicePort.Location = new System.Drawing.Point(110, 120);
            this.numericUpDown_DevicePort.Name = "numericUpDown_DevicePort";
            this.numericUpDown_DevicePort.Size = new System.Drawing.Size(160, 20);
            this.numericUpDown_DevicePort.TabIndex = 9;
            // 
            // lab_LocalPort
            // 
            this.lab_LocalPort.AutoSize = true;
            this.lab_LocalPort.Location = new System.Drawing.Point(12, 150);
            this.lab_LocalPort.Name = "lab_LocalPort";
            this.lab_LocalPort.TabIndex = 10;
            this.lab_LocalPort.Text = "Local port";
            // 
            // numericUpDown_LocalPort
            // 
            this.numericUpDown_LocalPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_LocalPort.Location = new System.Drawing.Point(110, 147);
            this.numericUpDown_LocalPort.Name = "numericUpDown_LocalPort";
            this.numericUpDown_LocalPort.Size = new System.Drawing.Size(160, 20);
            this.numericUpDown_LocalPort.TabIndex = 11;
            // 
            // lab_DeviceNode
            // 
            this.lab_DeviceNode.AutoSize = true;
            this.lab_DeviceNode.Location = new System.Drawing.Point(12, 177);
            this.lab_DeviceNode.Name = "lab_DeviceNode";
            this.lab_DeviceNode.TabIndex = 12;
            this.lab_DeviceNode.Text = "Device node";
            // 
            // numericUpDown_DeviceNode
            // 
            this.numericUpDown_DeviceNode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_DeviceNode.Location = new System.Drawing.Point(110, 174);
            this.numericUpDown_DeviceNode.Name = "numericUpDown_DeviceNode";
            this.numericUpDown_DeviceNode.Size = new System.Drawing.Size(160, 20);
            this.numericUpDown_DeviceNode.TabIndex = 13;
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(114, 205);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(75, 23);
            this.btn_Connect.TabIndex = 14;
            this.btn_Connect.Text = "connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // btn_Disconnect
            // 
            this.btn_Disconnect.Location = new System.Drawing.Point(195, 205);
            this.btn_Disconnect.Name = "btn_Disconnect";
            this.btn_Disconnect.Size = new System.Drawing.Size(75, 23);
            this.btn_Disconnect.TabIndex = 15;
            this.btn_Disconnect.Text = "disconnect";
            this.btn_Disconnect.UseVisualStyleBackColor = true;
            this.btn_Disconnect.Click += new System.EventHandler(this.btn_Disconnect_Click);
            // 
            // Connection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 240);
            this.Controls.Add(this.btn_Disconnect);
            this.Controls.Add(this.btn_Connect);
            this.Controls.Add(this.numericUpDown_DeviceNode);
            this.Controls.Add(this.lab_DeviceNode);
            this.Controls.Add(this.numericUpDown_LocalPort);
            this.Controls.Add(this.lab_LocalPort);
            this.Controls.Add(this.numericUpDown_DevicePort);
            this.Controls.Add(this.lab_DevicePort);
            this.Controls.Add(this.txt_DeviceIP);
            this.Controls.Add(this.lab_DeviceIP);
            this.Controls.Add(this.comboBox_BaudRate);
            this.Controls.Add(this.lab_BaudRate);
            this.Controls.Add(this.comboBox_PortName);
            this.Controls.Add(this.lab_PortName);
            this.Controls.Add(this.comboBox_Connection);
            this.Controls.Add(this.lab_Connection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Connection";
            this.Text = "Connection";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DevicePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LocalPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DeviceNode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_Connection;
        private System.Windows.Forms.ComboBox comboBox_Connection;
        private System.Windows.Forms.Label lab_PortName;
        private System.Windows.Forms.ComboBox comboBox_PortName;
        private System.Windows.Forms.Label lab_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.Label lab_DeviceIP;
        private System.Windows.Forms.TextBox txt_DeviceIP;
        private System.Windows.Forms.Label lab_DevicePort;
        private System.Windows.Forms.NumericUpDown numericUpDown_DevicePort;
        private System.Windows.Forms.Label lab_LocalPort;
        private System.Windows.Forms.NumericUpDown numericUpDown_LocalPort;
        private System.Windows.Forms.Label lab_DeviceNode;
        private System.Windows.Forms.NumericUpDown numericUpDown_DeviceNode;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.Button btn_Disconnect;
    }
}
