/*
 * Lays out the BT and WLAN tabs and connects their get/set buttons to click handlers; eight hidden
 * device pictures share one spot.
 */
namespace Priretra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            btn_Module_Reset.Location = new System.Drawing.Point(8, 63);
            btn_Module_Reset.Margin = new System.Windows.Forms.Padding(4);
            btn_Module_Reset.Name = "btn_Module_Reset";
            btn_Module_Reset.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_Module_Reset.TabIndex = 10;
            btn_Module_Reset.Text = "reset Module";
            btn_Module_Reset.UseVisualStyleBackColor = true;
            btn_Module_Reset.Click += new System.EventHandler(btn_Modul_Reset_Click);
            // 
            // pictureBox_ACM100
            // 
            pictureBox_ACM100.BackColor = System.Drawing.Color.Transparent;
            pictureBox_ACM100.ErrorImage = null;
            pictureBox_ACM100.Image = (System.Drawing.Image)resources.GetObject("pictureBox_ACM100.Image");
            pictureBox_ACM100.InitialImage = null;
            pictureBox_ACM100.Location = new System.Drawing.Point(339, 14);
            pictureBox_ACM100.Margin = new System.Windows.Forms.Padding(4);
            pictureBox_ACM100.Name = "pictureBox_ACM100";
            pictureBox_ACM100.Size = new System.Drawing.Size(327, 330);
            pictureBox_ACM100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_ACM100.TabIndex = 95;
            pictureBox_ACM100.TabStop = false;
            pictureBox_ACM100.Visible = false;
            // 
            // pictureBox_ABT100
            // 
            pictureBox_ABT100.ErrorImage = null;
            pictureBox_ABT100.Image = (System.Drawing.Image)resources.GetObject("pictureBox_ABT100.Image");
            pictureBox_ABT100.InitialImage = null;
            pictureBox_ABT100.Location = new System.Drawing.Point(339, 14);
            pictureBox_ABT100.Margin = new System.Windows.Forms.Padding(4);
            pictureBox_ABT100.Name = "pictureBox_ABT100";
            pictureBox_ABT100.Size = new System.Drawing.Size(327, 330);
            pictureBox_ABT100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_ABT100.TabIndex = 89;
            pictureBox_ABT100.TabStop = false;
            pictureBox_ABT100.Visible = false;
            // 
            // pictureBox_AWF100
            // 
            pictureBox_AWF100.ErrorImage = null;
            pictureBox_AWF100.Image = (System.Drawing.Image)resources.GetObject("pictureBox_AWF100.Image");
            pictureBox_AWF100.InitialImage = null;
            pictureBox_AWF100.Location = new System.Drawing.Point(339, 14);
            pictureBox_AWF100.Margin = new System.Windows.Forms.Padding(4);
            pictureBox_AWF100.Name = "pictureBox_AWF100";
            pictureBox_AWF100.Size = new System.Drawing.Size(327, 330);
            pictureBox_AWF100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_AWF100.TabIndex = 93;
            pictureBox_AWF100.TabStop = false;
            pictureBox_AWF100.Visible = false;
            // 
            // pictureBox_AET100
            // 
            pictureBox_AET100.ErrorImage = null;
            pictureBox_AET100.Image = (System.Drawing.Image)resources.GetObject("pictureBox_AET100.Image");
            pictureBox_AET100.InitialImage = null;
            pictureBox_AET100.Location = new System.Drawing.Point(339, 14);
            pictureBox_AET100.Margin = new System.Windows.Forms.Padding(4);
            pictureBox_AET100.Name = "pictureBox_AET100";
            pictureBox_AET100.Size = new System.Drawing.Size(327, 330);
            pictureBox_AET100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_AET100.TabIndex = 92;
            pictureBox_AET100.TabStop = false;
            pictureBox_AET100.Visible = false;
            // 
            // pictureBox_ABT300
            // 
            pictureBox_ABT300.BackColor = System.Drawing.Color.Transparent;
            pictureBox_ABT300.ErrorImage = null;
            pictureBox_ABT300.Image = (System.Drawing.Image)resources.GetObject("pictureBox_ABT300.Image");
            pictureBox_ABT300.InitialImage = null;
            pictureBox_ABT300.Location = new System.Drawing.Point(339, 14);
            pictureBox_ABT300.Margin = new System.Windows.Forms.Padding(4);
            pictureBox_ABT300.Name = "pictureBox_ABT300";
            pictureBox_ABT300.Size = new System.Drawing.Size(327, 330);
            pictureBox_ABT300.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_ABT300.TabIndex = 96;
            pictureBox_ABT300.TabStop = false;
            pictureBox_ABT300.Visible = false;
            // 
            // pictureBox_ABT200
            // 
            pictureBox_ABT200.BackColor = System.Drawing.Color.Transparent;
            pictureBox_ABT200.ErrorImage = null;
            pictureBox_ABT200.Image = (System.Drawing.Image)resources.GetObject("pictureBox_ABT200.Image");
            pictureBox_ABT200.InitialImage = null;
            pictureBox_ABT200.Location = new System.Drawing.Point(339, 14);
            pictureBox_ABT200.Margin = new System.Windows.Forms.Padding(4);
            pictureBox_ABT200.Name = "pictureBox_ABT200";
            pictureBox_ABT200.Size = new System.Drawing.Size(327, 330);
            pictureBox_ABT200.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_ABT200.TabIndex = 90;
            pictureBox_ABT200.TabStop = false;
            pictureBox_ABT200.Visible = false;
            // 
            // pictureBox_AET200
            // 
            pictureBox_AET200.BackColor = System.Drawing.Color.Transparent;
            pictureBox_AET200.ErrorImage = null;
            pictureBox_AET200.Image = (System.Drawing.Image)resources.GetObject("pictureBox_AET200.Image");
            pictureBox_AET200.InitialImage = null;
            pictureBox_AET200.Location = new System.Drawing.Point(339, 14);
            pictureBox_AET200.Margin = new System.Windows.Forms.Padding(4);
            pictureBox_AET200.Name = "pictureBox_AET200";
            pictureBox_AET200.Size = new System.Drawing.Size(327, 330);
            pictureBox_AET200.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_AET200.TabIndex = 94;
            pictureBox_AET200.TabStop = false;
            pictureBox_AET200.Visible = false;
            // 
            // pictureBox_AAS050
            // 
            pictureBox_AAS050.BackColor = System.Drawing.Color.Transparent;
            pictureBox_AAS050.ErrorImage = null;
            pictureBox_AAS050.Image = (System.Drawing.Image)resources.GetObject("pictureBox_AAS050.Image");
            pictureBox_AAS050.InitialImage = null;
            pictureBox_AAS050.Location = new System.Drawing.Point(339, 14);
            pictureBox_AAS050.Margin = new System.Windows.Forms.Padding(4);
            pictureBox_AAS050.Name = "pictureBox_AAS050";
            pictureBox_AAS050.Size = new System.Drawing.Size(327, 330);
            pictureBox_AAS050.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox_AAS050.TabIndex = 97;
            pictureBox_AAS050.TabStop = false;
            pictureBox_AAS050.Visible = false;
            // 
            // tabPage_BT
            // 
            tabPage_BT.BackColor = System.Drawing.SystemColors.Control;
            tabPage_BT.Controls.Add(btn_set_BT_Bridge);
            tabPage_BT.Controls.Add(btn_BT_get_all);
            tabPage_BT.Controls.Add(groupBox_BT_Version_BdAddress);
            tabPage_BT.Controls.Add(groupBox_BT_Peer_Address);
            tabPage_BT.Controls.Add(groupBox_BT_PIN);
            tabPage_BT.Controls.Add(groupBox_BT_Mode);
            tabPage_BT.Controls.Add(groupBox_BT_Baudrate);
            tabPage_BT.Location = new System.Drawing.Point(4, 25);
            tabPage_BT.Margin = new System.Windows.Forms.Padding(4);
            tabPage_BT.Name = "tabPage_BT";
            tabPage_BT.Size = new System.Drawing.Size(1007, 463);
            tabPage_BT.TabIndex = 19;
            tabPage_BT.Text = "BT";
            // 
            // btn_set_BT_Bridge
            // 
            btn_set_BT_Bridge.BackColor = System.Drawing.SystemColors.ControlDark;
            btn_set_BT_Bridge.Location = new System.Drawing.Point(681, 428);
            btn_set_BT_Bridge.Margin = new System.Windows.Forms.Padding(4);
            btn_set_BT_Bridge.Name = "btn_set_BT_Bridge";
            btn_set_BT_Bridge.Size = new System.Drawing.Size(175, 28);
            btn_set_BT_Bridge.TabIndex = 121;
            btn_set_BT_Bridge.Text = "set Bridge";
            btn_set_BT_Bridge.UseVisualStyleBackColor = false;
            btn_set_BT_Bridge.Visible = false;
            btn_set_BT_Bridge.Click += new System.EventHandler(btn_set_BT_Bridge_Click);
            // 
            // btn_BT_get_all
            // 
            btn_BT_get_all.Location = new System.Drawing.Point(864, 428);
            btn_BT_get_all.Margin = new System.Windows.Forms.Padding(4);
            btn_BT_get_all.Name = "btn_BT_get_all";
            btn_BT_get_all.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_BT_get_all.TabIndex = 120;
            btn_BT_get_all.Text = "get all";
            btn_BT_get_all.UseVisualStyleBackColor = true;
            btn_BT_get_all.Click += new System.EventHandler(btn_BT_get_all_Click);
            // 
            // groupBox_BT_Version_BdAddress
            // 
            groupBox_BT_Version_BdAddress.Controls.Add(txt_BT_BdAddress);
            groupBox_BT_Version_BdAddress.Controls.Add(btn_get_BT_BdAddress);
            groupBox_BT_Version_BdAddress.Controls.Add(txt_BT_Version);
            groupBox_BT_Version_BdAddress.Controls.Add(btn_get_BT_Version);
            groupBox_BT_Version_BdAddress.Location = new System.Drawing.Point(675, 7);
            groupBox_BT_Version_BdAddress.Margin = new System.Windows.Forms.Padding(4);
            groupBox_BT_Version_BdAddress.Name = "groupBox_BT_Version_BdAddress";
            groupBox_BT_Version_BdAddress.Padding = new System.Windows.Forms.Padding(4);
            groupBox_BT_Version_BdAddress.Size = new System.Drawing.Size(327, 98);
            groupBox_BT_Version_BdAddress.TabIndex = 119;
            groupBox_BT_Version_BdAddress.TabStop = false;
            groupBox_BT_Version_BdAddress.Text = "Version and BdAddress";
            // 
            // txt_BT_BdAddress
            // 
            txt_BT_BdAddress.Location = new System.Drawing.Point(8, 65);
            txt_BT_BdAddress.Margin = new System.Windows.Forms.Padding(4);
            txt_BT_BdAddress.Name = "txt_BT_BdAddress";
            txt_BT_BdAddress.Size = new System.Drawing.Size(173, 22);
            txt_BT_BdAddress.TabIndex = 116;
            txt_BT_BdAddress.TabStop = false;
            // 
            // btn_get_BT_BdAddress
            // 
            btn_get_BT_BdAddress.Location = new System.Drawing.Point(191, 63);
            btn_get_BT_BdAddress.Margin = new System.Windows.Forms.Padding(4);
            btn_get_BT_BdAddress.Name = "btn_get_BT_BdAddress";
            btn_get_BT_BdAddress.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_BT_BdAddress.TabIndex = 115;
            btn_get_BT_BdAddress.Text = "get BdAddress";
            btn_get_BT_BdAddress.UseVisualStyleBackColor = true;
            btn_get_BT_BdAddress.Click += new System.EventHandler(btn_get_BT_BdAddress_Click);
            // 
            // txt_BT_Version
            // 
            txt_BT_Version.Location = new System.Drawing.Point(8, 30);
            txt_BT_Version.Margin = new System.Windows.Forms.Padding(4);
            txt_BT_Version.Name = "txt_BT_Version";
            txt_BT_Version.Size = new System.Drawing.Size(173, 22);
            txt_BT_Version.TabIndex = 114;
            txt_BT_Version.TabStop = false;
            // 
            // btn_get_BT_Version
            // 
            btn_get_BT_Version.Location = new System.Drawing.Point(191, 27);
            btn_get_BT_Version.Margin = new System.Windows.Forms.Padding(4);
            btn_get_BT_Version.Name = "btn_get_BT_Version";
            btn_get_BT_Version.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_BT_Version.TabIndex = 113;
            btn_get_BT_Version.Text = "get Version";
            btn_get_BT_Version.UseVisualStyleBackColor = true;
            btn_get_BT_Version.Click += new System.EventHandler(btn_get_BT_Version_Click);
            // 
            // groupBox_BT_Peer_Address
            // 
            groupBox_BT_Peer_Address.Controls.Add(lab_BT_Peer_Name);
            groupBox_BT_Peer_Address.Controls.Add(lab_BT_Peer_Address);
            groupBox_BT_Peer_Address.Controls.Add(label1);
            groupBox_BT_Peer_Address.Controls.Add(comboBox_BT_History);
            groupBox_BT_Peer_Address.Controls.Add(txt_BT_PeerName);
            groupBox_BT_Peer_Address.Controls.Add(txt_BT_PeerAddress);
            groupBox_BT_Peer_Address.Controls.Add(btn_get_BT_PeerAddress);
            groupBox_BT_Peer_Address.Controls.Add(btn_set_BT_PeerAddress);
            groupBox_BT_Peer_Address.Location = new System.Drawing.Point(339, 7);
            groupBox_BT_Peer_Address.Margin = new System.Windows.Forms.Padding(4);
            groupBox_BT_Peer_Address.Name = "groupBox_BT_Peer_Address";
            groupBox_BT_Peer_Address.Padding = new System.Windows.Forms.Padding(4);
            groupBox_BT_Peer_Address.Size = new System.Drawing.Size(327, 204);
            groupBox_BT_Peer_Address.TabIndex = 118;
            groupBox_BT_Peer_Address.TabStop = false;
            groupBox_BT_Peer_Address.Text = "Peer address";
            // 
            // lab_BT_Peer_Name
            // 
            lab_BT_Peer_Name.AutoSize = true;
            lab_BT_Peer_Name.Location = new System.Drawing.Point(144, 65);
            lab_BT_Peer_Name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lab_BT_Peer_Name.Name = "lab_BT_Peer_Name";
            lab_BT_Peer_Name.Size = new System.Drawing.Size(115, 17);
            lab_BT_Peer_Name.TabIndex = 441;
            lab_BT_Peer_Name.Text = "Peer name (opt.)";
            // 
            // lab_BT_Peer_Address
            // 
            lab_BT_Peer_Address.AutoSize = true;
            lab_BT_Peer_Address.Location = new System.Drawing.Point(144, 33);
            lab_BT_Peer_Address.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lab_BT_Peer_Address.Name = "lab_BT_Peer_Address";
            lab_BT_Peer_Address.Size = new System.Drawing.Size(106, 17);
            lab_BT_Peer_Address.TabIndex = 442;
            lab_BT_Peer_Address.Text = "Peer add. (hex)";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 106);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(88, 17);
            label1.TabIndex = 440;
            label1.Text = "Peer history:";
            // 
            // comboBox_BT_History
            // 
            comboBox_BT_History.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_BT_History.FormattingEnabled = true;
            comboBox_BT_History.Location = new System.Drawing.Point(8, 134);
            comboBox_BT_History.Margin = new System.Windows.Forms.Padding(4);
            comboBox_BT_History.Name = "comboBox_BT_History";
            comboBox_BT_History.Size = new System.Drawing.Size(175, 24);
            comboBox_BT_History.TabIndex = 3;
            comboBox_BT_History.SelectedIndexChanged += new System.EventHandler(comboBox_BT_History_SelectedIndexChanged);
            // 
            // txt_BT_PeerName
            // 
            txt_BT_PeerName.Location = new System.Drawing.Point(8, 62);
            txt_BT_PeerName.Margin = new System.Windows.Forms.Padding(4);
            txt_BT_PeerName.Name = "txt_BT_PeerName";
            txt_BT_PeerName.Size = new System.Drawing.Size(127, 22);
            txt_BT_PeerName.TabIndex = 2;
            // 
            // txt_BT_PeerAddress
            // 
            txt_BT_PeerAddress.Location = new System.Drawing.Point(8, 30);
            txt_BT_PeerAddress.Margin = new System.Windows.Forms.Padding(4);
            txt_BT_PeerAddress.Name = "txt_BT_PeerAddress";
            txt_BT_PeerAddress.Size = new System.Drawing.Size(127, 22);
            txt_BT_PeerAddress.TabIndex = 1;
            txt_BT_PeerAddress.TextChanged += new System.EventHandler(txt_BT_Peer_Address_TextChanged);
            // 
            // btn_get_BT_PeerAddress
            // 
            btn_get_BT_PeerAddress.Location = new System.Drawing.Point(191, 167);
            btn_get_BT_PeerAddress.Margin = new System.Windows.Forms.Padding(4);
            btn_get_BT_PeerAddress.Name = "btn_get_BT_PeerAddress";
            btn_get_BT_PeerAddress.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_BT_PeerAddress.TabIndex = 5;
            btn_get_BT_PeerAddress.Text = "get";
            btn_get_BT_PeerAddress.UseVisualStyleBackColor = true;
            btn_get_BT_PeerAddress.Click += new System.EventHandler(btn_get_BT_PeerAddress_Click);
            // 
            // btn_set_BT_PeerAddress
            // 
            btn_set_BT_PeerAddress.Location = new System.Drawing.Point(191, 133);
            btn_set_BT_PeerAddress.Margin = new System.Windows.Forms.Padding(4);
            btn_set_BT_PeerAddress.Name = "btn_set_BT_PeerAddress";
            btn_set_BT_PeerAddress.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_BT_PeerAddress.TabIndex = 4;
            btn_set_BT_PeerAddress.Text = "set";
            btn_set_BT_PeerAddress.UseVisualStyleBackColor = true;
            btn_set_BT_PeerAddress.Click += new System.EventHandler(btn_set_BT_PeerAddress_Click);
            // 
            // groupBox_BT_PIN
            // 
            groupBox_BT_PIN.Controls.Add(txt_BT_PIN);
            groupBox_BT_PIN.Controls.Add(btn_get_BT_PIN);
            groupBox_BT_PIN.Controls.Add(btn_set_BT_PIN);
            groupBox_BT_PIN.Location = new System.Drawing.Point(4, 113);
            groupBox_BT_PIN.Margin = new System.Windows.Forms.Padding(4);
            groupBox_BT_PIN.Name = "groupBox_BT_PIN";
            groupBox_BT_PIN.Padding = new System.Windows.Forms.Padding(4);
            groupBox_BT_PIN.Size = new System.Drawing.Size(327, 98);
            groupBox_BT_PIN.TabIndex = 117;
            groupBox_BT_PIN.TabStop = false;
            groupBox_BT_PIN.Text = "PIN";
            // 
            // txt_BT_PIN
            // 
            txt_BT_PIN.Location = new System.Drawing.Point(8, 30);
            txt_BT_PIN.Margin = new System.Windows.Forms.Padding(4);
            txt_BT_PIN.Name = "txt_BT_PIN";
            txt_BT_PIN.Size = new System.Drawing.Size(173, 22);
            txt_BT_PIN.TabIndex = 1;
            // 
            // btn_get_BT_PIN
            // 
            btn_get_BT_PIN.Location = new System.Drawing.Point(191, 63);
            btn_get_BT_PIN.Margin = new System.Windows.Forms.Padding(4);
            btn_get_BT_PIN.Name = "btn_get_BT_PIN";
            btn_get_BT_PIN.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_BT_PIN.TabIndex = 3;
            btn_get_BT_PIN.Text = "get";
            btn_get_BT_PIN.UseVisualStyleBackColor = true;
            btn_get_BT_PIN.Click += new System.EventHandler(btn_get_BT_PIN_Click);
            // 
            // btn_set_BT_PIN
            // 
            btn_set_BT_PIN.Location = new System.Drawing.Point(191, 27);
            btn_set_BT_PIN.Margin = new System.Windows.Forms.Padding(4);
            btn_set_BT_PIN.Name = "btn_set_BT_PIN";
            btn_set_BT_PIN.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_BT_PIN.TabIndex = 2;
            btn_set_BT_PIN.Text = "set";
            btn_set_BT_PIN.UseVisualStyleBackColor = true;
            btn_set_BT_PIN.Click += new System.EventHandler(btn_set_BT_PIN_Click);
            // 
            // groupBox_BT_Mode
            // 
            groupBox_BT_Mode.Controls.Add(btn_get_BT_Mode);
            groupBox_BT_Mode.Controls.Add(btn_set_BT_Mode);
            groupBox_BT_Mode.Controls.Add(radioButton_BT_Mode_Master);
            groupBox_BT_Mode.Controls.Add(radioButton_BT_Mode_Slave);
            groupBox_BT_Mode.Location = new System.Drawing.Point(4, 7);
            groupBox_BT_Mode.Margin = new System.Windows.Forms.Padding(4);
            groupBox_BT_Mode.Name = "groupBox_BT_Mode";
            groupBox_BT_Mode.Padding = new System.Windows.Forms.Padding(4);
            groupBox_BT_Mode.Size = new System.Drawing.Size(327, 98);
            groupBox_BT_Mode.TabIndex = 116;
            groupBox_BT_Mode.TabStop = false;
            groupBox_BT_Mode.Text = "Mode";
            // 
            // btn_get_BT_Mode
            // 
            btn_get_BT_Mode.Location = new System.Drawing.Point(191, 63);
            btn_get_BT_Mode.Margin = new System.Windows.Forms.Padding(4);
            btn_get_BT_Mode.Name = "btn_get_BT_Mode";
            btn_get_BT_Mode.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_BT_Mode.TabIndex = 5;
            btn_get_BT_Mode.Text = "get";
            btn_get_BT_Mode.UseVisualStyleBackColor = true;
            btn_get_BT_Mode.Click += new System.EventHandler(btn_get_BT_Mode_Click);
            // 
            // btn_set_BT_Mode
            // 
            btn_set_BT_Mode.Location = new System.Drawing.Point(191, 27);
            btn_set_BT_Mode.Margin = new System.Windows.Forms.Padding(4);
            btn_set_BT_Mode.Name = "btn_set_BT_Mode";
            btn_set_BT_Mode.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_BT_Mode.TabIndex = 4;
            btn_set_BT_Mode.Text = "set";
            btn_set_BT_Mode.UseVisualStyleBackColor = true;
            btn_set_BT_Mode.Click += new System.EventHandler(btn_set_BT_Mode_Click);
            // 
            // radioButton_BT_Mode_Master
            // 
            radioButton_BT_Mode_Master.AutoSize = true;
            radioButton_BT_Mode_Master.Location = new System.Drawing.Point(8, 23);
            radioButton_BT_Mode_Master.Margin = new System.Windows.Forms.Padding(4);
            radioButton_BT_Mode_Master.Name = "radioButton_BT_Mode_Master";
            radioButton_BT_Mode_Master.Size = new System.Drawing.Size(72, 21);
            radioButton_BT_Mode_Master.TabIndex = 1;
            radioButton_BT_Mode_Master.TabStop = true;
            radioButton_BT_Mode_Master.Text = "Master";
            radioButton_BT_Mode_Master.UseVisualStyleBackColor = true;
            // 
            // radioButton_BT_Mode_Slave
            // 
            radioButton_BT_Mode_Slave.AutoSize = true;
            radioButton_BT_Mode_Slave.Location = new System.Drawing.Point(8, 52);
            radioButton_BT_Mode_Slave.Margin = new System.Windows.Forms.Padding(4);
            radioButton_BT_Mode_Slave.Name = "radioButton_BT_Mode_Slave";
            radioButton_BT_Mode_Slave.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_DATA_2, 21);
            radioButton_BT_Mode_Slave.TabIndex = 2;
            radioButton_BT_Mode_Slave.TabStop = true;
            radioButton_BT_Mode_Slave.Text = "Slave";
            radioButton_BT_Mode_Slave.UseVisualStyleBackColor = true;
            // 
            // groupBox_BT_Baudrate
            // 
            groupBox_BT_Baudrate.Controls.Add(comboBox_BT_BaudRate);
            groupBox_BT_Baudrate.Controls.Add(btn_get_BT_Baudrate);
            groupBox_BT_Baudrate.Controls.Add(btn_set_BT_Baudrate);
            groupBox_BT_Baudrate.Location = new System.Drawing.Point(675, 113);
            groupBox_BT_Baudrate.Margin = new System.Windows.Forms.Padding(4);
            groupBox_BT_Baudrate.Name = "groupBox_BT_Baudrate";
            groupBox_BT_Baudrate.Padding = new System.Windows.Forms.Padding(4);
            groupBox_BT_Baudrate.Size = new System.Drawing.Size(327, 98);
            groupBox_BT_Baudrate.TabIndex = 11;
            groupBox_BT_Baudrate.TabStop = false;
            groupBox_BT_Baudrate.Text = "Baudrate";
            groupBox_BT_Baudrate.Visible = false;
            // 
            // comboBox_BT_BaudRate
            // 
            comboBox_BT_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_BT_BaudRate.FormattingEnabled = true;
            comboBox_BT_BaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            comboBox_BT_BaudRate.Location = new System.Drawing.Point(8, 28);
            comboBox_BT_BaudRate.Margin = new System.Windows.Forms.Padding(4);
            comboBox_BT_BaudRate.Name = "comboBox_BT_BaudRate";
            comboBox_BT_BaudRate.Size = new System.Drawing.Size(173, 24);
            comboBox_BT_BaudRate.TabIndex = 1;
            // 
            // btn_get_BT_Baudrate
            // 
            btn_get_BT_Baudrate.Location = new System.Drawing.Point(191, 63);
            btn_get_BT_Baudrate.Margin = new System.Windows.Forms.Padding(4);
            btn_get_BT_Baudrate.Name = "btn_get_BT_Baudrate";
            btn_get_BT_Baudrate.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_BT_Baudrate.TabIndex = 11;
            btn_get_BT_Baudrate.Text = "get ";
            btn_get_BT_Baudrate.UseVisualStyleBackColor = true;
            btn_get_BT_Baudrate.Click += new System.EventHandler(btn_get_BT_Baudrate_Click);
            // 
            // btn_set_BT_Baudrate
            // 
            btn_set_BT_Baudrate.Location = new System.Drawing.Point(191, 27);
            btn_set_BT_Baudrate.Margin = new System.Windows.Forms.Padding(4);
            btn_set_BT_Baudrate.Name = "btn_set_BT_Baudrate";
            btn_set_BT_Baudrate.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_BT_Baudrate.TabIndex = 10;
            btn_set_BT_Baudrate.Text = "set";
            btn_set_BT_Baudrate.UseVisualStyleBackColor = true;
            btn_set_BT_Baudrate.Click += new System.EventHandler(btn_set_BT_Baudrate_Click);
            // 
            // tabPage_WLAN
            // 
            tabPage_WLAN.BackColor = System.Drawing.SystemColors.Control;
            tabPage_WLAN.Controls.Add(groupBox_WLAN_DHCP);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_DeviceMode);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_Version_MAC);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_LocalPort);
            tabPage_WLAN.Controls.Add(btn_WLAN_get_all);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_HostPort);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_HostIpAddress);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_Protocol);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_Authentication);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_SSID);
            tabPage_WLAN.Controls.Add(btn_set_WLAN_Bridge);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_Baudrate);
            tabPage_WLAN.Controls.Add(groupBox_WLAN_PassPhrase);
            tabPage_WLAN.Location = new System.Drawing.Point(4, 25);
            tabPage_WLAN.Margin = new System.Windows.Forms.Padding(4);
            tabPage_WLAN.Name = "tabPage_WLAN";
            tabPage_WLAN.Size = new System.Drawing.Size(1007, 463);
            tabPage_WLAN.TabIndex = 21;
            tabPage_WLAN.Text = "WLAN";
            // 
            // groupBox_WLAN_DHCP
            // 
            groupBox_WLAN_DHCP.Controls.Add(radioButton_WLAN_DHCP_Disable);
            groupBox_WLAN_DHCP.Controls.Add(radioButton_WLAN_DHCP_Enable);
            groupBox_WLAN_DHCP.Controls.Add(btn_open_WLAN_DHCP_seetings);
            groupBox_WLAN_DHCP.Location = new System.Drawing.Point(339, 325);
            groupBox_WLAN_DHCP.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_DHCP.Name = "groupBox_WLAN_DHCP";
            groupBox_WLAN_DHCP.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_DHCP.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_DHCP.TabIndex = TAG_READ_MASK_HDX_ADV;
            groupBox_WLAN_DHCP.TabStop = false;
            groupBox_WLAN_DHCP.Text = "DHCP";
            groupBox_WLAN_DHCP.Visible = false;
            // 
            // radioButton_WLAN_DHCP_Disable
            // 
            radioButton_WLAN_DHCP_Disable.AutoSize = true;
            radioButton_WLAN_DHCP_Disable.Enabled = false;
            radioButton_WLAN_DHCP_Disable.Location = new System.Drawing.Point(8, 52);
            radioButton_WLAN_DHCP_Disable.Margin = new System.Windows.Forms.Padding(4);
            radioButton_WLAN_DHCP_Disable.Name = "radioButton_WLAN_DHCP_Disable";
            radioButton_WLAN_DHCP_Disable.Size = new System.Drawing.Size(76, 21);
            radioButton_WLAN_DHCP_Disable.TabIndex = 2;
            radioButton_WLAN_DHCP_Disable.TabStop = true;
            radioButton_WLAN_DHCP_Disable.Text = "Disable";
            radioButton_WLAN_DHCP_Disable.UseVisualStyleBackColor = true;
            // 
            // radioButton_WLAN_DHCP_Enable
            // 
            radioButton_WLAN_DHCP_Enable.AutoSize = true;
            radioButton_WLAN_DHCP_Enable.Enabled = false;
            radioButton_WLAN_DHCP_Enable.Location = new System.Drawing.Point(8, 23);
            radioButton_WLAN_DHCP_Enable.Margin = new System.Windows.Forms.Padding(4);
            radioButton_WLAN_DHCP_Enable.Name = "radioButton_WLAN_DHCP_Enable";
            radioButton_WLAN_DHCP_Enable.Size = new System.Drawing.Size(73, 21);
            radioButton_WLAN_DHCP_Enable.TabIndex = 1;
            radioButton_WLAN_DHCP_Enable.TabStop = true;
            radioButton_WLAN_DHCP_Enable.Text = "Enable";
            radioButton_WLAN_DHCP_Enable.UseVisualStyleBackColor = true;
            // 
            // btn_open_WLAN_DHCP_seetings
            // 
            btn_open_WLAN_DHCP_seetings.Location = new System.Drawing.Point(191, 63);
            btn_open_WLAN_DHCP_seetings.Margin = new System.Windows.Forms.Padding(4);
            btn_open_WLAN_DHCP_seetings.Name = "btn_open_WLAN_DHCP_seetings";
            btn_open_WLAN_DHCP_seetings.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_open_WLAN_DHCP_seetings.TabIndex = 3;
            btn_open_WLAN_DHCP_seetings.Text = "open settings";
            btn_open_WLAN_DHCP_seetings.UseVisualStyleBackColor = true;
            btn_open_WLAN_DHCP_seetings.Click += new System.EventHandler(btn_open_WLAN_DHCP_seetings_Click);
            // 
            // groupBox_WLAN_DeviceMode
            // 
            groupBox_WLAN_DeviceMode.Controls.Add(radioButton_WLAN_DeviceMode_AP);
            groupBox_WLAN_DeviceMode.Controls.Add(radioButton_WLAN_DeviceMode_STA);
            groupBox_WLAN_DeviceMode.Controls.Add(btn_get_WLAN_DeviceMode);
            groupBox_WLAN_DeviceMode.Controls.Add(btn_set_WLAN_DeviceMode);
            groupBox_WLAN_DeviceMode.Location = new System.Drawing.Point(339, 7);
            groupBox_WLAN_DeviceMode.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_DeviceMode.Name = "groupBox_WLAN_DeviceMode";
            groupBox_WLAN_DeviceMode.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_DeviceMode.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_DeviceMode.TabIndex = 124;
            groupBox_WLAN_DeviceMode.TabStop = false;
            groupBox_WLAN_DeviceMode.Text = "Mode";
            // 
            // radioButton_WLAN_DeviceMode_AP
            // 
            radioButton_WLAN_DeviceMode_AP.AutoSize = true;
            radioButton_WLAN_DeviceMode_AP.Location = new System.Drawing.Point(8, 52);
            radioButton_WLAN_DeviceMode_AP.Margin = new System.Windows.Forms.Padding(4);
            radioButton_WLAN_DeviceMode_AP.Name = "radioButton_WLAN_DeviceMode_AP";
            radioButton_WLAN_DeviceMode_AP.Size = new System.Drawing.Size(47, 21);
            radioButton_WLAN_DeviceMode_AP.TabIndex = 2;
            radioButton_WLAN_DeviceMode_AP.TabStop = true;
            radioButton_WLAN_DeviceMode_AP.Text = "AP";
            radioButton_WLAN_DeviceMode_AP.UseVisualStyleBackColor = true;
            // 
            // radioButton_WLAN_DeviceMode_STA
            // 
            radioButton_WLAN_DeviceMode_STA.AutoSize = true;
            radioButton_WLAN_DeviceMode_STA.Location = new System.Drawing.Point(8, 23);
            radioButton_WLAN_DeviceMode_STA.Margin = new System.Windows.Forms.Padding(4);
            radioButton_WLAN_DeviceMode_STA.Name = "radioButton_WLAN_DeviceMode_STA";
            radioButton_WLAN_DeviceMode_STA.Size = new System.Drawing.Size(73, 21);
            radioButton_WLAN_DeviceMode_STA.TabIndex = 1;
            radioButton_WLAN_DeviceMode_STA.TabStop = true;
            radioButton_WLAN_DeviceMode_STA.Text = "Station";
            radioButton_WLAN_DeviceMode_STA.UseVisualStyleBackColor = true;
            // 
            // btn_get_WLAN_DeviceMode
            // 
            btn_get_WLAN_DeviceMode.Location = new System.Drawing.Point(191, 63);
            btn_get_WLAN_DeviceMode.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_DeviceMode.Name = "btn_get_WLAN_DeviceMode";
            btn_get_WLAN_DeviceMode.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_DeviceMode.TabIndex = 4;
            btn_get_WLAN_DeviceMode.Text = "get";
            btn_get_WLAN_DeviceMode.UseVisualStyleBackColor = true;
            btn_get_WLAN_DeviceMode.Click += new System.EventHandler(btn_get_WLAN_DeviceMode_Click);
            // 
            // btn_set_WLAN_DeviceMode
            // 
            btn_set_WLAN_DeviceMode.Location = new System.Drawing.Point(191, 27);
            btn_set_WLAN_DeviceMode.Margin = new System.Windows.Forms.Padding(4);
            btn_set_WLAN_DeviceMode.Name = "btn_set_WLAN_DeviceMode";
            btn_set_WLAN_DeviceMode.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_WLAN_DeviceMode.TabIndex = 3;
            btn_set_WLAN_DeviceMode.Text = "set";
            btn_set_WLAN_DeviceMode.UseVisualStyleBackColor = true;
            btn_set_WLAN_DeviceMode.Click += new System.EventHandler(btn_set_WLAN_DeviceMode_Click);
            // 
            // groupBox_WLAN_Version_MAC
            // 
            groupBox_WLAN_Version_MAC.Controls.Add(txt_WLAN_MAC);
            groupBox_WLAN_Version_MAC.Controls.Add(btn_get_WLAN_MAC);
            groupBox_WLAN_Version_MAC.Controls.Add(txt_WLAN_Version);
            groupBox_WLAN_Version_MAC.Controls.Add(btn_get_WLAN_Version);
            groupBox_WLAN_Version_MAC.Location = new System.Drawing.Point(339, 219);
            groupBox_WLAN_Version_MAC.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_Version_MAC.Name = "groupBox_WLAN_Version_MAC";
            groupBox_WLAN_Version_MAC.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_Version_MAC.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_Version_MAC.TabIndex = 127;
            groupBox_WLAN_Version_MAC.TabStop = false;
            groupBox_WLAN_Version_MAC.Text = "Version and Mac-Address";
            // 
            // txt_WLAN_MAC
            // 
            txt_WLAN_MAC.Location = new System.Drawing.Point(8, 65);
            txt_WLAN_MAC.Margin = new System.Windows.Forms.Padding(4);
            txt_WLAN_MAC.Name = "txt_WLAN_MAC";
            txt_WLAN_MAC.Size = new System.Drawing.Size(169, 22);
            txt_WLAN_MAC.TabIndex = 116;
            txt_WLAN_MAC.TabStop = false;
            // 
            // btn_get_WLAN_MAC
            // 
            btn_get_WLAN_MAC.Location = new System.Drawing.Point(191, 63);
            btn_get_WLAN_MAC.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_MAC.Name = "btn_get_WLAN_MAC";
            btn_get_WLAN_MAC.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_MAC.TabIndex = 115;
            btn_get_WLAN_MAC.Text = "get Mac-Address";
            btn_get_WLAN_MAC.UseVisualStyleBackColor = true;
            btn_get_WLAN_MAC.Click += new System.EventHandler(btn_get_WLAN_MAC_Click);
            // 
            // txt_WLAN_Version
            // 
            txt_WLAN_Version.Location = new System.Drawing.Point(8, 30);
            txt_WLAN_Version.Margin = new System.Windows.Forms.Padding(4);
            txt_WLAN_Version.Name = "txt_WLAN_Version";
            txt_WLAN_Version.Size = new System.Drawing.Size(169, 22);
            txt_WLAN_Version.TabIndex = 114;
            txt_WLAN_Version.TabStop = false;
            // 
            // btn_get_WLAN_Version
            // 
            btn_get_WLAN_Version.Location = new System.Drawing.Point(191, 27);
            btn_get_WLAN_Version.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_Version.Name = "btn_get_WLAN_Version";
            btn_get_WLAN_Version.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_Version.TabIndex = 113;
            btn_get_WLAN_Version.Text = "get Version";
            btn_get_WLAN_Version.UseVisualStyleBackColor = true;
            btn_get_WLAN_Version.Click += new System.EventHandler(btn_get_WLAN_Version_Click);
            // 
            // groupBox_WLAN_LocalPort
            // 
            groupBox_WLAN_LocalPort.Controls.Add(txt_WLAN_LocalPort);
            groupBox_WLAN_LocalPort.Controls.Add(btn_get_WLAN_LocalPort);
            groupBox_WLAN_LocalPort.Controls.Add(btn_set_WLAN_LocalPort);
            groupBox_WLAN_LocalPort.Location = new System.Drawing.Point(675, 7);
            groupBox_WLAN_LocalPort.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_LocalPort.Name = "groupBox_WLAN_LocalPort";
            groupBox_WLAN_LocalPort.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_LocalPort.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_LocalPort.TabIndex = 126;
            groupBox_WLAN_LocalPort.TabStop = false;
            groupBox_WLAN_LocalPort.Text = "Local port";
            // 
            // txt_WLAN_LocalPort
            // 
            txt_WLAN_LocalPort.Location = new System.Drawing.Point(8, 30);
            txt_WLAN_LocalPort.Margin = new System.Windows.Forms.Padding(4);
            txt_WLAN_LocalPort.Name = "txt_WLAN_LocalPort";
            txt_WLAN_LocalPort.Size = new System.Drawing.Size(173, 22);
            txt_WLAN_LocalPort.TabIndex = 19;
            // 
            // btn_get_WLAN_LocalPort
            // 
            btn_get_WLAN_LocalPort.Location = new System.Drawing.Point(191, 63);
            btn_get_WLAN_LocalPort.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_LocalPort.Name = "btn_get_WLAN_LocalPort";
            btn_get_WLAN_LocalPort.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_LocalPort.TabIndex = 5;
            btn_get_WLAN_LocalPort.Text = "get";
            btn_get_WLAN_LocalPort.UseVisualStyleBackColor = true;
            btn_get_WLAN_LocalPort.Click += new System.EventHandler(btn_get_WLAN_LocalPort_Click);
            // 
            // btn_set_WLAN_LocalPort
            // 
            btn_set_WLAN_LocalPort.Location = new System.Drawing.Point(191, 27);
            btn_set_WLAN_LocalPort.Margin = new System.Windows.Forms.Padding(4);
            btn_set_WLAN_LocalPort.Name = "btn_set_WLAN_LocalPort";
            btn_set_WLAN_LocalPort.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_WLAN_LocalPort.TabIndex = 4;
            btn_set_WLAN_LocalPort.Text = "set";
            btn_set_WLAN_LocalPort.UseVisualStyleBackColor = true;
            btn_set_WLAN_LocalPort.Click += new System.EventHandler(btn_set_WLAN_LocalPort_Click);
            // 
            // btn_WLAN_get_all
            // 
            btn_WLAN_get_all.Location = new System.Drawing.Point(864, 428);
            btn_WLAN_get_all.Margin = new System.Windows.Forms.Padding(4);
            btn_WLAN_get_all.Name = "btn_WLAN_get_all";
            btn_WLAN_get_all.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_WLAN_get_all.TabIndex = 119;
            btn_WLAN_get_all.Text = "get all";
            btn_WLAN_get_all.UseVisualStyleBackColor = true;
            btn_WLAN_get_all.Click += new System.EventHandler(btn_WLAN_get_all_Click);
            // 
            // groupBox_WLAN_HostPort
            // 
            groupBox_WLAN_HostPort.Controls.Add(txt_WLAN_HostPort);
            groupBox_WLAN_HostPort.Controls.Add(btn_get_WLAN_HostPort);
            groupBox_WLAN_HostPort.Controls.Add(btn_set_WLAN_HostPort);
            groupBox_WLAN_HostPort.Location = new System.Drawing.Point(675, 219);
            groupBox_WLAN_HostPort.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_HostPort.Name = "groupBox_WLAN_HostPort";
            groupBox_WLAN_HostPort.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_HostPort.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_HostPort.TabIndex = 125;
            groupBox_WLAN_HostPort.TabStop = false;
            groupBox_WLAN_HostPort.Text = "Host port";
            // 
            // txt_WLAN_HostPort
            // 
            txt_WLAN_HostPort.Location = new System.Drawing.Point(8, 30);
            txt_WLAN_HostPort.Margin = new System.Windows.Forms.Padding(4);
            txt_WLAN_HostPort.Name = "txt_WLAN_HostPort";
            txt_WLAN_HostPort.Size = new System.Drawing.Size(173, 22);
            txt_WLAN_HostPort.TabIndex = 19;
            // 
            // btn_get_WLAN_HostPort
            // 
            btn_get_WLAN_HostPort.Location = new System.Drawing.Point(191, 63);
            btn_get_WLAN_HostPort.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_HostPort.Name = "btn_get_WLAN_HostPort";
            btn_get_WLAN_HostPort.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_HostPort.TabIndex = 5;
            btn_get_WLAN_HostPort.Text = "get";
            btn_get_WLAN_HostPort.UseVisualStyleBackColor = true;
            btn_get_WLAN_HostPort.Click += new System.EventHandler(btn_get_WLAN_HostPort_Click);
            // 
            // btn_set_WLAN_HostPort
            // 
            btn_set_WLAN_HostPort.Location = new System.Drawing.Point(191, 27);
            btn_set_WLAN_HostPort.Margin = new System.Windows.Forms.Padding(4);
            btn_set_WLAN_HostPort.Name = "btn_set_WLAN_HostPort";
            btn_set_WLAN_HostPort.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_WLAN_HostPort.TabIndex = 4;
            btn_set_WLAN_HostPort.Text = "set";
            btn_set_WLAN_HostPort.UseVisualStyleBackColor = true;
            btn_set_WLAN_HostPort.Click += new System.EventHandler(btn_set_WLAN_HostPort_Click);
            // 
            // groupBox_WLAN_HostIpAddress
            // 
            groupBox_WLAN_HostIpAddress.Controls.Add(lab_Local_IP_WLAN);
            groupBox_WLAN_HostIpAddress.Controls.Add(btn_get_WLAN_HostIpAddress);
            groupBox_WLAN_HostIpAddress.Controls.Add(btn_set_WLAN_HostIpAddress);
            groupBox_WLAN_HostIpAddress.Controls.Add(txt_WLAN_HostIpAddress_0);
            groupBox_WLAN_HostIpAddress.Controls.Add(txt_WLAN_HostIpAddress_1);
            groupBox_WLAN_HostIpAddress.Controls.Add(txt_WLAN_HostIpAddress_2);
            groupBox_WLAN_HostIpAddress.Controls.Add(txt_WLAN_HostIpAddress_3);
            groupBox_WLAN_HostIpAddress.Location = new System.Drawing.Point(675, 113);
            groupBox_WLAN_HostIpAddress.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_HostIpAddress.Name = "groupBox_WLAN_HostIpAddress";
            groupBox_WLAN_HostIpAddress.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_HostIpAddress.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_HostIpAddress.TabIndex = 120;
            groupBox_WLAN_HostIpAddress.TabStop = false;
            groupBox_WLAN_HostIpAddress.Text = "Host IP Address";
            // 
            // lab_Local_IP_WLAN
            // 
            lab_Local_IP_WLAN.AutoSize = true;
            lab_Local_IP_WLAN.Location = new System.Drawing.Point(11, 69);
            lab_Local_IP_WLAN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lab_Local_IP_WLAN.Name = "lab_Local_IP_WLAN";
            lab_Local_IP_WLAN.Size = new System.Drawing.Size(84, 17);
            lab_Local_IP_WLAN.TabIndex = 7;
            lab_Local_IP_WLAN.Text = "192.168.1.1";
            // 
            // btn_get_WLAN_HostIpAddress
            // 
            btn_get_WLAN_HostIpAddress.Location = new System.Drawing.Point(191, 63);
            btn_get_WLAN_HostIpAddress.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_HostIpAddress.Name = "btn_get_WLAN_HostIpAddress";
            btn_get_WLAN_HostIpAddress.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_HostIpAddress.TabIndex = 6;
            btn_get_WLAN_HostIpAddress.Text = "get";
            btn_get_WLAN_HostIpAddress.UseVisualStyleBackColor = true;
            btn_get_WLAN_HostIpAddress.Click += new System.EventHandler(btn_get_WLAN_HostIpAddress_Click);
            // 
            // btn_set_WLAN_HostIpAddress
            // 
            btn_set_WLAN_HostIpAddress.Location = new System.Drawing.Point(191, 26);
            btn_set_WLAN_HostIpAddress.Margin = new System.Windows.Forms.Padding(4);
            btn_set_WLAN_HostIpAddress.Name = "btn_set_WLAN_HostIpAddress";
            btn_set_WLAN_HostIpAddress.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_WLAN_HostIpAddress.TabIndex = 5;
            btn_set_WLAN_HostIpAddress.Text = "set";
            btn_set_WLAN_HostIpAddress.UseVisualStyleBackColor = true;
            btn_set_WLAN_HostIpAddress.Click += new System.EventHandler(btn_set_WLAN_HostIpAddress_Click);
            // 
            // txt_WLAN_HostIpAddress_0
            // 
            txt_WLAN_HostIpAddress_0.Location = new System.Drawing.Point(8, 28);
            txt_WLAN_HostIpAddress_0.Margin = new System.Windows.Forms.Padding(4);
            txt_WLAN_HostIpAddress_0.Name = "txt_WLAN_HostIpAddress_0";
            txt_WLAN_HostIpAddress_0.Size = new System.Drawing.Size(36, 22);
            txt_WLAN_HostIpAddress_0.TabIndex = 1;
            // 
            // txt_WLAN_HostIpAddress_1
            // 
            txt_WLAN_HostIpAddress_1.Location = new System.Drawing.Point(53, 28);
            txt_WLAN_HostIpAddress_1.Margin = new System.Windows.Forms.Padding(4);
            txt_WLAN_HostIpAddress_1.Name = "txt_WLAN_HostIpAddress_1";
            txt_WLAN_HostIpAddress_1.Size = new System.Drawing.Size(36, 22);
            txt_WLAN_HostIpAddress_1.TabIndex = 2;
            // 
            // txt_WLAN_HostIpAddress_2
            // 
            txt_WLAN_HostIpAddress_2.Location = new System.Drawing.Point(99, 28);
            txt_WLAN_HostIpAddress_2.Margin = new System.Windows.Forms.Padding(4);
            txt_WLAN_HostIpAddress_2.Name = "txt_WLAN_HostIpAddress_2";
            txt_WLAN_HostIpAddress_2.Size = new System.Drawing.Size(36, 22);
            txt_WLAN_HostIpAddress_2.TabIndex = 3;
            // 
            // txt_WLAN_HostIpAddress_3
            // 
            txt_WLAN_HostIpAddress_3.Location = new System.Drawing.Point(144, 28);
            txt_WLAN_HostIpAddress_3.Margin = new System.Windows.Forms.Padding(4);
            txt_WLAN_HostIpAddress_3.Name = "txt_WLAN_HostIpAddress_3";
            txt_WLAN_HostIpAddress_3.Size = new System.Drawing.Size(36, 22);
            txt_WLAN_HostIpAddress_3.TabIndex = 4;
            // 
            // groupBox_WLAN_Protocol
            // 
            groupBox_WLAN_Protocol.Controls.Add(radioButton_WLAN_Protocol_TCP_Server);
            groupBox_WLAN_Protocol.Controls.Add(radioButton_WLAN_Protocol_UDP);
            groupBox_WLAN_Protocol.Controls.Add(radioButton_WLAN_Protocol_TCP_Client);
            groupBox_WLAN_Protocol.Controls.Add(btn_get_WLAN_Protocol);
            groupBox_WLAN_Protocol.Controls.Add(btn_set_WLAN_Protocol);
            groupBox_WLAN_Protocol.Location = new System.Drawing.Point(339, 113);
            groupBox_WLAN_Protocol.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_Protocol.Name = "groupBox_WLAN_Protocol";
            groupBox_WLAN_Protocol.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_Protocol.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_Protocol.TabIndex = 122;
            groupBox_WLAN_Protocol.TabStop = false;
            groupBox_WLAN_Protocol.Text = "Protocol";
            // 
            // radioButton_WLAN_Protocol_TCP_Server
            // 
            radioButton_WLAN_Protocol_TCP_Server.AutoSize = true;
            radioButton_WLAN_Protocol_TCP_Server.Location = new System.Drawing.Point(8, 47);
            radioButton_WLAN_Protocol_TCP_Server.Margin = new System.Windows.Forms.Padding(4);
            radioButton_WLAN_Protocol_TCP_Server.Name = "radioButton_WLAN_Protocol_TCP_Server";
            radioButton_WLAN_Protocol_TCP_Server.Size = new System.Drawing.Size(151, 21);
            radioButton_WLAN_Protocol_TCP_Server.TabIndex = 8;
            radioButton_WLAN_Protocol_TCP_Server.TabStop = true;
            radioButton_WLAN_Protocol_TCP_Server.Text = "TCP Server (Slave)";
            radioButton_WLAN_Protocol_TCP_Server.UseVisualStyleBackColor = true;
            radioButton_WLAN_Protocol_TCP_Server.CheckedChanged += new System.EventHandler(radioButton_WLAN_Protocol_CheckedChanged);
            // 
            // radioButton_WLAN_Protocol_UDP
            // 
            radioButton_WLAN_Protocol_UDP.AutoSize = true;
            radioButton_WLAN_Protocol_UDP.Location = new System.Drawing.Point(8, 23);
            radioButton_WLAN_Protocol_UDP.Margin = new System.Windows.Forms.Padding(4);
            radioButton_WLAN_Protocol_UDP.Name = "radioButton_WLAN_Protocol_UDP";
            radioButton_WLAN_Protocol_UDP.Size = new System.Drawing.Size(58, 21);
            radioButton_WLAN_Protocol_UDP.TabIndex = 7;
            radioButton_WLAN_Protocol_UDP.TabStop = true;
            radioButton_WLAN_Protocol_UDP.Text = "UDP";
            radioButton_WLAN_Protocol_UDP.UseVisualStyleBackColor = true;
            radioButton_WLAN_Protocol_UDP.CheckedChanged += new System.EventHandler(radioButton_WLAN_Protocol_CheckedChanged);
            // 
            // radioButton_WLAN_Protocol_TCP_Client
            // 
            radioButton_WLAN_Protocol_TCP_Client.AutoSize = true;
            radioButton_WLAN_Protocol_TCP_Client.Location = new System.Drawing.Point(8, 70);
            radioButton_WLAN_Protocol_TCP_Client.Margin = new System.Windows.Forms.Padding(4);
            radioButton_WLAN_Protocol_TCP_Client.Name = "radioButton_WLAN_Protocol_TCP_Client";
            radioButton_WLAN_Protocol_TCP_Client.Size = new System.Drawing.Size(152, 21);
            radioButton_WLAN_Protocol_TCP_Client.TabIndex = 6;
            radioButton_WLAN_Protocol_TCP_Client.TabStop = true;
            radioButton_WLAN_Protocol_TCP_Client.Text = "TCP Client (Master)";
            radioButton_WLAN_Protocol_TCP_Client.UseVisualStyleBackColor = true;
            radioButton_WLAN_Protocol_TCP_Client.CheckedChanged += new System.EventHandler(radioButton_WLAN_Protocol_CheckedChanged);
            // 
            // btn_get_WLAN_Protocol
            // 
            btn_get_WLAN_Protocol.Location = new System.Drawing.Point(191, 63);
            btn_get_WLAN_Protocol.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_Protocol.Name = "btn_get_WLAN_Protocol";
            btn_get_WLAN_Protocol.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_Protocol.TabIndex = 5;
            btn_get_WLAN_Protocol.Text = "get";
            btn_get_WLAN_Protocol.UseVisualStyleBackColor = true;
            btn_get_WLAN_Protocol.Click += new System.EventHandler(btn_get_WLAN_Protocol_Click);
            // 
            // btn_set_WLAN_Protocol
            // 
            btn_set_WLAN_Protocol.Location = new System.Drawing.Point(191, 27);
            btn_set_WLAN_Protocol.Margin = new System.Windows.Forms.Padding(4);
            btn_set_WLAN_Protocol.Name = "btn_set_WLAN_Protocol";
            btn_set_WLAN_Protocol.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_WLAN_Protocol.TabIndex = 4;
            btn_set_WLAN_Protocol.Text = "set";
            btn_set_WLAN_Protocol.UseVisualStyleBackColor = true;
            btn_set_WLAN_Protocol.Click += new System.EventHandler(btn_set_WLAN_Protocol_Click);
            // 
            // groupBox_WLAN_Authentication
            // 
            groupBox_WLAN_Authentication.Controls.Add(comboBox_WLAN_Authentication);
            groupBox_WLAN_Authentication.Controls.Add(btn_get_WLAN_Authentication);
            groupBox_WLAN_Authentication.Controls.Add(btn_set_WLAN_Authentication);
            groupBox_WLAN_Authentication.Location = new System.Drawing.Point(4, 113);
            groupBox_WLAN_Authentication.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_Authentication.Name = "groupBox_WLAN_Authentication";
            groupBox_WLAN_Authentication.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_Authentication.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_Authentication.TabIndex = 117;
            groupBox_WLAN_Authentication.TabStop = false;
            groupBox_WLAN_Authentication.Text = "Authentication";
            // 
            // comboBox_WLAN_Authentication
            // 
            comboBox_WLAN_Authentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_WLAN_Authentication.FormattingEnabled = true;
            comboBox_WLAN_Authentication.Items.AddRange(new object[] { str_ConnectionNone, "WPA2" });
            comboBox_WLAN_Authentication.Location = new System.Drawing.Point(8, 28);
            comboBox_WLAN_Authentication.Margin = new System.Windows.Forms.Padding(4);
            comboBox_WLAN_Authentication.Name = "comboBox_WLAN_Authentication";
            comboBox_WLAN_Authentication.Size = new System.Drawing.Size(173, 24);
            comboBox_WLAN_Authentication.TabIndex = 1;
            // 
            // btn_get_WLAN_Authentication
            // 
            btn_get_WLAN_Authentication.Location = new System.Drawing.Point(191, 63);
            btn_get_WLAN_Authentication.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_Authentication.Name = "btn_get_WLAN_Authentication";
            btn_get_WLAN_Authentication.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_Authentication.TabIndex = 3;
            btn_get_WLAN_Authentication.Text = "get";
            btn_get_WLAN_Authentication.UseVisualStyleBackColor = true;
            btn_get_WLAN_Authentication.Click += new System.EventHandler(btn_get_WLAN_Authentication_Click);
            // 
            // btn_set_WLAN_Authentication
            // 
            btn_set_WLAN_Authentication.Location = new System.Drawing.Point(191, 27);
            btn_set_WLAN_Authentication.Margin = new System.Windows.Forms.Padding(4);
            btn_set_WLAN_Authentication.Name = "btn_set_WLAN_Authentication";
            btn_set_WLAN_Authentication.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_WLAN_Authentication.TabIndex = 2;
            btn_set_WLAN_Authentication.Text = "set";
            btn_set_WLAN_Authentication.UseVisualStyleBackColor = true;
            btn_set_WLAN_Authentication.Click += new System.EventHandler(btn_set_WLAN_Authentication_Click);
            // 
            // groupBox_WLAN_SSID
            // 
            groupBox_WLAN_SSID.Controls.Add(btn_get_WLAN_SSID);
            groupBox_WLAN_SSID.Controls.Add(btn_set_WLAN_SSID);
            groupBox_WLAN_SSID.Controls.Add(txt_WLAN_SSID);
            groupBox_WLAN_SSID.Location = new System.Drawing.Point(4, 7);
            groupBox_WLAN_SSID.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_SSID.Name = "groupBox_WLAN_SSID";
            groupBox_WLAN_SSID.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_SSID.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_SSID.TabIndex = 116;
            groupBox_WLAN_SSID.TabStop = false;
            groupBox_WLAN_SSID.Text = "SSID";
            // 
            // btn_get_WLAN_SSID
            // 
            btn_get_WLAN_SSID.Location = new System.Drawing.Point(191, 63);
            btn_get_WLAN_SSID.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_SSID.Name = "btn_get_WLAN_SSID";
            btn_get_WLAN_SSID.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_SSID.TabIndex = 3;
            btn_get_WLAN_SSID.Text = "get";
            btn_get_WLAN_SSID.UseVisualStyleBackColor = true;
            btn_get_WLAN_SSID.Click += new System.EventHandler(btn_get_WLAN_SSID_Click);
            // 
            // btn_set_WLAN_SSID
            // 
            btn_set_WLAN_SSID.Location = new System.Drawing.Point(191, 27);
            btn_set_WLAN_SSID.Margin = new System.Windows.Forms.Padding(4);
            btn_set_WLAN_SSID.Name = "btn_set_WLAN_SSID";
            btn_set_WLAN_SSID.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_set_WLAN_SSID.TabIndex = 2;
            btn_set_WLAN_SSID.Text = "set";
            btn_set_WLAN_SSID.UseVisualStyleBackColor = true;
            btn_set_WLAN_SSID.Click += new System.EventHandler(btn_set_WLAN_SSID_Click);
            // 
            // txt_WLAN_SSID
            // 
            txt_WLAN_SSID.Location = new System.Drawing.Point(8, 28);
            txt_WLAN_SSID.Margin = new System.Windows.Forms.Padding(4);
            txt_WLAN_SSID.Name = "txt_WLAN_SSID";
            txt_WLAN_SSID.Size = new System.Drawing.Size(173, 22);
            txt_WLAN_SSID.TabIndex = 1;
            // 
            // btn_set_WLAN_Bridge
            // 
            btn_set_WLAN_Bridge.BackColor = System.Drawing.SystemColors.ControlDark;
            btn_set_WLAN_Bridge.Location = new System.Drawing.Point(681, 428);
            btn_set_WLAN_Bridge.Margin = new System.Windows.Forms.Padding(4);
            btn_set_WLAN_Bridge.Name = "btn_set_WLAN_Bridge";
            btn_set_WLAN_Bridge.Size = new System.Drawing.Size(175, 28);
            btn_set_WLAN_Bridge.TabIndex = 121;
            btn_set_WLAN_Bridge.Text = "set Bridge";
            btn_set_WLAN_Bridge.UseVisualStyleBackColor = false;
            btn_set_WLAN_Bridge.Visible = false;
            btn_set_WLAN_Bridge.Click += new System.EventHandler(btn_set_WLAN_Bridge_Click);
            // 
            // groupBox_WLAN_Baudrate
            // 
            groupBox_WLAN_Baudrate.Controls.Add(comboBox_WLAN_Baudrate);
            groupBox_WLAN_Baudrate.Controls.Add(btn_get_WLAN_Baudrate);
            groupBox_WLAN_Baudrate.Controls.Add(btn_set_WLAN_Baudrate);
            groupBox_WLAN_Baudrate.Location = new System.Drawing.Point(675, 325);
            groupBox_WLAN_Baudrate.Margin = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_Baudrate.Name = "groupBox_WLAN_Baudrate";
            groupBox_WLAN_Baudrate.Padding = new System.Windows.Forms.Padding(4);
            groupBox_WLAN_Baudrate.Size = new System.Drawing.Size(327, 98);
            groupBox_WLAN_Baudrate.TabIndex = 123;
            groupBox_WLAN_Baudrate.TabStop = false;
            groupBox_WLAN_Baudrate.Text = "Baudrate";
            groupBox_WLAN_Baudrate.Visible = false;
            // 
            // comboBox_WLAN_Baudrate
            // 
            comboBox_WLAN_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_WLAN_Baudrate.FormattingEnabled = true;
            comboBox_WLAN_Baudrate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            comboBox_WLAN_Baudrate.Location = new System.Drawing.Point(8, 28);
            comboBox_WLAN_Baudrate.Margin = new System.Windows.Forms.Padding(4);
            comboBox_WLAN_Baudrate.Name = "comboBox_WLAN_Baudrate";
            comboBox_WLAN_Baudrate.Size = new System.Drawing.Size(173, 24);
            comboBox_WLAN_Baudrate.TabIndex = 1;
            // 
            // btn_get_WLAN_Baudrate
            // 
            btn_get_WLAN_Baudrate.Location = new System.Drawing.Point(191, 63);
            btn_get_WLAN_Baudrate.Margin = new System.Windows.Forms.Padding(4);
            btn_get_WLAN_Baudrate.Name = "btn_get_WLAN_Baudrate";
            btn_get_WLAN_Baudrate.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            btn_get_WLAN_Baudrate.TabIndex = 11;
            btn_get_WLAN_Baudrate.Text = "get ";
            btn_get_WLAN_Baudrate.UseVisualStyleBackColor = true;
            btn_get_WLAN_Baudrate.Click += new System.EventHandler(btn_get_WLAN_Baudrate_Click);
            // 
            // btn_set_WLAN_Baudrate
            // 
            btn_set_WLAN_Baudrate.Location = new System.Drawing.Point(191, 27);
            btn_set_WLAN_Baudrate.Margin = new System.Windows.Forms.Padding(4);
        }
    }
}
