namespace Priretra
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();

            this.pictureBox_ABR200.TabIndex = 84;
            this.pictureBox_ABR200.TabStop = false;
            this.pictureBox_ABR200.Visible = false;

            this.pictureBox_ASR650_V2.ErrorImage = null;
            this.pictureBox_ASR650_V2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ASR650_V2.Image")));
            this.pictureBox_ASR650_V2.InitialImage = null;
            this.pictureBox_ASR650_V2.Location = new System.Drawing.Point(17, 82);
            this.pictureBox_ASR650_V2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_ASR650_V2.Name = "pictureBox_ASR650_V2";
            this.pictureBox_ASR650_V2.Size = new System.Drawing.Size(433, 185);
            this.pictureBox_ASR650_V2.TabIndex = 87;
            this.pictureBox_ASR650_V2.TabStop = false;
            this.pictureBox_ASR650_V2.Visible = false;

            this.pictureBox_AWL200.ErrorImage = null;
            this.pictureBox_AWL200.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AWL200.Image")));
            this.pictureBox_AWL200.InitialImage = null;
            this.pictureBox_AWL200.Location = new System.Drawing.Point(17, 82);
            this.pictureBox_AWL200.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_AWL200.Name = "pictureBox_AWL200";
            this.pictureBox_AWL200.Size = new System.Drawing.Size(433, 185);
            this.pictureBox_AWL200.TabIndex = 89;
            this.pictureBox_AWL200.TabStop = false;
            this.pictureBox_AWL200.Visible = false;

            this.pictureBox_AST100.ErrorImage = null;
            this.pictureBox_AST100.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AST100.Image")));
            this.pictureBox_AST100.InitialImage = null;
            this.pictureBox_AST100.Location = new System.Drawing.Point(17, 82);
            this.pictureBox_AST100.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_AST100.Name = "pictureBox_AST100";
            this.pictureBox_AST100.Size = new System.Drawing.Size(433, 185);
            this.pictureBox_AST100.TabIndex = 88;
            this.pictureBox_AST100.TabStop = false;
            this.pictureBox_AST100.Visible = false;

            this.pictureBox_ASR550.ErrorImage = null;
            this.pictureBox_ASR550.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ASR550.Image")));
            this.pictureBox_ASR550.InitialImage = null;
            this.pictureBox_ASR550.Location = new System.Drawing.Point(17, 82);
            this.pictureBox_ASR550.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_ASR550.Name = "pictureBox_ASR550";
            this.pictureBox_ASR550.Size = new System.Drawing.Size(433, 185);
            this.pictureBox_ASR550.TabIndex = 83;
            this.pictureBox_ASR550.TabStop = false;
            this.pictureBox_ASR550.Visible = false;

            this.pictureBox_APR.ErrorImage = null;
            this.pictureBox_APR.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_APR.Image")));
            this.pictureBox_APR.InitialImage = null;
            this.pictureBox_APR.Location = new System.Drawing.Point(17, 82);
            this.pictureBox_APR.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_APR.Name = "pictureBox_APR";
            this.pictureBox_APR.Size = new System.Drawing.Size(433, 185);
            this.pictureBox_APR.TabIndex = 92;
            this.pictureBox_APR.TabStop = false;

            this.tabConfiguration.Controls.Add(this.tabPage_Main);
            this.tabConfiguration.Controls.Add(this.tabPage_TagList);
            this.tabConfiguration.Controls.Add(this.tabPage_Reader);
            this.tabConfiguration.Controls.Add(this.tabPage_Tuning);
            this.tabConfiguration.Controls.Add(this.tabPage_TX_RX);
            this.tabConfiguration.Controls.Add(this.tabPage_Output_Format);
            this.tabConfiguration.Controls.Add(this.tabPage_Synchroization);
            this.tabConfiguration.Controls.Add(this.tabPage_Module);
            this.tabConfiguration.Controls.Add(this.tabPage_BT);
            this.tabConfiguration.Controls.Add(this.tabPage_WLAN);
            this.tabConfiguration.Controls.Add(this.tabPage_LAN);
            this.tabConfiguration.Controls.Add(this.tabPage_Mux);
            this.tabConfiguration.Controls.Add(this.tabPage_ReaderStatus);
            this.tabConfiguration.Controls.Add(this.tabPage_Priretra_Intern);
            this.tabConfiguration.Controls.Add(this.tabPage_BT_RF);
            this.tabConfiguration.Location = new System.Drawing.Point(16, 33);
            this.tabConfiguration.Margin = new System.Windows.Forms.Padding(4);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.SelectedIndex = 0;
            this.tabConfiguration.Size = new System.Drawing.Size(1015, 492);
            this.tabConfiguration.TabIndex = 2;
            this.tabConfiguration.SelectedIndexChanged += new System.EventHandler(this.tabConfiguration_SelectedIndexChanged);
            this.tabConfiguration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabConfiguration_KeyDown);

            this.tabPage_TagList.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_TagList.Controls.Add(this.richTextBox_Alarms);
            this.tabPage_TagList.Controls.Add(this.lab_TagList_Counter);
            this.tabPage_TagList.Controls.Add(this.btn_ClearTagList);
            this.tabPage_TagList.Controls.Add(this.dataGridView_TagData);
            this.tabPage_TagList.Location = new System.Drawing.Point(4, 25);
            this.tabPage_TagList.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_TagList.Name = "tabPage_TagList";
            this.tabPage_TagList.Size = new System.Drawing.Size(1007, 463);
            this.tabPage_TagList.TabIndex = 14;
            this.tabPage_TagList.Text = "TagList";

            this.richTextBox_Alarms.Location = new System.Drawing.Point(4, 305);
            this.richTextBox_Alarms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.richTextBox_Alarms.Name = "richTextBox_Alarms";
            this.richTextBox_Alarms.Size = new System.Drawing.Size(857, 150);
            this.richTextBox_Alarms.TabIndex = 62;
            this.richTextBox_Alarms.Text = "";
            this.richTextBox_Alarms.Visible = false;

            this.lab_TagList_Counter.AutoSize = true;
            this.lab_TagList_Counter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_TagList_Counter.Location = new System.Drawing.Point(871, 21);
            this.lab_TagList_Counter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TagList_Counter.Name = "lab_TagList_Counter";
            this.lab_TagList_Counter.Size = new System.Drawing.Size(17, 17);
            this.lab_TagList_Counter.TabIndex = 61;
            this.lab_TagList_Counter.Text = "0";

            this.btn_ClearTagList.Location = new System.Drawing.Point(871, 428);
            this.btn_ClearTagList.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ClearTagList.Name = "btn_ClearTagList";
            this.btn_ClearTagList.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ClearTagList.TabIndex = 4;
            this.btn_ClearTagList.Text = "clear";
            this.btn_ClearTagList.UseVisualStyleBackColor = true;
            this.btn_ClearTagList.Click += new System.EventHandler(this.btn_ClearTagList_Click);

            this.dataGridView_TagData.AllowUserToAddRows = false;
            this.dataGridView_TagData.AllowUserToDeleteRows = false;
            this.dataGridView_TagData.AllowUserToResizeColumns = false;
            this.dataGridView_TagData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_TagData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_TagData.ColumnHeadersHeight = 30;
            this.dataGridView_TagData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_TagData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
