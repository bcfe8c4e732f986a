/*
 * Lays out the sync and output-format controls and wires their handlers; the start-character and
 * custom-format groups start disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Priretra
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Sizes, places and nests the sync and output-format controls. All three sync-mode radio
		/// buttons share one CheckedChanged handler, and the wireless-level track bar's maximum is
		/// 255.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.btn_get_Sync_mode.UseVisualStyleBackColor = true;
			this.btn_get_Sync_mode.Click += new System.EventHandler(this.btn_get_Sync_mode_Click);
			//
			//btn_set_Sync_mode
			//
			this.btn_set_Sync_mode.Location = new Point(197, 133);
			this.btn_set_Sync_mode.Margin = new Padding(4);
			this.btn_set_Sync_mode.Name = "btn_set_Sync_mode";
			this.btn_set_Sync_mode.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_Sync_mode.TabIndex = 10;
			this.btn_set_Sync_mode.Text = "set";
			this.btn_set_Sync_mode.UseVisualStyleBackColor = true;
			this.btn_set_Sync_mode.Click += new System.EventHandler(this.btn_set_Sync_mode_Click);
			//
			//radioButton_SyncMode_WirelessSync
			//
			this.radioButton_SyncMode_WirelessSync.AutoSize = true;
			this.radioButton_SyncMode_WirelessSync.Location = new System.Drawing.Point(8, 52);
			this.radioButton_SyncMode_WirelessSync.Margin = new Padding(4);
			this.radioButton_SyncMode_WirelessSync.Name = "radioButton_SyncMode_WirelessSync";
			this.radioButton_SyncMode_WirelessSync.Size = new System.Drawing.Size(122, 21);
			this.radioButton_SyncMode_WirelessSync.TabIndex = 2;
			this.radioButton_SyncMode_WirelessSync.TabStop = true;
			this.radioButton_SyncMode_WirelessSync.Text = "Wireless Sync.";
			this.radioButton_SyncMode_WirelessSync.UseVisualStyleBackColor = true;
			this.radioButton_SyncMode_WirelessSync.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
			//
			//radioButton_SyncMode_WiredSync
			//
			this.radioButton_SyncMode_WiredSync.AutoSize = true;
			this.radioButton_SyncMode_WiredSync.Location = new System.Drawing.Point(8, 80);
			this.radioButton_SyncMode_WiredSync.Margin = new Padding(4);
			this.radioButton_SyncMode_WiredSync.Name = "radioButton_SyncMode_WiredSync";
			this.radioButton_SyncMode_WiredSync.Size = new System.Drawing.Size(105, 21);
			this.radioButton_SyncMode_WiredSync.TabIndex = 3;
			this.radioButton_SyncMode_WiredSync.TabStop = true;
			this.radioButton_SyncMode_WiredSync.Text = "Wired Sync.";
			this.radioButton_SyncMode_WiredSync.UseVisualStyleBackColor = true;
			this.radioButton_SyncMode_WiredSync.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
			//
			//radioButton_SyncMode_NoSync
			//
			this.radioButton_SyncMode_NoSync.AutoSize = true;
			this.radioButton_SyncMode_NoSync.Location = new System.Drawing.Point(8, 23);
			this.radioButton_SyncMode_NoSync.Margin = new Padding(4);
			this.radioButton_SyncMode_NoSync.Name = "radioButton_SyncMode_NoSync";
			this.radioButton_SyncMode_NoSync.Size = new System.Drawing.Size(84, 21);
			this.radioButton_SyncMode_NoSync.TabIndex = 1;
			this.radioButton_SyncMode_NoSync.TabStop = true;
			this.radioButton_SyncMode_NoSync.Text = "no Sync.";
			this.radioButton_SyncMode_NoSync.UseVisualStyleBackColor = true;
			this.radioButton_SyncMode_NoSync.CheckedChanged += new System.EventHandler(this.radioButton_Sync_Mode_CheckedChanged);
			//
			//groupBox_WirelessSync_Level
			//
			this.groupBox_WirelessSync_Level.Controls.Add(this.lab_Wirelesssync_auto);
			this.groupBox_WirelessSync_Level.Controls.Add(this.trackBar_WirelessSync_Level);
			this.groupBox_WirelessSync_Level.Controls.Add(this.lab_Wireless_sync_Level);
			this.groupBox_WirelessSync_Level.Controls.Add(this.btn_set_WirelessSync_Level);
			this.groupBox_WirelessSync_Level.Controls.Add(this.btn_get_WirelessSync_Level);
			this.groupBox_WirelessSync_Level.Location = new System.Drawing.Point(339, 7);
			this.groupBox_WirelessSync_Level.Margin = new Padding(4);
			this.groupBox_WirelessSync_Level.Name = "groupBox_WirelessSync_Level";
			this.groupBox_WirelessSync_Level.Padding = new Padding(4);
			this.groupBox_WirelessSync_Level.Size = new System.Drawing.Size(327, 204);
			this.groupBox_WirelessSync_Level.TabIndex = 2;
			this.groupBox_WirelessSync_Level.TabStop = false;
			this.groupBox_WirelessSync_Level.Text = "Wireless Sync.";
			//
			//lab_Wirelesssync_auto
			//
			this.lab_Wirelesssync_auto.AutoSize = true;
			this.lab_Wirelesssync_auto.Location = new System.Drawing.Point(281, 111);
			this.lab_Wirelesssync_auto.Margin = new Padding(4, 0, 4, 0);
			this.lab_Wirelesssync_auto.Name = "lab_Wirelesssync_auto";
			this.lab_Wirelesssync_auto.Size = new System.Drawing.Size(36, 17);
			this.lab_Wirelesssync_auto.TabIndex = 59;
			this.lab_Wirelesssync_auto.Text = "auto";
			//
			//trackBar_WirelessSync_Level
			//
			this.trackBar_WirelessSync_Level.Location = new System.Drawing.Point(8, 52);
			this.trackBar_WirelessSync_Level.Margin = new Padding(4);
			this.trackBar_WirelessSync_Level.Maximum = 255;
			this.trackBar_WirelessSync_Level.Name = "trackBar_WirelessSync_Level";
			this.trackBar_WirelessSync_Level.Size = new System.Drawing.Size(311, 56);
			this.trackBar_WirelessSync_Level.TabIndex = 1;
			this.trackBar_WirelessSync_Level.Scroll += new System.EventHandler(this.trackBar_Wireless_Sync_Schwelle_Scroll);
			//
			//lab_Wireless_sync_Level
			//
			this.lab_Wireless_sync_Level.AutoSize = true;
			this.lab_Wireless_sync_Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.lab_Wireless_sync_Level.Location = new System.Drawing.Point(125, 23);
			this.lab_Wireless_sync_Level.Margin = new Padding(4, 0, 4, 0);
			this.lab_Wireless_sync_Level.Name = "lab_Wireless_sync_Level";
			this.lab_Wireless_sync_Level.Size = new System.Drawing.Size(33, 25);
			this.lab_Wireless_sync_Level.TabIndex = 54;
			this.lab_Wireless_sync_Level.Text = "off";
			this.lab_Wireless_sync_Level.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_Wireless_sync_Level_Paint);
			//
			//btn_set_WirelessSync_Level
			//
			this.btn_set_WirelessSync_Level.Location = new Point(191, 133);
			this.btn_set_WirelessSync_Level.Margin = new Padding(4);
			this.btn_set_WirelessSync_Level.Name = "btn_set_WirelessSync_Level";
			this.btn_set_WirelessSync_Level.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_WirelessSync_Level.TabIndex = 10;
			this.btn_set_WirelessSync_Level.Text = "set";
			this.btn_set_WirelessSync_Level.UseVisualStyleBackColor = true;
			this.btn_set_WirelessSync_Level.Click += new System.EventHandler(this.btn_set_Wireless_Click);
			//
			//btn_get_WirelessSync_Level
			//
			this.btn_get_WirelessSync_Level.Location = new Point(191, 169);
			this.btn_get_WirelessSync_Level.Margin = new Padding(4);
			this.btn_get_WirelessSync_Level.Name = "btn_get_WirelessSync_Level";
			this.btn_get_WirelessSync_Level.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_WirelessSync_Level.TabIndex = 11;
			this.btn_get_WirelessSync_Level.Text = "get";
			this.btn_get_WirelessSync_Level.UseVisualStyleBackColor = true;
			this.btn_get_WirelessSync_Level.Click += new System.EventHandler(this.btn_get_Wirelesssync_Level_Click);
			//
			//tabPage_Output_Format
			//
			this.tabPage_Output_Format.BackColor = SystemColors.Control;
			this.tabPage_Output_Format.Controls.Add(this.groupBox_OutputFormat_Temperature);
			this.tabPage_Output_Format.Controls.Add(this.groupBox_ZeroTagOutput);
			this.tabPage_Output_Format.Controls.Add(this.groupBox_Outputformat_RSSI_Output);
			this.tabPage_Output_Format.Controls.Add(this.groupBox_OutputFormat_Start_character);
			this.tabPage_Output_Format.Controls.Add(this.groupBox_Custom_Format);
			this.tabPage_Output_Format.Controls.Add(this.groupBox_OutputFormat);
			this.tabPage_Output_Format.Location = new System.Drawing.Point(4, 25);
			this.tabPage_Output_Format.Margin = new Padding(4);
			this.tabPage_Output_Format.Name = "tabPage_Output_Format";
			this.tabPage_Output_Format.Padding = new Padding(4);
			this.tabPage_Output_Format.Size = new System.Drawing.Size(1007, 463);
			this.tabPage_Output_Format.TabIndex = 1;
			this.tabPage_Output_Format.Text = "Output Format";
			//
			//groupBox_OutputFormat_Temperature
			//
			this.groupBox_OutputFormat_Temperature.Controls.Add(this.comboBox_TemperatureOutput);
			this.groupBox_OutputFormat_Temperature.Controls.Add(this.btn_OutputFormat_get_TemperatureOutput);
			this.groupBox_OutputFormat_Temperature.Controls.Add(this.btn_OutputFormat_set_TemperatureOutput);
			this.groupBox_OutputFormat_Temperature.Location = new System.Drawing.Point(339, 357);
			this.groupBox_OutputFormat_Temperature.Margin = new Padding(4);
			this.groupBox_OutputFormat_Temperature.Name = "groupBox_OutputFormat_Temperature";
			this.groupBox_OutputFormat_Temperature.Padding = new Padding(4);
			this.groupBox_OutputFormat_Temperature.Size = new System.Drawing.Size(327, 98);
			this.groupBox_OutputFormat_Temperature.TabIndex = 102;
			this.groupBox_OutputFormat_Temperature.TabStop = false;
			this.groupBox_OutputFormat_Temperature.Text = "Temperature";
			//
			//comboBox_TemperatureOutput
			//
			this.comboBox_TemperatureOutput.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_TemperatureOutput.FormattingEnabled = true;
			this.comboBox_TemperatureOutput.Items.AddRange(new object[]{
				"0 = Off",
				"1 = Celsius / no unit\t\"37.0\"",
				"2 = Fahrenheit / no Uint\t\"98.5\"",
				"3 = Celsius\t\t\"37.0°C\"",
				"4 = Fahrenheit\t\t\"98.5°F\"",
				"5 = Celsius + Fahrenheit\t\"37.0°C/98.5°F"
			});
			this.comboBox_TemperatureOutput.Location = new System.Drawing.Point(8, 28);
			this.comboBox_TemperatureOutput.Margin = new Padding(4);
			this.comboBox_TemperatureOutput.Name = "comboBox_TemperatureOutput";
			this.comboBox_TemperatureOutput.Size = new System.Drawing.Size(173, 24);
			this.comboBox_TemperatureOutput.TabIndex = 1;
			//
			//btn_OutputFormat_get_TemperatureOutput
			//
			this.btn_OutputFormat_get_TemperatureOutput.Location = new System.Drawing.Point(191, 63);
			this.btn_OutputFormat_get_TemperatureOutput.Margin = new Padding(4);
			this.btn_OutputFormat_get_TemperatureOutput.Name = "btn_OutputFormat_get_TemperatureOutput";
			this.btn_OutputFormat_get_TemperatureOutput.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_OutputFormat_get_TemperatureOutput.TabIndex = 11;
			this.btn_OutputFormat_get_TemperatureOutput.Text = "get ";
			this.btn_OutputFormat_get_TemperatureOutput.UseVisualStyleBackColor = true;
			this.btn_OutputFormat_get_TemperatureOutput.Click += new System.EventHandler(this.btn_OutputFormat_get_TemperatureOutput_Click);
			//
			//btn_OutputFormat_set_TemperatureOutput
			//
			this.btn_OutputFormat_set_TemperatureOutput.Location = new System.Drawing.Point(191, 27);
			this.btn_OutputFormat_set_TemperatureOutput.Margin = new Padding(4);
			this.btn_OutputFormat_set_TemperatureOutput.Name = "btn_OutputFormat_set_TemperatureOutput";
			this.btn_OutputFormat_set_TemperatureOutput.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_OutputFormat_set_TemperatureOutput.TabIndex = 10;
			this.btn_OutputFormat_set_TemperatureOutput.Text = "set";
			this.btn_OutputFormat_set_TemperatureOutput.UseVisualStyleBackColor = true;
			this.btn_OutputFormat_set_TemperatureOutput.Click += new System.EventHandler(this.btn_OutputFormat_set_TemperatureOutput_Click);
			//
			//groupBox_ZeroTagOutput
			//
			this.groupBox_ZeroTagOutput.Controls.Add(this.checkBox_ZeroTagOutput_FDX_B);
			this.groupBox_ZeroTagOutput.Controls.Add(this.checkBox_ZeroTagOutput_HDX);
			this.groupBox_ZeroTagOutput.Controls.Add(this.btn_get_ZeroTagOutput);
			this.groupBox_ZeroTagOutput.Controls.Add(this.checkBox_ZeroTagOutput_On);
			this.groupBox_ZeroTagOutput.Controls.Add(this.btn_set_ZeroTagOutput);
			this.groupBox_ZeroTagOutput.Location = new System.Drawing.Point(673, 358);
			this.groupBox_ZeroTagOutput.Margin = new Padding(4);
			this.groupBox_ZeroTagOutput.Name = "groupBox_ZeroTagOutput";
			this.groupBox_ZeroTagOutput.Padding = new Padding(4);
			this.groupBox_ZeroTagOutput.Size = new System.Drawing.Size(327, 94);
			this.groupBox_ZeroTagOutput.TabIndex = 49;
			this.groupBox_ZeroTagOutput.TabStop = false;
			this.groupBox_ZeroTagOutput.Text = "Zero Tag Output";
			//
			//checkBox_ZeroTagOutput_FDX_B
			//
			this.checkBox_ZeroTagOutput_FDX_B.AutoSize = true;
			this.checkBox_ZeroTagOutput_FDX_B.Location = new System.Drawing.Point(8, 68);
			this.checkBox_ZeroTagOutput_FDX_B.Margin = new Padding(4);
			this.checkBox_ZeroTagOutput_FDX_B.Name = "checkBox_ZeroTagOutput_FDX_B";
			this.checkBox_ZeroTagOutput_FDX_B.Size = new System.Drawing.Size(71, 21);
			this.checkBox_ZeroTagOutput_FDX_B.TabIndex = 13;
			this.checkBox_ZeroTagOutput_FDX_B.Text = "FDX-B";
			this.checkBox_ZeroTagOutput_FDX_B.UseVisualStyleBackColor = true;
			this.checkBox_ZeroTagOutput_FDX_B.Visible = false;
			//
			//checkBox_ZeroTagOutput_HDX
			//
			this.checkBox_ZeroTagOutput_HDX.AutoSize = true;
			this.checkBox_ZeroTagOutput_HDX.Location = new System.Drawing.Point(8, 43);
			this.checkBox_ZeroTagOutput_HDX.Margin = new Padding(4);
			this.checkBox_ZeroTagOutput_HDX.Name = "checkBox_ZeroTagOutput_HDX";
			this.checkBox_ZeroTagOutput_HDX.Size = new System.Drawing.Size(111, 21);
			this.checkBox_ZeroTagOutput_HDX.TabIndex = 13;
			this.checkBox_ZeroTagOutput_HDX.Text = "HDX-Header";
			this.checkBox_ZeroTagOutput_HDX.UseVisualStyleBackColor = true;
			//
			//btn_get_ZeroTagOutput
			//
			this.btn_get_ZeroTagOutput.Location = new System.Drawing.Point(191, 63);
			this.btn_get_ZeroTagOutput.Margin = new Padding(4);
			this.btn_get_ZeroTagOutput.Name = "btn_get_ZeroTagOutput";
			this.btn_get_ZeroTagOutput.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_ZeroTagOutput.TabIndex = 10;
			this.btn_get_ZeroTagOutput.Text = "get";
			this.btn_get_ZeroTagOutput.UseVisualStyleBackColor = true;
			this.btn_get_ZeroTagOutput.Click += new System.EventHandler(this.btn_get_ZeroTagOutput_Click);
			//
			//checkBox_ZeroTagOutput_On
			//
			this.checkBox_ZeroTagOutput_On.AutoSize = true;
			this.checkBox_ZeroTagOutput_On.Location = new System.Drawing.Point(8, 20);
			this.checkBox_ZeroTagOutput_On.Margin = new Padding(4);
			this.checkBox_ZeroTagOutput_On.Name = "checkBox_ZeroTagOutput_On";
			this.checkBox_ZeroTagOutput_On.Size = new System.Drawing.Size(51, 21);
			this.checkBox_ZeroTagOutput_On.TabIndex = 6;
			this.checkBox_ZeroTagOutput_On.Text = "ON";
			this.checkBox_ZeroTagOutput_On.UseVisualStyleBackColor = true;
			//
			//btn_set_ZeroTagOutput
			//
			this.btn_set_ZeroTagOutput.Location = new System.Drawing.Point(191, 27);
			this.btn_set_ZeroTagOutput.Margin = new Padding(4);
			this.btn_set_ZeroTagOutput.Name = "btn_set_ZeroTagOutput";
			this.btn_set_ZeroTagOutput.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_ZeroTagOutput.TabIndex = 60;
			this.btn_set_ZeroTagOutput.Text = "set";
			this.btn_set_ZeroTagOutput.UseVisualStyleBackColor = true;
			this.btn_set_ZeroTagOutput.Click += new System.EventHandler(this.btn_set_ZeroTagOutput_Click);
			//
			//groupBox_Outputformat_RSSI_Output
			//
			this.groupBox_Outputformat_RSSI_Output.Controls.Add(this.radioButton_OutputFormat_get_RSSI_Output);
			this.groupBox_Outputformat_RSSI_Output.Controls.Add(this.radioButton_OutputFormat_set_RSSI_Output);
			this.groupBox_Outputformat_RSSI_Output.Controls.Add(this.radioButton_OutputFormat_RSSI_Output_Off);
			this.groupBox_Outputformat_RSSI_Output.Controls.Add(this.radioButton_OutputFormat_RSSI_Output_On);
			this.groupBox_Outputformat_RSSI_Output.Location = new System.Drawing.Point(339, 358);
			this.groupBox_Outputformat_RSSI_Output.Margin = new Padding(4);
			this.groupBox_Outputformat_RSSI_Output.Name = "groupBox_Outputformat_RSSI_Output";
			this.groupBox_Outputformat_RSSI_Output.Padding = new Padding(4);
			this.groupBox_Outputformat_RSSI_Output.Size = new System.Drawing.Size(327, 98);
			this.groupBox_Outputformat_RSSI_Output.TabIndex = 2;
			this.groupBox_Outputformat_RSSI_Output.TabStop = false;
			this.groupBox_Outputformat_RSSI_Output.Text = "RSSI";
			//
			//radioButton_OutputFormat_get_RSSI_Output
			//
			this.radioButton_OutputFormat_get_RSSI_Output.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.radioButton_OutputFormat_get_RSSI_Output.Location = new System.Drawing.Point(191, 63);
			this.radioButton_OutputFormat_get_RSSI_Output.Margin = new Padding(4);
			this.radioButton_OutputFormat_get_RSSI_Output.Name = "radioButton_OutputFormat_get_RSSI_Output";
			this.radioButton_OutputFormat_get_RSSI_Output.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.radioButton_OutputFormat_get_RSSI_Output.TabIndex = 11;
			this.radioButton_OutputFormat_get_RSSI_Output.Text = "get";
			this.radioButton_OutputFormat_get_RSSI_Output.UseVisualStyleBackColor = true;
			this.radioButton_OutputFormat_get_RSSI_Output.Click += new System.EventHandler(this.radioButton_OutputFormat_get_RSSI_Output_Click);
			//
			//radioButton_OutputFormat_set_RSSI_Output
			//
			this.radioButton_OutputFormat_set_RSSI_Output.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this.radioButton_OutputFormat_set_RSSI_Output.Location = new System.Drawing.Point(191, 27);
			this.radioButton_OutputFormat_set_RSSI_Output.Margin = new Padding(4);
			this.radioButton_OutputFormat_set_RSSI_Output.Name = "radioButton_OutputFormat_set_RSSI_Output";
			this.radioButton_OutputFormat_set_RSSI_Output.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.radioButton_OutputFormat_set_RSSI_Output.TabIndex = 10;
			this.radioButton_OutputFormat_set_RSSI_Output.Text = "set";
			this.radioButton_OutputFormat_set_RSSI_Output.UseVisualStyleBackColor = true;
			this.radioButton_OutputFormat_set_RSSI_Output.Click += new System.EventHandler(this.radioButton_OutputFormat_set_RSSI_Output_Click);
			//
			//radioButton_OutputFormat_RSSI_Output_Off
			//
			this.radioButton_OutputFormat_RSSI_Output_Off.AutoSize = true;
			this.radioButton_OutputFormat_RSSI_Output_Off.Location = new System.Drawing.Point(8, 52);
			this.radioButton_OutputFormat_RSSI_Output_Off.Margin = new Padding(4);
			this.radioButton_OutputFormat_RSSI_Output_Off.Name = "radioButton_OutputFormat_RSSI_Output_Off";
			this.radioButton_OutputFormat_RSSI_Output_Off.Size = new System.Drawing.Size(56, 21);
			this.radioButton_OutputFormat_RSSI_Output_Off.TabIndex = 2;
			this.radioButton_OutputFormat_RSSI_Output_Off.TabStop = true;
			this.radioButton_OutputFormat_RSSI_Output_Off.Text = "OFF";
			this.radioButton_OutputFormat_RSSI_Output_Off.UseVisualStyleBackColor = true;
			//
			//radioButton_OutputFormat_RSSI_Output_On
			//
			this.radioButton_OutputFormat_RSSI_Output_On.AutoSize = true;
			this.radioButton_OutputFormat_RSSI_Output_On.Location = new System.Drawing.Point(8, 23);
			this.radioButton_OutputFormat_RSSI_Output_On.Margin = new Padding(4);
			this.radioButton_OutputFormat_RSSI_Output_On.Name = "radioButton_OutputFormat_RSSI_Output_On";
			this.radioButton_OutputFormat_RSSI_Output_On.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 21);
			this.radioButton_OutputFormat_RSSI_Output_On.TabIndex = 1;
			this.radioButton_OutputFormat_RSSI_Output_On.TabStop = true;
			this.radioButton_OutputFormat_RSSI_Output_On.Text = "ON";
			this.radioButton_OutputFormat_RSSI_Output_On.UseVisualStyleBackColor = true;
			//
			//groupBox_OutputFormat_Start_character
			//
			this.groupBox_OutputFormat_Start_character.Controls.Add(this.lab_Start_character);
			this.groupBox_OutputFormat_Start_character.Controls.Add(this.txt_OutputFormat_StartCharacter);
			this.groupBox_OutputFormat_Start_character.Controls.Add(this.btn_OutputFormat_get_Start_character);
			this.groupBox_OutputFormat_Start_character.Controls.Add(this.btn_OutputFormat_set_Start_character);
			this.groupBox_OutputFormat_Start_character.Enabled = false;
			this.groupBox_OutputFormat_Start_character.Location = new System.Drawing.Point(4, 358);
			this.groupBox_OutputFormat_Start_character.Margin = new Padding(4);
			this.groupBox_OutputFormat_Start_character.Name = "groupBox_OutputFormat_Start_character";
			this.groupBox_OutputFormat_Start_character.Padding = new Padding(4);
			this.groupBox_OutputFormat_Start_character.Size = new System.Drawing.Size(327, 98);
			this.groupBox_OutputFormat_Start_character.TabIndex = 2;
			this.groupBox_OutputFormat_Start_character.TabStop = false;
			this.groupBox_OutputFormat_Start_character.Text = "Start character";
			//
			//lab_Start_character
			//
			this.lab_Start_character.AutoSize = true;
			this.lab_Start_character.Location = new System.Drawing.Point(8, 54);
			this.lab_Start_character.Margin = new Padding(4, 0, 4, 0);
			this.lab_Start_character.Name = "lab_Start_character";
			this.lab_Start_character.Size = new System.Drawing.Size(85, 17);
			this.lab_Start_character.TabIndex = 0;
			this.lab_Start_character.Text = "'A' <=> 0x41";
			//
			//txt_OutputFormat_StartCharacter
			//
			this.txt_OutputFormat_StartCharacter.Location = new System.Drawing.Point(8, 26);
			this.txt_OutputFormat_StartCharacter.Margin = new Padding(4);
			this.txt_OutputFormat_StartCharacter.Name = "txt_OutputFormat_StartCharacter";
			this.txt_OutputFormat_StartCharacter.Size = new System.Drawing.Size(113, 22);
			this.txt_OutputFormat_StartCharacter.TabIndex = 1;
			this.txt_OutputFormat_StartCharacter.TextChanged += new System.EventHandler(this.txt_Start_character_TextChanged);
			//
			//btn_OutputFormat_get_Start_character
			//
			this.btn_OutputFormat_get_Start_character.Location = new System.Drawing.Point(191, 63);
			this.btn_OutputFormat_get_Start_character.Margin = new Padding(4);
			this.btn_OutputFormat_get_Start_character.Name = "btn_OutputFormat_get_Start_character";
			this.btn_OutputFormat_get_Start_character.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_OutputFormat_get_Start_character.TabIndex = 3;
			this.btn_OutputFormat_get_Start_character.Text = "get";
			this.btn_OutputFormat_get_Start_character.UseVisualStyleBackColor = true;
			this.btn_OutputFormat_get_Start_character.Click += new System.EventHandler(this.btn_get_Start_character_Click);
			//
			//btn_OutputFormat_set_Start_character
			//
			this.btn_OutputFormat_set_Start_character.Location = new System.Drawing.Point(191, 27);
			this.btn_OutputFormat_set_Start_character.Margin = new Padding(4);
			this.btn_OutputFormat_set_Start_character.Name = "btn_OutputFormat_set_Start_character";
			this.btn_OutputFormat_set_Start_character.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_OutputFormat_set_Start_character.TabIndex = 2;
			this.btn_OutputFormat_set_Start_character.Text = "set";
			this.btn_OutputFormat_set_Start_character.UseVisualStyleBackColor = true;
			this.btn_OutputFormat_set_Start_character.Click += new System.EventHandler(this.btn_set_Start_character_Click);
			//
			//groupBox_Custom_Format
			//
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_AntennaNr);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_AntNr);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_CountryCode);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Animal_Flag);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Leading_Zeros);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Field);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Country_Code);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Extended);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Data_Block);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_AnimalFlag);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_CommandPrompt);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_FieldDelimiter);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_ExtendedCode);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_LeadingZeros);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_DataBlock);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_UserCode);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_Retagging);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_ReservedField);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_TagType);
			this.groupBox_Custom_Format.Controls.Add(this.btn_set_Custom_Format);
			this.groupBox_Custom_Format.Controls.Add(this.btn_get_Custom_Format);
			this.groupBox_Custom_Format.Controls.Add(this.txt_CustomFormat_InitialCharacter);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_InitialCharacter);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_NumberFormat);
			this.groupBox_Custom_Format.Controls.Add(this.comboBox_CustomFormat_IdCode);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_User);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Rettaging);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Reserved);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_TagType);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_ID_format);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Initial);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Number);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Command_Prompt);
			this.groupBox_Custom_Format.Controls.Add(this.lab_CustomFormat_Example);
			this.groupBox_Custom_Format.Enabled = false;
			this.groupBox_Custom_Format.Location = new System.Drawing.Point(339, 7);
			this.groupBox_Custom_Format.Margin = new Padding(4);
			this.groupBox_Custom_Format.Name = "groupBox_Custom_Format";
			this.groupBox_Custom_Format.Padding = new Padding(4);
			this.groupBox_Custom_Format.Size = new System.Drawing.Size(661, 343);
			this.groupBox_Custom_Format.TabIndex = 3;
			this.groupBox_Custom_Format.TabStop = false;
			this.groupBox_Custom_Format.Text = "Custom Format";
			//
			//comboBox_CustomFormat_AntennaNr
			//
			this.comboBox_CustomFormat_AntennaNr.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_AntennaNr.FormattingEnabled = true;
			this.comboBox_CustomFormat_AntennaNr.Items.AddRange(new object[]{
				"Don't send",
				"Send"
			});
			this.comboBox_CustomFormat_AntennaNr.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 256);
			this.comboBox_CustomFormat_AntennaNr.Margin = new Padding(4);
			this.comboBox_CustomFormat_AntennaNr.Name = "comboBox_CustomFormat_AntennaNr";
			this.comboBox_CustomFormat_AntennaNr.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_AntennaNr.TabIndex = 9;
			this.comboBox_CustomFormat_AntennaNr.SelectedIndexChanged += new System.EventHandler(this.comboBox_Custom_Format_Antenna_Nr_SelectedIndexChanged);
			//
			//lab_CustomFormat_AntNr
			//
			this.lab_CustomFormat_AntNr.AutoSize = true;
			this.lab_CustomFormat_AntNr.Location = new System.Drawing.Point(8, 260);
			this.lab_CustomFormat_AntNr.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_AntNr.Name = "lab_CustomFormat_AntNr";
			this.lab_CustomFormat_AntNr.Size = new System.Drawing.Size(84, 17);
			this.lab_CustomFormat_AntNr.TabIndex = 101;
			this.lab_CustomFormat_AntNr.Text = "Antenna Nr:";
			//
			//comboBox_CustomFormat_CountryCode
			//
			this.comboBox_CustomFormat_CountryCode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_CountryCode.Enabled = false;
			this.comboBox_CustomFormat_CountryCode.FormattingEnabled = true;
			this.comboBox_CustomFormat_CountryCode.Items.AddRange(new object[]{
				"ISO Alphanumeric",
				"Numeric"
			});
			this.comboBox_CustomFormat_CountryCode.Location = new System.Drawing.Point(500, 90);
			this.comboBox_CustomFormat_CountryCode.Margin = new Padding(4);
			this.comboBox_CustomFormat_CountryCode.Name = "comboBox_CustomFormat_CountryCode";
			this.comboBox_CustomFormat_CountryCode.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_CountryCode.TabIndex = 12;
			this.comboBox_CustomFormat_CountryCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Country_SelectedIndexChanged);
			//
			//lab_CustomFormat_Animal_Flag
			//
			this.lab_CustomFormat_Animal_Flag.AutoSize = true;
			this.lab_CustomFormat_Animal_Flag.Location = new System.Drawing.Point(380, 226);
			this.lab_CustomFormat_Animal_Flag.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Animal_Flag.Name = "lab_CustomFormat_Animal_Flag";
			this.lab_CustomFormat_Animal_Flag.Size = new System.Drawing.Size(85, 17);
			this.lab_CustomFormat_Animal_Flag.TabIndex = 97;
			this.lab_CustomFormat_Animal_Flag.Text = "Animal Flag:";
			//
			//lab_CustomFormat_Leading_Zeros
			//
			this.lab_CustomFormat_Leading_Zeros.AutoSize = true;
			this.lab_CustomFormat_Leading_Zeros.Location = new System.Drawing.Point(380, 160);
			this.lab_CustomFormat_Leading_Zeros.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Leading_Zeros.Name = "lab_CustomFormat_Leading_Zeros";
			this.lab_CustomFormat_Leading_Zeros.Size = new System.Drawing.Size(104, 17);
			this.lab_CustomFormat_Leading_Zeros.TabIndex = 95;
			this.lab_CustomFormat_Leading_Zeros.Text = "Leading Zeros:";
			//
			//lab_CustomFormat_Field
			//
			this.lab_CustomFormat_Field.AutoSize = true;
			this.lab_CustomFormat_Field.Location = new System.Drawing.Point(380, 127);
			this.lab_CustomFormat_Field.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Field.Name = "lab_CustomFormat_Field";
			this.lab_CustomFormat_Field.Size = new System.Drawing.Size(101, 17);
			this.lab_CustomFormat_Field.TabIndex = 94;
			this.lab_CustomFormat_Field.Text = "Field Delimiter:";
			//
			//lab_CustomFormat_Country_Code
			//
			this.lab_CustomFormat_Country_Code.AutoSize = true;
			this.lab_CustomFormat_Country_Code.Location = new System.Drawing.Point(380, 94);
			this.lab_CustomFormat_Country_Code.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Country_Code.Name = "lab_CustomFormat_Country_Code";
			this.lab_CustomFormat_Country_Code.Size = new System.Drawing.Size(98, 17);
			this.lab_CustomFormat_Country_Code.TabIndex = 93;
			this.lab_CustomFormat_Country_Code.Text = "Country Code:";
			//
			//lab_CustomFormat_Extended
			//
			this.lab_CustomFormat_Extended.AutoSize = true;
			this.lab_CustomFormat_Extended.Location = new System.Drawing.Point(380, 60);
			this.lab_CustomFormat_Extended.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Extended.Name = "lab_CustomFormat_Extended";
			this.lab_CustomFormat_Extended.Size = new System.Drawing.Size(108, 17);
			this.lab_CustomFormat_Extended.TabIndex = 92;
			this.lab_CustomFormat_Extended.Text = "Extended Code:";
			//
			//lab_CustomFormat_Data_Block
			//
			this.lab_CustomFormat_Data_Block.AutoSize = true;
			this.lab_CustomFormat_Data_Block.Location = new System.Drawing.Point(380, 27);
			this.lab_CustomFormat_Data_Block.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Data_Block.Name = "lab_CustomFormat_Data_Block";
			this.lab_CustomFormat_Data_Block.Size = new System.Drawing.Size(111, 17);
			this.lab_CustomFormat_Data_Block.TabIndex = 91;
			this.lab_CustomFormat_Data_Block.Text = "Data Block Flag:";
			//
			//comboBox_CustomFormat_AnimalFlag
			//
			this.comboBox_CustomFormat_AnimalFlag.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_AnimalFlag.FormattingEnabled = true;
			this.comboBox_CustomFormat_AnimalFlag.Items.AddRange(new object[]{
				"Don't send",
				"Send"
			});
			this.comboBox_CustomFormat_AnimalFlag.Location = new System.Drawing.Point(500, 223);
			this.comboBox_CustomFormat_AnimalFlag.Margin = new Padding(4);
			this.comboBox_CustomFormat_AnimalFlag.Name = "comboBox_CustomFormat_AnimalFlag";
			this.comboBox_CustomFormat_AnimalFlag.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_AnimalFlag.TabIndex = 16;
			this.comboBox_CustomFormat_AnimalFlag.SelectedIndexChanged += new System.EventHandler(this.comboBox_Animal_Flag_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_CommandPrompt
			//
			this.comboBox_CustomFormat_CommandPrompt.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_CommandPrompt.FormattingEnabled = true;
			this.comboBox_CustomFormat_CommandPrompt.Items.AddRange(new object[]{
				"No Prompt",
				"Send Prompt"
			});
			this.comboBox_CustomFormat_CommandPrompt.Location = new System.Drawing.Point(500, 190);
			this.comboBox_CustomFormat_CommandPrompt.Margin = new Padding(4);
			this.comboBox_CustomFormat_CommandPrompt.Name = "comboBox_CustomFormat_CommandPrompt";
			this.comboBox_CustomFormat_CommandPrompt.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_CommandPrompt.TabIndex = 15;
			this.comboBox_CustomFormat_CommandPrompt.SelectedIndexChanged += new System.EventHandler(this.comboBox_Command_Prompt_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_FieldDelimiter
			//
			this.comboBox_CustomFormat_FieldDelimiter.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_FieldDelimiter.FormattingEnabled = true;
			this.comboBox_CustomFormat_FieldDelimiter.Items.AddRange(new object[]{
				str_ConnectionNone,
				"Tabulator",
				"Semicolon",
				"Comma",
				"Space",
				"Dot"
			});
			this.comboBox_CustomFormat_FieldDelimiter.Location = new System.Drawing.Point(500, 123);
			this.comboBox_CustomFormat_FieldDelimiter.Margin = new Padding(4);
			this.comboBox_CustomFormat_FieldDelimiter.Name = "comboBox_CustomFormat_FieldDelimiter";
			this.comboBox_CustomFormat_FieldDelimiter.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_FieldDelimiter.TabIndex = 13;
			this.comboBox_CustomFormat_FieldDelimiter.SelectedIndexChanged += new System.EventHandler(this.comboBox_Field_csv_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_ExtendedCode
			//
			this.comboBox_CustomFormat_ExtendedCode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_ExtendedCode.FormattingEnabled = true;
			this.comboBox_CustomFormat_ExtendedCode.Items.AddRange(new object[]{
				"Don't send",
				"Send"
			});
			this.comboBox_CustomFormat_ExtendedCode.Location = new System.Drawing.Point(500, 57);
			this.comboBox_CustomFormat_ExtendedCode.Margin = new Padding(4);
			this.comboBox_CustomFormat_ExtendedCode.Name = "comboBox_CustomFormat_ExtendedCode";
			this.comboBox_CustomFormat_ExtendedCode.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_ExtendedCode.TabIndex = 11;
			this.comboBox_CustomFormat_ExtendedCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Extended_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_LeadingZeros
			//
			this.comboBox_CustomFormat_LeadingZeros.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_LeadingZeros.FormattingEnabled = true;
			this.comboBox_CustomFormat_LeadingZeros.Items.AddRange(new object[]{
				"Don't send",
				"Send"
			});
			this.comboBox_CustomFormat_LeadingZeros.Location = new System.Drawing.Point(500, 156);
			this.comboBox_CustomFormat_LeadingZeros.Margin = new Padding(4);
			this.comboBox_CustomFormat_LeadingZeros.Name = "comboBox_CustomFormat_LeadingZeros";
			this.comboBox_CustomFormat_LeadingZeros.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_LeadingZeros.TabIndex = 14;
			this.comboBox_CustomFormat_LeadingZeros.SelectedIndexChanged += new System.EventHandler(this.comboBox_Leading_Zeros_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_DataBlock
			//
			this.comboBox_CustomFormat_DataBlock.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_DataBlock.FormattingEnabled = true;
			this.comboBox_CustomFormat_DataBlock.Items.AddRange(new object[]{
				"Don't send",
				"Send"
			});
			this.comboBox_CustomFormat_DataBlock.Location = new System.Drawing.Point(500, 23);
			this.comboBox_CustomFormat_DataBlock.Margin = new Padding(4);
			this.comboBox_CustomFormat_DataBlock.Name = "comboBox_CustomFormat_DataBlock";
			this.comboBox_CustomFormat_DataBlock.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_DataBlock.TabIndex = 10;
			this.comboBox_CustomFormat_DataBlock.SelectedIndexChanged += new System.EventHandler(this.comboBox_Data_Block_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_UserCode
			//
			this.comboBox_CustomFormat_UserCode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_UserCode.FormattingEnabled = true;
			this.comboBox_CustomFormat_UserCode.Items.AddRange(new object[]{
				"Don't send",
				"Send"
			});
			this.comboBox_CustomFormat_UserCode.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 223);
			this.comboBox_CustomFormat_UserCode.Margin = new Padding(4);
			this.comboBox_CustomFormat_UserCode.Name = "comboBox_CustomFormat_UserCode";
			this.comboBox_CustomFormat_UserCode.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_UserCode.TabIndex = 8;
			this.comboBox_CustomFormat_UserCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_User_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_Retagging
			//
			this.comboBox_CustomFormat_Retagging.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_Retagging.FormattingEnabled = true;
			this.comboBox_CustomFormat_Retagging.Items.AddRange(new object[]{
				"Don't send",
				"Send"
			});
			this.comboBox_CustomFormat_Retagging.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 190);
			this.comboBox_CustomFormat_Retagging.Margin = new Padding(4);
			this.comboBox_CustomFormat_Retagging.Name = "comboBox_CustomFormat_Retagging";
			this.comboBox_CustomFormat_Retagging.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_Retagging.TabIndex = 7;
			this.comboBox_CustomFormat_Retagging.SelectedIndexChanged += new System.EventHandler(this.comboBox_Retagging_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_ReservedField
			//
			this.comboBox_CustomFormat_ReservedField.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_ReservedField.FormattingEnabled = true;
			this.comboBox_CustomFormat_ReservedField.Items.AddRange(new object[]{
				"Don't send",
				"Send"
			});
			this.comboBox_CustomFormat_ReservedField.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 156);
			this.comboBox_CustomFormat_ReservedField.Margin = new Padding(4);
			this.comboBox_CustomFormat_ReservedField.Name = "comboBox_CustomFormat_ReservedField";
			this.comboBox_CustomFormat_ReservedField.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_ReservedField.TabIndex = 6;
			this.comboBox_CustomFormat_ReservedField.SelectedIndexChanged += new System.EventHandler(this.comboBox_Reserved_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_TagType
			//
			this.comboBox_CustomFormat_TagType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_TagType.FormattingEnabled = true;
			this.comboBox_CustomFormat_TagType.Items.AddRange(new object[]{
				str_ConnectionNone,
				"Allflexx Style",
				"Tiris Style"
			});
			this.comboBox_CustomFormat_TagType.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 123);
			this.comboBox_CustomFormat_TagType.Margin = new Padding(4);
			this.comboBox_CustomFormat_TagType.Name = "comboBox_CustomFormat_TagType";
			this.comboBox_CustomFormat_TagType.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_TagType.TabIndex = 5;
			this.comboBox_CustomFormat_TagType.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tag_Type_SelectedIndexChanged);
			//
			//btn_set_Custom_Format
			//
			this.btn_set_Custom_Format.Location = new System.Drawing.Point(525, 272);
			this.btn_set_Custom_Format.Margin = new Padding(4);
			this.btn_set_Custom_Format.Name = "btn_set_Custom_Format";
			this.btn_set_Custom_Format.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_Custom_Format.TabIndex = 20;
			this.btn_set_Custom_Format.Text = "set";
			this.btn_set_Custom_Format.UseVisualStyleBackColor = true;
			this.btn_set_Custom_Format.Click += new System.EventHandler(this.btn_set_Custom_Format_Click);
			//
			//btn_get_Custom_Format
			//
			this.btn_get_Custom_Format.Location = new System.Drawing.Point(525, 308);
			this.btn_get_Custom_Format.Margin = new Padding(4);
			this.btn_get_Custom_Format.Name = "btn_get_Custom_Format";
			this.btn_get_Custom_Format.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_get_Custom_Format.TabIndex = 21;
			this.btn_get_Custom_Format.Text = "get";
			this.btn_get_Custom_Format.UseVisualStyleBackColor = true;
			this.btn_get_Custom_Format.Click += new System.EventHandler(this.btn_get_Custom_Format_Click);
			//
			//txt_CustomFormat_InitialCharacter
			//
			this.txt_CustomFormat_InitialCharacter.Location = new System.Drawing.Point(289, 90);
			this.txt_CustomFormat_InitialCharacter.Margin = new Padding(4);
			this.txt_CustomFormat_InitialCharacter.Name = "txt_CustomFormat_InitialCharacter";
			this.txt_CustomFormat_InitialCharacter.Size = new System.Drawing.Size(52, 22);
			this.txt_CustomFormat_InitialCharacter.TabIndex = 4;
			this.txt_CustomFormat_InitialCharacter.TextChanged += new System.EventHandler(this.txt_initial_TextChanged);
			//
			//comboBox_CustomFormat_InitialCharacter
			//
			this.comboBox_CustomFormat_InitialCharacter.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_InitialCharacter.FormattingEnabled = true;
			this.comboBox_CustomFormat_InitialCharacter.Items.AddRange(new object[]{
				str_ConnectionNone,
				"# (Allflexx Style)",
				"L (TI Line Mode)",
				"X (TI Execute Mode)",
				"G (TI Gate Mode)",
				"Self defined"
			});
			this.comboBox_CustomFormat_InitialCharacter.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 90);
			this.comboBox_CustomFormat_InitialCharacter.Margin = new Padding(4);
			this.comboBox_CustomFormat_InitialCharacter.Name = "comboBox_CustomFormat_InitialCharacter";
			this.comboBox_CustomFormat_InitialCharacter.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_InitialCharacter.TabIndex = 3;
			this.comboBox_CustomFormat_InitialCharacter.SelectedIndexChanged += new System.EventHandler(this.comboBox_Initial_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_NumberFormat
			//
			this.comboBox_CustomFormat_NumberFormat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_NumberFormat.FormattingEnabled = true;
			this.comboBox_CustomFormat_NumberFormat.Items.AddRange(new object[]{
				"Decimal",
				"Hexadecimal"
			});
			this.comboBox_CustomFormat_NumberFormat.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 57);
			this.comboBox_CustomFormat_NumberFormat.Margin = new Padding(4);
			this.comboBox_CustomFormat_NumberFormat.Name = "comboBox_CustomFormat_NumberFormat";
			this.comboBox_CustomFormat_NumberFormat.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_NumberFormat.TabIndex = 2;
			this.comboBox_CustomFormat_NumberFormat.SelectedIndexChanged += new System.EventHandler(this.comboBox_Number_SelectedIndexChanged);
			//
			//comboBox_CustomFormat_IdCode
			//
			this.comboBox_CustomFormat_IdCode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox_CustomFormat_IdCode.FormattingEnabled = true;
			this.comboBox_CustomFormat_IdCode.Items.AddRange(new object[]{
				"Unformatted",
				"Formatted"
			});
			this.comboBox_CustomFormat_IdCode.Location = new System.Drawing.Point(TAG_READ_MASK_HDX_ADV, 23);
			this.comboBox_CustomFormat_IdCode.Margin = new Padding(4);
			this.comboBox_CustomFormat_IdCode.Name = "comboBox_CustomFormat_IdCode";
			this.comboBox_CustomFormat_IdCode.Size = new System.Drawing.Size(152, 24);
			this.comboBox_CustomFormat_IdCode.TabIndex = 1;
			this.comboBox_CustomFormat_IdCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ID_Format_SelectedIndexChanged);
			//
			//lab_CustomFormat_User
			//
			this.lab_CustomFormat_User.AutoSize = true;
			this.lab_CustomFormat_User.Location = new System.Drawing.Point(8, 226);
			this.lab_CustomFormat_User.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_User.Name = "lab_CustomFormat_User";
			this.lab_CustomFormat_User.Size = new System.Drawing.Size(79, 17);
			this.lab_CustomFormat_User.TabIndex = 72;
			this.lab_CustomFormat_User.Text = "User Code:";
			//
			//lab_CustomFormat_Rettaging
			//
			this.lab_CustomFormat_Rettaging.AutoSize = true;
			this.lab_CustomFormat_Rettaging.Location = new System.Drawing.Point(8, 193);
			this.lab_CustomFormat_Rettaging.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Rettaging.Name = "lab_CustomFormat_Rettaging";
			this.lab_CustomFormat_Rettaging.Size = new System.Drawing.Size(77, 17);
			this.lab_CustomFormat_Rettaging.TabIndex = 71;
			this.lab_CustomFormat_Rettaging.Text = "Retagging:";
			//
			//lab_CustomFormat_Reserved
			//
			this.lab_CustomFormat_Reserved.AutoSize = true;
			this.lab_CustomFormat_Reserved.Location = new System.Drawing.Point(8, 160);
			this.lab_CustomFormat_Reserved.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Reserved.Name = "lab_CustomFormat_Reserved";
			this.lab_CustomFormat_Reserved.Size = new System.Drawing.Size(107, 17);
			this.lab_CustomFormat_Reserved.TabIndex = 70;
			this.lab_CustomFormat_Reserved.Tag = "";
			this.lab_CustomFormat_Reserved.Text = "Reserved Field:";
			//
			//lab_CustomFormat_TagType
			//
			this.lab_CustomFormat_TagType.AutoSize = true;
			this.lab_CustomFormat_TagType.Location = new System.Drawing.Point(8, 127);
			this.lab_CustomFormat_TagType.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_TagType.Name = "lab_CustomFormat_TagType";
			this.lab_CustomFormat_TagType.Size = new System.Drawing.Size(73, 17);
			this.lab_CustomFormat_TagType.TabIndex = 69;
			this.lab_CustomFormat_TagType.Text = "Tag Type:";
			//
			//lab_CustomFormat_ID_format
			//
			this.lab_CustomFormat_ID_format.AutoSize = true;
			this.lab_CustomFormat_ID_format.Location = new System.Drawing.Point(8, 27);
			this.lab_CustomFormat_ID_format.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_ID_format.Name = "lab_CustomFormat_ID_format";
			this.lab_CustomFormat_ID_format.Size = new System.Drawing.Size(62, 17);
			this.lab_CustomFormat_ID_format.TabIndex = 66;
			this.lab_CustomFormat_ID_format.Text = "ID Code:";
			//
			//lab_CustomFormat_Initial
			//
			this.lab_CustomFormat_Initial.AutoSize = true;
			this.lab_CustomFormat_Initial.Location = new System.Drawing.Point(8, 94);
			this.lab_CustomFormat_Initial.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Initial.Name = "lab_CustomFormat_Initial";
			this.lab_CustomFormat_Initial.Size = new System.Drawing.Size(110, 17);
			this.lab_CustomFormat_Initial.TabIndex = 68;
			this.lab_CustomFormat_Initial.Text = "Initial Character:";
			//
			//lab_CustomFormat_Number
			//
			this.lab_CustomFormat_Number.AutoSize = true;
			this.lab_CustomFormat_Number.Location = new System.Drawing.Point(8, 60);
			this.lab_CustomFormat_Number.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Number.Name = "lab_CustomFormat_Number";
			this.lab_CustomFormat_Number.Size = new System.Drawing.Size(110, 17);
			this.lab_CustomFormat_Number.TabIndex = 67;
			this.lab_CustomFormat_Number.Text = "Number Format:";
			//
			//lab_CustomFormat_Command_Prompt
			//
			this.lab_CustomFormat_Command_Prompt.AutoSize = true;
			this.lab_CustomFormat_Command_Prompt.Location = new System.Drawing.Point(380, 193);
			this.lab_CustomFormat_Command_Prompt.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Command_Prompt.Name = "lab_CustomFormat_Command_Prompt";
			this.lab_CustomFormat_Command_Prompt.Size = new System.Drawing.Size(124, 17);
			this.lab_CustomFormat_Command_Prompt.TabIndex = 96;
			this.lab_CustomFormat_Command_Prompt.Text = "Command Prompt:";
			//
			//lab_CustomFormat_Example
			//
			this.lab_CustomFormat_Example.AutoSize = true;
			this.lab_CustomFormat_Example.Location = new System.Drawing.Point(8, 314);
			this.lab_CustomFormat_Example.Margin = new Padding(4, 0, 4, 0);
			this.lab_CustomFormat_Example.Name = "lab_CustomFormat_Example";
			this.lab_CustomFormat_Example.Size = new System.Drawing.Size(0, 17);
			this.lab_CustomFormat_Example.TabIndex = 97;
			//
			//groupBox_OutputFormat
			//
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_TIRIS);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ASCII_SCP);
			this.groupBox_OutputFormat.Controls.Add(this.btn_set_Output_Format);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_CustomFormat);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_NLIS);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ShortAscii16);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ISO24631);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ShortAscii15);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_RawData);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_CompactCoding);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ByteStructure);
			this.groupBox_OutputFormat.Controls.Add(this.radioButton_OutputFormat_ASCII);
			this.groupBox_OutputFormat.Controls.Add(this.btn_get_Output_Format);
			this.groupBox_OutputFormat.Location = new System.Drawing.Point(4, 7);
			this.groupBox_OutputFormat.Margin = new Padding(4);
			this.groupBox_OutputFormat.Name = "groupBox_OutputFormat";
			this.groupBox_OutputFormat.Padding = new Padding(4);
			this.groupBox_OutputFormat.Size = new System.Drawing.Size(327, 343);
			this.groupBox_OutputFormat.TabIndex = 1;
			this.groupBox_OutputFormat.TabStop = false;
			this.groupBox_OutputFormat.Text = "Output Format";
			//
			//radioButton_OutputFormat_TIRIS
			//
			this.radioButton_OutputFormat_TIRIS.AutoSize = true;
			this.radioButton_OutputFormat_TIRIS.Location = new System.Drawing.Point(8, 306);
			this.radioButton_OutputFormat_TIRIS.Margin = new Padding(4);
			this.radioButton_OutputFormat_TIRIS.Name = "radioButton_OutputFormat_TIRIS";
			this.radioButton_OutputFormat_TIRIS.Size = new System.Drawing.Size(63, 21);
			this.radioButton_OutputFormat_TIRIS.TabIndex = 22;
			this.radioButton_OutputFormat_TIRIS.Text = "TIRIS";
			this.radioButton_OutputFormat_TIRIS.UseVisualStyleBackColor = true;
			//
			//radioButton_OutputFormat_ASCII_SCP
			//
			this.radioButton_OutputFormat_ASCII_SCP.AutoSize = true;
			this.radioButton_OutputFormat_ASCII_SCP.Location = new System.Drawing.Point(8, 278);
			this.radioButton_OutputFormat_ASCII_SCP.Margin = new Padding(4);
			this.radioButton_OutputFormat_ASCII_SCP.Name = "radioButton_OutputFormat_ASCII_SCP";
			this.radioButton_OutputFormat_ASCII_SCP.Size = new System.Drawing.Size(105, 21);
			this.radioButton_OutputFormat_ASCII_SCP.TabIndex = 10;
			this.radioButton_OutputFormat_ASCII_SCP.Text = "ASCII + SCP";
			this.radioButton_OutputFormat_ASCII_SCP.UseVisualStyleBackColor = true;
			//
			//btn_set_Output_Format
			//
			this.btn_set_Output_Format.Location = new System.Drawing.Point(191, 272);
			this.btn_set_Output_Format.Margin = new Padding(4);
			this.btn_set_Output_Format.Name = "btn_set_Output_Format";
			this.btn_set_Output_Format.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
			this.btn_set_Output_Format.TabIndex = 20;
			this.btn_set_Output_Format.Text = "set";
			this.btn_set_Output_Format.UseVisualStyleBackColor = true;
			this.btn_set_Output_Format.Click += new System.EventHandler(this.btn_set_Output_Format_Click);
			//
			//radioButton_OutputFormat_CustomFormat
			//
			this.radioButton_OutputFormat_CustomFormat.AutoSize = true;
			this.radioButton_OutputFormat_CustomFormat.Location = new System.Drawing.Point(8, 108);
			this.radioButton_OutputFormat_CustomFormat.Margin = new Padding(4);
			this.radioButton_OutputFormat_CustomFormat.Name = "radioButton_OutputFormat_CustomFormat";
			this.radioButton_OutputFormat_CustomFormat.Size = new System.Drawing.Size(124, 21);
			this.radioButton_OutputFormat_CustomFormat.TabIndex = 4;
			this.radioButton_OutputFormat_CustomFormat.Text = "Custom Format";
			this.radioButton_OutputFormat_CustomFormat.UseVisualStyleBackColor = true;
			this.radioButton_OutputFormat_CustomFormat.CheckedChanged += new System.EventHandler(this.radioButton_OutputFormat_CustomFormat_CheckedChanged);
			//
			//radioButton_OutputFormat_NLIS
			//
			this.radioButton_OutputFormat_NLIS.AutoSize = true;
			this.radioButton_OutputFormat_NLIS.Location = new System.Drawing.Point(8, 165);
			this.radioButton_OutputFormat_NLIS.Margin = new Padding(4);
			this.radioButton_OutputFormat_NLIS.Name = "radioButton_OutputFormat_NLIS";
			this.radioButton_OutputFormat_NLIS.Size = new System.Drawing.Size(59, 21);
			this.radioButton_OutputFormat_NLIS.TabIndex = 6;
			this.radioButton_OutputFormat_NLIS.Text = "NLIS";
			this.radioButton_OutputFormat_NLIS.UseVisualStyleBackColor = true;
			//
			//radioButton_OutputFormat_ShortAscii16
			//
			this.radioButton_OutputFormat_ShortAscii16.AutoSize = true;
			this.radioButton_OutputFormat_ShortAscii16.Location = new System.Drawing.Point(8, 250);
			this.radioButton_OutputFormat_ShortAscii16.Margin = new Padding(4);
			this.radioButton_OutputFormat_ShortAscii16.Name = "radioButton_OutputFormat_ShortAscii16";
			this.radioButton_OutputFormat_ShortAscii16.Size = new System.Drawing.Size(120, 21);
			this.radioButton_OutputFormat_ShortAscii16.TabIndex = 9;
			this.radioButton_OutputFormat_ShortAscii16.Text = "Short ASCII 16";
			this.radioButton_OutputFormat_ShortAscii16.UseVisualStyleBackColor = true;
			//
			//radioButton_OutputFormat_ISO24631
			//
			this.radioButton_OutputFormat_ISO24631.AutoSize = true;
			this.radioButton_OutputFormat_ISO24631.Location = new System.Drawing.Point(8, 137);
			this.radioButton_OutputFormat_ISO24631.Margin = new Padding(4);
			this.radioButton_OutputFormat_ISO24631.Name = "radioButton_OutputFormat_ISO24631";
			this.radioButton_OutputFormat_ISO24631.Size = new System.Drawing.Size(96, 21);
			this.radioButton_OutputFormat_ISO24631.TabIndex = 5;
			this.radioButton_OutputFormat_ISO24631.Text = "ISO 24631";
			this.radioButton_OutputFormat_ISO24631.UseVisualStyleBackColor = true;
			this.radioButton_OutputFormat_ISO24631.CheckedChanged += new System.EventHandler(this.radioButton_OutputFormat_ISO24631_CheckedChanged);
			//
			//radioButton_OutputFormat_ShortAscii15
			//
			this.radioButton_OutputFormat_ShortAscii15.AutoSize = true;
			this.radioButton_OutputFormat_ShortAscii15.Location = new System.Drawing.Point(8, 222);
			this.radioButton_OutputFormat_ShortAscii15.Margin = new Padding(4);
			this.radioButton_OutputFormat_ShortAscii15.Name = "radioButton_OutputFormat_ShortAscii15";
			this.radioButton_OutputFormat_ShortAscii15.Size = new System.Drawing.Size(120, 21);
			this.radioButton_OutputFormat_ShortAscii15.TabIndex = 8;
			this.radioButton_OutputFormat_ShortAscii15.Text = "Short ASCII 15";
		}
	}
}
