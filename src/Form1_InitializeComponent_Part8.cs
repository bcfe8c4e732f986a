/*
 * Sets layout, captions and click handlers for the WLAN, LAN, Mux and Reader Status controls.
 */
using System.ComponentModel;

namespace Priretra
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Ten cell styles are created first and later assigned to the Mux grid's header and
		/// columns.
		/// </summary>
		private void InitializeComponentPart8()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();

			this.btn_set_WLAN_Baudrate.Name = "btn_set_WLAN_Baudrate";
			this.btn_set_WLAN_Baudrate.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_WLAN_Baudrate.TabIndex = 10;
			this.btn_set_WLAN_Baudrate.Text = "set";
			this.btn_set_WLAN_Baudrate.UseVisualStyleBackColor = true;
			this.btn_set_WLAN_Baudrate.Click += new System.EventHandler(this.btn_set_WLAN_Baudrate_Click);

			this.groupBox_WLAN_PassPhrase.Controls.Add(this.txt_WLAN_PassPhrase);
			this.groupBox_WLAN_PassPhrase.Controls.Add(this.btn_get_WLAN_PassPhrase);
			this.groupBox_WLAN_PassPhrase.Controls.Add(this.btn_set_WLAN_PassPhrase);
			this.groupBox_WLAN_PassPhrase.Location = new System.Drawing.Point(4, 219);
			this.groupBox_WLAN_PassPhrase.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_WLAN_PassPhrase.Name = "groupBox_WLAN_PassPhrase";
			this.groupBox_WLAN_PassPhrase.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_WLAN_PassPhrase.Size = new System.Drawing.Size(327, 98);
			this.groupBox_WLAN_PassPhrase.TabIndex = 118;
			this.groupBox_WLAN_PassPhrase.TabStop = false;
			this.groupBox_WLAN_PassPhrase.Text = "PassPhrase";

			this.txt_WLAN_PassPhrase.Location = new System.Drawing.Point(8, 30);
			this.txt_WLAN_PassPhrase.Margin = new System.Windows.Forms.Padding(4);
			this.txt_WLAN_PassPhrase.Name = "txt_WLAN_PassPhrase";
			this.txt_WLAN_PassPhrase.Size = new System.Drawing.Size(173, 22);
			this.txt_WLAN_PassPhrase.TabIndex = 1;

			this.btn_get_WLAN_PassPhrase.Location = new System.Drawing.Point(191, 63);
			this.btn_get_WLAN_PassPhrase.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_WLAN_PassPhrase.Name = "btn_get_WLAN_PassPhrase";
			this.btn_get_WLAN_PassPhrase.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_WLAN_PassPhrase.TabIndex = 3;
			this.btn_get_WLAN_PassPhrase.Text = "get";
			this.btn_get_WLAN_PassPhrase.UseVisualStyleBackColor = true;
			this.btn_get_WLAN_PassPhrase.Click += new System.EventHandler(this.btn_get_WLAN_PassPhrase_Click);

			this.btn_set_WLAN_PassPhrase.Location = new System.Drawing.Point(191, 27);
			this.btn_set_WLAN_PassPhrase.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_WLAN_PassPhrase.Name = "btn_set_WLAN_PassPhrase";
			this.btn_set_WLAN_PassPhrase.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_WLAN_PassPhrase.TabIndex = 2;
			this.btn_set_WLAN_PassPhrase.Text = "set";
			this.btn_set_WLAN_PassPhrase.UseVisualStyleBackColor = true;
			this.btn_set_WLAN_PassPhrase.Click += new System.EventHandler(this.btn_set_WLAN_PassPhrase_Click);

			this.tabPage_LAN.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_LAN.Controls.Add(this.btn_set_LAN_DeBug_Deactive);
			this.tabPage_LAN.Controls.Add(this.btn_set_LAN_DeBug_Active);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_ConfigPriority);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_Status);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_DeviceName);
			this.tabPage_LAN.Controls.Add(this.btn_LAN_get_all);
			this.tabPage_LAN.Controls.Add(this.button16);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_Baudrate);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_RemotePort);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_RemoteIp);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_LocalPort);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_DHCP);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_Version_MAC);
			this.tabPage_LAN.Controls.Add(this.groupBox_LAN_Protocol);
			this.tabPage_LAN.Location = new System.Drawing.Point(4, 25);
			this.tabPage_LAN.Margin = new System.Windows.Forms.Padding(4);
			this.tabPage_LAN.Name = "tabPage_LAN";
			this.tabPage_LAN.Size = new System.Drawing.Size(1007, 463);
			this.tabPage_LAN.TabIndex = 22;
			this.tabPage_LAN.Text = "LAN";

			this.btn_set_LAN_DeBug_Deactive.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btn_set_LAN_DeBug_Deactive.Location = new System.Drawing.Point(531, 428);
			this.btn_set_LAN_DeBug_Deactive.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_LAN_DeBug_Deactive.Name = "btn_set_LAN_DeBug_Deactive";
			this.btn_set_LAN_DeBug_Deactive.Size = new System.Drawing.Size(139, 28);
			this.btn_set_LAN_DeBug_Deactive.TabIndex = 140;
			this.btn_set_LAN_DeBug_Deactive.Text = "DeBug: off";
			this.btn_set_LAN_DeBug_Deactive.UseVisualStyleBackColor = false;
			this.btn_set_LAN_DeBug_Deactive.Visible = false;
			this.btn_set_LAN_DeBug_Deactive.Click += new System.EventHandler(this.btn_set_LAN_DeBug_Deactive_Click);

			this.btn_set_LAN_DeBug_Active.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btn_set_LAN_DeBug_Active.Location = new System.Drawing.Point(339, 428);
			this.btn_set_LAN_DeBug_Active.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_LAN_DeBug_Active.Name = "btn_set_LAN_DeBug_Active";
			this.btn_set_LAN_DeBug_Active.Size = new System.Drawing.Size(144, 28);
			this.btn_set_LAN_DeBug_Active.TabIndex = 139;
			this.btn_set_LAN_DeBug_Active.Text = "DeBug: On";
			this.btn_set_LAN_DeBug_Active.UseVisualStyleBackColor = false;
			this.btn_set_LAN_DeBug_Active.Visible = false;
			this.btn_set_LAN_DeBug_Active.Click += new System.EventHandler(this.btn_set_LAN_DeBug_Active_Click);

			this.groupBox_LAN_ConfigPriority.Controls.Add(this.radioButton_LAN_ConfigPriority_Reader);
			this.groupBox_LAN_ConfigPriority.Controls.Add(this.radioButton_LAN_ConfigPriority_LAN);
			this.groupBox_LAN_ConfigPriority.Controls.Add(this.btn_get_LAN_ConfigPriority);
			this.groupBox_LAN_ConfigPriority.Controls.Add(this.btn_set_LAN_ConfigPriority);
			this.groupBox_LAN_ConfigPriority.Location = new System.Drawing.Point(4, 113);
			this.groupBox_LAN_ConfigPriority.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_ConfigPriority.Name = "groupBox_LAN_ConfigPriority";
			this.groupBox_LAN_ConfigPriority.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_ConfigPriority.Size = new System.Drawing.Size(327, 98);
			this.groupBox_LAN_ConfigPriority.TabIndex = 138;
			this.groupBox_LAN_ConfigPriority.TabStop = false;
			this.groupBox_LAN_ConfigPriority.Text = "Config Priority";

			this.radioButton_LAN_ConfigPriority_Reader.AutoSize = true;
			this.radioButton_LAN_ConfigPriority_Reader.Location = new System.Drawing.Point(8, 52);
			this.radioButton_LAN_ConfigPriority_Reader.Margin = new System.Windows.Forms.Padding(4);
			this.radioButton_LAN_ConfigPriority_Reader.Name = "radioButton_LAN_ConfigPriority_Reader";
			this.radioButton_LAN_ConfigPriority_Reader.Size = new System.Drawing.Size(76, 21);
			this.radioButton_LAN_ConfigPriority_Reader.TabIndex = 2;
			this.radioButton_LAN_ConfigPriority_Reader.TabStop = true;
			this.radioButton_LAN_ConfigPriority_Reader.Text = "Reader";
			this.radioButton_LAN_ConfigPriority_Reader.UseVisualStyleBackColor = true;

			this.radioButton_LAN_ConfigPriority_LAN.AutoSize = true;
			this.radioButton_LAN_ConfigPriority_LAN.Location = new System.Drawing.Point(8, 23);
			this.radioButton_LAN_ConfigPriority_LAN.Margin = new System.Windows.Forms.Padding(4);
			this.radioButton_LAN_ConfigPriority_LAN.Name = "radioButton_LAN_ConfigPriority_LAN";
			this.radioButton_LAN_ConfigPriority_LAN.Size = new System.Drawing.Size(56, 21);
			this.radioButton_LAN_ConfigPriority_LAN.TabIndex = 1;
			this.radioButton_LAN_ConfigPriority_LAN.TabStop = true;
			this.radioButton_LAN_ConfigPriority_LAN.Text = "LAN";
			this.radioButton_LAN_ConfigPriority_LAN.UseVisualStyleBackColor = true;
			this.radioButton_LAN_ConfigPriority_LAN.CheckedChanged += new System.EventHandler(this.radioButton_LAN_ConfigPriority_LAN_CheckedChanged);

			this.btn_get_LAN_ConfigPriority.Location = new System.Drawing.Point(191, 63);
			this.btn_get_LAN_ConfigPriority.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_ConfigPriority.Name = "btn_get_LAN_ConfigPriority";
			this.btn_get_LAN_ConfigPriority.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_ConfigPriority.TabIndex = 4;
			this.btn_get_LAN_ConfigPriority.Text = "get";
			this.btn_get_LAN_ConfigPriority.UseVisualStyleBackColor = true;
			this.btn_get_LAN_ConfigPriority.Click += new System.EventHandler(this.btn_get_LAN_ConfigPriority_Click);

			this.btn_set_LAN_ConfigPriority.Location = new System.Drawing.Point(191, 27);
			this.btn_set_LAN_ConfigPriority.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_LAN_ConfigPriority.Name = "btn_set_LAN_ConfigPriority";
			this.btn_set_LAN_ConfigPriority.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_LAN_ConfigPriority.TabIndex = 3;
			this.btn_set_LAN_ConfigPriority.Text = "set";
			this.btn_set_LAN_ConfigPriority.UseVisualStyleBackColor = true;
			this.btn_set_LAN_ConfigPriority.Click += new System.EventHandler(this.btn_set_LAN_ConfigPriority_Click);

			this.groupBox_LAN_Status.Controls.Add(this.richTextBox_LAN_Status);
			this.groupBox_LAN_Status.Controls.Add(this.btn_get_LAN_Status);
			this.groupBox_LAN_Status.Location = new System.Drawing.Point(339, 219);
			this.groupBox_LAN_Status.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_Status.Name = "groupBox_LAN_Status";
			this.groupBox_LAN_Status.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_Status.Size = new System.Drawing.Size(327, 204);
			this.groupBox_LAN_Status.TabIndex = 137;
			this.groupBox_LAN_Status.TabStop = false;
			this.groupBox_LAN_Status.Text = "Status";

			this.richTextBox_LAN_Status.Font = new System.Drawing.Font("Courier New", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.richTextBox_LAN_Status.Location = new System.Drawing.Point(8, 23);
			this.richTextBox_LAN_Status.Margin = new System.Windows.Forms.Padding(4);
			this.richTextBox_LAN_Status.Name = "richTextBox_LAN_Status";
			this.richTextBox_LAN_Status.Size = new System.Drawing.Size(309, 137);
			this.richTextBox_LAN_Status.TabIndex = 115;
			this.richTextBox_LAN_Status.Text = "";

			this.btn_get_LAN_Status.Location = new System.Drawing.Point(191, 167);
			this.btn_get_LAN_Status.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_Status.Name = "btn_get_LAN_Status";
			this.btn_get_LAN_Status.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_Status.TabIndex = 114;
			this.btn_get_LAN_Status.Text = "get";
			this.btn_get_LAN_Status.UseVisualStyleBackColor = true;
			this.btn_get_LAN_Status.Click += new System.EventHandler(this.btn_get_LAN_Status_Click);

			this.groupBox_LAN_DeviceName.Controls.Add(this.btn_set_LAN_DeviceName);
			this.groupBox_LAN_DeviceName.Controls.Add(this.txt_LAN_DeviceName);
			this.groupBox_LAN_DeviceName.Controls.Add(this.btn_get_LAN_DeviceName);
			this.groupBox_LAN_DeviceName.Location = new System.Drawing.Point(4, 219);
			this.groupBox_LAN_DeviceName.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_DeviceName.Name = "groupBox_LAN_DeviceName";
			this.groupBox_LAN_DeviceName.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_DeviceName.Size = new System.Drawing.Size(327, 98);
			this.groupBox_LAN_DeviceName.TabIndex = 129;
			this.groupBox_LAN_DeviceName.TabStop = false;
			this.groupBox_LAN_DeviceName.Text = "Devicename";

			this.btn_set_LAN_DeviceName.Location = new System.Drawing.Point(191, 27);
			this.btn_set_LAN_DeviceName.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_LAN_DeviceName.Name = "btn_set_LAN_DeviceName";
			this.btn_set_LAN_DeviceName.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_LAN_DeviceName.TabIndex = 5;
			this.btn_set_LAN_DeviceName.Text = "set";
			this.btn_set_LAN_DeviceName.UseVisualStyleBackColor = true;
			this.btn_set_LAN_DeviceName.Click += new System.EventHandler(this.btn_set_LAN_DeviceName_Click);

			this.txt_LAN_DeviceName.Location = new System.Drawing.Point(8, 30);
			this.txt_LAN_DeviceName.Margin = new System.Windows.Forms.Padding(4);
			this.txt_LAN_DeviceName.Name = "txt_LAN_DeviceName";
			this.txt_LAN_DeviceName.Size = new System.Drawing.Size(169, 22);
			this.txt_LAN_DeviceName.TabIndex = 114;
			this.txt_LAN_DeviceName.TabStop = false;

			this.btn_get_LAN_DeviceName.Location = new System.Drawing.Point(191, 63);
			this.btn_get_LAN_DeviceName.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_DeviceName.Name = "btn_get_LAN_DeviceName";
			this.btn_get_LAN_DeviceName.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_DeviceName.TabIndex = 113;
			this.btn_get_LAN_DeviceName.Text = "get";
			this.btn_get_LAN_DeviceName.UseVisualStyleBackColor = true;
			this.btn_get_LAN_DeviceName.Click += new System.EventHandler(this.btn_get_LAN_DeviceName_Click);

			this.btn_LAN_get_all.Location = new System.Drawing.Point(864, 428);
			this.btn_LAN_get_all.Margin = new System.Windows.Forms.Padding(4);
			this.btn_LAN_get_all.Name = "btn_LAN_get_all";
			this.btn_LAN_get_all.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_LAN_get_all.TabIndex = 136;
			this.btn_LAN_get_all.Text = "get all";
			this.btn_LAN_get_all.UseVisualStyleBackColor = true;
			this.btn_LAN_get_all.Click += new System.EventHandler(this.btn_LAN_get_all_Click);

			this.button16.BackColor = System.Drawing.SystemColors.ControlDark;
			this.button16.Location = new System.Drawing.Point(681, 428);
			this.button16.Margin = new System.Windows.Forms.Padding(4);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(175, 28);
			this.button16.TabIndex = 135;
			this.button16.Text = "set Bridge";
			this.button16.UseVisualStyleBackColor = false;
			this.button16.Visible = false;

			this.groupBox_LAN_Baudrate.Controls.Add(this.comboBox_LAN_Baudrate);
			this.groupBox_LAN_Baudrate.Controls.Add(this.btn_get_LAN_Baudrate);
			this.groupBox_LAN_Baudrate.Controls.Add(this.btn_set_LAN_Baudrate);
			this.groupBox_LAN_Baudrate.Location = new System.Drawing.Point(675, 325);
			this.groupBox_LAN_Baudrate.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_Baudrate.Name = "groupBox_LAN_Baudrate";
			this.groupBox_LAN_Baudrate.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_Baudrate.Size = new System.Drawing.Size(327, 98);
			this.groupBox_LAN_Baudrate.TabIndex = 134;
			this.groupBox_LAN_Baudrate.TabStop = false;
			this.groupBox_LAN_Baudrate.Text = "Baudrate";
			this.groupBox_LAN_Baudrate.Visible = false;

			this.comboBox_LAN_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_LAN_Baudrate.FormattingEnabled = true;
			this.comboBox_LAN_Baudrate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
			this.comboBox_LAN_Baudrate.Location = new System.Drawing.Point(8, 28);
			this.comboBox_LAN_Baudrate.Margin = new System.Windows.Forms.Padding(4);
			this.comboBox_LAN_Baudrate.Name = "comboBox_LAN_Baudrate";
			this.comboBox_LAN_Baudrate.Size = new System.Drawing.Size(173, 24);
			this.comboBox_LAN_Baudrate.TabIndex = 1;

			this.btn_get_LAN_Baudrate.Location = new System.Drawing.Point(191, 63);
			this.btn_get_LAN_Baudrate.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_Baudrate.Name = "btn_get_LAN_Baudrate";
			this.btn_get_LAN_Baudrate.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_Baudrate.TabIndex = 11;
			this.btn_get_LAN_Baudrate.Text = "get ";
			this.btn_get_LAN_Baudrate.UseVisualStyleBackColor = true;
			this.btn_get_LAN_Baudrate.Click += new System.EventHandler(this.btn_get_LAN_Baudrate_Click);

			this.btn_set_LAN_Baudrate.Enabled = false;
			this.btn_set_LAN_Baudrate.Location = new System.Drawing.Point(191, 27);
			this.btn_set_LAN_Baudrate.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_LAN_Baudrate.Name = "btn_set_LAN_Baudrate";
			this.btn_set_LAN_Baudrate.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_LAN_Baudrate.TabIndex = 10;
			this.btn_set_LAN_Baudrate.Text = "set";
			this.btn_set_LAN_Baudrate.UseVisualStyleBackColor = true;
			this.btn_set_LAN_Baudrate.Click += new System.EventHandler(this.btn_set_LAN_Baudrate_Click);

			this.groupBox_LAN_RemotePort.Controls.Add(this.txt_LAN_RemotePort);
			this.groupBox_LAN_RemotePort.Controls.Add(this.btn_get_LAN_RemotePort);
			this.groupBox_LAN_RemotePort.Controls.Add(this.btn_set_LAN_RemotePort);
			this.groupBox_LAN_RemotePort.Location = new System.Drawing.Point(675, 219);
			this.groupBox_LAN_RemotePort.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_RemotePort.Name = "groupBox_LAN_RemotePort";
			this.groupBox_LAN_RemotePort.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_RemotePort.Size = new System.Drawing.Size(327, 98);
			this.groupBox_LAN_RemotePort.TabIndex = 133;
			this.groupBox_LAN_RemotePort.TabStop = false;
			this.groupBox_LAN_RemotePort.Text = "Remote port";

			this.txt_LAN_RemotePort.Location = new System.Drawing.Point(8, 30);
			this.txt_LAN_RemotePort.Margin = new System.Windows.Forms.Padding(4);
			this.txt_LAN_RemotePort.Name = "txt_LAN_RemotePort";
			this.txt_LAN_RemotePort.Size = new System.Drawing.Size(173, 22);
			this.txt_LAN_RemotePort.TabIndex = 19;

			this.btn_get_LAN_RemotePort.Location = new System.Drawing.Point(191, 63);
			this.btn_get_LAN_RemotePort.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_RemotePort.Name = "btn_get_LAN_RemotePort";
			this.btn_get_LAN_RemotePort.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_RemotePort.TabIndex = 5;
			this.btn_get_LAN_RemotePort.Text = "get";
			this.btn_get_LAN_RemotePort.UseVisualStyleBackColor = true;
			this.btn_get_LAN_RemotePort.Click += new System.EventHandler(this.btn_get_LAN_RemotePort_Click);

			this.btn_set_LAN_RemotePort.Location = new System.Drawing.Point(191, 27);
			this.btn_set_LAN_RemotePort.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_LAN_RemotePort.Name = "btn_set_LAN_RemotePort";
			this.btn_set_LAN_RemotePort.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_LAN_RemotePort.TabIndex = 4;
			this.btn_set_LAN_RemotePort.Text = "set";
			this.btn_set_LAN_RemotePort.UseVisualStyleBackColor = true;
			this.btn_set_LAN_RemotePort.Click += new System.EventHandler(this.btn_set_LAN_RemotePort_Click);

			this.groupBox_LAN_RemoteIp.Controls.Add(this.lab_Local_IP_LAN);
			this.groupBox_LAN_RemoteIp.Controls.Add(this.btn_get_LAN_RemoteIp);
			this.groupBox_LAN_RemoteIp.Controls.Add(this.btn_set_LAN_RemoteIp);
			this.groupBox_LAN_RemoteIp.Controls.Add(this.txt_LAN_RemoteIp_0);
			this.groupBox_LAN_RemoteIp.Controls.Add(this.txt_LAN_RemoteIp_1);
			this.groupBox_LAN_RemoteIp.Controls.Add(this.txt_LAN_RemoteIp_2);
			this.groupBox_LAN_RemoteIp.Controls.Add(this.txt_LAN_RemoteIp_3);
			this.groupBox_LAN_RemoteIp.Location = new System.Drawing.Point(675, 113);
			this.groupBox_LAN_RemoteIp.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_RemoteIp.Name = "groupBox_LAN_RemoteIp";
			this.groupBox_LAN_RemoteIp.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_RemoteIp.Size = new System.Drawing.Size(327, 98);
			this.groupBox_LAN_RemoteIp.TabIndex = 131;
			this.groupBox_LAN_RemoteIp.TabStop = false;
			this.groupBox_LAN_RemoteIp.Text = "Remote IP";

			this.lab_Local_IP_LAN.AutoSize = true;
			this.lab_Local_IP_LAN.Location = new System.Drawing.Point(11, 69);
			this.lab_Local_IP_LAN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lab_Local_IP_LAN.Name = "lab_Local_IP_LAN";
			this.lab_Local_IP_LAN.Size = new System.Drawing.Size(84, 17);
			this.lab_Local_IP_LAN.TabIndex = 7;
			this.lab_Local_IP_LAN.Text = "192.168.1.1";

			this.btn_get_LAN_RemoteIp.Location = new System.Drawing.Point(191, 63);
			this.btn_get_LAN_RemoteIp.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_RemoteIp.Name = "btn_get_LAN_RemoteIp";
			this.btn_get_LAN_RemoteIp.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_RemoteIp.TabIndex = 6;
			this.btn_get_LAN_RemoteIp.Text = "get";
			this.btn_get_LAN_RemoteIp.UseVisualStyleBackColor = true;
			this.btn_get_LAN_RemoteIp.Click += new System.EventHandler(this.btn_get_LAN_RemoteIp_Click);

			this.btn_set_LAN_RemoteIp.Location = new System.Drawing.Point(191, 26);
			this.btn_set_LAN_RemoteIp.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_LAN_RemoteIp.Name = "btn_set_LAN_RemoteIp";
			this.btn_set_LAN_RemoteIp.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_LAN_RemoteIp.TabIndex = 5;
			this.btn_set_LAN_RemoteIp.Text = "set";
			this.btn_set_LAN_RemoteIp.UseVisualStyleBackColor = true;
			this.btn_set_LAN_RemoteIp.Click += new System.EventHandler(this.btn_set_LAN_RemoteIp_Click);

			this.txt_LAN_RemoteIp_0.Location = new System.Drawing.Point(8, 28);
			this.txt_LAN_RemoteIp_0.Margin = new System.Windows.Forms.Padding(4);
			this.txt_LAN_RemoteIp_0.Name = "txt_LAN_RemoteIp_0";
			this.txt_LAN_RemoteIp_0.Size = new System.Drawing.Size(36, 22);
			this.txt_LAN_RemoteIp_0.TabIndex = 1;

			this.txt_LAN_RemoteIp_1.Location = new System.Drawing.Point(53, 28);
			this.txt_LAN_RemoteIp_1.Margin = new System.Windows.Forms.Padding(4);
			this.txt_LAN_RemoteIp_1.Name = "txt_LAN_RemoteIp_1";
			this.txt_LAN_RemoteIp_1.Size = new System.Drawing.Size(36, 22);
			this.txt_LAN_RemoteIp_1.TabIndex = 2;

			this.txt_LAN_RemoteIp_2.Location = new System.Drawing.Point(99, 28);
			this.txt_LAN_RemoteIp_2.Margin = new System.Windows.Forms.Padding(4);
			this.txt_LAN_RemoteIp_2.Name = "txt_LAN_RemoteIp_2";
			this.txt_LAN_RemoteIp_2.Size = new System.Drawing.Size(36, 22);
			this.txt_LAN_RemoteIp_2.TabIndex = 3;

			this.txt_LAN_RemoteIp_3.Location = new System.Drawing.Point(144, 28);
			this.txt_LAN_RemoteIp_3.Margin = new System.Windows.Forms.Padding(4);
			this.txt_LAN_RemoteIp_3.Name = "txt_LAN_RemoteIp_3";
			this.txt_LAN_RemoteIp_3.Size = new System.Drawing.Size(36, 22);
			this.txt_LAN_RemoteIp_3.TabIndex = 4;

			this.groupBox_LAN_LocalPort.Controls.Add(this.txt_LAN_LocalPort);
			this.groupBox_LAN_LocalPort.Controls.Add(this.btn_get_LAN_LocalPort);
			this.groupBox_LAN_LocalPort.Controls.Add(this.btn_set_LAN_LocalPort);
			this.groupBox_LAN_LocalPort.Location = new System.Drawing.Point(675, 7);
			this.groupBox_LAN_LocalPort.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_LocalPort.Name = "groupBox_LAN_LocalPort";
			this.groupBox_LAN_LocalPort.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_LocalPort.Size = new System.Drawing.Size(327, 98);
			this.groupBox_LAN_LocalPort.TabIndex = 130;
			this.groupBox_LAN_LocalPort.TabStop = false;
			this.groupBox_LAN_LocalPort.Text = "Local port";

			this.txt_LAN_LocalPort.Location = new System.Drawing.Point(8, 30);
			this.txt_LAN_LocalPort.Margin = new System.Windows.Forms.Padding(4);
			this.txt_LAN_LocalPort.Name = "txt_LAN_LocalPort";
			this.txt_LAN_LocalPort.Size = new System.Drawing.Size(173, 22);
			this.txt_LAN_LocalPort.TabIndex = 19;

			this.btn_get_LAN_LocalPort.Location = new System.Drawing.Point(191, 63);
			this.btn_get_LAN_LocalPort.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_LocalPort.Name = "btn_get_LAN_LocalPort";
			this.btn_get_LAN_LocalPort.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_LocalPort.TabIndex = 5;
			this.btn_get_LAN_LocalPort.Text = "get";
			this.btn_get_LAN_LocalPort.UseVisualStyleBackColor = true;
			this.btn_get_LAN_LocalPort.Click += new System.EventHandler(this.btn_get_LAN_LocalPort_Click);

			this.btn_set_LAN_LocalPort.Location = new System.Drawing.Point(191, 27);
			this.btn_set_LAN_LocalPort.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_LAN_LocalPort.Name = "btn_set_LAN_LocalPort";
			this.btn_set_LAN_LocalPort.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_LAN_LocalPort.TabIndex = 4;
			this.btn_set_LAN_LocalPort.Text = "set";
			this.btn_set_LAN_LocalPort.UseVisualStyleBackColor = true;
			this.btn_set_LAN_LocalPort.Click += new System.EventHandler(this.btn_set_LAN_LocalPort_Click);

			this.groupBox_LAN_DHCP.Controls.Add(this.radioButton_LAN_DHCP_Disable);
			this.groupBox_LAN_DHCP.Controls.Add(this.radioButton_LAN_DHCP_Enable);
			this.groupBox_LAN_DHCP.Controls.Add(this.btn_open_LAN_DHCP_seetings);
			this.groupBox_LAN_DHCP.Location = new System.Drawing.Point(339, 113);
			this.groupBox_LAN_DHCP.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_DHCP.Name = "groupBox_LAN_DHCP";
			this.groupBox_LAN_DHCP.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_DHCP.Size = new System.Drawing.Size(327, 98);
			this.groupBox_LAN_DHCP.TabIndex = 129;
			this.groupBox_LAN_DHCP.TabStop = false;
			this.groupBox_LAN_DHCP.Text = "DHCP";

			this.radioButton_LAN_DHCP_Disable.AutoSize = true;
			this.radioButton_LAN_DHCP_Disable.Enabled = false;
			this.radioButton_LAN_DHCP_Disable.Location = new System.Drawing.Point(8, 52);
			this.radioButton_LAN_DHCP_Disable.Margin = new System.Windows.Forms.Padding(4);
			this.radioButton_LAN_DHCP_Disable.Name = "radioButton_LAN_DHCP_Disable";
			this.radioButton_LAN_DHCP_Disable.Size = new System.Drawing.Size(76, 21);
			this.radioButton_LAN_DHCP_Disable.TabIndex = 2;
			this.radioButton_LAN_DHCP_Disable.TabStop = true;
			this.radioButton_LAN_DHCP_Disable.Text = "Disable";
			this.radioButton_LAN_DHCP_Disable.UseVisualStyleBackColor = true;

			this.radioButton_LAN_DHCP_Enable.AutoSize = true;
			this.radioButton_LAN_DHCP_Enable.Enabled = false;
			this.radioButton_LAN_DHCP_Enable.Location = new System.Drawing.Point(8, 23);
			this.radioButton_LAN_DHCP_Enable.Margin = new System.Windows.Forms.Padding(4);
			this.radioButton_LAN_DHCP_Enable.Name = "radioButton_LAN_DHCP_Enable";
			this.radioButton_LAN_DHCP_Enable.Size = new System.Drawing.Size(73, 21);
			this.radioButton_LAN_DHCP_Enable.TabIndex = 1;
			this.radioButton_LAN_DHCP_Enable.TabStop = true;
			this.radioButton_LAN_DHCP_Enable.Text = "Enable";
			this.radioButton_LAN_DHCP_Enable.UseVisualStyleBackColor = true;

			this.btn_open_LAN_DHCP_seetings.Location = new System.Drawing.Point(191, 63);
			this.btn_open_LAN_DHCP_seetings.Margin = new System.Windows.Forms.Padding(4);
			this.btn_open_LAN_DHCP_seetings.Name = "btn_open_LAN_DHCP_seetings";
			this.btn_open_LAN_DHCP_seetings.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_open_LAN_DHCP_seetings.TabIndex = 3;
			this.btn_open_LAN_DHCP_seetings.Text = "open settings";
			this.btn_open_LAN_DHCP_seetings.UseVisualStyleBackColor = true;
			this.btn_open_LAN_DHCP_seetings.Click += new System.EventHandler(this.btn_open_LAN_DHCP_seetings_Click);

			this.groupBox_LAN_Version_MAC.Controls.Add(this.txt_LAN_MAC);
			this.groupBox_LAN_Version_MAC.Controls.Add(this.btn_get_LAN_MAC);
			this.groupBox_LAN_Version_MAC.Controls.Add(this.txt_LAN_Version);
			this.groupBox_LAN_Version_MAC.Controls.Add(this.btn_get_LAN_Version);
			this.groupBox_LAN_Version_MAC.Location = new System.Drawing.Point(4, 7);
			this.groupBox_LAN_Version_MAC.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_Version_MAC.Name = "groupBox_LAN_Version_MAC";
			this.groupBox_LAN_Version_MAC.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_Version_MAC.Size = new System.Drawing.Size(327, 98);
			this.groupBox_LAN_Version_MAC.TabIndex = TAG_READ_MASK_HDX_ADV;
			this.groupBox_LAN_Version_MAC.TabStop = false;
			this.groupBox_LAN_Version_MAC.Text = "Version and Mac-Address";

			this.txt_LAN_MAC.Location = new System.Drawing.Point(8, 65);
			this.txt_LAN_MAC.Margin = new System.Windows.Forms.Padding(4);
			this.txt_LAN_MAC.Name = "txt_LAN_MAC";
			this.txt_LAN_MAC.Size = new System.Drawing.Size(169, 22);
			this.txt_LAN_MAC.TabIndex = 116;
			this.txt_LAN_MAC.TabStop = false;

			this.btn_get_LAN_MAC.Location = new System.Drawing.Point(191, 63);
			this.btn_get_LAN_MAC.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_MAC.Name = "btn_get_LAN_MAC";
			this.btn_get_LAN_MAC.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_MAC.TabIndex = 115;
			this.btn_get_LAN_MAC.Text = "get Mac-Address";
			this.btn_get_LAN_MAC.UseVisualStyleBackColor = true;
			this.btn_get_LAN_MAC.Click += new System.EventHandler(this.btn_get_LAN_MAC_Click);

			this.txt_LAN_Version.Location = new System.Drawing.Point(8, 30);
			this.txt_LAN_Version.Margin = new System.Windows.Forms.Padding(4);
			this.txt_LAN_Version.Name = "txt_LAN_Version";
			this.txt_LAN_Version.Size = new System.Drawing.Size(169, 22);
			this.txt_LAN_Version.TabIndex = 114;
			this.txt_LAN_Version.TabStop = false;

			this.btn_get_LAN_Version.Location = new System.Drawing.Point(191, 27);
			this.btn_get_LAN_Version.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_Version.Name = "btn_get_LAN_Version";
			this.btn_get_LAN_Version.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_Version.TabIndex = 113;
			this.btn_get_LAN_Version.Text = "get Version";
			this.btn_get_LAN_Version.UseVisualStyleBackColor = true;
			this.btn_get_LAN_Version.Click += new System.EventHandler(this.btn_get_LAN_Version_Click);

			this.groupBox_LAN_Protocol.Controls.Add(this.radioButton_LAN_Protocol_TCP_Server);
			this.groupBox_LAN_Protocol.Controls.Add(this.radioButton_LAN_Protocol_UDP);
			this.groupBox_LAN_Protocol.Controls.Add(this.radioButton_LAN_Protocol_TCP_Client);
			this.groupBox_LAN_Protocol.Controls.Add(this.btn_get_LAN_Protocol);
			this.groupBox_LAN_Protocol.Controls.Add(this.btn_set_LAN_Protocol);
			this.groupBox_LAN_Protocol.Location = new System.Drawing.Point(339, 7);
			this.groupBox_LAN_Protocol.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_Protocol.Name = "groupBox_LAN_Protocol";
			this.groupBox_LAN_Protocol.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_LAN_Protocol.Size = new System.Drawing.Size(327, 98);
			this.groupBox_LAN_Protocol.TabIndex = 123;
			this.groupBox_LAN_Protocol.TabStop = false;
			this.groupBox_LAN_Protocol.Text = "Protocol";

			this.radioButton_LAN_Protocol_TCP_Server.AutoSize = true;
			this.radioButton_LAN_Protocol_TCP_Server.Location = new System.Drawing.Point(8, 47);
			this.radioButton_LAN_Protocol_TCP_Server.Margin = new System.Windows.Forms.Padding(4);
			this.radioButton_LAN_Protocol_TCP_Server.Name = "radioButton_LAN_Protocol_TCP_Server";
			this.radioButton_LAN_Protocol_TCP_Server.Size = new System.Drawing.Size(151, 21);
			this.radioButton_LAN_Protocol_TCP_Server.TabIndex = 8;
			this.radioButton_LAN_Protocol_TCP_Server.TabStop = true;
			this.radioButton_LAN_Protocol_TCP_Server.Text = "TCP Server (Slave)";
			this.radioButton_LAN_Protocol_TCP_Server.UseVisualStyleBackColor = true;
			this.radioButton_LAN_Protocol_TCP_Server.CheckedChanged += new System.EventHandler(this.radioButton_LAN_Protocol_CheckedChanged);

			this.radioButton_LAN_Protocol_UDP.AutoSize = true;
			this.radioButton_LAN_Protocol_UDP.Location = new System.Drawing.Point(8, 23);
			this.radioButton_LAN_Protocol_UDP.Margin = new System.Windows.Forms.Padding(4);
			this.radioButton_LAN_Protocol_UDP.Name = "radioButton_LAN_Protocol_UDP";
			this.radioButton_LAN_Protocol_UDP.Size = new System.Drawing.Size(58, 21);
			this.radioButton_LAN_Protocol_UDP.TabIndex = 7;
			this.radioButton_LAN_Protocol_UDP.TabStop = true;
			this.radioButton_LAN_Protocol_UDP.Text = "UDP";
			this.radioButton_LAN_Protocol_UDP.UseVisualStyleBackColor = true;
			this.radioButton_LAN_Protocol_UDP.CheckedChanged += new System.EventHandler(this.radioButton_LAN_Protocol_CheckedChanged);

			this.radioButton_LAN_Protocol_TCP_Client.AutoSize = true;
			this.radioButton_LAN_Protocol_TCP_Client.Location = new System.Drawing.Point(8, 70);
			this.radioButton_LAN_Protocol_TCP_Client.Margin = new System.Windows.Forms.Padding(4);
			this.radioButton_LAN_Protocol_TCP_Client.Name = "radioButton_LAN_Protocol_TCP_Client";
			this.radioButton_LAN_Protocol_TCP_Client.Size = new System.Drawing.Size(152, 21);
			this.radioButton_LAN_Protocol_TCP_Client.TabIndex = 6;
			this.radioButton_LAN_Protocol_TCP_Client.TabStop = true;
			this.radioButton_LAN_Protocol_TCP_Client.Text = "TCP Client (Master)";
			this.radioButton_LAN_Protocol_TCP_Client.UseVisualStyleBackColor = true;
			this.radioButton_LAN_Protocol_TCP_Client.CheckedChanged += new System.EventHandler(this.radioButton_LAN_Protocol_CheckedChanged);

			this.btn_get_LAN_Protocol.Location = new System.Drawing.Point(191, 63);
			this.btn_get_LAN_Protocol.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_LAN_Protocol.Name = "btn_get_LAN_Protocol";
			this.btn_get_LAN_Protocol.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_LAN_Protocol.TabIndex = 5;
			this.btn_get_LAN_Protocol.Text = "get";
			this.btn_get_LAN_Protocol.UseVisualStyleBackColor = true;
			this.btn_get_LAN_Protocol.Click += new System.EventHandler(this.btn_get_LAN_Protocol_Click);

			this.btn_set_LAN_Protocol.Location = new System.Drawing.Point(191, 27);
			this.btn_set_LAN_Protocol.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_LAN_Protocol.Name = "btn_set_LAN_Protocol";
			this.btn_set_LAN_Protocol.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_LAN_Protocol.TabIndex = 4;
			this.btn_set_LAN_Protocol.Text = "set";
			this.btn_set_LAN_Protocol.UseVisualStyleBackColor = true;
			this.btn_set_LAN_Protocol.Click += new System.EventHandler(this.btn_set_LAN_Protocol_Click);

			this.tabPage_Mux.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_Mux.Controls.Add(this.groupBox_Mux_Save);
			this.tabPage_Mux.Controls.Add(this.groupBox_Mux_TypeSize);
			this.tabPage_Mux.Controls.Add(this.groupBox_Mux_Speed);
			this.tabPage_Mux.Controls.Add(this.groupBox_Mux_Status);
			this.tabPage_Mux.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Mux.Margin = new System.Windows.Forms.Padding(4);
			this.tabPage_Mux.Name = "tabPage_Mux";
			this.tabPage_Mux.Padding = new System.Windows.Forms.Padding(4);
			this.tabPage_Mux.Size = new System.Drawing.Size(1007, 463);
			this.tabPage_Mux.TabIndex = 12;
			this.tabPage_Mux.Text = "Mux";

			this.groupBox_Mux_Save.Controls.Add(this.btn_set_Save_Mux_Settings);
			this.groupBox_Mux_Save.Location = new System.Drawing.Point(673, 342);
			this.groupBox_Mux_Save.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_Mux_Save.Name = "groupBox_Mux_Save";
			this.groupBox_Mux_Save.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_Mux_Save.Size = new System.Drawing.Size(327, 111);
			this.groupBox_Mux_Save.TabIndex = 5;
			this.groupBox_Mux_Save.TabStop = false;
			this.groupBox_Mux_Save.Text = "Save setting";

			this.btn_set_Save_Mux_Settings.Location = new System.Drawing.Point(191, 75);
			this.btn_set_Save_Mux_Settings.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_Save_Mux_Settings.Name = "btn_set_Save_Mux_Settings";
			this.btn_set_Save_Mux_Settings.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_Save_Mux_Settings.TabIndex = 10;
			this.btn_set_Save_Mux_Settings.Text = "save";
			this.btn_set_Save_Mux_Settings.UseVisualStyleBackColor = true;
			this.btn_set_Save_Mux_Settings.Click += new System.EventHandler(this.btn_set_Save_Mux_Settings_Click);

			this.groupBox_Mux_TypeSize.Controls.Add(this.btn_get_Mux_Typ_Size);
			this.groupBox_Mux_TypeSize.Controls.Add(this.lab_Mux_TypSize);
			this.groupBox_Mux_TypeSize.Location = new System.Drawing.Point(339, 342);
			this.groupBox_Mux_TypeSize.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_Mux_TypeSize.Name = "groupBox_Mux_TypeSize";
			this.groupBox_Mux_TypeSize.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_Mux_TypeSize.Size = new System.Drawing.Size(327, 111);
			this.groupBox_Mux_TypeSize.TabIndex = 4;
			this.groupBox_Mux_TypeSize.TabStop = false;
			this.groupBox_Mux_TypeSize.Text = "Type";

			this.btn_get_Mux_Typ_Size.Location = new System.Drawing.Point(199, 75);
			this.btn_get_Mux_Typ_Size.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_Mux_Typ_Size.Name = "btn_get_Mux_Typ_Size";
			this.btn_get_Mux_Typ_Size.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_Mux_Typ_Size.TabIndex = 10;
			this.btn_get_Mux_Typ_Size.Text = "get ";
			this.btn_get_Mux_Typ_Size.UseVisualStyleBackColor = true;
			this.btn_get_Mux_Typ_Size.Click += new System.EventHandler(this.btn_get_Mux_Typ_Size_Click);

			this.lab_Mux_TypSize.AutoSize = true;
			this.lab_Mux_TypSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 16f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.lab_Mux_TypSize.Location = new System.Drawing.Point(55, 34);
			this.lab_Mux_TypSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lab_Mux_TypSize.Name = "lab_Mux_TypSize";
			this.lab_Mux_TypSize.Size = new System.Drawing.Size(131, 31);
			this.lab_Mux_TypSize.TabIndex = 110;
			this.lab_Mux_TypSize.Text = MuxTyp.NoMux;

			this.groupBox_Mux_Speed.Controls.Add(this.lab_Mux_Speed_Info);
			this.groupBox_Mux_Speed.Controls.Add(this.btn_set_Mux_Speed);
			this.groupBox_Mux_Speed.Controls.Add(this.btn_get_Mux_Speed);
			this.groupBox_Mux_Speed.Controls.Add(this.lab_Mux_Speed_Slow);
			this.groupBox_Mux_Speed.Controls.Add(this.lab_Mux_Speed_Fast);
			this.groupBox_Mux_Speed.Controls.Add(this.trackBar_Mux_Speed);
			this.groupBox_Mux_Speed.Location = new System.Drawing.Point(4, 342);
			this.groupBox_Mux_Speed.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_Mux_Speed.Name = "groupBox_Mux_Speed";
			this.groupBox_Mux_Speed.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_Mux_Speed.Size = new System.Drawing.Size(327, 111);
			this.groupBox_Mux_Speed.TabIndex = 3;
			this.groupBox_Mux_Speed.TabStop = false;
			this.groupBox_Mux_Speed.Text = "Speed";

			this.lab_Mux_Speed_Info.AutoSize = true;
			this.lab_Mux_Speed_Info.Location = new System.Drawing.Point(188, 20);
			this.lab_Mux_Speed_Info.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lab_Mux_Speed_Info.Name = "lab_Mux_Speed_Info";
			this.lab_Mux_Speed_Info.Size = new System.Drawing.Size(133, 17);
			this.lab_Mux_Speed_Info.TabIndex = 119;
			this.lab_Mux_Speed_Info.Text = "1 Slots per Antenna";

			this.btn_set_Mux_Speed.Location = new System.Drawing.Point(191, 39);
			this.btn_set_Mux_Speed.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_Mux_Speed.Name = "btn_set_Mux_Speed";
			this.btn_set_Mux_Speed.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_Mux_Speed.TabIndex = 10;
			this.btn_set_Mux_Speed.Text = "set";
			this.btn_set_Mux_Speed.UseVisualStyleBackColor = true;
			this.btn_set_Mux_Speed.Click += new System.EventHandler(this.btn_set_Mux_Speed_Click);

			this.btn_get_Mux_Speed.Location = new System.Drawing.Point(191, 75);
			this.btn_get_Mux_Speed.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_Mux_Speed.Name = "btn_get_Mux_Speed";
			this.btn_get_Mux_Speed.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_Mux_Speed.TabIndex = 11;
			this.btn_get_Mux_Speed.Text = "get";
			this.btn_get_Mux_Speed.UseVisualStyleBackColor = true;
			this.btn_get_Mux_Speed.Click += new System.EventHandler(this.btn_get_Mux_Speed_Click);

			this.lab_Mux_Speed_Slow.AutoSize = true;
			this.lab_Mux_Speed_Slow.Location = new System.Drawing.Point(143, 82);
			this.lab_Mux_Speed_Slow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lab_Mux_Speed_Slow.Name = "lab_Mux_Speed_Slow";
			this.lab_Mux_Speed_Slow.Size = new System.Drawing.Size(35, 17);
			this.lab_Mux_Speed_Slow.TabIndex = 114;
			this.lab_Mux_Speed_Slow.Text = "slow";

			this.lab_Mux_Speed_Fast.AutoSize = true;
			this.lab_Mux_Speed_Fast.Location = new System.Drawing.Point(8, 82);
			this.lab_Mux_Speed_Fast.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lab_Mux_Speed_Fast.Name = "lab_Mux_Speed_Fast";
			this.lab_Mux_Speed_Fast.Size = new System.Drawing.Size(31, 17);
			this.lab_Mux_Speed_Fast.TabIndex = 115;
			this.lab_Mux_Speed_Fast.Text = "fast";

			this.trackBar_Mux_Speed.LargeChange = 1;
			this.trackBar_Mux_Speed.Location = new System.Drawing.Point(8, 23);
			this.trackBar_Mux_Speed.Margin = new System.Windows.Forms.Padding(4);
			this.trackBar_Mux_Speed.Minimum = 1;
			this.trackBar_Mux_Speed.Name = "trackBar_Mux_Speed";
			this.trackBar_Mux_Speed.Size = new System.Drawing.Size(175, 56);
			this.trackBar_Mux_Speed.TabIndex = 1;
			this.trackBar_Mux_Speed.Value = 1;
			this.trackBar_Mux_Speed.ValueChanged += new System.EventHandler(this.trackBar_MUX_Speed_ValueChanged);

			this.groupBox_Mux_Status.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox_Mux_Status.Controls.Add(this.dataGridView_Mux);
			this.groupBox_Mux_Status.Controls.Add(this.checkBox_get_Mux_Antenna_Status_Poll);
			this.groupBox_Mux_Status.Controls.Add(this.btn_set_Mux_Antenna_Enable);
			this.groupBox_Mux_Status.Controls.Add(this.btn_get_Mux_Antenna_Status);
			this.groupBox_Mux_Status.Location = new System.Drawing.Point(4, 7);
			this.groupBox_Mux_Status.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox_Mux_Status.Name = "groupBox_Mux_Status";
			this.groupBox_Mux_Status.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox_Mux_Status.Size = new System.Drawing.Size(996, 327);
			this.groupBox_Mux_Status.TabIndex = 1;
			this.groupBox_Mux_Status.TabStop = false;
			this.groupBox_Mux_Status.Text = "Status";

			this.dataGridView_Mux.AllowUserToAddRows = false;
			this.dataGridView_Mux.AllowUserToDeleteRows = false;
			this.dataGridView_Mux.AllowUserToResizeColumns = false;
			this.dataGridView_Mux.AllowUserToResizeRows = false;

			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_Mux.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView_Mux.ColumnHeadersHeight = 30;
			this.dataGridView_Mux.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView_Mux.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Number, this.Amplitude, this.Phase, this.CP, this.Impedance, this.Status, this.Enable, this.FDX, this.HDX, this.BKG });
			this.dataGridView_Mux.Location = new System.Drawing.Point(8, 23);
			this.dataGridView_Mux.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridView_Mux.Name = "dataGridView_Mux";
			this.dataGridView_Mux.RowHeadersVisible = false;
			this.dataGridView_Mux.RowHeadersWidth = 51;
			this.dataGridView_Mux.ShowCellToolTips = false;
			this.dataGridView_Mux.Size = new System.Drawing.Size(844, 297);
			this.dataGridView_Mux.TabIndex = 110;
			this.dataGridView_Mux.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Mux_CellContentClick);

			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Number.DefaultCellStyle = dataGridViewCellStyle2;
			this.Number.HeaderText = "Number";
			this.Number.MinimumWidth = 6;
			this.Number.Name = "Number";
			this.Number.ReadOnly = true;
			this.Number.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Number.Width = 60;

			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Amplitude.DefaultCellStyle = dataGridViewCellStyle3;
			this.Amplitude.HeaderText = "Amplitude";
			this.Amplitude.MinimumWidth = 6;
			this.Amplitude.Name = "Amplitude";
			this.Amplitude.ReadOnly = true;
			this.Amplitude.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Amplitude.Width = 60;

			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Phase.DefaultCellStyle = dataGridViewCellStyle4;
			this.Phase.HeaderText = "Phase";
			this.Phase.MinimumWidth = 6;
			this.Phase.Name = "Phase";
			this.Phase.ReadOnly = true;
			this.Phase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Phase.Width = 60;

			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.CP.DefaultCellStyle = dataGridViewCellStyle5;
			this.CP.HeaderText = "CP";
			this.CP.MinimumWidth = 6;
			this.CP.Name = "CP";
			this.CP.ReadOnly = true;
			this.CP.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.CP.Width = 60;

			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Impedance.DefaultCellStyle = dataGridViewCellStyle6;
			this.Impedance.HeaderText = "Impedance";
			this.Impedance.MinimumWidth = 6;
			this.Impedance.Name = "Impedance";
			this.Impedance.ReadOnly = true;
			this.Impedance.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Impedance.Width = 60;

			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Status.DefaultCellStyle = dataGridViewCellStyle7;
			this.Status.HeaderText = "Status";
			this.Status.MinimumWidth = 6;
			this.Status.Name = "Status";
			this.Status.ReadOnly = true;
			this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Status.Width = 90;

			this.Enable.HeaderText = "Enable";
			this.Enable.MinimumWidth = 6;
			this.Enable.Name = "Enable";
			this.Enable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Enable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Enable.Width = 60;

			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.FDX.DefaultCellStyle = dataGridViewCellStyle8;
			this.FDX.HeaderText = "FDX";
			this.FDX.MinimumWidth = 6;
			this.FDX.Name = "FDX";
			this.FDX.ReadOnly = true;
			this.FDX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.FDX.Width = 60;

			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.HDX.DefaultCellStyle = dataGridViewCellStyle9;
			this.HDX.HeaderText = "HDX";
			this.HDX.MinimumWidth = 6;
			this.HDX.Name = "HDX";
			this.HDX.ReadOnly = true;
			this.HDX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.HDX.Width = 60;

			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.BKG.DefaultCellStyle = dataGridViewCellStyle10;
			this.BKG.HeaderText = "BKG";
			this.BKG.MinimumWidth = 6;
			this.BKG.Name = "BKG";
			this.BKG.ReadOnly = true;
			this.BKG.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.BKG.Width = 60;

			this.checkBox_get_Mux_Antenna_Status_Poll.AutoSize = true;
			this.checkBox_get_Mux_Antenna_Status_Poll.Location = new System.Drawing.Point(860, 228);
			this.checkBox_get_Mux_Antenna_Status_Poll.Margin = new System.Windows.Forms.Padding(4);
			this.checkBox_get_Mux_Antenna_Status_Poll.Name = "checkBox_get_Mux_Antenna_Status_Poll";
			this.checkBox_get_Mux_Antenna_Status_Poll.Size = new System.Drawing.Size(52, 21);
			this.checkBox_get_Mux_Antenna_Status_Poll.TabIndex = 1;
			this.checkBox_get_Mux_Antenna_Status_Poll.Text = "poll";
			this.checkBox_get_Mux_Antenna_Status_Poll.UseVisualStyleBackColor = true;
			this.checkBox_get_Mux_Antenna_Status_Poll.CheckedChanged += new System.EventHandler(this.checkBox_get_Mux_Ant_all_CheckedChanged);

			this.btn_set_Mux_Antenna_Enable.Location = new System.Drawing.Point(860, 256);
			this.btn_set_Mux_Antenna_Enable.Margin = new System.Windows.Forms.Padding(4);
			this.btn_set_Mux_Antenna_Enable.Name = "btn_set_Mux_Antenna_Enable";
			this.btn_set_Mux_Antenna_Enable.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_Mux_Antenna_Enable.TabIndex = 10;
			this.btn_set_Mux_Antenna_Enable.Text = "set ";
			this.btn_set_Mux_Antenna_Enable.UseVisualStyleBackColor = true;
			this.btn_set_Mux_Antenna_Enable.Click += new System.EventHandler(this.btn_set_Mux_Antenna_Enable_Click);

			this.btn_get_Mux_Antenna_Status.Location = new System.Drawing.Point(860, 292);
			this.btn_get_Mux_Antenna_Status.Margin = new System.Windows.Forms.Padding(4);
			this.btn_get_Mux_Antenna_Status.Name = "btn_get_Mux_Antenna_Status";
			this.btn_get_Mux_Antenna_Status.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_Mux_Antenna_Status.TabIndex = int_TIMEOUT_FAKTOR;
			this.btn_get_Mux_Antenna_Status.Text = "get ";
			this.btn_get_Mux_Antenna_Status.UseVisualStyleBackColor = true;
			this.btn_get_Mux_Antenna_Status.Click += new System.EventHandler(this.btn_MUX_get_all_Click);

			this.tabPage_ReaderStatus.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage_ReaderStatus.Controls.Add(this.lab_ReaderStatus_PollSpeed);
			this.tabPage_ReaderStatus.Controls.Add(this.trackBar_ReaderStatus_PollSpeed);
			this.tabPage_ReaderStatus.Controls.Add(this.groupBox_ReaderStatus_WirelessSyncLevel);
			this.tabPage_ReaderStatus.Controls.Add(this.checkBox_ReaderStatus_Mean_10);
			this.tabPage_ReaderStatus.Controls.Add(this.groupBox_ReaderStatus_Receiver_HDX);
			this.tabPage_ReaderStatus.Controls.Add(this.groupBox_ReaderStatus_Receiver_FDX);
			this.tabPage_ReaderStatus.Controls.Add(this.btn_ReaderStatus_get_all);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_RM1);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_ASR650);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_ASR550);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_AWR250_APR250_APR600_APR800);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_AWR300);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_AST100);
			this.tabPage_ReaderStatus.Controls.Add(this.panel_Reader_Status_ABR200);
			this.tabPage_ReaderStatus.Location = new System.Drawing.Point(4, 25);
			this.tabPage_ReaderStatus.Margin = new System.Windows.Forms.Padding(4);
			this.tabPage_ReaderStatus.Name = "tabPage_ReaderStatus";
			this.tabPage_ReaderStatus.Size = new System.Drawing.Size(1007, 463);
			this.tabPage_ReaderStatus.TabIndex = 15;
			this.tabPage_ReaderStatus.Text = "Reader Status";

			this.lab_ReaderStatus_PollSpeed.AutoSize = true;
			this.lab_ReaderStatus_PollSpeed.Location = new System.Drawing.Point(688, 434);
			this.lab_ReaderStatus_PollSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lab_ReaderStatus_PollSpeed.Name = "lab_ReaderStatus_PollSpeed";
			this.lab_ReaderStatus_PollSpeed.Size = new System.Drawing.Size(99, 17);
			this.lab_ReaderStatus_PollSpeed.TabIndex = 14;
			this.lab_ReaderStatus_PollSpeed.Text = "Poll Speed: 1s";

			this.trackBar_ReaderStatus_PollSpeed.Location = new System.Drawing.Point(675, 395);
			this.trackBar_ReaderStatus_PollSpeed.Margin = new System.Windows.Forms.Padding(4);
			this.trackBar_ReaderStatus_PollSpeed.Maximum = 3;
			this.trackBar_ReaderStatus_PollSpeed.Name = "trackBar_ReaderStatus_PollSpeed";
			this.trackBar_ReaderStatus_PollSpeed.Size = new System.Drawing.Size(147, 56);
			this.trackBar_ReaderStatus_PollSpeed.TabIndex = 13;
			this.trackBar_ReaderStatus_PollSpeed.Scroll += new System.EventHandler(this.trackBar_ReaderStatus_PollSpeed_Scroll);

			this.groupBox_ReaderStatus_WirelessSyncLevel.Controls.Add(this.checkBox_ReaderStatus_Wirelesssync_Poll);
		}
	}
}
