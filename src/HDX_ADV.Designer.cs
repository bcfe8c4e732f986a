namespace Priretra
{
    partial class HDX_ADV
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HDX_ADV));
            this.lab_ISO14223_1 = new System.Windows.Forms.Label();
            this.lab_ISO11785_1 = new System.Windows.Forms.Label();
            this.lab_ISO11785_2 = new System.Windows.Forms.Label();
            this.lab_ISO11785_3 = new System.Windows.Forms.Label();
            this.lab_ISO14223_Uid = new System.Windows.Forms.Label();
            this.lab_ISO11785_Hex = new System.Windows.Forms.Label();
            this.lab_ISO11785_CountryCode = new System.Windows.Forms.Label();
            this.lab_ISO11785_Nid = new System.Windows.Forms.Label();
            this.btn_Read_Tag = new System.Windows.Forms.Button();
            this.btn_Write_Tag = new System.Windows.Forms.Button();
            this.progressBar_InfoThread = new System.Windows.Forms.ProgressBar();
            this.txt_Info = new System.Windows.Forms.TextBox();
            this.btn_Lock_Blocks = new System.Windows.Forms.Button();
            this.dataGridView_TagData = new System.Windows.Forms.DataGridView();
            this.BlockNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Byte0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Memory_Status = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txt_MemoryText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Text_to_Memory = new System.Windows.Forms.Button();
            this.btn_Start_Read_Tag = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_ISO14223_1
            // 
            this.lab_ISO14223_1.AutoSize = true;
            this.lab_ISO14223_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO14223_1.Location = new System.Drawing.Point(12, 432);
            this.lab_ISO14223_1.Name = "lab_ISO14223_1";
            this.lab_ISO14223_1.Size = new System.Drawing.Size(115, 17);
            this.lab_ISO14223_1.TabIndex = 1;
            this.lab_ISO14223_1.Text = "ISO14223 UID:";
            // 
            // lab_ISO11785_1
            // 
            this.lab_ISO11785_1.AutoSize = true;
            this.lab_ISO11785_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_1.Location = new System.Drawing.Point(12, 449);
            this.lab_ISO11785_1.Name = "lab_ISO11785_1";
            this.lab_ISO11785_1.Size = new System.Drawing.Size(120, 17);
            this.lab_ISO11785_1.TabIndex = 2;
            this.lab_ISO11785_1.Text = "ISO11785 HEX:";
            // 
            // lab_ISO11785_2
            // 
            this.lab_ISO11785_2.AutoSize = true;
            this.lab_ISO11785_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_2.Location = new System.Drawing.Point(12, 466);
            this.lab_ISO11785_2.Name = "lab_ISO11785_2";
            this.lab_ISO11785_2.Size = new System.Drawing.Size(109, 17);
            this.lab_ISO11785_2.TabIndex = 3;
            this.lab_ISO11785_2.Text = "ISO11785 CC:";
            // 
            // lab_ISO11785_3
            // 
            this.lab_ISO11785_3.AutoSize = true;
            this.lab_ISO11785_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_3.Location = new System.Drawing.Point(12, 483);
            this.lab_ISO11785_3.Name = "lab_ISO11785_3";
            this.lab_ISO11785_3.Size = new System.Drawing.Size(115, 17);
            this.lab_ISO11785_3.TabIndex = 4;
            this.lab_ISO11785_3.Text = "ISO11785 NID:";
            // 
            // lab_ISO14223_Uid
            // 
            this.lab_ISO14223_Uid.AutoSize = true;
            this.lab_ISO14223_Uid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO14223_Uid.Location = new System.Drawing.Point(133, 432);
            this.lab_ISO14223_Uid.Name = "lab_ISO14223_Uid";
            this.lab_ISO14223_Uid.Size = new System.Drawing.Size(13, 17);
            this.lab_ISO14223_Uid.TabIndex = 5;
            this.lab_ISO14223_Uid.Text = " ";
            // 
            // lab_ISO11785_Hex
            // 
            this.lab_ISO11785_Hex.AutoSize = true;
            this.lab_ISO11785_Hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_Hex.Location = new System.Drawing.Point(133, 449);
            this.lab_ISO11785_Hex.Name = "lab_ISO11785_Hex";
            this.lab_ISO11785_Hex.Size = new System.Drawing.Size(13, 17);
            this.lab_ISO11785_Hex.TabIndex = 6;
            this.lab_ISO11785_Hex.Text = " ";
            // 
            // lab_ISO11785_CountryCode
            // 
            this.lab_ISO11785_CountryCode.AutoSize = true;
            this.lab_ISO11785_CountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_CountryCode.Location = new System.Drawing.Point(133, 466);
            this.lab_ISO11785_CountryCode.Name = "lab_ISO11785_CountryCode";
            this.lab_ISO11785_CountryCode.Size = new System.Drawing.Size(13, 17);
            this.lab_ISO11785_CountryCode.TabIndex = 7;
            this.lab_ISO11785_CountryCode.Text = " ";
            // 
            // lab_ISO11785_Nid
            // 
            this.lab_ISO11785_Nid.AutoSize = true;
            this.lab_ISO11785_Nid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ISO11785_Nid.Location = new System.Drawing.Point(133, 483);
            this.lab_ISO11785_Nid.Name = "lab_ISO11785_Nid";
            this.lab_ISO11785_Nid.Size = new System.Drawing.Size(13, 17);
            this.lab_ISO11785_Nid.TabIndex = 8;
            this.lab_ISO11785_Nid.Text = " ";
            // 
            // btn_Read_Tag
            // 
            this.btn_Read_Tag.Location = new System.Drawing.Point(526, 418);
            this.btn_Read_Tag.Name = "btn_Read_Tag";
            this.btn_Read_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Read_Tag.TabIndex = 1;
            this.btn_Read_Tag.Text = "Read Tag";
            this.btn_Read_Tag.UseVisualStyleBackColor = true;
            this.btn_Read_Tag.Click += new System.EventHandler(this.btn_Read_Tag_Click);
            // 
            // btn_Write_Tag
            // 
            this.btn_Write_Tag.Location = new System.Drawing.Point(526, 447);
            this.btn_Write_Tag.Name = "btn_Write_Tag";
            this.btn_Write_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Write_Tag.TabIndex = 2;
            this.btn_Write_Tag.Text = "Write Tag";
            this.btn_Write_Tag.UseVisualStyleBackColor = true;
            this.btn_Write_Tag.Click += new System.EventHandler(this.btn_Write_Tag_Click);
            // 
            // progressBar_InfoThread
            // 
            this.progressBar_InfoThread.Location = new System.Drawing.Point(12, 529);
            this.progressBar_InfoThread.Name = "progressBar_InfoThread";
            this.progressBar_InfoThread.Size = new System.Drawing.Size(610, 23);
            this.progressBar_InfoThread.Step = 1;
            this.progressBar_InfoThread.TabIndex = 53;
            // 
            // txt_Info
            // 
            this.txt_Info.BackColor = System.Drawing.SystemColors.Menu;
            this.txt_Info.Location = new System.Drawing.Point(12, 503);
            this.txt_Info.Name = "txt_Info";
            this.txt_Info.Size = new System.Drawing.Size(610, 20);
            this.txt_Info.TabIndex = 54;
            this.txt_Info.Text = "Info: ";
            // 
            // btn_Lock_Blocks
            // 
            this.btn_Lock_Blocks.Location = new System.Drawing.Point(526, 476);
            this.btn_Lock_Blocks.Name = "btn_Lock_Blocks";
            this.btn_Lock_Blocks.Size = new System.Drawing.Size(96, 23);
            this.btn_Lock_Blocks.TabIndex = 3;
            this.btn_Lock_Blocks.Text = "Lock Blocks";
            this.btn_Lock_Blocks.UseVisualStyleBackColor = true;
            this.btn_Lock_Blocks.Click += new System.EventHandler(this.btn_Lock_Blocks_Click);
            // 
            // dataGridView_TagData
            // 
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
            this.dataGridView_TagData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TagData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BlockNr,
            this.Description,
            this.Byte3,
            this.Byte2,
            this.Byte1,
            this.Byte0,
            this.Memory_Status});
            this.dataGridView_TagData.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_TagData.Name = "dataGridView_TagData";
            this.dataGridView_TagData.RowHeadersVisible = false;
            this.dataGridView_TagData.ShowCellToolTips = false;
            this.dataGridView_TagData.Size = new System.Drawing.Size(610, 400);
            this.dataGridView_TagData.TabIndex = 0;
            this.dataGridView_TagData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TagData_CellValueChanged);
            // 
            // BlockNr
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.BlockNr.DefaultCellStyle = dataGridViewCellStyle2;
            this.BlockNr.HeaderText = "Block No.";
            this.BlockNr.Name = "BlockNr";
            this.BlockNr.ReadOnly = true;
            this.BlockNr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.BlockNr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BlockNr.Width = 70;
            // 
            // Description
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Description.DefaultCellStyle = dataGridViewCellStyle3;
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Description.Width = 200;
            // 
            // Byte3
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Byte3.HeaderText = "Byte3";
            this.Byte3.Name = "Byte3";
            this.Byte3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte3.Width = 40;
            // 
            // Byte2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Byte2.HeaderText = "Byte2";
            this.Byte2.Name = "Byte2";
            this.Byte2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte2.Width = 40;
            // 
            // Byte1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Byte1.HeaderText = "Byte1";
            this.Byte1.Name = "Byte1";
            this.Byte1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte1.Width = 40;
            // 
            // Byte0
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Byte0.DefaultCellStyle = dataGridViewCellStyle7;
            this.Byte0.HeaderText = "Byte0";
            this.Byte0.Name = "Byte0";
            this.Byte0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Byte0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Byte0.Width = 40;
            // 
            // Memory_Status
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle8.NullValue = false;
            this.Memory_Status.DefaultCellStyle = dataGridViewCellStyle8;
            this.Memory_Status.HeaderText = "Memory Status -> Lock Blocks";
            this.Memory_Status.Name = "Memory_Status";
            this.Memory_Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Memory_Status.Width = 170;
            // 
            // txt_MemoryText
            // 
            this.txt_MemoryText.Location = new System.Drawing.Point(138, 560);
            this.txt_MemoryText.Name = "txt_MemoryText";
            this.txt_MemoryText.Size = new System.Drawing.Size(382, 20);
            this.txt_MemoryText.TabIndex = 57;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 561);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 17);
            this.label1.TabIndex = 58;
            this.label1.Text = "Memory / Text :";
            // 
            // btn_Text_to_Memory
            // 
            this.btn_Text_to_Memory.Location = new System.Drawing.Point(526, 558);
            this.btn_Text_to_Memory.Name = "btn_Text_to_Memory";
            this.btn_Text_to_Memory.Size = new System.Drawing.Size(96, 23);
            this.btn_Text_to_Memory.TabIndex = 4;
            this.btn_Text_to_Memory.Text = "Text to Memory";
            this.btn_Text_to_Memory.UseVisualStyleBackColor = true;
            this.btn_Text_to_Memory.Click += new System.EventHandler(this.btn_Text_to_Memory_Click);
            // 
            // btn_Start_Read_Tag
            // 
            this.btn_Start_Read_Tag.Location = new System.Drawing.Point(424, 418);
            this.btn_Start_Read_Tag.Name = "btn_Start_Read_Tag";
            this.btn_Start_Read_Tag.Size = new System.Drawing.Size(96, 23);
            this.btn_Start_Read_Tag.TabIndex = 59;
            this.btn_Start_Read_Tag.Text = "Start Read Tag";
            this.btn_Start_Read_Tag.UseVisualStyleBackColor = true;
            this.btn_Start_Read_Tag.Visible = false;
            this.btn_Start_Read_Tag.Click += new System.EventHandler(this.btn_Start_Read_Tag_Click);
            // 
            // HDX_ADV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 586);
            this.Controls.Add(this.btn_Start_Read_Tag);
            this.Controls.Add(this.btn_Text_to_Memory);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_MemoryText);
            this.Controls.Add(this.btn_Lock_Blocks);
            this.Controls.Add(this.txt_Info);
            this.Controls.Add(this.progressBar_InfoThread);
            this.Controls.Add(this.btn_Write_Tag);
            this.Controls.Add(this.btn_Read_Tag);
            this.Controls.Add(this.lab_ISO11785_Nid);
            this.Controls.Add(this.lab_ISO11785_CountryCode);
            this.Controls.Add(this.lab_ISO11785_Hex);
            this.Controls.Add(this.lab_ISO14223_Uid);
            this.Controls.Add(this.lab_ISO11785_3);
            this.Controls.Add(this.lab_ISO11785_2);
            this.Controls.Add(this.lab_ISO11785_1);
            this.Controls.Add(this.lab_ISO14223_1);
            this.Controls.Add(this.dataGridView_TagData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(650, 625);
            this.MinimumSize = new System.Drawing.Size(650, 625);
            this.Name = "HDX_ADV";
            this.Text = "HDX-ADV Transponder";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TagData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lab_ISO14223_1;
        private System.Windows.Forms.Label lab_ISO11785_1;
        private System.Windows.Forms.Label lab_ISO11785_2;
        private System.Windows.Forms.Label lab_ISO11785_3;
        private System.Windows.Forms.Label lab_ISO14223_Uid;
        private System.Windows.Forms.Label lab_ISO11785_Hex;
        private System.Windows.Forms.Label lab_ISO11785_CountryCode;
        private System.Windows.Forms.Label lab_ISO11785_Nid;
        private System.Windows.Forms.Button btn_Read_Tag;
        private System.Windows.Forms.Button btn_Write_Tag;
        private System.Windows.Forms.ProgressBar progressBar_InfoThread;
        private System.Windows.Forms.TextBox txt_Info;
        private System.Windows.Forms.Button btn_Lock_Blocks;
        private System.Windows.Forms.DataGridView dataGridView_TagData;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlockNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Byte0;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Memory_Status;
        private System.Windows.Forms.TextBox txt_MemoryText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Text_to_Memory;
        private System.Windows.Forms.Button btn_Start_Read_Tag;
    }
}