Nr,
CountryCode,
Nid,
TagTyoe,
AntennaNr,
Counter});
            this.dataGridView_TagData.Location = new System.Drawing.Point(4, 7);
            this.dataGridView_TagData.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView_TagData.Name = "dataGridView_TagData";
            this.dataGridView_TagData.RowHeadersVisible = false;
            this.dataGridView_TagData.RowHeadersWidth = 51;
            this.dataGridView_TagData.ShowCellToolTips = false;
            this.dataGridView_TagData.Size = new System.Drawing.Size(859, 449);
            this.dataGridView_TagData.TabIndex = 1;

            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Nr.DefaultCellStyle = dataGridViewCellStyle2;
            this.Nr.HeaderText = "  Nr";
            this.Nr.MinimumWidth = 30;
            this.Nr.Name = "Nr";
            this.Nr.ReadOnly = true;
            this.Nr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Nr.Width = int_DELAYTIME_FAKTOR;

            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CountryCode.DefaultCellStyle = dataGridViewCellStyle3;
            this.CountryCode.FillWeight = 60F;
            this.CountryCode.HeaderText = "  Country Code";
            this.CountryCode.MinimumWidth = 6;
            this.CountryCode.Name = "CountryCode";
            this.CountryCode.ReadOnly = true;
            this.CountryCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CountryCode.Width = 105;

            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Nid.DefaultCellStyle = dataGridViewCellStyle4;
            this.Nid.HeaderText = "  National ID";
            this.Nid.MinimumWidth = 6;
            this.Nid.Name = "Nid";
            this.Nid.ReadOnly = true;
            this.Nid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Nid.Width = 160;

            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TagTyoe.DefaultCellStyle = dataGridViewCellStyle5;
            this.TagTyoe.FillWeight = 80F;
            this.TagTyoe.HeaderText = "  Tag Type";
            this.TagTyoe.MinimumWidth = 6;
            this.TagTyoe.Name = "TagTyoe";
            this.TagTyoe.ReadOnly = true;
            this.TagTyoe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TagTyoe.Width = 105;

            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AntennaNr.DefaultCellStyle = dataGridViewCellStyle6;
            this.AntennaNr.FillWeight = 80F;
            this.AntennaNr.HeaderText = "  Antenna Nr.";
            this.AntennaNr.MinimumWidth = 6;
            this.AntennaNr.Name = "AntennaNr";
            this.AntennaNr.ReadOnly = true;
            this.AntennaNr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AntennaNr.Width = 105;

            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Counter.DefaultCellStyle = dataGridViewCellStyle7;
            this.Counter.HeaderText = "  Counter";
            this.Counter.MinimumWidth = 70;
            this.Counter.Name = "Counter";
            this.Counter.ReadOnly = true;
            this.Counter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Counter.Width = 115;

            this.tabPage_TX_RX.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RF_Startup_Delay);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_Function_Pin_4);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_Power_SyncFrequenz);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RX_Sensitivity_HDX);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RX_Sensitivity_FDX);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RF_Activation);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RF_Power_ASR650_V2);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RF_Power);
            this.tabPage_TX_RX.Controls.Add(this.groupBox_RF_Power_ASR650_V1);

            this.tabPage_TX_RX.Location = new System.Drawing.Point(4, 25);
            this.tabPage_TX_RX.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_TX_RX.Name = "tabPage_TX_RX";
            this.tabPage_TX_RX.Size = new System.Drawing.Size(1007, 463);
            this.tabPage_TX_RX.TabIndex = 17;
            this.tabPage_TX_RX.Text = "TX/RX";

            this.groupBox_RF_Startup_Delay.Controls.Add(this.lab_RF_StartUp_Delay);
            this.groupBox_RF_Startup_Delay.Controls.Add(this.numericUpDown_RF_StartUp_Delay);
            this.groupBox_RF_Startup_Delay.Controls.Add(this.btn_get_RF_StartUp_Delay);
            this.groupBox_RF_Startup_Delay.Controls.Add(this.btn_set_RF_StartUp_Delay);
            this.groupBox_RF_Startup_Delay.Location = new System.Drawing.Point(4, 325);
            this.groupBox_RF_Startup_Delay.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Startup_Delay.Name = "groupBox_RF_Startup_Delay";
            this.groupBox_RF_Startup_Delay.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Startup_Delay.Size = new System.Drawing.Size(327, 98);
            this.groupBox_RF_Startup_Delay.TabIndex = 9;
            this.groupBox_RF_Startup_Delay.TabStop = false;
            this.groupBox_RF_Startup_Delay.Text = "Startup Delay";

            this.lab_RF_StartUp_Delay.AutoSize = true;
            this.lab_RF_StartUp_Delay.Location = new System.Drawing.Point(103, 33);
            this.lab_RF_StartUp_Delay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_RF_StartUp_Delay.Name = "lab_RF_StartUp_Delay";
            this.lab_RF_StartUp_Delay.Size = new System.Drawing.Size(30, 17);
            this.lab_RF_StartUp_Delay.TabIndex = 15;
            this.lab_RF_StartUp_Delay.Text = "sec";

            this.numericUpDown_RF_StartUp_Delay.Location = new System.Drawing.Point(8, 31);
            this.numericUpDown_RF_StartUp_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_RF_StartUp_Delay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_RF_StartUp_Delay.Name = "numericUpDown_RF_StartUp_Delay";
            this.numericUpDown_RF_StartUp_Delay.Size = new System.Drawing.Size(88, 22);
            this.numericUpDown_RF_StartUp_Delay.TabIndex = 12;

            this.btn_get_RF_StartUp_Delay.Location = new System.Drawing.Point(191, 63);
            this.btn_get_RF_StartUp_Delay.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_RF_StartUp_Delay.Name = "btn_get_RF_StartUp_Delay";
            this.btn_get_RF_StartUp_Delay.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_RF_StartUp_Delay.TabIndex = 11;
            this.btn_get_RF_StartUp_Delay.Text = "get";
            this.btn_get_RF_StartUp_Delay.UseVisualStyleBackColor = true;
            this.btn_get_RF_StartUp_Delay.Click += new System.EventHandler(this.btn_get_RF_StartUp_Delay_Click);

            this.btn_set_RF_StartUp_Delay.Location = new System.Drawing.Point(191, 27);
            this.btn_set_RF_StartUp_Delay.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_RF_StartUp_Delay.Name = "btn_set_RF_StartUp_Delay";
            this.btn_set_RF_StartUp_Delay.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_RF_StartUp_Delay.TabIndex = 10;
            this.btn_set_RF_StartUp_Delay.Text = "set";
            this.btn_set_RF_StartUp_Delay.UseVisualStyleBackColor = true;
            this.btn_set_RF_StartUp_Delay.Click += new System.EventHandler(this.btn_set_RF_StartUp_Delay_Click);
            this.groupBox_Function_Pin_4.Controls.Add(this.comboBox_Function_Pin_4);
            this.groupBox_Function_Pin_4.Controls.Add(this.btn_get_Function_Pin_4);
            this.groupBox_Function_Pin_4.Controls.Add(this.btn_set_Function_Pin_4);
            this.groupBox_Function_Pin_4.Enabled = false;
            this.groupBox_Function_Pin_4.Location = new System.Drawing.Point(675, 7);
            this.groupBox_Function_Pin_4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Function_Pin_4.Name = "groupBox_Function_Pin_4";
            this.groupBox_Function_Pin_4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Function_Pin_4.Size = new System.Drawing.Size(327, 98);
            this.groupBox_Function_Pin_4.TabIndex = 8;
            this.groupBox_Function_Pin_4.TabStop = false;
            this.groupBox_Function_Pin_4.Text = "Function GPIO4";

            this.comboBox_Function_Pin_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Function_Pin_4.FormattingEnabled = true;
            this.comboBox_Function_Pin_4.Items.AddRange(new object[] {
            "automatic external antenna",
            "2 Ch. Mux: 1 Slot",
            "2 Ch. Mux: 2 Slots",
            "2 Ch. Mux: 3 Slots",
            "2 Ch. Mux: 4 Slots",
            "2 Ch. Mux: 5 Slots",
            "2 Ch. Mux: 6 Slots",
            "2 Ch. Mux: 7 Slots",
            "2 Ch. Mux: 8 Slots",
            "2 Ch. Mux: 9 Slots",
            "2 Ch. Mux: 10 Slots"});
            this.comboBox_Function_Pin_4.Location = new System.Drawing.Point(8, 28);
            this.comboBox_Function_Pin_4.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Function_Pin_4.Name = "comboBox_Function_Pin_4";
            this.comboBox_Function_Pin_4.Size = new System.Drawing.Size(173, 24);
            this.comboBox_Function_Pin_4.TabIndex = 1;

            this.btn_get_Function_Pin_4.Location = new System.Drawing.Point(191, 63);
            this.btn_get_Function_Pin_4.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Function_Pin_4.Name = "btn_get_Function_Pin_4";
            this.btn_get_Function_Pin_4.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Function_Pin_4.TabIndex = 11;
            this.btn_get_Function_Pin_4.Text = "get ";
            this.btn_get_Function_Pin_4.UseVisualStyleBackColor = true;
            this.btn_get_Function_Pin_4.Click += new System.EventHandler(this.btn_get_Function_Pin_4_Click);

            this.btn_set_Function_Pin_4.Location = new System.Drawing.Point(191, 27);
            this.btn_set_Function_Pin_4.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_Function_Pin_4.Name = "btn_set_Function_Pin_4";
            this.btn_set_Function_Pin_4.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_Function_Pin_4.TabIndex = 10;
            this.btn_set_Function_Pin_4.Text = "set";
            this.btn_set_Function_Pin_4.UseVisualStyleBackColor = true;
            this.btn_set_Function_Pin_4.Click += new System.EventHandler(this.btn_set_Function_Pin_4_Click);
            this.groupBox_Power_SyncFrequenz.Controls.Add(this.comboBox_Power_SyncFreqeunz);
            this.groupBox_Power_SyncFrequenz.Controls.Add(this.btn_get_Power_SyncFreqeunz);
            this.groupBox_Power_SyncFrequenz.Controls.Add(this.btn_set_Power_SyncFreqeunz);
            this.groupBox_Power_SyncFrequenz.Enabled = false;
            this.groupBox_Power_SyncFrequenz.Location = new System.Drawing.Point(675, 113);
            this.groupBox_Power_SyncFrequenz.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Power_SyncFrequenz.Name = "groupBox_Power_SyncFrequenz";
            this.groupBox_Power_SyncFrequenz.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Power_SyncFrequenz.Size = new System.Drawing.Size(327, 98);
            this.groupBox_Power_SyncFrequenz.TabIndex = 6;
            this.groupBox_Power_SyncFrequenz.TabStop = false;
            this.groupBox_Power_SyncFrequenz.Text = "Power Sync. Frequenz";

            this.comboBox_Power_SyncFreqeunz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Power_SyncFreqeunz.FormattingEnabled = true;
            this.comboBox_Power_SyncFreqeunz.Items.AddRange(new object[] {
            "Off",
            "1 * Rf ~ 134kHz",
            "2 * Rf ~ 268kHz",
            "3 * Rf ~ 402kHz",
            "4 * Rf ~ 536kHz",
            "5 * Rf ~ 671kHz",
            "6 * Rf ~ 805kHz",
            "7 * Rf ~939kHz",
            "8 * Rf ~1074kHz",
            "9 * Rf ~1208kHz",
            "10 * Rf ~1342kHz",
            "11 * Rf ~1476kHz"});
            this.comboBox_Power_SyncFreqeunz.Location = new System.Drawing.Point(8, 28);
            this.comboBox_Power_SyncFreqeunz.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Power_SyncFreqeunz.Name = "comboBox_Power_SyncFreqeunz";
            this.comboBox_Power_SyncFreqeunz.Size = new System.Drawing.Size(173, 24);
            this.comboBox_Power_SyncFreqeunz.TabIndex = 1;

            this.btn_get_Power_SyncFreqeunz.Location = new System.Drawing.Point(191, 63);
            this.btn_get_Power_SyncFreqeunz.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Power_SyncFreqeunz.Name = "btn_get_Power_SyncFreqeunz";
            this.btn_get_Power_SyncFreqeunz.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Power_SyncFreqeunz.TabIndex = 11;
            this.btn_get_Power_SyncFreqeunz.Text = "get ";
            this.btn_get_Power_SyncFreqeunz.UseVisualStyleBackColor = true;
            this.btn_get_Power_SyncFreqeunz.Click += new System.EventHandler(this.btn_get_Power_SyncFreqeunz_Click);

            this.btn_set_Power_SyncFreqeunz.Location = new System.Drawing.Point(191, 27);
            this.btn_set_Power_SyncFreqeunz.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_Power_SyncFreqeunz.Name = "btn_set_Power_SyncFreqeunz";
            this.btn_set_Power_SyncFreqeunz.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_Power_SyncFreqeunz.TabIndex = 10;
            this.btn_set_Power_SyncFreqeunz.Text = "set";
            this.btn_set_Power_SyncFreqeunz.UseVisualStyleBackColor = true;
            this.btn_set_Power_SyncFreqeunz.Click += new System.EventHandler(this.btn_set_Power_SyncFreqeunz_Click);
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.btn_start_RX_Sensitivity_HDX_autoadjust);
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.lab_RX_Sensitivity_HDX);
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.trackBar_RX_Sensitivity_HDX);
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.btn_get_RX_Sensitivity_HDX);
            this.groupBox_RX_Sensitivity_HDX.Controls.Add(this.btn_set_RX_Sensitivity_HDX);
            this.groupBox_RX_Sensitivity_HDX.Location = new System.Drawing.Point(339, 113);
            this.groupBox_RX_Sensitivity_HDX.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_RX_Sensitivity_HDX.Name = "groupBox_RX_Sensitivity_HDX";
            this.groupBox_RX_Sensitivity_HDX.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_RX_Sensitivity_HDX.Size = new System.Drawing.Size(327, 98);
            this.groupBox_RX_Sensitivity_HDX.TabIndex = 5;
            this.groupBox_RX_Sensitivity_HDX.TabStop = false;
            this.groupBox_RX_Sensitivity_HDX.Text = "Receiver sensitivity HDX";

            this.btn_start_RX_Sensitivity_HDX_autoadjust.Location = new System.Drawing.Point(55, 63);
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Margin = new System.Windows.Forms.Padding(4);
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Name = "btn_start_RX_Sensitivity_HDX_autoadjust";
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_start_RX_Sensitivity_HDX_autoadjust.TabIndex = 15;
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Text = "auto adj.";
            this.btn_start_RX_Sensitivity_HDX_autoadjust.UseVisualStyleBackColor = true;
            this.btn_start_RX_Sensitivity_HDX_autoadjust.Click += new System.EventHandler(this.btn_start_RX_Sensitivity_HDX_autoadjust_Click);

            this.lab_RX_Sensitivity_HDX.AutoSize = true;
            this.lab_RX_Sensitivity_HDX.Location = new System.Drawing.Point(9, 69);
            this.lab_RX_Sensitivity_HDX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_RX_Sensitivity_HDX.Name = "lab_RX_Sensitivity_HDX";
            this.lab_RX_Sensitivity_HDX.Size = new System.Drawing.Size(44, 17);
            this.lab_RX_Sensitivity_HDX.TabIndex = 13;
            this.lab_RX_Sensitivity_HDX.Text = "100%";

            this.trackBar_RX_Sensitivity_HDX.Location = new System.Drawing.Point(8, 23);
            this.trackBar_RX_Sensitivity_HDX.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_RX_Sensitivity_HDX.Maximum = int_TIMEOUT_FAKTOR;
            this.trackBar_RX_Sensitivity_HDX.Minimum = 1;
            this.trackBar_RX_Sensitivity_HDX.Name = "trackBar_RX_Sensitivity_HDX";
            this.trackBar_RX_Sensitivity_HDX.Size = new System.Drawing.Size(175, 56);
            this.trackBar_RX_Sensitivity_HDX.TabIndex = 12;
            this.trackBar_RX_Sensitivity_HDX.Value = int_TIMEOUT_FAKTOR;
            this.trackBar_RX_Sensitivity_HDX.ValueChanged += new System.EventHandler(this.trackBar_RX_Sensitivity_HDX_ValueChanged);

            this.btn_get_RX_Sensitivity_HDX.Location = new System.Drawing.Point(191, 63);
            this.btn_get_RX_Sensitivity_HDX.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_RX_Sensitivity_HDX.Name = "btn_get_RX_Sensitivity_HDX";
            this.btn_get_RX_Sensitivity_HDX.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_RX_Sensitivity_HDX.TabIndex = 11;
            this.btn_get_RX_Sensitivity_HDX.Text = "get";
            this.btn_get_RX_Sensitivity_HDX.UseVisualStyleBackColor = true;
            this.btn_get_RX_Sensitivity_HDX.Click += new System.EventHandler(this.btn_get_RX_Sensitivity_HDX_Click);

            this.btn_set_RX_Sensitivity_HDX.Location = new System.Drawing.Point(191, 27);
            this.btn_set_RX_Sensitivity_HDX.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_RX_Sensitivity_HDX.Name = "btn_set_RX_Sensitivity_HDX";
            this.btn_set_RX_Sensitivity_HDX.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_RX_Sensitivity_HDX.TabIndex = 10;
            this.btn_set_RX_Sensitivity_HDX.Text = "set";
            this.btn_set_RX_Sensitivity_HDX.UseVisualStyleBackColor = true;
            this.btn_set_RX_Sensitivity_HDX.Click += new System.EventHandler(this.btn_set_RX_Sensitivity_HDX_Click);
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.btn_start_RX_Sensitivity_FDX_autoadjust);
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.lab_RX_Sensitivity_FDX);
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.trackBar_RX_Sensitivity_FDX);
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.btn_get_RX_Sensitivity_FDX);
            this.groupBox_RX_Sensitivity_FDX.Controls.Add(this.btn_set_RX_Sensitivity_FDX);
            this.groupBox_RX_Sensitivity_FDX.Location = new System.Drawing.Point(339, 7);
            this.groupBox_RX_Sensitivity_FDX.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_RX_Sensitivity_FDX.Name = "groupBox_RX_Sensitivity_FDX";
            this.groupBox_RX_Sensitivity_FDX.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_RX_Sensitivity_FDX.Size = new System.Drawing.Size(327, 98);
            this.groupBox_RX_Sensitivity_FDX.TabIndex = 4;
            this.groupBox_RX_Sensitivity_FDX.TabStop = false;
            this.groupBox_RX_Sensitivity_FDX.Text = "Receiver sensitivity FDX";

            this.btn_start_RX_Sensitivity_FDX_autoadjust.Location = new System.Drawing.Point(55, 63);
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Margin = new System.Windows.Forms.Padding(4);
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Name = "btn_start_RX_Sensitivity_FDX_autoadjust";
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_start_RX_Sensitivity_FDX_autoadjust.TabIndex = 16;
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Text = "auto adj.";
            this.btn_start_RX_Sensitivity_FDX_autoadjust.UseVisualStyleBackColor = true;
            this.btn_start_RX_Sensitivity_FDX_autoadjust.Click += new System.EventHandler(this.btn_start_RX_Sensitivity_FDX_autoadjust_Click);

            this.lab_RX_Sensitivity_FDX.AutoSize = true;
            this.lab_RX_Sensitivity_FDX.Location = new System.Drawing.Point(9, 66);
            this.lab_RX_Sensitivity_FDX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_RX_Sensitivity_FDX.Name = "lab_RX_Sensitivity_FDX";
            this.lab_RX_Sensitivity_FDX.Size = new System.Drawing.Size(44, 17);
            this.lab_RX_Sensitivity_FDX.TabIndex = 13;
            this.lab_RX_Sensitivity_FDX.Text = "100%";

            this.trackBar_RX_Sensitivity_FDX.Location = new System.Drawing.Point(8, 23);
            this.trackBar_RX_Sensitivity_FDX.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_RX_Sensitivity_FDX.Maximum = int_TIMEOUT_FAKTOR;
            this.trackBar_RX_Sensitivity_FDX.Minimum = 1;
            this.trackBar_RX_Sensitivity_FDX.Name = "trackBar_RX_Sensitivity_FDX";
            this.trackBar_RX_Sensitivity_FDX.Size = new System.Drawing.Size(175, 56);
            this.trackBar_RX_Sensitivity_FDX.TabIndex = 12;
            this.trackBar_RX_Sensitivity_FDX.Value = int_TIMEOUT_FAKTOR;
            this.trackBar_RX_Sensitivity_FDX.ValueChanged += new System.EventHandler(this.trackBar_RX_Sensitivity_FDX_ValueChanged);

            this.btn_get_RX_Sensitivity_FDX.Location = new System.Drawing.Point(191, 63);
            this.btn_get_RX_Sensitivity_FDX.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_RX_Sensitivity_FDX.Name = "btn_get_RX_Sensitivity_FDX";
            this.btn_get_RX_Sensitivity_FDX.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_RX_Sensitivity_FDX.TabIndex = 11;
            this.btn_get_RX_Sensitivity_FDX.Text = "get";
            this.btn_get_RX_Sensitivity_FDX.UseVisualStyleBackColor = true;
            this.btn_get_RX_Sensitivity_FDX.Click += new System.EventHandler(this.btn_get_RX_Sensitivity_FDX_Click);

            this.btn_set_RX_Sensitivity_FDX.Location = new System.Drawing.Point(191, 27);
            this.btn_set_RX_Sensitivity_FDX.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_RX_Sensitivity_FDX.Name = "btn_set_RX_Sensitivity_FDX";
            this.btn_set_RX_Sensitivity_FDX.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_RX_Sensitivity_FDX.TabIndex = 10;
            this.btn_set_RX_Sensitivity_FDX.Text = "set";
            this.btn_set_RX_Sensitivity_FDX.UseVisualStyleBackColor = true;
            this.btn_set_RX_Sensitivity_FDX.Click += new System.EventHandler(this.btn_set_RX_Sensitivity_FDX_Click);
            this.groupBox_RF_Activation.Controls.Add(this.btn_set_RF_Activation_Off);
            this.groupBox_RF_Activation.Controls.Add(this.btn_set_RF_Activation_On);
            this.groupBox_RF_Activation.Controls.Add(this.btn_get_RF_Activation);
            this.groupBox_RF_Activation.Controls.Add(this.btn_set_RF_Activation);
            this.groupBox_RF_Activation.Controls.Add(this.radioButton_RF_Activation_Off);
            this.groupBox_RF_Activation.Controls.Add(this.radioButton_RF_Activation_On);
            this.groupBox_RF_Activation.Location = new System.Drawing.Point(4, 7);
            this.groupBox_RF_Activation.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Activation.Name = "groupBox_RF_Activation";
            this.groupBox_RF_Activation.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Activation.Size = new System.Drawing.Size(327, 98);
            this.groupBox_RF_Activation.TabIndex = 1;
            this.groupBox_RF_Activation.TabStop = false;
            this.groupBox_RF_Activation.Text = "RF Activation";

            this.btn_set_RF_Activation_Off.Location = new System.Drawing.Point(89, 63);
            this.btn_set_RF_Activation_Off.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_RF_Activation_Off.Name = "btn_set_RF_Activation_Off";
            this.btn_set_RF_Activation_Off.Size = new System.Drawing.Size(93, 28);
            this.btn_set_RF_Activation_Off.TabIndex = 13;
            this.btn_set_RF_Activation_Off.Text = "Off";
            this.btn_set_RF_Activation_Off.UseVisualStyleBackColor = true;
            this.btn_set_RF_Activation_Off.Click += new System.EventHandler(this.btn_set_RF_Activation_Off_Click);

            this.btn_set_RF_Activation_On.Location = new System.Drawing.Point(89, 27);
            this.btn_set_RF_Activation_On.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_RF_Activation_On.Name = "btn_set_RF_Activation_On";
            this.btn_set_RF_Activation_On.Size = new System.Drawing.Size(93, 28);
            this.btn_set_RF_Activation_On.TabIndex = 12;
            this.btn_set_RF_Activation_On.Text = "On";
            this.btn_set_RF_Activation_On.UseVisualStyleBackColor = true;
            this.btn_set_RF_Activation_On.Click += new System.EventHandler(this.btn_set_RF_Activation_On_Click);

            this.btn_get_RF_Activation.Location = new System.Drawing.Point(191, 63);
            this.btn_get_RF_Activation.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_RF_Activation.Name = "btn_get_RF_Activation";
            this.btn_get_RF_Activation.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_RF_Activation.TabIndex = 11;
            this.btn_get_RF_Activation.Text = "get";
            this.btn_get_RF_Activation.UseVisualStyleBackColor = true;
            this.btn_get_RF_Activation.Click += new System.EventHandler(this.btn_get_RF_Activation_Click);

            this.btn_set_RF_Activation.Location = new System.Drawing.Point(191, 27);
            this.btn_set_RF_Activation.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_RF_Activation.Name = "btn_set_RF_Activation";
            this.btn_set_RF_Activation.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_RF_Activation.TabIndex = 10;
            this.btn_set_RF_Activation.Text = "set";
            this.btn_set_RF_Activation.UseVisualStyleBackColor = true;
            this.btn_set_RF_Activation.Click += new System.EventHandler(this.btn_set_RF_Activation_Click);

            this.radioButton_RF_Activation_Off.AutoSize = true;
            this.radioButton_RF_Activation_Off.Location = new System.Drawing.Point(8, 52);
            this.radioButton_RF_Activation_Off.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Activation_Off.Name = "radioButton_RF_Activation_Off";
            this.radioButton_RF_Activation_Off.Size = new System.Drawing.Size(56, 21);
            this.radioButton_RF_Activation_Off.TabIndex = 2;
            this.radioButton_RF_Activation_Off.TabStop = true;
            this.radioButton_RF_Activation_Off.Text = "OFF";
            this.radioButton_RF_Activation_Off.UseVisualStyleBackColor = true;

            this.radioButton_RF_Activation_On.AutoSize = true;
            this.radioButton_RF_Activation_On.Location = new System.Drawing.Point(8, 23);
            this.radioButton_RF_Activation_On.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Activation_On.Name = "radioButton_RF_Activation_On";
            this.radioButton_RF_Activation_On.Size = new System.Drawing.Size(int_DELAYTIME_FAKTOR, 21);
            this.radioButton_RF_Activation_On.TabIndex = 1;
            this.radioButton_RF_Activation_On.TabStop = true;
            this.radioButton_RF_Activation_On.Text = "ON";
            this.radioButton_RF_Activation_On.UseVisualStyleBackColor = true;
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.lab_RF_Power_ASR650_V2_Adj);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.trackBar_RF_Power_ASR650_V2_Adj);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_6);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_5);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_4);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_3);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_2);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.radioButton_RF_Power_ASR650_V2_Step_1);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.btn_get_RF_Power_ASR650_V2);
            this.groupBox_RF_Power_ASR650_V2.Controls.Add(this.btn_set_RF_Power_ASR650_V2);
            this.groupBox_RF_Power_ASR650_V2.Location = new System.Drawing.Point(4, 113);
            this.groupBox_RF_Power_ASR650_V2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Power_ASR650_V2.Name = "groupBox_RF_Power_ASR650_V2";
            this.groupBox_RF_Power_ASR650_V2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Power_ASR650_V2.Size = new System.Drawing.Size(327, 204);
            this.groupBox_RF_Power_ASR650_V2.TabIndex = 3;
            this.groupBox_RF_Power_ASR650_V2.TabStop = false;
            this.groupBox_RF_Power_ASR650_V2.Text = "RF Power";
            this.lab_RF_Power_ASR650_V2_Adj.AutoSize = true;
            this.lab_RF_Power_ASR650_V2_Adj.Location = new System.Drawing.Point(211, 63);
            this.lab_RF_Power_ASR650_V2_Adj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_RF_Power_ASR650_V2_Adj.Name = "lab_RF_Power_ASR650_V2_Adj";
            this.lab_RF_Power_ASR650_V2_Adj.Size = new System.Drawing.Size(24, 17);
            this.lab_RF_Power_ASR650_V2_Adj.TabIndex = 14;
            this.lab_RF_Power_ASR650_V2_Adj.Text = "19";

            this.trackBar_RF_Power_ASR650_V2_Adj.Enabled = false;
            this.trackBar_RF_Power_ASR650_V2_Adj.Location = new System.Drawing.Point(144, 23);
            this.trackBar_RF_Power_ASR650_V2_Adj.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_RF_Power_ASR650_V2_Adj.Maximum = 19;
            this.trackBar_RF_Power_ASR650_V2_Adj.Minimum = 1;
            this.trackBar_RF_Power_ASR650_V2_Adj.Name = "trackBar_RF_Power_ASR650_V2_Adj";
            this.trackBar_RF_Power_ASR650_V2_Adj.Size = new System.Drawing.Size(175, 56);
            this.trackBar_RF_Power_ASR650_V2_Adj.TabIndex = 2;
            this.trackBar_RF_Power_ASR650_V2_Adj.Value = 19;
            this.trackBar_RF_Power_ASR650_V2_Adj.ValueChanged += new System.EventHandler(this.trackBar_RF_Power_ASR650_V2_Adj_ValueChanged);

            this.radioButton_RF_Power_ASR650_V2_Step_6.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_6.Location = new System.Drawing.Point(8, 165);
            this.radioButton_RF_Power_ASR650_V2_Step_6.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V2_Step_6.Name = "radioButton_RF_Power_ASR650_V2_Step_6";
            this.radioButton_RF_Power_ASR650_V2_Step_6.Size = new System.Drawing.Size(88, 21);
            this.radioButton_RF_Power_ASR650_V2_Step_6.TabIndex = 7;
            this.radioButton_RF_Power_ASR650_V2_Step_6.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_6.Text = "6 (12,0V)";
            this.radioButton_RF_Power_ASR650_V2_Step_6.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_6.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);

            this.radioButton_RF_Power_ASR650_V2_Step_5.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_5.Location = new System.Drawing.Point(8, 137);
            this.radioButton_RF_Power_ASR650_V2_Step_5.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V2_Step_5.Name = "radioButton_RF_Power_ASR650_V2_Step_5";
            this.radioButton_RF_Power_ASR650_V2_Step_5.Size = new System.Drawing.Size(88, 21);
            this.radioButton_RF_Power_ASR650_V2_Step_5.TabIndex = 6;
            this.radioButton_RF_Power_ASR650_V2_Step_5.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_5.Text = "5 (10,5V)";
            this.radioButton_RF_Power_ASR650_V2_Step_5.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_5.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);

            this.radioButton_RF_Power_ASR650_V2_Step_4.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_4.Location = new System.Drawing.Point(8, 108);
            this.radioButton_RF_Power_ASR650_V2_Step_4.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V2_Step_4.Name = "radioButton_RF_Power_ASR650_V2_Step_4";
            this.radioButton_RF_Power_ASR650_V2_Step_4.Size = new System.Drawing.Size(80, 21);
            this.radioButton_RF_Power_ASR650_V2_Step_4.TabIndex = 5;
            this.radioButton_RF_Power_ASR650_V2_Step_4.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_4.Text = "4 (9,0V)";
            this.radioButton_RF_Power_ASR650_V2_Step_4.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_4.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);

            this.radioButton_RF_Power_ASR650_V2_Step_3.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_3.Location = new System.Drawing.Point(8, 80);
            this.radioButton_RF_Power_ASR650_V2_Step_3.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V2_Step_3.Name = "radioButton_RF_Power_ASR650_V2_Step_3";
            this.radioButton_RF_Power_ASR650_V2_Step_3.Size = new System.Drawing.Size(80, 21);
            this.radioButton_RF_Power_ASR650_V2_Step_3.TabIndex = 4;
            this.radioButton_RF_Power_ASR650_V2_Step_3.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_3.Text = "3 (7,5V)";
            this.radioButton_RF_Power_ASR650_V2_Step_3.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_3.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);

            this.radioButton_RF_Power_ASR650_V2_Step_2.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_2.Location = new System.Drawing.Point(8, 52);
            this.radioButton_RF_Power_ASR650_V2_Step_2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V2_Step_2.Name = "radioButton_RF_Power_ASR650_V2_Step_2";
            this.radioButton_RF_Power_ASR650_V2_Step_2.Size = new System.Drawing.Size(92, 21);
            this.radioButton_RF_Power_ASR650_V2_Step_2.TabIndex = 3;
            this.radioButton_RF_Power_ASR650_V2_Step_2.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_2.Text = "2 (7,5V/2)";
            this.radioButton_RF_Power_ASR650_V2_Step_2.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_2.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);

            this.radioButton_RF_Power_ASR650_V2_Step_1.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V2_Step_1.Location = new System.Drawing.Point(8, 23);
            this.radioButton_RF_Power_ASR650_V2_Step_1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V2_Step_1.Name = "radioButton_RF_Power_ASR650_V2_Step_1";
            this.radioButton_RF_Power_ASR650_V2_Step_1.Size = new System.Drawing.Size(74, 21);
            this.radioButton_RF_Power_ASR650_V2_Step_1.TabIndex = 1;
            this.radioButton_RF_Power_ASR650_V2_Step_1.TabStop = true;
            this.radioButton_RF_Power_ASR650_V2_Step_1.Text = "1 (adj.)";
            this.radioButton_RF_Power_ASR650_V2_Step_1.UseVisualStyleBackColor = true;
            this.radioButton_RF_Power_ASR650_V2_Step_1.CheckedChanged += new System.EventHandler(this.radioButton_RF_Power_ASR650_V2_CheckedChanged);

            this.btn_get_RF_Power_ASR650_V2.Location = new System.Drawing.Point(191, 169);
            this.btn_get_RF_Power_ASR650_V2.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_RF_Power_ASR650_V2.Name = "btn_get_RF_Power_ASR650_V2";
            this.btn_get_RF_Power_ASR650_V2.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_RF_Power_ASR650_V2.TabIndex = 11;
            this.btn_get_RF_Power_ASR650_V2.Text = "get";
            this.btn_get_RF_Power_ASR650_V2.UseVisualStyleBackColor = true;
            this.btn_get_RF_Power_ASR650_V2.Click += new System.EventHandler(this.btn_get_RF_Power_ASR650_V2_Click);

            this.btn_set_RF_Power_ASR650_V2.Location = new System.Drawing.Point(191, 133);
            this.btn_set_RF_Power_ASR650_V2.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_RF_Power_ASR650_V2.Name = "btn_set_RF_Power_ASR650_V2";
            this.btn_set_RF_Power_ASR650_V2.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_RF_Power_ASR650_V2.TabIndex = 10;
            this.btn_set_RF_Power_ASR650_V2.Text = "set";
            this.btn_set_RF_Power_ASR650_V2.UseVisualStyleBackColor = true;
            this.btn_set_RF_Power_ASR650_V2.Click += new System.EventHandler(this.btn_set_RF_Power_ASR650_V2_Click);
            this.groupBox_RF_Power.Controls.Add(this.lab_RF_Power);
            this.groupBox_RF_Power.Controls.Add(this.trackBar_RF_Power);
            this.groupBox_RF_Power.Controls.Add(this.btn_get_RF_Power);
            this.groupBox_RF_Power.Controls.Add(this.btn_set_RF_Power);
            this.groupBox_RF_Power.Location = new System.Drawing.Point(4, 113);
            this.groupBox_RF_Power.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Power.Name = "groupBox_RF_Power";
            this.groupBox_RF_Power.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Power.Size = new System.Drawing.Size(327, 98);
            this.groupBox_RF_Power.TabIndex = 2;
            this.groupBox_RF_Power.TabStop = false;
            this.groupBox_RF_Power.Text = "RF Power";

            this.lab_RF_Power.AutoSize = true;
            this.lab_RF_Power.Location = new System.Drawing.Point(71, 69);
            this.lab_RF_Power.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_RF_Power.Name = "lab_RF_Power";
            this.lab_RF_Power.Size = new System.Drawing.Size(44, 17);
            this.lab_RF_Power.TabIndex = 13;
            this.lab_RF_Power.Text = "100%";

            this.trackBar_RF_Power.Location = new System.Drawing.Point(8, 23);
            this.trackBar_RF_Power.Margin = new System.Windows.Forms.Padding(4);
            this.trackBar_RF_Power.Maximum = int_TIMEOUT_FAKTOR;
            this.trackBar_RF_Power.Minimum = 1;
            this.trackBar_RF_Power.Name = "trackBar_RF_Power";
            this.trackBar_RF_Power.Size = new System.Drawing.Size(175, 56);
            this.trackBar_RF_Power.TabIndex = 12;
            this.trackBar_RF_Power.Value = int_TIMEOUT_FAKTOR;
            this.trackBar_RF_Power.ValueChanged += new System.EventHandler(this.trackBar_RF_Power_ValueChanged);

            this.btn_get_RF_Power.Location = new System.Drawing.Point(191, 63);
            this.btn_get_RF_Power.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_RF_Power.Name = "btn_get_RF_Power";
            this.btn_get_RF_Power.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_RF_Power.TabIndex = 11;
            this.btn_get_RF_Power.Text = "get";
            this.btn_get_RF_Power.UseVisualStyleBackColor = true;
            this.btn_get_RF_Power.Click += new System.EventHandler(this.btn_get_RF_Power_Click);

            this.btn_set_RF_Power.Location = new System.Drawing.Point(191, 27);
            this.btn_set_RF_Power.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_RF_Power.Name = "btn_set_RF_Power";
            this.btn_set_RF_Power.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_RF_Power.TabIndex = 10;
            this.btn_set_RF_Power.Text = "set";
            this.btn_set_RF_Power.UseVisualStyleBackColor = true;
            this.btn_set_RF_Power.Click += new System.EventHandler(this.btn_set_RF_Power_Click);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.radioButton_RF_Power_ASR650_V1_Step_4);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.radioButton_RF_Power_ASR650_V1_Step_3);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.radioButton_RF_Power_ASR650_V1_Step_2);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.radioButton_RF_Power_ASR650_V1_Step_1);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.btn_get_RF_Power_ASR650_V1);
            this.groupBox_RF_Power_ASR650_V1.Controls.Add(this.btn_set_RF_Power_ASR650_V1);
            this.groupBox_RF_Power_ASR650_V1.Location = new System.Drawing.Point(4, 113);
            this.groupBox_RF_Power_ASR650_V1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Power_ASR650_V1.Name = "groupBox_RF_Power_ASR650_V1";
            this.groupBox_RF_Power_ASR650_V1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_RF_Power_ASR650_V1.Size = new System.Drawing.Size(327, 204);
            this.groupBox_RF_Power_ASR650_V1.TabIndex = 7;
            this.groupBox_RF_Power_ASR650_V1.TabStop = false;
            this.groupBox_RF_Power_ASR650_V1.Text = "RF Power";

            this.radioButton_RF_Power_ASR650_V1_Step_4.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V1_Step_4.Location = new System.Drawing.Point(8, 108);
            this.radioButton_RF_Power_ASR650_V1_Step_4.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V1_Step_4.Name = "radioButton_RF_Power_ASR650_V1_Step_4";
            this.radioButton_RF_Power_ASR650_V1_Step_4.Size = new System.Drawing.Size(88, 21);
            this.radioButton_RF_Power_ASR650_V1_Step_4.TabIndex = 5;
            this.radioButton_RF_Power_ASR650_V1_Step_4.Text = "4 (12,8V)";
            this.radioButton_RF_Power_ASR650_V1_Step_4.UseVisualStyleBackColor = true;

            this.radioButton_RF_Power_ASR650_V1_Step_3.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V1_Step_3.Location = new System.Drawing.Point(8, 80);
            this.radioButton_RF_Power_ASR650_V1_Step_3.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V1_Step_3.Name = "radioButton_RF_Power_ASR650_V1_Step_3";
            this.radioButton_RF_Power_ASR650_V1_Step_3.Size = new System.Drawing.Size(80, 21);
            this.radioButton_RF_Power_ASR650_V1_Step_3.TabIndex = 4;
            this.radioButton_RF_Power_ASR650_V1_Step_3.Text = "3 (9,6V)";
            this.radioButton_RF_Power_ASR650_V1_Step_3.UseVisualStyleBackColor = true;

            this.radioButton_RF_Power_ASR650_V1_Step_2.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V1_Step_2.Location = new System.Drawing.Point(8, 52);
            this.radioButton_RF_Power_ASR650_V1_Step_2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V1_Step_2.Name = "radioButton_RF_Power_ASR650_V1_Step_2";
            this.radioButton_RF_Power_ASR650_V1_Step_2.Size = new System.Drawing.Size(80, 21);
            this.radioButton_RF_Power_ASR650_V1_Step_2.TabIndex = 3;
            this.radioButton_RF_Power_ASR650_V1_Step_2.Text = "2 (6,4V)";
            this.radioButton_RF_Power_ASR650_V1_Step_2.UseVisualStyleBackColor = true;

            this.radioButton_RF_Power_ASR650_V1_Step_1.AutoSize = true;
            this.radioButton_RF_Power_ASR650_V1_Step_1.Location = new System.Drawing.Point(8, 23);
            this.radioButton_RF_Power_ASR650_V1_Step_1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_RF_Power_ASR650_V1_Step_1.Name = "radioButton_RF_Power_ASR650_V1_Step_1";
            this.radioButton_RF_Power_ASR650_V1_Step_1.Size = new System.Drawing.Size(80, 21);
            this.radioButton_RF_Power_ASR650_V1_Step_1.TabIndex = 1;
            this.radioButton_RF_Power_ASR650_V1_Step_1.Text = "1 (3,2V)";
            this.radioButton_RF_Power_ASR650_V1_Step_1.UseVisualStyleBackColor = true;

            this.btn_get_RF_Power_ASR650_V1.Location = new System.Drawing.Point(191, 169);
            this.btn_get_RF_Power_ASR650_V1.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_RF_Power_ASR650_V1.Name = "btn_get_RF_Power_ASR650_V1";
            this.btn_get_RF_Power_ASR650_V1.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_RF_Power_ASR650_V1.TabIndex = 11;
            this.btn_get_RF_Power_ASR650_V1.Text = "get";
            this.btn_get_RF_Power_ASR650_V1.UseVisualStyleBackColor = true;
            this.btn_get_RF_Power_ASR650_V1.Click += new System.EventHandler(this.btn_get_RF_Power_ASR650_V1_Click);

            this.btn_set_RF_Power_ASR650_V1.Location = new System.Drawing.Point(191, 133);
            this.btn_set_RF_Power_ASR650_V1.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_RF_Power_ASR650_V1.Name = "btn_set_RF_Power_ASR650_V1";
            this.btn_set_RF_Power_ASR650_V1.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_RF_Power_ASR650_V1.TabIndex = 10;
            this.btn_set_RF_Power_ASR650_V1.Text = "set";
            this.btn_set_RF_Power_ASR650_V1.UseVisualStyleBackColor = true;
            this.btn_set_RF_Power_ASR650_V1.Click += new System.EventHandler(this.btn_set_RF_Power_ASR650_V1_Click);

            this.tabPage_Module.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Module.Controls.Add(this.groupBox_ModuleInfo);
            this.tabPage_Module.Controls.Add(this.pictureBox_AAS050);
            this.tabPage_Module.Controls.Add(this.pictureBox_ACM100);
            this.tabPage_Module.Controls.Add(this.pictureBox_ABT100);
            this.tabPage_Module.Controls.Add(this.pictureBox_AWF100);
            this.tabPage_Module.Controls.Add(this.pictureBox_AET100);
            this.tabPage_Module.Controls.Add(this.pictureBox_ABT300);
            this.tabPage_Module.Controls.Add(this.pictureBox_ABT200);
            this.tabPage_Module.Controls.Add(this.pictureBox_AET200);
            this.tabPage_Module.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Module.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_Module.Name = "tabPage_Module";
            this.tabPage_Module.Size = new System.Drawing.Size(1007, 463);
            this.tabPage_Module.TabIndex = 11;
            this.tabPage_Module.Text = "Module";

            this.groupBox_ModuleInfo.Controls.Add(this.lab_Module_Info);
            this.groupBox_ModuleInfo.Controls.Add(this.btn_get_Module_Typ);
            this.groupBox_ModuleInfo.Controls.Add(this.btn_Module_Reset);
            this.groupBox_ModuleInfo.Location = new System.Drawing.Point(4, 7);
            this.groupBox_ModuleInfo.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ModuleInfo.Name = "groupBox_ModuleInfo";
            this.groupBox_ModuleInfo.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ModuleInfo.Size = new System.Drawing.Size(327, 98);
            this.groupBox_ModuleInfo.TabIndex = 2;
            this.groupBox_ModuleInfo.TabStop = false;
            this.groupBox_ModuleInfo.Text = "Module Info";

            this.lab_Module_Info.AutoSize = true;
            this.lab_Module_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Module_Info.Location = new System.Drawing.Point(8, 23);
            this.lab_Module_Info.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Module_Info.Name = "lab_Module_Info";
            this.lab_Module_Info.Size = new System.Drawing.Size(147, 25);
            this.lab_Module_Info.TabIndex = 57;
            this.lab_Module_Info.Text = "Module: None";

            this.btn_get_Module_Typ.Location = new System.Drawing.Point(191, 63);
            this.btn_get_Module_Typ.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Module_Typ.Name = "btn_get_Module_Typ";
            this.btn_get_Module_Typ.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Module_Typ.TabIndex = 11;
            this.btn_get_Module_Typ.Text = "get";
            this.btn_get_Module_Typ.UseVisualStyleBackColor = true;
            this.btn_get_Module_Typ.Click += new System.EventHandler(this.btn_get_Modul_Typ_Click);
        }
    }
}
