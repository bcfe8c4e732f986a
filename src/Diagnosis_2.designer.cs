namespace Priretra
{
	partial class Diagnosis_2
	{
		/// <summary>
		/// Variable des Designers.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnosis_2));
            this.groupBox_General = new System.Windows.Forms.GroupBox();
            this.radioButton_Sample_FDX_ADV = new System.Windows.Forms.RadioButton();
            this.btn_Single = new System.Windows.Forms.Button();
            this.comboBox_AntNr = new System.Windows.Forms.ComboBox();
            this.radioButton_Sample_HDX = new System.Windows.Forms.RadioButton();
            this.radioButton_Sample_RSSI = new System.Windows.Forms.RadioButton();
            this.radioButton_Sample_FDX = new System.Windows.Forms.RadioButton();
            this.btn_Start_Stop = new System.Windows.Forms.Button();
            this.checkBox_RSSI_Slow = new System.Windows.Forms.CheckBox();
            this.btn_Scale_Y_Reset = new System.Windows.Forms.Button();
            this.groupBox_File_Operation = new System.Windows.Forms.GroupBox();
            this.lab_File_Operation_Playlengt = new System.Windows.Forms.Label();
            this.btn_File_Operation_Save_File = new System.Windows.Forms.Button();
            this.File_Operation_Open_File = new System.Windows.Forms.Button();
            this.btn_File_Operation_Record = new System.Windows.Forms.Button();
            this.btn_File_Operation_Play = new System.Windows.Forms.Button();
            this.hScrollBar_Sample_Amount = new System.Windows.Forms.HScrollBar();
            this.groupBox_DFT = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_DFT_Lines = new System.Windows.Forms.RadioButton();
            this.radioButton_DFT_Curve = new System.Windows.Forms.RadioButton();
            this.panel_DFT_Scale = new System.Windows.Forms.Panel();
            this.radioButton_HDX_114kHz_144kHz = new System.Windows.Forms.RadioButton();
            this.radioButton_HDX_77kHz_216kHz = new System.Windows.Forms.RadioButton();
            this.radioButton_HDX_71kHz_180kHz = new System.Windows.Forms.RadioButton();
            this.checkBox_AverageValuesLog = new System.Windows.Forms.CheckBox();
            this.checkBox_DFT = new System.Windows.Forms.CheckBox();
            this.lab_3V_l = new System.Windows.Forms.Label();
            this.lab_2V_l = new System.Windows.Forms.Label();
            this.lab_1V_l = new System.Windows.Forms.Label();
            this.lab_0V_l = new System.Windows.Forms.Label();
            this.lab_3V_r = new System.Windows.Forms.Label();
            this.lab_2V_r = new System.Windows.Forms.Label();
            this.lab_1V_r = new System.Windows.Forms.Label();
            this.lab_0V_r = new System.Windows.Forms.Label();
            this.lab_X_Scale_1 = new System.Windows.Forms.Label();
            this.lab_X_Scale_2 = new System.Windows.Forms.Label();
            this.lab_X_Scale_3 = new System.Windows.Forms.Label();
            this.lab_X_Scale_4 = new System.Windows.Forms.Label();
            this.lab_X_Scale_5 = new System.Windows.Forms.Label();
            this.lab_X_Scale_7 = new System.Windows.Forms.Label();
            this.lab_X_Scale_6 = new System.Windows.Forms.Label();
            this.lab_X_Scale_0 = new System.Windows.Forms.Label();
            this.lab_X_Scale_8 = new System.Windows.Forms.Label();
            this.lab_X_Scale_9 = new System.Windows.Forms.Label();
            this.lab_X_Scale_10 = new System.Windows.Forms.Label();
            this.lab_X_Scale_11 = new System.Windows.Forms.Label();
            this.lab_X_Scale_12 = new System.Windows.Forms.Label();
            this.lab_X_Scale_13 = new System.Windows.Forms.Label();
            this.lab_X_Scale_14 = new System.Windows.Forms.Label();
            this.lab_X_Scale_15 = new System.Windows.Forms.Label();
            this.lab_INFO = new System.Windows.Forms.Label();
            this.picBox_Diagnosis = new System.Windows.Forms.PictureBox();
            this.groupBox_Scale_X = new System.Windows.Forms.GroupBox();
            this.trackBar_Zoom_X = new System.Windows.Forms.TrackBar();
            this.lab_f_Sample = new System.Windows.Forms.Label();
            this.lab_Delay = new System.Windows.Forms.Label();
            this.trackBar_Delay = new System.Windows.Forms.TrackBar();
            this.btn_Scale_X_Reset = new System.Windows.Forms.Button();
            this.picBox_DFT = new System.Windows.Forms.PictureBox();
            this.lab_DFT_0 = new System.Windows.Forms.Label();
            this.lab_DFT_1 = new System.Windows.Forms.Label();
            this.lab_DFT_3 = new System.Windows.Forms.Label();
            this.lab_DFT_2 = new System.Windows.Forms.Label();
            this.lab_Measurement_1 = new System.Windows.Forms.Label();
            this.lab_Measurement_2 = new System.Windows.Forms.Label();
            this.lab_Measurement_1_Average = new System.Windows.Forms.Label();
            this.lab_Measurement_2_Average = new System.Windows.Forms.Label();
            this.lab_Measurement_0_Average = new System.Windows.Forms.Label();
            this.lab_Measurement_0 = new System.Windows.Forms.Label();
            this.groupBox_Scale_Y = new System.Windows.Forms.GroupBox();
            this.lab_Scale_Y = new System.Windows.Forms.Label();
            this.trackBar_Zoom_Y = new System.Windows.Forms.TrackBar();
            this.groupBox_General.SuspendLayout();
            this.groupBox_File_Operation.SuspendLayout();
            this.groupBox_DFT.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_DFT_Scale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Diagnosis)).BeginInit();
            this.groupBox_Scale_X.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Zoom_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_DFT)).BeginInit();
            this.groupBox_Scale_Y.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Zoom_Y)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_General
            // 
            this.groupBox_General.Controls.Add(this.radioButton_Sample_FDX_ADV);
            this.groupBox_General.Controls.Add(this.btn_Single);
            this.groupBox_General.Controls.Add(this.comboBox_AntNr);
            this.groupBox_General.Controls.Add(this.radioButton_Sample_HDX);
            this.groupBox_General.Controls.Add(this.radioButton_Sample_RSSI);
            this.groupBox_General.Controls.Add(this.radioButton_Sample_FDX);
            this.groupBox_General.Controls.Add(this.btn_Start_Stop);
            this.groupBox_General.Controls.Add(this.checkBox_RSSI_Slow);
            this.groupBox_General.Location = new System.Drawing.Point(12, 408);
            this.groupBox_General.Name = "groupBox_General";
            this.groupBox_General.Size = new System.Drawing.Size(195, 120);
            this.groupBox_General.TabIndex = 1;
            this.groupBox_General.TabStop = false;
            this.groupBox_General.Text = "General";
            // 
            // radioButton_Sample_FDX_ADV
            // 
            this.radioButton_Sample_FDX_ADV.AutoSize = true;
            this.radioButton_Sample_FDX_ADV.Location = new System.Drawing.Point(98, 42);
            this.radioButton_Sample_FDX_ADV.Name = "radioButton_Sample_FDX_ADV";
            this.radioButton_Sample_FDX_ADV.Size = new System.Drawing.Size(71, 17);
            this.radioButton_Sample_FDX_ADV.TabIndex = 5;
            this.radioButton_Sample_FDX_ADV.Text = "FDX-ADV";
            this.radioButton_Sample_FDX_ADV.UseVisualStyleBackColor = true;
            this.radioButton_Sample_FDX_ADV.CheckedChanged += new System.EventHandler(this.radioButton_Sample_FDX_ADV_CheckedChanged);
            // 
            // btn_Single
            // 
            this.btn_Single.Location = new System.Drawing.Point(93, 19);
            this.btn_Single.Name = "btn_Single";
            this.btn_Single.Size = new System.Drawing.Size(96, 23);
            this.btn_Single.TabIndex = 11;
            this.btn_Single.Text = "Single";
            this.btn_Single.UseVisualStyleBackColor = true;
            this.btn_Single.Click += new System.EventHandler(this.btn_Single_Click);
            // 
            // comboBox_AntNr
            // 
            this.comboBox_AntNr.FormattingEnabled = true;
            this.comboBox_AntNr.Items.AddRange(new object[] {
            "Ant. Nr. 1",
            "Ant. Nr. 2"});
            this.comboBox_AntNr.Location = new System.Drawing.Point(6, 89);
            this.comboBox_AntNr.Name = "comboBox_AntNr";
            this.comboBox_AntNr.Size = new System.Drawing.Size(81, 21);
            this.comboBox_AntNr.TabIndex = 7;
            this.comboBox_AntNr.SelectedIndexChanged += new System.EventHandler(this.comboBox_AntNr_SelectedIndexChanged);
            // 
            // radioButton_Sample_HDX
            // 
            this.radioButton_Sample_HDX.AutoSize = true;
            this.radioButton_Sample_HDX.Location = new System.Drawing.Point(6, 42);
            this.radioButton_Sample_HDX.Name = "radioButton_Sample_HDX";
            this.radioButton_Sample_HDX.Size = new System.Drawing.Size(86, 17);
            this.radioButton_Sample_HDX.TabIndex = 3;
            this.radioButton_Sample_HDX.Text = "Sample HDX";
            this.radioButton_Sample_HDX.UseVisualStyleBackColor = true;
            this.radioButton_Sample_HDX.CheckedChanged += new System.EventHandler(this.radioButton_Sample_HDX_CheckedChanged);
            // 
            // radioButton_Sample_RSSI
            // 
            this.radioButton_Sample_RSSI.AutoSize = true;
            this.radioButton_Sample_RSSI.Location = new System.Drawing.Point(6, 65);
            this.radioButton_Sample_RSSI.Name = "radioButton_Sample_RSSI";
            this.radioButton_Sample_RSSI.Size = new System.Drawing.Size(88, 17);
            this.radioButton_Sample_RSSI.TabIndex = 4;
            this.radioButton_Sample_RSSI.Text = "Sample RSSI";
            this.radioButton_Sample_RSSI.UseVisualStyleBackColor = true;
            this.radioButton_Sample_RSSI.CheckedChanged += new System.EventHandler(this.radioButton_Sample_RSSI_CheckedChanged);
            // 
            // radioButton_Sample_FDX
            // 
            this.radioButton_Sample_FDX.AutoSize = true;
            this.radioButton_Sample_FDX.Checked = true;
            this.radioButton_Sample_FDX.Location = new System.Drawing.Point(6, 19);
            this.radioButton_Sample_FDX.Name = "radioButton_Sample_FDX";
            this.radioButton_Sample_FDX.Size = new System.Drawing.Size(84, 17);
            this.radioButton_Sample_FDX.TabIndex = 2;
            this.radioButton_Sample_FDX.TabStop = true;
            this.radioButton_Sample_FDX.Text = "Sample FDX";
            this.radioButton_Sample_FDX.UseVisualStyleBackColor = true;
            this.radioButton_Sample_FDX.CheckedChanged += new System.EventHandler(this.radioButton_Sample_FDX_CheckedChanged);
            // 
            // btn_Start_Stop
            // 
            this.btn_Start_Stop.Location = new System.Drawing.Point(93, 88);
            this.btn_Start_Stop.Name = "btn_Start_Stop";
            this.btn_Start_Stop.Size = new System.Drawing.Size(96, 23);
            this.btn_Start_Stop.TabIndex = 1;
            this.btn_Start_Stop.Text = "Start";
            this.btn_Start_Stop.UseVisualStyleBackColor = true;
            this.btn_Start_Stop.Click += new System.EventHandler(this.btn_Start_Stop_Click);
            // 
            // checkBox_RSSI_Slow
            // 
            this.checkBox_RSSI_Slow.AutoSize = true;
            this.checkBox_RSSI_Slow.Enabled = false;
            this.checkBox_RSSI_Slow.Location = new System.Drawing.Point(100, 66);
            this.checkBox_RSSI_Slow.Name = "checkBox_RSSI_Slow";
            this.checkBox_RSSI_Slow.Size = new System.Drawing.Size(49, 17);
            this.checkBox_RSSI_Slow.TabIndex = 6;
            this.checkBox_RSSI_Slow.Text = "Slow";
            this.checkBox_RSSI_Slow.UseVisualStyleBackColor = true;
            this.checkBox_RSSI_Slow.CheckedChanged += new System.EventHandler(this.checkBox_RSSI_Slow_CheckedChanged);
            // 
            // btn_Scale_Y_Reset
            // 
            this.btn_Scale_Y_Reset.Location = new System.Drawing.Point(6, 87);
            this.btn_Scale_Y_Reset.Name = "btn_Scale_Y_Reset";
            this.btn_Scale_Y_Reset.Size = new System.Drawing.Size(96, 23);
            this.btn_Scale_Y_Reset.TabIndex = 1;
            this.btn_Scale_Y_Reset.Text = "reset";
            this.btn_Scale_Y_Reset.UseVisualStyleBackColor = true;
            this.btn_Scale_Y_Reset.Click += new System.EventHandler(this.btn_Scale_Y_Reset_Click);
            // 
            // groupBox_File_Operation
            // 
            this.groupBox_File_Operation.Controls.Add(this.lab_File_Operation_Playlengt);
            this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Save_File);
            this.groupBox_File_Operation.Controls.Add(this.File_Operation_Open_File);
            this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Record);
            this.groupBox_File_Operation.Controls.Add(this.btn_File_Operation_Play);
            this.groupBox_File_Operation.Controls.Add(this.hScrollBar_Sample_Amount);
            this.groupBox_File_Operation.Location = new System.Drawing.Point(511, 408);
            this.groupBox_File_Operation.Name = "groupBox_File_Operation";
            this.groupBox_File_Operation.Size = new System.Drawing.Size(210, 120);
            this.groupBox_File_Operation.TabIndex = 4;
            this.groupBox_File_Operation.TabStop = false;
            this.groupBox_File_Operation.Text = "File Operation";
            // 
            // lab_File_Operation_Playlengt
            // 
            this.lab_File_Operation_Playlengt.AutoSize = true;
            this.lab_File_Operation_Playlengt.Location = new System.Drawing.Point(6, 69);
            this.lab_File_Operation_Playlengt.Name = "lab_File_Operation_Playlengt";
            this.lab_File_Operation_Playlengt.Size = new System.Drawing.Size(59, 13);
            this.lab_File_Operation_Playlengt.TabIndex = 5;
            this.lab_File_Operation_Playlengt.Text = "Sampels: 0";
            this.lab_File_Operation_Playlengt.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_File_Operation_Playlengt_Paint);
            // 
            // btn_File_Operation_Save_File
            // 
            this.btn_File_Operation_Save_File.Location = new System.Drawing.Point(108, 88);
            this.btn_File_Operation_Save_File.Name = "btn_File_Operation_Save_File";
            this.btn_File_Operation_Save_File.Size = new System.Drawing.Size(96, 23);
            this.btn_File_Operation_Save_File.TabIndex = 4;
            this.btn_File_Operation_Save_File.Text = "Save File";
            this.btn_File_Operation_Save_File.UseVisualStyleBackColor = true;
            this.btn_File_Operation_Save_File.Click += new System.EventHandler(this.btn_File_Operation_Save_File_Click);
            // 
            // File_Operation_Open_File
            // 
            this.File_Operation_Open_File.Location = new System.Drawing.Point(6, 88);
            this.File_Operation_Open_File.Name = "File_Operation_Open_File";
            this.File_Operation_Open_File.Size = new System.Drawing.Size(96, 23);
            this.File_Operation_Open_File.TabIndex = 3;
            this.File_Operation_Open_File.Text = "Open File";
            this.File_Operation_Open_File.UseVisualStyleBackColor = true;
            this.File_Operation_Open_File.Click += new System.EventHandler(this.File_Operation_Open_File_Click);
            // 
            // btn_File_Operation_Record
            // 
            this.btn_File_Operation_Record.Image = global::Priretra.Properties.Resources.record;
            this.btn_File_Operation_Record.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_File_Operation_Record.Location = new System.Drawing.Point(108, 39);
            this.btn_File_Operation_Record.Name = "btn_File_Operation_Record";
            this.btn_File_Operation_Record.Size = new System.Drawing.Size(96, 23);
            this.btn_File_Operation_Record.TabIndex = 2;
            this.btn_File_Operation_Record.Text = "Record";
            this.btn_File_Operation_Record.UseVisualStyleBackColor = true;
            this.btn_File_Operation_Record.Click += new System.EventHandler(this.btn_File_Operation_Record_Click);
            // 
            // btn_File_Operation_Play
            // 
            this.btn_File_Operation_Play.Image = global::Priretra.Properties.Resources.play;
            this.btn_File_Operation_Play.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_File_Operation_Play.Location = new System.Drawing.Point(6, 39);
            this.btn_File_Operation_Play.Name = "btn_File_Operation_Play";
            this.btn_File_Operation_Play.Size = new System.Drawing.Size(96, 23);
            this.btn_File_Operation_Play.TabIndex = 1;
            this.btn_File_Operation_Play.Text = "Play";
            this.btn_File_Operation_Play.UseVisualStyleBackColor = true;
            this.btn_File_Operation_Play.Click += new System.EventHandler(this.btn_File_Operation_Play_Click);
            // 
            // hScrollBar_Sample_Amount
            // 
            this.hScrollBar_Sample_Amount.LargeChange = 1;
            this.hScrollBar_Sample_Amount.Location = new System.Drawing.Point(4, 16);
            this.hScrollBar_Sample_Amount.Maximum = 99;
            this.hScrollBar_Sample_Amount.Name = "hScrollBar_Sample_Amount";
            this.hScrollBar_Sample_Amount.Size = new System.Drawing.Size(200, 17);
            this.hScrollBar_Sample_Amount.TabIndex = 0;
            this.hScrollBar_Sample_Amount.ValueChanged += new System.EventHandler(this.hScrollBar_Sample_Amount_ValueChanged);
            // 
            // groupBox_DFT
            // 
            this.groupBox_DFT.Controls.Add(this.panel1);
            this.groupBox_DFT.Controls.Add(this.panel_DFT_Scale);
            this.groupBox_DFT.Controls.Add(this.checkBox_AverageValuesLog);
            this.groupBox_DFT.Controls.Add(this.checkBox_DFT);
            this.groupBox_DFT.Location = new System.Drawing.Point(727, 408);
            this.groupBox_DFT.Name = "groupBox_DFT";
            this.groupBox_DFT.Size = new System.Drawing.Size(269, 120);
            this.groupBox_DFT.TabIndex = 5;
            this.groupBox_DFT.TabStop = false;
            this.groupBox_DFT.Text = "DFT";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_DFT_Lines);
            this.panel1.Controls.Add(this.radioButton_DFT_Curve);
            this.panel1.Location = new System.Drawing.Point(68, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(84, 110);
            this.panel1.TabIndex = 10;
            // 
            // radioButton_DFT_Lines
            // 
            this.radioButton_DFT_Lines.AutoSize = true;
            this.radioButton_DFT_Lines.Checked = true;
            this.radioButton_DFT_Lines.Location = new System.Drawing.Point(6, 12);
            this.radioButton_DFT_Lines.Name = "radioButton_DFT_Lines";
            this.radioButton_DFT_Lines.Size = new System.Drawing.Size(50, 17);
            this.radioButton_DFT_Lines.TabIndex = 11;
            this.radioButton_DFT_Lines.TabStop = true;
            this.radioButton_DFT_Lines.Text = "Lines";
            this.radioButton_DFT_Lines.UseVisualStyleBackColor = true;
            // 
            // radioButton_DFT_Curve
            // 
            this.radioButton_DFT_Curve.AutoSize = true;
            this.radioButton_DFT_Curve.Location = new System.Drawing.Point(6, 35);
            this.radioButton_DFT_Curve.Name = "radioButton_DFT_Curve";
            this.radioButton_DFT_Curve.Size = new System.Drawing.Size(53, 17);
            this.radioButton_DFT_Curve.TabIndex = 12;
            this.radioButton_DFT_Curve.Text = "Curve";
            this.radioButton_DFT_Curve.UseVisualStyleBackColor = true;
            // 
            // panel_DFT_Scale
            // 
            this.panel_DFT_Scale.Controls.Add(this.radioButton_HDX_114kHz_144kHz);
            this.panel_DFT_Scale.Controls.Add(this.radioButton_HDX_77kHz_216kHz);
            this.panel_DFT_Scale.Controls.Add(this.radioButton_HDX_71kHz_180kHz);
            this.panel_DFT_Scale.Location = new System.Drawing.Point(153, 7);
            this.panel_DFT_Scale.Name = "panel_DFT_Scale";
            this.panel_DFT_Scale.Size = new System.Drawing.Size(114, 110);
            this.panel_DFT_Scale.TabIndex = 7;
            // 
            // radioButton_HDX_114kHz_144kHz
            // 
            this.radioButton_HDX_114kHz_144kHz.AutoSize = true;
            this.radioButton_HDX_114kHz_144kHz.Checked = true;
            this.radioButton_HDX_114kHz_144kHz.Location = new System.Drawing.Point(3, 12);
            this.radioButton_HDX_114kHz_144kHz.Name = "radioButton_HDX_114kHz_144kHz";
            this.radioButton_HDX_114kHz_144kHz.Size = new System.Drawing.Size(108, 17);
            this.radioButton_HDX_114kHz_144kHz.TabIndex = 21;
            this.radioButton_HDX_114kHz_144kHz.TabStop = true;
            this.radioButton_HDX_114kHz_144kHz.Text = "114kHz - 144kHz";
            this.radioButton_HDX_114kHz_144kHz.UseVisualStyleBackColor = true;
            this.radioButton_HDX_114kHz_144kHz.Visible = false;
            this.radioButton_HDX_114kHz_144kHz.CheckedChanged += new System.EventHandler(this.radioButton_HDX_114kHz_144kHz_CheckedChanged);
            // 
            // radioButton_HDX_77kHz_216kHz
            // 
            this.radioButton_HDX_77kHz_216kHz.AutoSize = true;
            this.radioButton_HDX_77kHz_216kHz.Location = new System.Drawing.Point(3, 58);
            this.radioButton_HDX_77kHz_216kHz.Name = "radioButton_HDX_77kHz_216kHz";
            this.radioButton_HDX_77kHz_216kHz.Size = new System.Drawing.Size(102, 17);
            this.radioButton_HDX_77kHz_216kHz.TabIndex = 23;
            this.radioButton_HDX_77kHz_216kHz.Text = "77kHz - 216kHz";
            this.radioButton_HDX_77kHz_216kHz.UseVisualStyleBackColor = true;
            this.radioButton_HDX_77kHz_216kHz.Visible = false;
            this.radioButton_HDX_77kHz_216kHz.CheckedChanged += new System.EventHandler(this.radioButton_HDX_114kHz_144kHz_CheckedChanged);
            // 
            // radioButton_HDX_71kHz_180kHz
            // 
            this.radioButton_HDX_71kHz_180kHz.AutoSize = true;
            this.radioButton_HDX_71kHz_180kHz.Location = new System.Drawing.Point(3, 35);
            this.radioButton_HDX_71kHz_180kHz.Name = "radioButton_HDX_71kHz_180kHz";
            this.radioButton_HDX_71kHz_180kHz.Size = new System.Drawing.Size(102, 17);
            this.radioButton_HDX_71kHz_180kHz.TabIndex = 22;
            this.radioButton_HDX_71kHz_180kHz.Text = "71kHz - 180kHz";
            this.radioButton_HDX_71kHz_180kHz.UseVisualStyleBackColor = true;
            this.radioButton_HDX_71kHz_180kHz.Visible = false;
            this.radioButton_HDX_71kHz_180kHz.CheckedChanged += new System.EventHandler(this.radioButton_HDX_114kHz_144kHz_CheckedChanged);
            // 
            // checkBox_AverageValuesLog
            // 
            this.checkBox_AverageValuesLog.AutoSize = true;
            this.checkBox_AverageValuesLog.Location = new System.Drawing.Point(6, 97);
            this.checkBox_AverageValuesLog.Name = "checkBox_AverageValuesLog";
            this.checkBox_AverageValuesLog.Size = new System.Drawing.Size(40, 17);
            this.checkBox_AverageValuesLog.TabIndex = 3;
            this.checkBox_AverageValuesLog.Text = "log";
            this.checkBox_AverageValuesLog.UseVisualStyleBackColor = true;
            // 
            // checkBox_DFT
            // 
            this.checkBox_DFT.AutoSize = true;
            this.checkBox_DFT.Location = new System.Drawing.Point(6, 19);
            this.checkBox_DFT.Name = "checkBox_DFT";
            this.checkBox_DFT.Size = new System.Drawing.Size(47, 17);
            this.checkBox_DFT.TabIndex = 2;
            this.checkBox_DFT.Text = "DFT";
            this.checkBox_DFT.UseVisualStyleBackColor = true;
            this.checkBox_DFT.CheckedChanged += new System.EventHandler(this.checkBox_DFT_CheckedChanged);
            // 
            // lab_3V_l
            // 
            this.lab_3V_l.AutoSize = true;
            this.lab_3V_l.BackColor = System.Drawing.SystemColors.Window;
            this.lab_3V_l.Location = new System.Drawing.Point(25, 64);
            this.lab_3V_l.Name = "lab_3V_l";
            this.lab_3V_l.Size = new System.Drawing.Size(38, 13);
            this.lab_3V_l.TabIndex = 5;
            this.lab_3V_l.Text = "3.00 V";
            // 
            // lab_2V_l
            // 
            this.lab_2V_l.AutoSize = true;
            this.lab_2V_l.BackColor = System.Drawing.SystemColors.Window;
            this.lab_2V_l.Location = new System.Drawing.Point(25, 155);
            this.lab_2V_l.Name = "lab_2V_l";
            this.lab_2V_l.Size = new System.Drawing.Size(38, 13);
            this.lab_2V_l.TabIndex = 6;
            this.lab_2V_l.Text = "2.00 V";
            // 
            // lab_1V_l
            // 
            this.lab_1V_l.AutoSize = true;
            this.lab_1V_l.BackColor = System.Drawing.SystemColors.Window;
            this.lab_1V_l.Location = new System.Drawing.Point(25, 245);
            this.lab_1V_l.Name = "lab_1V_l";
            this.lab_1V_l.Size = new System.Drawing.Size(38, 13);
            this.lab_1V_l.TabIndex = 7;
            this.lab_1V_l.Text = "1.00 V";
            // 
            // lab_0V_l
            // 
            this.lab_0V_l.AutoSize = true;
            this.lab_0V_l.BackColor = System.Drawing.SystemColors.Window;
            this.lab_0V_l.Location = new System.Drawing.Point(25, 335);
            this.lab_0V_l.Name = "lab_0V_l";
            this.lab_0V_l.Size = new System.Drawing.Size(38, 13);
            this.lab_0V_l.TabIndex = 8;
            this.lab_0V_l.Text = "0.00 V";
            // 
            // lab_3V_r
            // 
            this.lab_3V_r.AutoSize = true;
            this.lab_3V_r.BackColor = System.Drawing.SystemColors.Window;
            this.lab_3V_r.Location = new System.Drawing.Point(724, 64);
            this.lab_3V_r.Name = "lab_3V_r";
            this.lab_3V_r.Size = new System.Drawing.Size(38, 13);
            this.lab_3V_r.TabIndex = 11;
            this.lab_3V_r.Text = "3.00 V";
            // 
            // lab_2V_r
            // 
            this.lab_2V_r.AutoSize = true;
            this.lab_2V_r.BackColor = System.Drawing.SystemColors.Window;
            this.lab_2V_r.Location = new System.Drawing.Point(724, 155);
            this.lab_2V_r.Name = "lab_2V_r";
            this.lab_2V_r.Size = new System.Drawing.Size(38, 13);
            this.lab_2V_r.TabIndex = 12;
            this.lab_2V_r.Text = "2.00 V";
            // 
            // lab_1V_r
            // 
            this.lab_1V_r.AutoSize = true;
            this.lab_1V_r.BackColor = System.Drawing.SystemColors.Window;
            this.lab_1V_r.Location = new System.Drawing.Point(724, 245);
            this.lab_1V_r.Name = "lab_1V_r";
            this.lab_1V_r.Size = new System.Drawing.Size(38, 13);
            this.lab_1V_r.TabIndex = 13;
            this.lab_1V_r.Text = "1.00 V";
            // 
            // lab_0V_r
            // 
            this.lab_0V_r.AutoSize = true;
            this.lab_0V_r.BackColor = System.Drawing.SystemColors.Window;
            this.lab_0V_r.Location = new System.Drawing.Point(724, 335);
            this.lab_0V_r.Name = "lab_0V_r";
            this.lab_0V_r.Size = new System.Drawing.Size(38, 13);
            this.lab_0V_r.TabIndex = 14;
            this.lab_0V_r.Text = "0.00 V";
            // 
            // lab_X_Scale_1
            // 
            this.lab_X_Scale_1.AutoSize = true;
            this.lab_X_Scale_1.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_1.Location = new System.Drawing.Point(94, 360);
            this.lab_X_Scale_1.Name = "lab_X_Scale_1";
            this.lab_X_Scale_1.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_1.TabIndex = 15;
            this.lab_X_Scale_1.Text = "0 ms";
            // 
            // lab_X_Scale_2
            // 
            this.lab_X_Scale_2.AutoSize = true;
            this.lab_X_Scale_2.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_2.Location = new System.Drawing.Point(138, 360);
            this.lab_X_Scale_2.Name = "lab_X_Scale_2";
            this.lab_X_Scale_2.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_2.TabIndex = 16;
            this.lab_X_Scale_2.Text = "0 ms";
            // 
            // lab_X_Scale_3
            // 
            this.lab_X_Scale_3.AutoSize = true;
            this.lab_X_Scale_3.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_3.Location = new System.Drawing.Point(183, 360);
            this.lab_X_Scale_3.Name = "lab_X_Scale_3";
            this.lab_X_Scale_3.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_3.TabIndex = 17;
            this.lab_X_Scale_3.Text = "0 ms";
            // 
            // lab_X_Scale_4
            // 
            this.lab_X_Scale_4.AutoSize = true;
            this.lab_X_Scale_4.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_4.Location = new System.Drawing.Point(226, 360);
            this.lab_X_Scale_4.Name = "lab_X_Scale_4";
            this.lab_X_Scale_4.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_4.TabIndex = 18;
            this.lab_X_Scale_4.Text = "0 ms";
            // 
            // lab_X_Scale_5
            // 
            this.lab_X_Scale_5.AutoSize = true;
            this.lab_X_Scale_5.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_5.Location = new System.Drawing.Point(270, 360);
            this.lab_X_Scale_5.Name = "lab_X_Scale_5";
            this.lab_X_Scale_5.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_5.TabIndex = 19;
            this.lab_X_Scale_5.Text = "0 ms";
            // 
            // lab_X_Scale_7
            // 
            this.lab_X_Scale_7.AutoSize = true;
            this.lab_X_Scale_7.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_7.Location = new System.Drawing.Point(358, 360);
            this.lab_X_Scale_7.Name = "lab_X_Scale_7";
            this.lab_X_Scale_7.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_7.TabIndex = 20;
            this.lab_X_Scale_7.Text = "0 ms";
            // 
            // lab_X_Scale_6
            // 
            this.lab_X_Scale_6.AutoSize = true;
            this.lab_X_Scale_6.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_6.Location = new System.Drawing.Point(314, 360);
            this.lab_X_Scale_6.Name = "lab_X_Scale_6";
            this.lab_X_Scale_6.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_6.TabIndex = 21;
            this.lab_X_Scale_6.Text = "0 ms";
            // 
            // lab_X_Scale_0
            // 
            this.lab_X_Scale_0.AutoSize = true;
            this.lab_X_Scale_0.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_0.Location = new System.Drawing.Point(50, 360);
            this.lab_X_Scale_0.Name = "lab_X_Scale_0";
            this.lab_X_Scale_0.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_0.TabIndex = 22;
            this.lab_X_Scale_0.Text = "0 ms";
            // 
            // lab_X_Scale_8
            // 
            this.lab_X_Scale_8.AutoSize = true;
            this.lab_X_Scale_8.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_8.Location = new System.Drawing.Point(402, 360);
            this.lab_X_Scale_8.Name = "lab_X_Scale_8";
            this.lab_X_Scale_8.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_8.TabIndex = 23;
            this.lab_X_Scale_8.Text = "0 ms";
            // 
            // lab_X_Scale_9
            // 
            this.lab_X_Scale_9.AutoSize = true;
            this.lab_X_Scale_9.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_9.Location = new System.Drawing.Point(446, 360);
            this.lab_X_Scale_9.Name = "lab_X_Scale_9";
            this.lab_X_Scale_9.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_9.TabIndex = 24;
            this.lab_X_Scale_9.Text = "0 ms";
            // 
            // lab_X_Scale_10
            // 
            this.lab_X_Scale_10.AutoSize = true;
            this.lab_X_Scale_10.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_10.Location = new System.Drawing.Point(490, 360);
            this.lab_X_Scale_10.Name = "lab_X_Scale_10";
            this.lab_X_Scale_10.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_10.TabIndex = 25;
            this.lab_X_Scale_10.Text = "0 ms";
            // 
            // lab_X_Scale_11
            // 
            this.lab_X_Scale_11.AutoSize = true;
            this.lab_X_Scale_11.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_11.Location = new System.Drawing.Point(534, 360);
            this.lab_X_Scale_11.Name = "lab_X_Scale_11";
            this.lab_X_Scale_11.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_11.TabIndex = 26;
            this.lab_X_Scale_11.Text = "0 ms";
            // 
            // lab_X_Scale_12
            // 
            this.lab_X_Scale_12.AutoSize = true;
            this.lab_X_Scale_12.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_12.Location = new System.Drawing.Point(578, 360);
            this.lab_X_Scale_12.Name = "lab_X_Scale_12";
            this.lab_X_Scale_12.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_12.TabIndex = 27;
            this.lab_X_Scale_12.Text = "0 ms";
            // 
            // lab_X_Scale_13
            // 
            this.lab_X_Scale_13.AutoSize = true;
            this.lab_X_Scale_13.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_13.Location = new System.Drawing.Point(622, 360);
            this.lab_X_Scale_13.Name = "lab_X_Scale_13";
            this.lab_X_Scale_13.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_13.TabIndex = 28;
            this.lab_X_Scale_13.Text = "0 ms";
            // 
            // lab_X_Scale_14
            // 
            this.lab_X_Scale_14.AutoSize = true;
            this.lab_X_Scale_14.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_14.Location = new System.Drawing.Point(666, 360);
            this.lab_X_Scale_14.Name = "lab_X_Scale_14";
            this.lab_X_Scale_14.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_14.TabIndex = 29;
            this.lab_X_Scale_14.Text = "0 ms";
            // 
            // lab_X_Scale_15
            // 
            this.lab_X_Scale_15.AutoSize = true;
            this.lab_X_Scale_15.BackColor = System.Drawing.SystemColors.Window;
            this.lab_X_Scale_15.Location = new System.Drawing.Point(710, 360);
            this.lab_X_Scale_15.Name = "lab_X_Scale_15";
            this.lab_X_Scale_15.Size = new System.Drawing.Size(29, 13);
            this.lab_X_Scale_15.TabIndex = 30;
            this.lab_X_Scale_15.Text = "0 ms";
            // 
            // lab_INFO
            // 
            this.lab_INFO.AutoSize = true;
            this.lab_INFO.BackColor = System.Drawing.Color.White;
            this.lab_INFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_INFO.Location = new System.Drawing.Point(270, 15);
            this.lab_INFO.Name = "lab_INFO";
            this.lab_INFO.Size = new System.Drawing.Size(211, 25);
            this.lab_INFO.TabIndex = 38;
            this.lab_INFO.Text = "FDX Sample run ...";
            this.lab_INFO.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_INFO_Paint);
            // 
            // picBox_Diagnosis
            // 
            this.picBox_Diagnosis.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.picBox_Diagnosis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox_Diagnosis.Location = new System.Drawing.Point(12, 12);
            this.picBox_Diagnosis.Name = "picBox_Diagnosis";
            this.picBox_Diagnosis.Size = new System.Drawing.Size(760, 390);
            this.picBox_Diagnosis.TabIndex = 0;
            this.picBox_Diagnosis.TabStop = false;
            this.picBox_Diagnosis.Paint += new System.Windows.Forms.PaintEventHandler(this.picBox_Diagnosis_Paint);
            this.picBox_Diagnosis.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_Diagnosis_MouseMove);
            // 
            // groupBox_Scale_X
            // 
            this.groupBox_Scale_X.Controls.Add(this.trackBar_Zoom_X);
            this.groupBox_Scale_X.Controls.Add(this.lab_f_Sample);
            this.groupBox_Scale_X.Controls.Add(this.lab_Delay);
            this.groupBox_Scale_X.Controls.Add(this.trackBar_Delay);
            this.groupBox_Scale_X.Controls.Add(this.btn_Scale_X_Reset);
            this.groupBox_Scale_X.Location = new System.Drawing.Point(213, 408);
            this.groupBox_Scale_X.Name = "groupBox_Scale_X";
            this.groupBox_Scale_X.Size = new System.Drawing.Size(178, 120);
            this.groupBox_Scale_X.TabIndex = 2;
            this.groupBox_Scale_X.TabStop = false;
            this.groupBox_Scale_X.Text = "Scale X";
            // 
            // trackBar_Zoom_X
            // 
            this.trackBar_Zoom_X.Location = new System.Drawing.Point(92, 13);
            this.trackBar_Zoom_X.Maximum = 11;
            this.trackBar_Zoom_X.Name = "trackBar_Zoom_X";
            this.trackBar_Zoom_X.Size = new System.Drawing.Size(80, 45);
            this.trackBar_Zoom_X.TabIndex = 3;
            this.trackBar_Zoom_X.Value = 5;
            this.trackBar_Zoom_X.Scroll += new System.EventHandler(this.trackBar_Zoom_Scroll);
            this.trackBar_Zoom_X.ValueChanged += new System.EventHandler(this.trackBar_Zoom_Scroll);
            // 
            // lab_f_Sample
            // 
            this.lab_f_Sample.AutoSize = true;
            this.lab_f_Sample.Location = new System.Drawing.Point(101, 68);
            this.lab_f_Sample.Name = "lab_f_Sample";
            this.lab_f_Sample.Size = new System.Drawing.Size(62, 13);
            this.lab_f_Sample.TabIndex = 4;
            this.lab_f_Sample.Text = "f = 00,0kHz";
            // 
            // lab_Delay
            // 
            this.lab_Delay.AutoSize = true;
            this.lab_Delay.Location = new System.Drawing.Point(6, 67);
            this.lab_Delay.Name = "lab_Delay";
            this.lab_Delay.Size = new System.Drawing.Size(80, 13);
            this.lab_Delay.TabIndex = 5;
            this.lab_Delay.Text = "Delay = 00.0ms";
            // 
            // trackBar_Delay
            // 
            this.trackBar_Delay.Location = new System.Drawing.Point(6, 14);
            this.trackBar_Delay.Maximum = 650;
            this.trackBar_Delay.Name = "trackBar_Delay";
            this.trackBar_Delay.Size = new System.Drawing.Size(80, 45);
            this.trackBar_Delay.TabIndex = 2;
            this.trackBar_Delay.Value = 100;
            this.trackBar_Delay.Scroll += new System.EventHandler(this.trackBar_Delay_Scroll);
            // 
            // btn_Scale_X_Reset
            // 
            this.btn_Scale_X_Reset.Location = new System.Drawing.Point(76, 88);
            this.btn_Scale_X_Reset.Name = "btn_Scale_X_Reset";
            this.btn_Scale_X_Reset.Size = new System.Drawing.Size(96, 23);
            this.btn_Scale_X_Reset.TabIndex = 4;
            this.btn_Scale_X_Reset.Text = "reset";
            this.btn_Scale_X_Reset.UseVisualStyleBackColor = true;
            this.btn_Scale_X_Reset.Click += new System.EventHandler(this.btn_Scale_X_Reset_Click);
            // 
            // picBox_DFT
            // 
            this.picBox_DFT.BackColor = System.Drawing.Color.White;
            this.picBox_DFT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox_DFT.Location = new System.Drawing.Point(786, 12);
            this.picBox_DFT.Name = "picBox_DFT";
            this.picBox_DFT.Size = new System.Drawing.Size(210, 390);
            this.picBox_DFT.TabIndex = 39;
            this.picBox_DFT.TabStop = false;
            this.picBox_DFT.Paint += new System.Windows.Forms.PaintEventHandler(this.picBox_DFT_Paint);
            // 
            // lab_DFT_0
            // 
            this.lab_DFT_0.AutoSize = true;
            this.lab_DFT_0.BackColor = System.Drawing.SystemColors.Window;
            this.lab_DFT_0.Location = new System.Drawing.Point(789, 360);
            this.lab_DFT_0.Name = "lab_DFT_0";
            this.lab_DFT_0.Size = new System.Drawing.Size(32, 13);
            this.lab_DFT_0.TabIndex = 40;
            this.lab_DFT_0.Text = "0kHz";
            // 
            // lab_DFT_1
            // 
            this.lab_DFT_1.AutoSize = true;
            this.lab_DFT_1.BackColor = System.Drawing.SystemColors.Window;
            this.lab_DFT_1.Location = new System.Drawing.Point(837, 360);
            this.lab_DFT_1.Name = "lab_DFT_1";
            this.lab_DFT_1.Size = new System.Drawing.Size(41, 13);
            this.lab_DFT_1.TabIndex = 41;
            this.lab_DFT_1.Text = "1,0kHz";
            // 
            // lab_DFT_3
            // 
            this.lab_DFT_3.AutoSize = true;
            this.lab_DFT_3.BackColor = System.Drawing.SystemColors.Window;
            this.lab_DFT_3.Location = new System.Drawing.Point(948, 360);
            this.lab_DFT_3.Name = "lab_DFT_3";
            this.lab_DFT_3.Size = new System.Drawing.Size(41, 13);
            this.lab_DFT_3.TabIndex = 42;
            this.lab_DFT_3.Text = "3,0kHz";
            // 
            // lab_DFT_2
            // 
            this.lab_DFT_2.AutoSize = true;
            this.lab_DFT_2.BackColor = System.Drawing.SystemColors.Window;
            this.lab_DFT_2.Location = new System.Drawing.Point(895, 360);
            this.lab_DFT_2.Name = "lab_DFT_2";
            this.lab_DFT_2.Size = new System.Drawing.Size(41, 13);
            this.lab_DFT_2.TabIndex = 43;
            this.lab_DFT_2.Text = "2,0kHz";
            // 
            // lab_Measurement_1
            // 
            this.lab_Measurement_1.AutoSize = true;
            this.lab_Measurement_1.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_1.Location = new System.Drawing.Point(598, 385);
            this.lab_Measurement_1.Name = "lab_Measurement_1";
            this.lab_Measurement_1.Size = new System.Drawing.Size(68, 13);
            this.lab_Measurement_1.TabIndex = 44;
            this.lab_Measurement_1.Text = "Veff:  400mV";
            // 
            // lab_Measurement_2
            // 
            this.lab_Measurement_2.AutoSize = true;
            this.lab_Measurement_2.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_2.Location = new System.Drawing.Point(673, 385);
            this.lab_Measurement_2.Name = "lab_Measurement_2";
            this.lab_Measurement_2.Size = new System.Drawing.Size(68, 13);
            this.lab_Measurement_2.TabIndex = 45;
            this.lab_Measurement_2.Text = "Vpp:  400mV";
            // 
            // lab_Measurement_1_Average
            // 
            this.lab_Measurement_1_Average.AutoSize = true;
            this.lab_Measurement_1_Average.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_1_Average.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Measurement_1_Average.Location = new System.Drawing.Point(210, 381);
            this.lab_Measurement_1_Average.Name = "lab_Measurement_1_Average";
            this.lab_Measurement_1_Average.Size = new System.Drawing.Size(128, 17);
            this.lab_Measurement_1_Average.TabIndex = 46;
            this.lab_Measurement_1_Average.Text = "Veff-avg: 400mV";
            // 
            // lab_Measurement_2_Average
            // 
            this.lab_Measurement_2_Average.AutoSize = true;
            this.lab_Measurement_2_Average.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_2_Average.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Measurement_2_Average.Location = new System.Drawing.Point(349, 381);
            this.lab_Measurement_2_Average.Name = "lab_Measurement_2_Average";
            this.lab_Measurement_2_Average.Size = new System.Drawing.Size(127, 17);
            this.lab_Measurement_2_Average.TabIndex = 47;
            this.lab_Measurement_2_Average.Text = "Vpp-avg: 400mV";
            // 
            // lab_Measurement_0_Average
            // 
            this.lab_Measurement_0_Average.AutoSize = true;
            this.lab_Measurement_0_Average.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_0_Average.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Measurement_0_Average.Location = new System.Drawing.Point(35, 381);
            this.lab_Measurement_0_Average.Name = "lab_Measurement_0_Average";
            this.lab_Measurement_0_Average.Size = new System.Drawing.Size(157, 17);
            this.lab_Measurement_0_Average.TabIndex = 48;
            this.lab_Measurement_0_Average.Text = "Vmean-avg: 1650mV";
            // 
            // lab_Measurement_0
            // 
            this.lab_Measurement_0.AutoSize = true;
            this.lab_Measurement_0.BackColor = System.Drawing.Color.White;
            this.lab_Measurement_0.Location = new System.Drawing.Point(506, 385);
            this.lab_Measurement_0.Name = "lab_Measurement_0";
            this.lab_Measurement_0.Size = new System.Drawing.Size(85, 13);
            this.lab_Measurement_0.TabIndex = 49;
            this.lab_Measurement_0.Text = "Vmean: 1650mV";
            // 
            // groupBox_Scale_Y
            // 
            this.groupBox_Scale_Y.Controls.Add(this.btn_Scale_Y_Reset);
            this.groupBox_Scale_Y.Controls.Add(this.lab_Scale_Y);
            this.groupBox_Scale_Y.Controls.Add(this.trackBar_Zoom_Y);
            this.groupBox_Scale_Y.Location = new System.Drawing.Point(397, 408);
            this.groupBox_Scale_Y.Name = "groupBox_Scale_Y";
            this.groupBox_Scale_Y.Size = new System.Drawing.Size(108, 120);
            this.groupBox_Scale_Y.TabIndex = 50;
            this.groupBox_Scale_Y.TabStop = false;
            this.groupBox_Scale_Y.Text = "Scale Y";
            // 
            // lab_Scale_Y
            // 
            this.lab_Scale_Y.AutoSize = true;
            this.lab_Scale_Y.Location = new System.Drawing.Point(6, 67);
            this.lab_Scale_Y.Name = "lab_Scale_Y";
            this.lab_Scale_Y.Size = new System.Drawing.Size(29, 13);
            this.lab_Scale_Y.TabIndex = 4;
            this.lab_Scale_Y.Text = "3,3V";
            // 
            // trackBar_Zoom_Y
            // 
            this.trackBar_Zoom_Y.Location = new System.Drawing.Point(6, 14);
            this.trackBar_Zoom_Y.Maximum = 5;
            this.trackBar_Zoom_Y.Name = "trackBar_Zoom_Y";
            this.trackBar_Zoom_Y.Size = new System.Drawing.Size(96, 45);
            this.trackBar_Zoom_Y.TabIndex = 1;
            this.trackBar_Zoom_Y.Scroll += new System.EventHandler(this.trackBar_Zoom_Y_Scroll);
            // 
            // Diagnosis_2
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 531);
            this.Controls.Add(this.groupBox_Scale_Y);
            this.Controls.Add(this.lab_Measurement_0);
            this.Controls.Add(this.lab_Measurement_0_Average);
            this.Controls.Add(this.lab_Measurement_2_Average);
            this.Controls.Add(this.lab_Measurement_1_Average);
            this.Controls.Add(this.lab_Measurement_2);
            this.Controls.Add(this.lab_Measurement_1);
            this.Controls.Add(this.lab_DFT_2);
            this.Controls.Add(this.lab_DFT_3);
            this.Controls.Add(this.lab_DFT_1);
            this.Controls.Add(this.lab_DFT_0);
            this.Controls.Add(this.picBox_DFT);
            this.Controls.Add(this.groupBox_Scale_X);
            this.Controls.Add(this.lab_INFO);
            this.Controls.Add(this.lab_X_Scale_15);
            this.Controls.Add(this.lab_X_Scale_14);
            this.Controls.Add(this.lab_X_Scale_13);
            this.Controls.Add(this.lab_X_Scale_12);
            this.Controls.Add(this.lab_X_Scale_11);
            this.Controls.Add(this.lab_X_Scale_10);
            this.Controls.Add(this.lab_X_Scale_9);
            this.Controls.Add(this.lab_X_Scale_8);
            this.Controls.Add(this.lab_X_Scale_0);
            this.Controls.Add(this.lab_X_Scale_6);
            this.Controls.Add(this.lab_X_Scale_7);
            this.Controls.Add(this.lab_X_Scale_5);
            this.Controls.Add(this.lab_X_Scale_4);
            this.Controls.Add(this.lab_X_Scale_3);
            this.Controls.Add(this.lab_X_Scale_2);
            this.Controls.Add(this.lab_X_Scale_1);
            this.Controls.Add(this.lab_0V_r);
            this.Controls.Add(this.lab_1V_r);
            this.Controls.Add(this.lab_2V_r);
            this.Controls.Add(this.lab_3V_r);
            this.Controls.Add(this.lab_0V_l);
            this.Controls.Add(this.lab_1V_l);
            this.Controls.Add(this.lab_2V_l);
            this.Controls.Add(this.lab_3V_l);
            this.Controls.Add(this.groupBox_DFT);
            this.Controls.Add(this.groupBox_File_Operation);
            this.Controls.Add(this.groupBox_General);
            this.Controls.Add(this.picBox_Diagnosis);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 600);
            this.MinimumSize = new System.Drawing.Size(800, 570);
            this.Name = "Diagnosis_2";
            this.Text = "Diagnosis V2.5";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Diagnosis_FormClosing);
            this.Load += new System.EventHandler(this.Diagnosis_2_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Diagnosis_2_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.Diagnosis_2_DragOver);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Diagnosis_2_KeyDown);
            this.groupBox_General.ResumeLayout(false);
            this.groupBox_General.PerformLayout();
            this.groupBox_File_Operation.ResumeLayout(false);
            this.groupBox_File_Operation.PerformLayout();
            this.groupBox_DFT.ResumeLayout(false);
            this.groupBox_DFT.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_DFT_Scale.ResumeLayout(false);
            this.panel_DFT_Scale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Diagnosis)).EndInit();
            this.groupBox_Scale_X.ResumeLayout(false);
            this.groupBox_Scale_X.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Zoom_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_DFT)).EndInit();
            this.groupBox_Scale_Y.ResumeLayout(false);
            this.groupBox_Scale_Y.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Zoom_Y)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox_General;
		private System.Windows.Forms.GroupBox groupBox_File_Operation;
		private System.Windows.Forms.GroupBox groupBox_DFT;
		private System.Windows.Forms.Label lab_3V_l;
		private System.Windows.Forms.Label lab_2V_l;
		private System.Windows.Forms.Label lab_1V_l;
		private System.Windows.Forms.Label lab_0V_l;
		private System.Windows.Forms.Label lab_3V_r;
		private System.Windows.Forms.Label lab_2V_r;
		private System.Windows.Forms.Label lab_1V_r;
		private System.Windows.Forms.Label lab_0V_r;
		private System.Windows.Forms.Label lab_X_Scale_1;
		private System.Windows.Forms.Label lab_X_Scale_2;
		private System.Windows.Forms.Label lab_X_Scale_3;
		private System.Windows.Forms.Label lab_X_Scale_4;
		private System.Windows.Forms.Label lab_X_Scale_5;
		private System.Windows.Forms.Label lab_X_Scale_7;
		private System.Windows.Forms.Label lab_X_Scale_6;
		private System.Windows.Forms.Label lab_X_Scale_0;
		private System.Windows.Forms.Label lab_X_Scale_8;
		private System.Windows.Forms.Label lab_X_Scale_9;
		private System.Windows.Forms.Label lab_X_Scale_10;
		private System.Windows.Forms.Label lab_X_Scale_11;
		private System.Windows.Forms.Label lab_X_Scale_12;
		private System.Windows.Forms.Label lab_X_Scale_13;
		private System.Windows.Forms.Label lab_X_Scale_14;
		private System.Windows.Forms.Label lab_X_Scale_15;
		private System.Windows.Forms.Button btn_Start_Stop;
		private System.Windows.Forms.Button btn_Scale_Y_Reset;
		private System.Windows.Forms.CheckBox checkBox_DFT;
		private System.Windows.Forms.RadioButton radioButton_DFT_Curve;
		private System.Windows.Forms.RadioButton radioButton_DFT_Lines;
		private System.Windows.Forms.HScrollBar hScrollBar_Sample_Amount;
		private System.Windows.Forms.Label lab_File_Operation_Playlengt;
		private System.Windows.Forms.Button btn_File_Operation_Save_File;
		private System.Windows.Forms.Button File_Operation_Open_File;
		private System.Windows.Forms.Button btn_File_Operation_Record;
		private System.Windows.Forms.Button btn_File_Operation_Play;
		private System.Windows.Forms.Label lab_INFO;
		private System.Windows.Forms.RadioButton radioButton_Sample_RSSI;
		private System.Windows.Forms.RadioButton radioButton_Sample_FDX;
		private System.Windows.Forms.PictureBox picBox_Diagnosis;
		private System.Windows.Forms.GroupBox groupBox_Scale_X;
		private System.Windows.Forms.TrackBar trackBar_Delay;
		private System.Windows.Forms.Button btn_Scale_X_Reset;
		private System.Windows.Forms.TrackBar trackBar_Zoom_X;
		private System.Windows.Forms.Label lab_f_Sample;
		private System.Windows.Forms.Label lab_Delay;
		private System.Windows.Forms.RadioButton radioButton_Sample_HDX;
		private System.Windows.Forms.PictureBox picBox_DFT;
		private System.Windows.Forms.Label lab_DFT_0;
		private System.Windows.Forms.Label lab_DFT_1;
		private System.Windows.Forms.Label lab_DFT_3;
		private System.Windows.Forms.Label lab_DFT_2;
		private System.Windows.Forms.Label lab_Measurement_1;
		private System.Windows.Forms.Label lab_Measurement_2;
		private System.Windows.Forms.ComboBox comboBox_AntNr;
		private System.Windows.Forms.Label lab_Measurement_1_Average;
		private System.Windows.Forms.Label lab_Measurement_2_Average;
		private System.Windows.Forms.Label lab_Measurement_0_Average;
		private System.Windows.Forms.Label lab_Measurement_0;
		private System.Windows.Forms.CheckBox checkBox_AverageValuesLog;
		private System.Windows.Forms.Button btn_Single;
		private System.Windows.Forms.RadioButton radioButton_Sample_FDX_ADV;
		private System.Windows.Forms.CheckBox checkBox_RSSI_Slow;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel_DFT_Scale;
		private System.Windows.Forms.RadioButton radioButton_HDX_114kHz_144kHz;
		private System.Windows.Forms.RadioButton radioButton_HDX_77kHz_216kHz;
		private System.Windows.Forms.RadioButton radioButton_HDX_71kHz_180kHz;
		private System.Windows.Forms.GroupBox groupBox_Scale_Y;
		private System.Windows.Forms.Label lab_Scale_Y;
		private System.Windows.Forms.TrackBar trackBar_Zoom_Y;
	}
}
