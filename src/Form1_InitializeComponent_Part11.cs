/*
 * Lays out reader status panels; every poll checkbox shares one CheckedChanged handler.
 */
using System;
using System.Collections.Generic;



namespace Priretra
{
    public partial class Form1
    {
        private void InitializeComponentPart11()
        {
            this.checkBox_ReaderStatus_AWR300_Status.Location = new System.Drawing.Point(8, 92);
            this.checkBox_ReaderStatus_AWR300_Status.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_AWR300_Status.Name = "checkBox_ReaderStatus_AWR300_Status";
            this.checkBox_ReaderStatus_AWR300_Status.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_AWR300_Status.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_Status.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_Status.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_Status.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // btn_ReaderStatus_AWR300_Status
            // 
            this.btn_ReaderStatus_AWR300_Status.Location = new System.Drawing.Point(191, 87);
            this.btn_ReaderStatus_AWR300_Status.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_AWR300_Status.Name = "btn_ReaderStatus_AWR300_Status";
            this.btn_ReaderStatus_AWR300_Status.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_AWR300_Status.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_Status.Text = "get";
            this.btn_ReaderStatus_AWR300_Status.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_Status.Click += new System.EventHandler(this.btn_ReaderStatus_AWR300_Status_Click);
            // 
            // lab_ReaderStatus_AWR300_Status_Bat_Charger
            // 
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.Location = new System.Drawing.Point(63, 27);
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.Name = "lab_ReaderStatus_AWR300_Status_Bat_Charger";
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.Size = new System.Drawing.Size(88, 17);
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.TabIndex = 10;
            this.lab_ReaderStatus_AWR300_Status_Bat_Charger.Text = "Bat Charger:";
            // 
            // txt_ReaderStatus_AWR300_Status_Bat_Charger
            // 
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.Name = "txt_ReaderStatus_AWR300_Status_Bat_Charger";
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.TabIndex = 3;
            this.txt_ReaderStatus_AWR300_Status_Bat_Charger.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWR300_PowerSupplyCurrent
            // 
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Controls.Add(this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Controls.Add(this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Controls.Add(this.btn_ReaderStatus_AWR300_PowerSupplyCurrent);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Controls.Add(this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Location = new System.Drawing.Point(339, 295);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Name = "groupBox_ReaderStatus_AWR300_PowerSupplyCurrent";
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Size = new System.Drawing.Size(327, 91);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.TabIndex = 14;
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.TabStop = false;
            this.groupBox_ReaderStatus_AWR300_PowerSupplyCurrent.Text = "Power Supply Current";
            // 
            // checkBox_ReaderStatus_AWR300_PowerSupplyCurrent
            // 
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.AutoSize = true;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Location = new System.Drawing.Point(8, 60);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Name = "checkBox_ReaderStatus_AWR300_PowerSupplyCurrent";
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf
            // 
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.AutoSize = true;
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Location = new System.Drawing.Point(115, 27);
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Name = "lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf";
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Size = new System.Drawing.Size(33, 17);
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.TabIndex = 0;
            this.lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Text = "I Rf:";
            // 
            // btn_ReaderStatus_AWR300_PowerSupplyCurrent
            // 
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Location = new System.Drawing.Point(191, 55);
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Name = "btn_ReaderStatus_AWR300_PowerSupplyCurrent";
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Text = "get";
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_PowerSupplyCurrent.Click += new System.EventHandler(this.btn_ReaderStatus_AWR300_PowerSupplyCurrent_Click);
            // 
            // txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf
            // 
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Name = "txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf";
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.TabIndex = 1;
            this.txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWR300_PowerSupplyVoltage
            // 
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.btn_ReaderStatus_AWR300_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Location = new System.Drawing.Point(4, 2);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Name = "groupBox_ReaderStatus_AWR300_PowerSupplyVoltage";
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Size = new System.Drawing.Size(327, 155);
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.TabIndex = 1;
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.TabStop = false;
            this.groupBox_ReaderStatus_AWR300_PowerSupplyVoltage.Text = "Power Supply Voltage";
            // 
            // lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB
            // 
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.AutoSize = true;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Location = new System.Drawing.Point(93, 59);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Name = "lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB";
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Size = new System.Drawing.Size(54, 17);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.TabIndex = 19;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Text = "U USB:";
            // 
            // txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat
            // 
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Location = new System.Drawing.Point(159, 87);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Name = "txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat";
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.TabIndex = 18;
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.TabStop = false;
            // 
            // checkBox_ReaderStatus_AWR300_PowerSupplyVoltage
            // 
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.AutoSize = true;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Location = new System.Drawing.Point(8, 124);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Name = "checkBox_ReaderStatus_AWR300_PowerSupplyVoltage";
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat
            // 
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.AutoSize = true;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Location = new System.Drawing.Point(101, 91);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Name = "lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat";
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Size = new System.Drawing.Size(47, 17);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.TabIndex = 4;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat.Text = "U Bat:";
            // 
            // txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB
            // 
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Location = new System.Drawing.Point(159, 55);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Name = "txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB";
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.TabIndex = 5;
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB.TabStop = false;
            // 
            // lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In
            // 
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.AutoSize = true;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(111, 27);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Name = "lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In";
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(37, 17);
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.TabIndex = 0;
            this.lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Text = "U In:";
            // 
            // btn_ReaderStatus_AWR300_PowerSupplyVoltage
            // 
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Location = new System.Drawing.Point(191, 119);
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Name = "btn_ReaderStatus_AWR300_PowerSupplyVoltage";
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Text = "get";
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_PowerSupplyVoltage.Click += new System.EventHandler(this.btn_ReaderStatus_AWR300_PowerSupplyVoltage_Click);
            // 
            // txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In
            // 
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Name = "txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In";
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.TabIndex = 1;
            this.txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWR300_Antenna
            // 
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.txt_ReaderStatus_AWR300_Antenna_Status);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.txt_ReaderStatus_AWR300_Antenna_CP_FDX);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.txt_ReaderStatus_AWR300_Antenna_Phase);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.lab_ReaderStatus_AWR300_Antenna_Status);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.checkBox_ReaderStatus_AWR300_Antenna);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.lab_ReaderStatus_AWR300_Antenna_CP_FDX);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.lab_ReaderStatus_AWR300_Antenna_Phase);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.btn_ReaderStatus_AWR300_Antenna);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.lab_ReaderStatus_AWR300_Antenna_U_Ant);
            this.groupBox_ReaderStatus_AWR300_Antenna.Controls.Add(this.txt_ReaderStatus_AWR300_Antenna_U_Ant);
            this.groupBox_ReaderStatus_AWR300_Antenna.Location = new System.Drawing.Point(4, 165);
            this.groupBox_ReaderStatus_AWR300_Antenna.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_AWR300_Antenna.Name = "groupBox_ReaderStatus_AWR300_Antenna";
            this.groupBox_ReaderStatus_AWR300_Antenna.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_AWR300_Antenna.Size = new System.Drawing.Size(327, 187);
            this.groupBox_ReaderStatus_AWR300_Antenna.TabIndex = 3;
            this.groupBox_ReaderStatus_AWR300_Antenna.TabStop = false;
            this.groupBox_ReaderStatus_AWR300_Antenna.Text = "Antenna";
            // 
            // txt_ReaderStatus_AWR300_Antenna_Status
            // 
            this.txt_ReaderStatus_AWR300_Antenna_Status.Location = new System.Drawing.Point(159, 119);
            this.txt_ReaderStatus_AWR300_Antenna_Status.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_Antenna_Status.Name = "txt_ReaderStatus_AWR300_Antenna_Status";
            this.txt_ReaderStatus_AWR300_Antenna_Status.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_Antenna_Status.TabIndex = 19;
            this.txt_ReaderStatus_AWR300_Antenna_Status.TabStop = false;
            // 
            // txt_ReaderStatus_AWR300_Antenna_CP_FDX
            // 
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.Location = new System.Drawing.Point(159, 87);
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.Name = "txt_ReaderStatus_AWR300_Antenna_CP_FDX";
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.TabIndex = 18;
            this.txt_ReaderStatus_AWR300_Antenna_CP_FDX.TabStop = false;
            // 
            // txt_ReaderStatus_AWR300_Antenna_Phase
            // 
            this.txt_ReaderStatus_AWR300_Antenna_Phase.Location = new System.Drawing.Point(159, 55);
            this.txt_ReaderStatus_AWR300_Antenna_Phase.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_Antenna_Phase.Name = "txt_ReaderStatus_AWR300_Antenna_Phase";
            this.txt_ReaderStatus_AWR300_Antenna_Phase.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_Antenna_Phase.TabIndex = 17;
            this.txt_ReaderStatus_AWR300_Antenna_Phase.TabStop = false;
            // 
            // lab_ReaderStatus_AWR300_Antenna_Status
            // 
            this.lab_ReaderStatus_AWR300_Antenna_Status.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Antenna_Status.Location = new System.Drawing.Point(97, 123);
            this.lab_ReaderStatus_AWR300_Antenna_Status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_Antenna_Status.Name = "lab_ReaderStatus_AWR300_Antenna_Status";
            this.lab_ReaderStatus_AWR300_Antenna_Status.Size = new System.Drawing.Size(52, 17);
            this.lab_ReaderStatus_AWR300_Antenna_Status.TabIndex = 11;
            this.lab_ReaderStatus_AWR300_Antenna_Status.Text = "Status:";
            // 
            // checkBox_ReaderStatus_AWR300_Antenna
            // 
            this.checkBox_ReaderStatus_AWR300_Antenna.AutoSize = true;
            this.checkBox_ReaderStatus_AWR300_Antenna.Location = new System.Drawing.Point(8, 156);
            this.checkBox_ReaderStatus_AWR300_Antenna.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_AWR300_Antenna.Name = "checkBox_ReaderStatus_AWR300_Antenna";
            this.checkBox_ReaderStatus_AWR300_Antenna.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_AWR300_Antenna.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_Antenna.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_Antenna.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_Antenna.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWR300_Antenna_CP_FDX
            // 
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.Location = new System.Drawing.Point(87, 91);
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.Name = "lab_ReaderStatus_AWR300_Antenna_CP_FDX";
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.Size = new System.Drawing.Size(61, 17);
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.TabIndex = 12;
            this.lab_ReaderStatus_AWR300_Antenna_CP_FDX.Text = "CP FDX:";
            // 
            // lab_ReaderStatus_AWR300_Antenna_Phase
            // 
            this.lab_ReaderStatus_AWR300_Antenna_Phase.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Antenna_Phase.Location = new System.Drawing.Point(97, 59);
            this.lab_ReaderStatus_AWR300_Antenna_Phase.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_Antenna_Phase.Name = "lab_ReaderStatus_AWR300_Antenna_Phase";
            this.lab_ReaderStatus_AWR300_Antenna_Phase.Size = new System.Drawing.Size(52, 17);
            this.lab_ReaderStatus_AWR300_Antenna_Phase.TabIndex = 9;
            this.lab_ReaderStatus_AWR300_Antenna_Phase.Text = "Phase:";
            // 
            // btn_ReaderStatus_AWR300_Antenna
            // 
            this.btn_ReaderStatus_AWR300_Antenna.Location = new System.Drawing.Point(191, 151);
            this.btn_ReaderStatus_AWR300_Antenna.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_AWR300_Antenna.Name = "btn_ReaderStatus_AWR300_Antenna";
            this.btn_ReaderStatus_AWR300_Antenna.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_AWR300_Antenna.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_Antenna.Text = "get";
            this.btn_ReaderStatus_AWR300_Antenna.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_Antenna.Click += new System.EventHandler(this.btn_ReaderStatus_AWR300_Antenna_Click);
            // 
            // lab_ReaderStatus_AWR300_Antenna_U_Ant
            // 
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.Location = new System.Drawing.Point(56, 27);
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.Name = "lab_ReaderStatus_AWR300_Antenna_U_Ant";
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.Size = new System.Drawing.Size(92, 17);
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.TabIndex = 10;
            this.lab_ReaderStatus_AWR300_Antenna_U_Ant.Text = "U Ant (Pkpk):";
            // 
            // txt_ReaderStatus_AWR300_Antenna_U_Ant
            // 
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.Name = "txt_ReaderStatus_AWR300_Antenna_U_Ant";
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.TabIndex = 3;
            this.txt_ReaderStatus_AWR300_Antenna_U_Ant.TabStop = false;
            // 
            // groupBox_ReaderStatus_AWR300_Temperature
            // 
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.lab_ReaderStatus_AWR300_Temperature_T_Bat);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.txt_ReaderStatus_AWR300_Temperature_T_Bat);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.checkBox_ReaderStatus_AWR300_Temperature);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.lab_ReaderStatus_AWR300_Temperature_T_Uc);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.btn_ReaderStatus_AWR300_Temperature);
            this.groupBox_ReaderStatus_AWR300_Temperature.Controls.Add(this.txt_ReaderStatus_AWR300_Temperature_T_Uc);
            this.groupBox_ReaderStatus_AWR300_Temperature.Location = new System.Drawing.Point(339, 2);
            this.groupBox_ReaderStatus_AWR300_Temperature.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_AWR300_Temperature.Name = "groupBox_ReaderStatus_AWR300_Temperature";
            this.groupBox_ReaderStatus_AWR300_Temperature.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_AWR300_Temperature.Size = new System.Drawing.Size(327, 155);
            this.groupBox_ReaderStatus_AWR300_Temperature.TabIndex = 2;
            this.groupBox_ReaderStatus_AWR300_Temperature.TabStop = false;
            this.groupBox_ReaderStatus_AWR300_Temperature.Text = "Temperature";
            // 
            // lab_ReaderStatus_AWR300_Temperature_T_Bat
            // 
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.Location = new System.Drawing.Point(116, 59);
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.Name = "lab_ReaderStatus_AWR300_Temperature_T_Bat";
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.Size = new System.Drawing.Size(33, 17);
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.TabIndex = 17;
            this.lab_ReaderStatus_AWR300_Temperature_T_Bat.Text = "Bat:";
            // 
            // txt_ReaderStatus_AWR300_Temperature_T_Bat
            // 
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.Location = new System.Drawing.Point(159, 55);
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.Name = "txt_ReaderStatus_AWR300_Temperature_T_Bat";
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.TabIndex = 16;
            this.txt_ReaderStatus_AWR300_Temperature_T_Bat.TabStop = false;
            // 
            // checkBox_ReaderStatus_AWR300_Temperature
            // 
            this.checkBox_ReaderStatus_AWR300_Temperature.AutoSize = true;
            this.checkBox_ReaderStatus_AWR300_Temperature.Location = new System.Drawing.Point(8, 124);
            this.checkBox_ReaderStatus_AWR300_Temperature.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_AWR300_Temperature.Name = "checkBox_ReaderStatus_AWR300_Temperature";
            this.checkBox_ReaderStatus_AWR300_Temperature.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_AWR300_Temperature.TabIndex = 1;
            this.checkBox_ReaderStatus_AWR300_Temperature.Text = "poll";
            this.checkBox_ReaderStatus_AWR300_Temperature.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AWR300_Temperature.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AWR300_Temperature_T_Uc
            // 
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.AutoSize = true;
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.Location = new System.Drawing.Point(120, 27);
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.Name = "lab_ReaderStatus_AWR300_Temperature_T_Uc";
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.Size = new System.Drawing.Size(29, 17);
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.TabIndex = 0;
            this.lab_ReaderStatus_AWR300_Temperature_T_Uc.Text = "µC:";
            // 
            // btn_ReaderStatus_AWR300_Temperature
            // 
            this.btn_ReaderStatus_AWR300_Temperature.Location = new System.Drawing.Point(191, 119);
            this.btn_ReaderStatus_AWR300_Temperature.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_AWR300_Temperature.Name = "btn_ReaderStatus_AWR300_Temperature";
            this.btn_ReaderStatus_AWR300_Temperature.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_AWR300_Temperature.TabIndex = 2;
            this.btn_ReaderStatus_AWR300_Temperature.Text = "get";
            this.btn_ReaderStatus_AWR300_Temperature.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AWR300_Temperature.Click += new System.EventHandler(this.btn_ReaderStatus_AWR300_Temperature_Click);
            // 
            // txt_ReaderStatus_AWR300_Temperature_T_Uc
            // 
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.Name = "txt_ReaderStatus_AWR300_Temperature_T_Uc";
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.TabIndex = 5;
            this.txt_ReaderStatus_AWR300_Temperature_T_Uc.TabStop = false;
            // 
            // panel_Reader_Status_AST100
            // 
            this.panel_Reader_Status_AST100.Controls.Add(this.lab_ReaderStatus_AST100);
            this.panel_Reader_Status_AST100.Controls.Add(this.groupBox2);
            this.panel_Reader_Status_AST100.Controls.Add(this.groupBox3);
            this.panel_Reader_Status_AST100.Location = new System.Drawing.Point(1, 1);
            this.panel_Reader_Status_AST100.Margin = new System.Windows.Forms.Padding(4);
            this.panel_Reader_Status_AST100.Name = "panel_Reader_Status_AST100";
            this.panel_Reader_Status_AST100.Size = new System.Drawing.Size(667, 443);
            this.panel_Reader_Status_AST100.TabIndex = 12;
            // 
            // lab_ReaderStatus_AST100
            // 
            this.lab_ReaderStatus_AST100.AutoSize = true;
            this.lab_ReaderStatus_AST100.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ReaderStatus_AST100.Location = new System.Drawing.Point(539, 411);
            this.lab_ReaderStatus_AST100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AST100.Name = "lab_ReaderStatus_AST100";
            this.lab_ReaderStatus_AST100.Size = new System.Drawing.Size(118, 31);
            this.lab_ReaderStatus_AST100.TabIndex = 19;
            this.lab_ReaderStatus_AST100.Text = "AST100";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage);
            this.groupBox2.Controls.Add(this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB);
            this.groupBox2.Controls.Add(this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB);
            this.groupBox2.Controls.Add(this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN);
            this.groupBox2.Controls.Add(this.btn_ReaderStatus_AST100_PowerSupplyVoltage);
            this.groupBox2.Controls.Add(this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN);
            this.groupBox2.Location = new System.Drawing.Point(4, 2);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(327, 155);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Power Supply Voltage";
            // 
            // checkBox_ReaderStatus_AST100_PowerSupplyVoltage
            // 
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.AutoSize = true;
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Location = new System.Drawing.Point(8, 124);
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Name = "checkBox_ReaderStatus_AST100_PowerSupplyVoltage";
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.TabIndex = 17;
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Text = "poll";
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB
            // 
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.AutoSize = true;
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Location = new System.Drawing.Point(93, 59);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Name = "lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB";
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Size = new System.Drawing.Size(54, 17);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.TabIndex = 4;
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Text = "U USB:";
            // 
            // txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB
            // 
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Location = new System.Drawing.Point(159, 55);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Name = "txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB";
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB.TabIndex = 5;
            // 
            // lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN
            // 
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.AutoSize = true;
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Location = new System.Drawing.Point(111, 27);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Name = "lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN";
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Size = new System.Drawing.Size(37, 17);
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.TabIndex = 0;
            this.lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Text = "U In:";
            // 
            // btn_ReaderStatus_AST100_PowerSupplyVoltage
            // 
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Location = new System.Drawing.Point(191, 119);
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Name = "btn_ReaderStatus_AST100_PowerSupplyVoltage";
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.TabIndex = 3;
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Text = "get";
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AST100_PowerSupplyVoltage.Click += new System.EventHandler(this.btn_ReaderStatus_AST100_PowerSupplyVoltage_Click);
            // 
            // txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN
            // 
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Name = "txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN";
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_ReaderStatus_AST100_Temperature);
            this.groupBox3.Controls.Add(this.lab_ReaderStatus_AST100_Temperature_T_Uc);
            this.groupBox3.Controls.Add(this.btn_ReaderStatus_AST100_Temperature);
            this.groupBox3.Controls.Add(this.txt_ReaderStatus_AST100_Temperature_T_Uc);
            this.groupBox3.Location = new System.Drawing.Point(4, 165);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(327, 91);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Temperature";
            // 
            // checkBox_ReaderStatus_AST100_Temperature
            // 
            this.checkBox_ReaderStatus_AST100_Temperature.AutoSize = true;
            this.checkBox_ReaderStatus_AST100_Temperature.Location = new System.Drawing.Point(8, 60);
            this.checkBox_ReaderStatus_AST100_Temperature.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_AST100_Temperature.Name = "checkBox_ReaderStatus_AST100_Temperature";
            this.checkBox_ReaderStatus_AST100_Temperature.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_AST100_Temperature.TabIndex = 15;
            this.checkBox_ReaderStatus_AST100_Temperature.Text = "poll";
            this.checkBox_ReaderStatus_AST100_Temperature.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_AST100_Temperature.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_AST100_Temperature_T_Uc
            // 
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.AutoSize = true;
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.Location = new System.Drawing.Point(120, 27);
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.Name = "lab_ReaderStatus_AST100_Temperature_T_Uc";
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.Size = new System.Drawing.Size(29, 17);
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.TabIndex = 0;
            this.lab_ReaderStatus_AST100_Temperature_T_Uc.Text = "µC:";
            // 
            // btn_ReaderStatus_AST100_Temperature
            // 
            this.btn_ReaderStatus_AST100_Temperature.Location = new System.Drawing.Point(191, 55);
            this.btn_ReaderStatus_AST100_Temperature.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_AST100_Temperature.Name = "btn_ReaderStatus_AST100_Temperature";
            this.btn_ReaderStatus_AST100_Temperature.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_AST100_Temperature.TabIndex = 5;
            this.btn_ReaderStatus_AST100_Temperature.Text = "get";
            this.btn_ReaderStatus_AST100_Temperature.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_AST100_Temperature.Click += new System.EventHandler(this.btn_ReaderStatus_AST100_Temperature_Click);
            // 
            // txt_ReaderStatus_AST100_Temperature_T_Uc
            // 
            this.txt_ReaderStatus_AST100_Temperature_T_Uc.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_AST100_Temperature_T_Uc.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_AST100_Temperature_T_Uc.Name = "txt_ReaderStatus_AST100_Temperature_T_Uc";
            this.txt_ReaderStatus_AST100_Temperature_T_Uc.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_AST100_Temperature_T_Uc.TabIndex = 5;
            // 
            // panel_Reader_Status_ABR200
            // 
            this.panel_Reader_Status_ABR200.Controls.Add(this.lab_ReaderStatus_ABR200);
            this.panel_Reader_Status_ABR200.Controls.Add(this.groupBox_ReaderStatus_ABR200_Antenna);
            this.panel_Reader_Status_ABR200.Controls.Add(this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage);
            this.panel_Reader_Status_ABR200.Controls.Add(this.groupBox_ReaderStatus_ABR200_Temperature);
            this.panel_Reader_Status_ABR200.Location = new System.Drawing.Point(1, 1);
            this.panel_Reader_Status_ABR200.Margin = new System.Windows.Forms.Padding(4);
            this.panel_Reader_Status_ABR200.Name = "panel_Reader_Status_ABR200";
            this.panel_Reader_Status_ABR200.Size = new System.Drawing.Size(667, 443);
            this.panel_Reader_Status_ABR200.TabIndex = 11;
            // 
            // lab_ReaderStatus_ABR200
            // 
            this.lab_ReaderStatus_ABR200.AutoSize = true;
            this.lab_ReaderStatus_ABR200.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ReaderStatus_ABR200.Location = new System.Drawing.Point(533, 411);
            this.lab_ReaderStatus_ABR200.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_ABR200.Name = "lab_ReaderStatus_ABR200";
            this.lab_ReaderStatus_ABR200.Size = new System.Drawing.Size(121, 31);
            this.lab_ReaderStatus_ABR200.TabIndex = 20;
            this.lab_ReaderStatus_ABR200.Text = "ABR200";
            // 
            // groupBox_ReaderStatus_ABR200_Antenna
            // 
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.lab_ReaderStatus_ABR200_Antenna_Status);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.lab_ReaderStatus_ABR200_Antenna_Nr);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.txt_ReaderStatus_ABR200_Antenna_Status);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.txt_ReaderStatus_ABR200_Antenna_Nr);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.checkBox_ReaderStatus_ABR200_Antenna);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.lab_ReaderStatus_ABR200_Antenna_U_Ant);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.btn_ReaderStatus_ABR200_Antenna);
            this.groupBox_ReaderStatus_ABR200_Antenna.Controls.Add(this.txt_ReaderStatus_ABR200_Antenna_U_Ant);
            this.groupBox_ReaderStatus_ABR200_Antenna.Location = new System.Drawing.Point(339, 2);
            this.groupBox_ReaderStatus_ABR200_Antenna.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_ABR200_Antenna.Name = "groupBox_ReaderStatus_ABR200_Antenna";
            this.groupBox_ReaderStatus_ABR200_Antenna.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_ABR200_Antenna.Size = new System.Drawing.Size(327, 155);
            this.groupBox_ReaderStatus_ABR200_Antenna.TabIndex = 8;
            this.groupBox_ReaderStatus_ABR200_Antenna.TabStop = false;
            this.groupBox_ReaderStatus_ABR200_Antenna.Text = "Antenna";
            // 
            // lab_ReaderStatus_ABR200_Antenna_Status
            // 
            this.lab_ReaderStatus_ABR200_Antenna_Status.AutoSize = true;
            this.lab_ReaderStatus_ABR200_Antenna_Status.Location = new System.Drawing.Point(97, 94);
            this.lab_ReaderStatus_ABR200_Antenna_Status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_ABR200_Antenna_Status.Name = "lab_ReaderStatus_ABR200_Antenna_Status";
            this.lab_ReaderStatus_ABR200_Antenna_Status.Size = new System.Drawing.Size(52, 17);
            this.lab_ReaderStatus_ABR200_Antenna_Status.TabIndex = 20;
            this.lab_ReaderStatus_ABR200_Antenna_Status.Text = "Status:";
            // 
            // lab_ReaderStatus_ABR200_Antenna_Nr
            // 
            this.lab_ReaderStatus_ABR200_Antenna_Nr.AutoSize = true;
            this.lab_ReaderStatus_ABR200_Antenna_Nr.Location = new System.Drawing.Point(88, 59);
            this.lab_ReaderStatus_ABR200_Antenna_Nr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_ABR200_Antenna_Nr.Name = "lab_ReaderStatus_ABR200_Antenna_Nr";
            this.lab_ReaderStatus_ABR200_Antenna_Nr.Size = new System.Drawing.Size(62, 17);
            this.lab_ReaderStatus_ABR200_Antenna_Nr.TabIndex = 19;
            this.lab_ReaderStatus_ABR200_Antenna_Nr.Text = "Number:";
            // 
            // txt_ReaderStatus_ABR200_Antenna_Status
            // 
            this.txt_ReaderStatus_ABR200_Antenna_Status.Location = new System.Drawing.Point(159, 87);
            this.txt_ReaderStatus_ABR200_Antenna_Status.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_ABR200_Antenna_Status.Name = "txt_ReaderStatus_ABR200_Antenna_Status";
            this.txt_ReaderStatus_ABR200_Antenna_Status.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_ABR200_Antenna_Status.TabIndex = 18;
            // 
            // txt_ReaderStatus_ABR200_Antenna_Nr
            // 
            this.txt_ReaderStatus_ABR200_Antenna_Nr.Location = new System.Drawing.Point(159, 55);
            this.txt_ReaderStatus_ABR200_Antenna_Nr.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_ABR200_Antenna_Nr.Name = "txt_ReaderStatus_ABR200_Antenna_Nr";
            this.txt_ReaderStatus_ABR200_Antenna_Nr.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_ABR200_Antenna_Nr.TabIndex = 17;
            // 
            // checkBox_ReaderStatus_ABR200_Antenna
            // 
            this.checkBox_ReaderStatus_ABR200_Antenna.AutoSize = true;
            this.checkBox_ReaderStatus_ABR200_Antenna.Location = new System.Drawing.Point(8, 124);
            this.checkBox_ReaderStatus_ABR200_Antenna.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_ABR200_Antenna.Name = "checkBox_ReaderStatus_ABR200_Antenna";
            this.checkBox_ReaderStatus_ABR200_Antenna.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_ABR200_Antenna.TabIndex = 16;
            this.checkBox_ReaderStatus_ABR200_Antenna.Text = "poll";
            this.checkBox_ReaderStatus_ABR200_Antenna.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ABR200_Antenna.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_ABR200_Antenna_U_Ant
            // 
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.AutoSize = true;
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.Location = new System.Drawing.Point(56, 27);
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.Name = "lab_ReaderStatus_ABR200_Antenna_U_Ant";
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.Size = new System.Drawing.Size(92, 17);
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.TabIndex = 0;
            this.lab_ReaderStatus_ABR200_Antenna_U_Ant.Text = "U Ant (Pkpk):";
            // 
            // btn_ReaderStatus_ABR200_Antenna
            // 
            this.btn_ReaderStatus_ABR200_Antenna.Location = new System.Drawing.Point(191, 119);
            this.btn_ReaderStatus_ABR200_Antenna.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_ABR200_Antenna.Name = "btn_ReaderStatus_ABR200_Antenna";
            this.btn_ReaderStatus_ABR200_Antenna.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_ABR200_Antenna.TabIndex = 4;
            this.btn_ReaderStatus_ABR200_Antenna.Text = "get";
            this.btn_ReaderStatus_ABR200_Antenna.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ABR200_Antenna.Click += new System.EventHandler(this.btn_ReaderStatus_ABR200_Antenna_Click);
            // 
            // txt_ReaderStatus_ABR200_Antenna_U_Ant
            // 
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant.Name = "txt_ReaderStatus_ABR200_Antenna_U_Ant";
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_ABR200_Antenna_U_Ant.TabIndex = 3;
            // 
            // groupBox_ReaderStatus_ABR200_PowerSupplyVoltage
            // 
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.btn_ReaderStatus_ABR200_PowerSupplyVoltage);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Controls.Add(this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Location = new System.Drawing.Point(4, 2);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Name = "groupBox_ReaderStatus_ABR200_PowerSupplyVoltage";
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Size = new System.Drawing.Size(327, 155);
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.TabIndex = 5;
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.TabStop = false;
            this.groupBox_ReaderStatus_ABR200_PowerSupplyVoltage.Text = "Power Supply Voltage";
            // 
            // checkBox_ReaderStatus_ABR200_PowerSupplyVoltage
            // 
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.AutoSize = true;
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Location = new System.Drawing.Point(8, 124);
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Name = "checkBox_ReaderStatus_ABR200_PowerSupplyVoltage";
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.TabIndex = 17;
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Text = "poll";
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat
            // 
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.AutoSize = true;
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Location = new System.Drawing.Point(101, 59);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Name = "lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat";
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Size = new System.Drawing.Size(47, 17);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.TabIndex = 4;
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Text = "U Bat:";
            // 
            // txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat
            // 
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Location = new System.Drawing.Point(159, 55);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Name = "txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat";
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat.TabIndex = 5;
            // 
            // lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In
            // 
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.AutoSize = true;
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(111, 27);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Name = "lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In";
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(37, 17);
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.TabIndex = 0;
            this.lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Text = "U In:";
            // 
            // btn_ReaderStatus_ABR200_PowerSupplyVoltage
            // 
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Location = new System.Drawing.Point(191, 119);
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Name = "btn_ReaderStatus_ABR200_PowerSupplyVoltage";
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.TabIndex = 3;
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Text = "get";
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ABR200_PowerSupplyVoltage.Click += new System.EventHandler(this.btn_ReaderStatus_ABR200_PowerSupplyVoltage_Click);
            // 
            // txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In
            // 
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Name = "txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In";
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In.TabIndex = 1;
            // 
            // groupBox_ReaderStatus_ABR200_Temperature
            // 
            this.groupBox_ReaderStatus_ABR200_Temperature.Controls.Add(this.checkBox_ReaderStatus_ABR200_Temperature);
            this.groupBox_ReaderStatus_ABR200_Temperature.Controls.Add(this.lab_ReaderStatus_ABR200_Temperature_T_Uc);
            this.groupBox_ReaderStatus_ABR200_Temperature.Controls.Add(this.btn_ReaderStatus_ABR200_Temperature);
            this.groupBox_ReaderStatus_ABR200_Temperature.Controls.Add(this.txt_ReaderStatus_ABR200_Temperature_T_Uc);
            this.groupBox_ReaderStatus_ABR200_Temperature.Location = new System.Drawing.Point(4, 165);
            this.groupBox_ReaderStatus_ABR200_Temperature.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_ABR200_Temperature.Name = "groupBox_ReaderStatus_ABR200_Temperature";
            this.groupBox_ReaderStatus_ABR200_Temperature.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ReaderStatus_ABR200_Temperature.Size = new System.Drawing.Size(327, 91);
            this.groupBox_ReaderStatus_ABR200_Temperature.TabIndex = 4;
            this.groupBox_ReaderStatus_ABR200_Temperature.TabStop = false;
            this.groupBox_ReaderStatus_ABR200_Temperature.Text = "Temperature";
            // 
            // checkBox_ReaderStatus_ABR200_Temperature
            // 
            this.checkBox_ReaderStatus_ABR200_Temperature.AutoSize = true;
            this.checkBox_ReaderStatus_ABR200_Temperature.Location = new System.Drawing.Point(8, 60);
            this.checkBox_ReaderStatus_ABR200_Temperature.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ReaderStatus_ABR200_Temperature.Name = "checkBox_ReaderStatus_ABR200_Temperature";
            this.checkBox_ReaderStatus_ABR200_Temperature.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ReaderStatus_ABR200_Temperature.TabIndex = 15;
            this.checkBox_ReaderStatus_ABR200_Temperature.Text = "poll";
            this.checkBox_ReaderStatus_ABR200_Temperature.UseVisualStyleBackColor = true;
            this.checkBox_ReaderStatus_ABR200_Temperature.CheckedChanged += new System.EventHandler(this.checkBox_ReaderStatus_Poll_CheckedChanged);
            // 
            // lab_ReaderStatus_ABR200_Temperature_T_Uc
            // 
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.AutoSize = true;
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.Location = new System.Drawing.Point(120, 27);
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.Name = "lab_ReaderStatus_ABR200_Temperature_T_Uc";
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.Size = new System.Drawing.Size(29, 17);
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.TabIndex = 0;
            this.lab_ReaderStatus_ABR200_Temperature_T_Uc.Text = "µC:";
            // 
            // btn_ReaderStatus_ABR200_Temperature
            // 
            this.btn_ReaderStatus_ABR200_Temperature.Location = new System.Drawing.Point(191, 55);
            this.btn_ReaderStatus_ABR200_Temperature.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ReaderStatus_ABR200_Temperature.Name = "btn_ReaderStatus_ABR200_Temperature";
            this.btn_ReaderStatus_ABR200_Temperature.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_ReaderStatus_ABR200_Temperature.TabIndex = 5;
            this.btn_ReaderStatus_ABR200_Temperature.Text = "get";
            this.btn_ReaderStatus_ABR200_Temperature.UseVisualStyleBackColor = true;
            this.btn_ReaderStatus_ABR200_Temperature.Click += new System.EventHandler(this.btn_ReaderStatus_ABR200_Temperature_Click);
            // 
            // txt_ReaderStatus_ABR200_Temperature_T_Uc
            // 
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc.Location = new System.Drawing.Point(159, 23);
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc.Name = "txt_ReaderStatus_ABR200_Temperature_T_Uc";
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc.Size = new System.Drawing.Size(159, 22);
            this.txt_ReaderStatus_ABR200_Temperature_T_Uc.TabIndex = 5;
            // 
            // tabPage_Priretra_Intern
            // 
            this.tabPage_Priretra_Intern.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_ConfigPlus);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_Hitag_S);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_FDX_B_RawData);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_TagOutput_Start);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_FDX_On_Delay);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_HDX_ADV);
            this.tabPage_Priretra_Intern.Controls.Add(this.groupBox_FDX_ADV);
            this.tabPage_Priretra_Intern.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Priretra_Intern.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_Priretra_Intern.Name = "tabPage_Priretra_Intern";
            this.tabPage_Priretra_Intern.Size = new System.Drawing.Size(1007, 463);
            this.tabPage_Priretra_Intern.TabIndex = 13;
            this.tabPage_Priretra_Intern.Text = "Priretra Intern";
            // 
            // groupBox_ConfigPlus
            // 
            this.groupBox_ConfigPlus.Controls.Add(this.comboBox_ConfigPlus_Address);
            this.groupBox_ConfigPlus.Controls.Add(this.txt_ConfigPlus_get);
            this.groupBox_ConfigPlus.Controls.Add(this.txt_ConfigPlus_set);
            this.groupBox_ConfigPlus.Controls.Add(this.btn_ConfigPlus_get);
            this.groupBox_ConfigPlus.Controls.Add(this.btn_ConfigPlus_set);
            this.groupBox_ConfigPlus.Location = new System.Drawing.Point(503, 103);
            this.groupBox_ConfigPlus.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ConfigPlus.Name = "groupBox_ConfigPlus";
            this.groupBox_ConfigPlus.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ConfigPlus.Size = new System.Drawing.Size(497, 137);
            this.groupBox_ConfigPlus.TabIndex = 103;
            this.groupBox_ConfigPlus.TabStop = false;
            this.groupBox_ConfigPlus.Text = "ConfigPlus";
            // 
            // comboBox_ConfigPlus_Address
            // 
            this.comboBox_ConfigPlus_Address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ConfigPlus_Address.FormattingEnabled = true;
            this.comboBox_ConfigPlus_Address.Items.AddRange(new object[] {
            "0xA0 Alarm Threshold HighNoise FDX",
            "0xA1 Alarm Threshold HighNoise HDX",
            "0xA2 Alarm Threshold Impedance Low"});
            this.comboBox_ConfigPlus_Address.Location = new System.Drawing.Point(11, 23);
        }
    }
}
