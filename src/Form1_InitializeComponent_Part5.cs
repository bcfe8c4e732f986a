using System;
using System.Resources;
using System.Collections.Generic;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;


namespace Priretra
{ 
    public partial class Form1 : System.Windows.Forms.Form
     {
        #region  ASR Form Functions

        /// <summary>
        /// included a part of the form initialization. In order not to create an infinitely long file, 
        /// the InitializeComponent functions are in different code files.
        /// </summary>
        private void InitializeComponentPart5()
         {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.checkBox_Transponder_HDX_MRS_2.Text = "MRS 2";
            this.checkBox_Transponder_HDX_MRS_2.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_HDX_MRS_1.AutoSize = true;
            this.checkBox_Transponder_HDX_MRS_1.Location = new System.Drawing.Point(112, 80);
            this.checkBox_Transponder_HDX_MRS_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Transponder_HDX_MRS_1.Name = "checkBox_Transponder_HDX_MRS_1";
            this.checkBox_Transponder_HDX_MRS_1.Size = new System.Drawing.Size(72, 21);
            this.checkBox_Transponder_HDX_MRS_1.TabIndex = 5;
            this.checkBox_Transponder_HDX_MRS_1.Text = "MRS 1";
            this.checkBox_Transponder_HDX_MRS_1.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_HDX_ADV.AutoSize = true;
            this.checkBox_Transponder_HDX_ADV.Location = new System.Drawing.Point(8, 108);
            this.checkBox_Transponder_HDX_ADV.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Transponder_HDX_ADV.Name = "checkBox_Transponder_HDX_ADV";
            this.checkBox_Transponder_HDX_ADV.Size = new System.Drawing.Size(92, 21);
            this.checkBox_Transponder_HDX_ADV.TabIndex = 4;
            this.checkBox_Transponder_HDX_ADV.Text = "HDX-ADV";
            this.checkBox_Transponder_HDX_ADV.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_HDX_ADV.Visible = false;
            this.btn_get_Transponder.Location = new System.Drawing.Point(191, 112);
            this.btn_get_Transponder.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Transponder.Name = "btn_get_Transponder";
            this.btn_get_Transponder.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Transponder.TabIndex = 11;
            this.btn_get_Transponder.Text = "get";
            this.btn_get_Transponder.UseVisualStyleBackColor = true;
            this.btn_get_Transponder.Click += new System.EventHandler(this.btn_get_Transponder_Click);
            this.btn_set_Transponder.Location = new System.Drawing.Point(191, 76);
            this.btn_set_Transponder.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_Transponder.Name = "btn_set_Transponder";
            this.btn_set_Transponder.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_Transponder.TabIndex = 10;
            this.btn_set_Transponder.Text = "set";
            this.btn_set_Transponder.UseVisualStyleBackColor = true;
            this.btn_set_Transponder.Click += new System.EventHandler(this.btn_set_Transponder_Click);
            this.checkBox_Transponder_H4002.AutoSize = true;
            this.checkBox_Transponder_H4002.Location = new System.Drawing.Point(204, 23);
            this.checkBox_Transponder_H4002.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Transponder_H4002.Name = "checkBox_Transponder_H4002";
            this.checkBox_Transponder_H4002.Size = new System.Drawing.Size(72, 21);
            this.checkBox_Transponder_H4002.TabIndex = 3;
            this.checkBox_Transponder_H4002.Text = "H4002";
            this.checkBox_Transponder_H4002.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_HDX.AutoSize = true;
            this.checkBox_Transponder_HDX.Location = new System.Drawing.Point(8, 52);
            this.checkBox_Transponder_HDX.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Transponder_HDX.Name = "checkBox_Transponder_HDX";
            this.checkBox_Transponder_HDX.Size = new System.Drawing.Size(59, 21);
            this.checkBox_Transponder_HDX.TabIndex = 2;
            this.checkBox_Transponder_HDX.Text = "HDX";
            this.checkBox_Transponder_HDX.UseVisualStyleBackColor = true;
            this.checkBox_Transponder_FDX_B.AutoSize = true;
            this.checkBox_Transponder_FDX_B.Location = new System.Drawing.Point(8, 23);
            this.checkBox_Transponder_FDX_B.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Transponder_FDX_B.Name = "checkBox_Transponder_FDX_B";
            this.checkBox_Transponder_FDX_B.Size = new System.Drawing.Size(71, 21);
            this.checkBox_Transponder_FDX_B.TabIndex = 1;
            this.checkBox_Transponder_FDX_B.Text = "FDX-B";
            this.checkBox_Transponder_FDX_B.UseVisualStyleBackColor = true;
            //
            // groupBox_Identification
            //
            this.groupBox_Identification.Controls.Add(this.btn_get_SerialNumber);
            this.groupBox_Identification.Controls.Add(this.lab_Reader_SerialNr);
            this.groupBox_Identification.Controls.Add(this.txt_SerialNumber);
            this.groupBox_Identification.Controls.Add(this.lab_Reader_Version);
            this.groupBox_Identification.Controls.Add(this.txt_Reader_Version);
            this.groupBox_Identification.Controls.Add(this.btn_get_Version);
            this.groupBox_Identification.Location = new System.Drawing.Point(4, 7);
            this.groupBox_Identification.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Identification.Name = "groupBox_Identification";
            this.groupBox_Identification.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Identification.Size = new System.Drawing.Size(327, 98);
            this.groupBox_Identification.TabIndex = 1;
            this.groupBox_Identification.TabStop = false;
            this.groupBox_Identification.Text = "Serial Number and Firmware";
            //
            // btn_get_SerialNumber
            //
            this.btn_get_SerialNumber.Location = new System.Drawing.Point(192, 27);
            this.btn_get_SerialNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_SerialNumber.Name = "btn_get_SerialNumber";
            this.btn_get_SerialNumber.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_SerialNumber.TabIndex = 10;
            this.btn_get_SerialNumber.Text = "get";
            this.btn_get_SerialNumber.UseVisualStyleBackColor = true;
            this.btn_get_SerialNumber.Click += new System.EventHandler(this.btn_get_SerialNumber_Click);
            //
            // lab_Reader_SerialNr
            //
            this.lab_Reader_SerialNr.AutoSize = true;
            this.lab_Reader_SerialNr.Location = new System.Drawing.Point(5, 33);
            this.lab_Reader_SerialNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Reader_SerialNr.Name = "lab_Reader_SerialNr";
            this.lab_Reader_SerialNr.Size = new System.Drawing.Size(63, 17);
            this.lab_Reader_SerialNr.TabIndex = 45;
            this.lab_Reader_SerialNr.Text = "SerialNr:";
            //
            // txt_SerialNumber
            //
            this.txt_SerialNumber.Location = new System.Drawing.Point(70, 30);
            this.txt_SerialNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txt_SerialNumber.Name = "txt_SerialNumber";
            this.txt_SerialNumber.Size = new System.Drawing.Size(114, 22);
            this.txt_SerialNumber.TabIndex = 1;
            //
            // lab_Reader_Version
            //
            this.lab_Reader_Version.AutoSize = true;
            this.lab_Reader_Version.Location = new System.Drawing.Point(8, 69);
            this.lab_Reader_Version.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Reader_Version.Name = "lab_Reader_Version";
            this.lab_Reader_Version.Size = new System.Drawing.Size(60, 17);
            this.lab_Reader_Version.TabIndex = 46;
            this.lab_Reader_Version.Text = "Version:";
            //
            // txt_Reader_Version
            //
            this.txt_Reader_Version.Location = new System.Drawing.Point(70, 66);
            this.txt_Reader_Version.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Reader_Version.Name = "txt_Reader_Version";
            this.txt_Reader_Version.Size = new System.Drawing.Size(114, 22);
            this.txt_Reader_Version.TabIndex = 2;
            //
            // btn_get_Version
            //
            this.btn_get_Version.Location = new System.Drawing.Point(191, 63);
            this.btn_get_Version.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Version.Name = "btn_get_Version";
            this.btn_get_Version.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Version.TabIndex = 11;
            this.btn_get_Version.Text = "get";
            this.btn_get_Version.UseVisualStyleBackColor = true;
            this.btn_get_Version.Click += new System.EventHandler(this.getVersion_Button_Click);
            //
            // groupBox_Device_Check
            //
            this.groupBox_Device_Check.Controls.Add(this.lab_Device_Check_Urf);
            this.groupBox_Device_Check.Controls.Add(this.lab_Device_Check_Uin);
            this.groupBox_Device_Check.Controls.Add(this.txt_Device_Check_Phase);
            this.groupBox_Device_Check.Controls.Add(this.btn_Device_Check);
            this.groupBox_Device_Check.Controls.Add(this.txt_Device_Check_Uantenne);
            this.groupBox_Device_Check.Controls.Add(this.lab_Device_Check_U_antenne);
            this.groupBox_Device_Check.Controls.Add(this.lab_Device_Check_Phase);
            this.groupBox_Device_Check.Controls.Add(this.txt_Device_Check_Urf);
            this.groupBox_Device_Check.Controls.Add(this.txt_Device_Check_Uin);
            this.groupBox_Device_Check.Location = new System.Drawing.Point(339, 268);
            this.groupBox_Device_Check.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Device_Check.Name = "groupBox_Device_Check";
            this.groupBox_Device_Check.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Device_Check.Size = new System.Drawing.Size(327, 188);
            this.groupBox_Device_Check.TabIndex = 6;
            this.groupBox_Device_Check.TabStop = false;
            this.groupBox_Device_Check.Text = "Device check";
            //
            // lab_Device_Check_Urf
            //
            this.lab_Device_Check_Urf.AutoSize = true;
            this.lab_Device_Check_Urf.Location = new System.Drawing.Point(44, 59);
            this.lab_Device_Check_Urf.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Device_Check_Urf.Name = "lab_Device_Check_Urf";
            this.lab_Device_Check_Urf.Size = new System.Drawing.Size(34, 17);
            this.lab_Device_Check_Urf.TabIndex = 81;
            this.lab_Device_Check_Urf.Text = "V rf:";
            //
            // lab_Device_Check_Uin
            //
            this.lab_Device_Check_Uin.AutoSize = true;
            this.lab_Device_Check_Uin.Location = new System.Drawing.Point(41, 27);
            this.lab_Device_Check_Uin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Device_Check_Uin.Name = "lab_Device_Check_Uin";
            this.lab_Device_Check_Uin.Size = new System.Drawing.Size(36, 17);
            this.lab_Device_Check_Uin.TabIndex = 80;
            this.lab_Device_Check_Uin.Text = "V in:";
            //
            // txt_Device_Check_Phase
            //
            this.txt_Device_Check_Phase.Location = new System.Drawing.Point(245, 23);
            this.txt_Device_Check_Phase.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Device_Check_Phase.Name = "txt_Device_Check_Phase";
            this.txt_Device_Check_Phase.Size = new System.Drawing.Size(72, 22);
            this.txt_Device_Check_Phase.TabIndex = 4;
            //
            // btn_Device_Check
            //
            this.btn_Device_Check.Location = new System.Drawing.Point(191, 153);
            this.btn_Device_Check.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Device_Check.Name = "btn_Device_Check";
            this.btn_Device_Check.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_Device_Check.TabIndex = 10;
            this.btn_Device_Check.Text = "Device check";
            this.btn_Device_Check.UseVisualStyleBackColor = true;
            this.btn_Device_Check.Click += new System.EventHandler(this.btn_Device_Check_Click);
            //
            // txt_Device_Check_Uantenne
            //
            this.txt_Device_Check_Uantenne.Location = new System.Drawing.Point(245, 55);
            this.txt_Device_Check_Uantenne.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Device_Check_Uantenne.Name = "txt_Device_Check_Uantenne";
            this.txt_Device_Check_Uantenne.Size = new System.Drawing.Size(72, 22);
            this.txt_Device_Check_Uantenne.TabIndex = 3;
            //
            // lab_Device_Check_U_antenne
            //
            this.lab_Device_Check_U_antenne.AutoSize = true;
            this.lab_Device_Check_U_antenne.Location = new System.Drawing.Point(164, 59);
            this.lab_Device_Check_U_antenne.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Device_Check_U_antenne.Name = "lab_Device_Check_U_antenne";
            this.lab_Device_Check_U_antenne.Size = new System.Drawing.Size(77, 17);
            this.lab_Device_Check_U_antenne.TabIndex = 48;
            this.lab_Device_Check_U_antenne.Text = "V antenna:";
            //
            // lab_Device_Check_Phase
            //
            this.lab_Device_Check_Phase.AutoSize = true;
            this.lab_Device_Check_Phase.Location = new System.Drawing.Point(ASR550_Update_Version, 27);
            this.lab_Device_Check_Phase.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Device_Check_Phase.Name = "lab_Device_Check_Phase";
            this.lab_Device_Check_Phase.Size = new System.Drawing.Size(52, 17);
            this.lab_Device_Check_Phase.TabIndex = 49;
            this.lab_Device_Check_Phase.Text = "Phase:";
            //
            // txt_Device_Check_Urf
            //
            this.txt_Device_Check_Urf.Location = new System.Drawing.Point(87, 55);
            this.txt_Device_Check_Urf.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Device_Check_Urf.Name = "txt_Device_Check_Urf";
            this.txt_Device_Check_Urf.Size = new System.Drawing.Size(72, 22);
            this.txt_Device_Check_Urf.TabIndex = 2;
            //
            // txt_Device_Check_Uin
            //
            this.txt_Device_Check_Uin.Location = new System.Drawing.Point(87, 23);
            this.txt_Device_Check_Uin.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Device_Check_Uin.Name = "txt_Device_Check_Uin";
            this.txt_Device_Check_Uin.Size = new System.Drawing.Size(72, 22);
            this.txt_Device_Check_Uin.TabIndex = 1;
            //
            // groupBox_Timing
            //
            this.groupBox_Timing.Controls.Add(this.btn_Timing_open_settings);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_configurable);
            this.groupBox_Timing.Controls.Add(this.btn_set_Timing);
            this.groupBox_Timing.Controls.Add(this.btn_get_Timing);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_Variable);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_70ms_20ms);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_50ms_20ms);
            this.groupBox_Timing.Controls.Add(this.radioButton_Timing_100ms_20ms);
            this.groupBox_Timing.Location = new System.Drawing.Point(339, 113);
            this.groupBox_Timing.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Timing.Name = "groupBox_Timing";
            this.groupBox_Timing.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Timing.Size = new System.Drawing.Size(327, 148);
            this.groupBox_Timing.TabIndex = 5;
            this.groupBox_Timing.TabStop = false;
            this.groupBox_Timing.Text = "Timing";
            //
            // btn_Timing_open_settings
            //
            this.btn_Timing_open_settings.Location = new System.Drawing.Point(293, 20);
            this.btn_Timing_open_settings.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Timing_open_settings.Name = "btn_Timing_open_settings";
            this.btn_Timing_open_settings.Size = new System.Drawing.Size(24, 28);
            this.btn_Timing_open_settings.TabIndex = 12;
            this.btn_Timing_open_settings.Text = "!";
            this.btn_Timing_open_settings.UseVisualStyleBackColor = true;
            this.btn_Timing_open_settings.Click += new System.EventHandler(this.btn_Timing_open_settings_Click);
            //
            // radioButton_Timing_configurable
            //
            this.radioButton_Timing_configurable.AutoSize = true;
            this.radioButton_Timing_configurable.Location = new System.Drawing.Point(175, 23);
            this.radioButton_Timing_configurable.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Timing_configurable.Name = "radioButton_Timing_configurable";
            this.radioButton_Timing_configurable.Size = new System.Drawing.Size(107, 21);
            this.radioButton_Timing_configurable.TabIndex = 5;
            this.radioButton_Timing_configurable.TabStop = true;
            this.radioButton_Timing_configurable.Text = "configurable";
            this.radioButton_Timing_configurable.UseVisualStyleBackColor = true;
            this.radioButton_Timing_configurable.Visible = false;
            //
            // btn_set_Timing
            //
            this.btn_set_Timing.Location = new System.Drawing.Point(191, 76);
            this.btn_set_Timing.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_Timing.Name = "btn_set_Timing";
            this.btn_set_Timing.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_Timing.TabIndex = 10;
            this.btn_set_Timing.Text = "set";
            this.btn_set_Timing.UseVisualStyleBackColor = true;
            this.btn_set_Timing.Click += new System.EventHandler(this.btn_set_Timing_Click);
            //
            // btn_get_Timing
            //
            this.btn_get_Timing.Location = new System.Drawing.Point(191, 112);
            this.btn_get_Timing.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Timing.Name = "btn_get_Timing";
            this.btn_get_Timing.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Timing.TabIndex = 11;
            this.btn_get_Timing.Text = "get";
            this.btn_get_Timing.UseVisualStyleBackColor = true;
            this.btn_get_Timing.Click += new System.EventHandler(this.btn_get_Timing_Click);
            //
            // radioButton_Timing_Variable
            //
            this.radioButton_Timing_Variable.AutoSize = true;
            this.radioButton_Timing_Variable.Location = new System.Drawing.Point(8, 108);
            this.radioButton_Timing_Variable.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Timing_Variable.Name = "radioButton_Timing_Variable";
            this.radioButton_Timing_Variable.Size = new System.Drawing.Size(122, 21);
            this.radioButton_Timing_Variable.TabIndex = 4;
            this.radioButton_Timing_Variable.TabStop = true;
            this.radioButton_Timing_Variable.Text = "Variable timing";
            this.radioButton_Timing_Variable.UseVisualStyleBackColor = true;
            //
            // radioButton_Timing_70ms_20ms
            //
            this.radioButton_Timing_70ms_20ms.AutoSize = true;
            this.radioButton_Timing_70ms_20ms.Location = new System.Drawing.Point(8, 52);
            this.radioButton_Timing_70ms_20ms.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Timing_70ms_20ms.Name = "radioButton_Timing_70ms_20ms";
            this.radioButton_Timing_70ms_20ms.Size = new System.Drawing.Size(134, 21);
            this.radioButton_Timing_70ms_20ms.TabIndex = 2;
            this.radioButton_Timing_70ms_20ms.TabStop = true;
            this.radioButton_Timing_70ms_20ms.Text = "70ms/20ms fixed";
            this.radioButton_Timing_70ms_20ms.UseVisualStyleBackColor = true;
            //
            // radioButton_Timing_50ms_20ms
            //
            this.radioButton_Timing_50ms_20ms.AutoSize = true;
            this.radioButton_Timing_50ms_20ms.Location = new System.Drawing.Point(8, 80);
            this.radioButton_Timing_50ms_20ms.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Timing_50ms_20ms.Name = "radioButton_Timing_50ms_20ms";
            this.radioButton_Timing_50ms_20ms.Size = new System.Drawing.Size(134, 21);
            this.radioButton_Timing_50ms_20ms.TabIndex = 3;
            this.radioButton_Timing_50ms_20ms.TabStop = true;
            this.radioButton_Timing_50ms_20ms.Text = "50ms/20ms fixed";
            this.radioButton_Timing_50ms_20ms.UseVisualStyleBackColor = true;
            //
            // radioButton_Timing_100ms_20ms
            //
            this.radioButton_Timing_100ms_20ms.AutoSize = true;
            this.radioButton_Timing_100ms_20ms.Location = new System.Drawing.Point(8, 23);
            this.radioButton_Timing_100ms_20ms.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Timing_100ms_20ms.Name = "radioButton_Timing_100ms_20ms";
            this.radioButton_Timing_100ms_20ms.Size = new System.Drawing.Size(142, 21);
            this.radioButton_Timing_100ms_20ms.TabIndex = 1;
            this.radioButton_Timing_100ms_20ms.TabStop = true;
            this.radioButton_Timing_100ms_20ms.Text = "100ms/20ms fixed";
            this.radioButton_Timing_100ms_20ms.UseVisualStyleBackColor = true;
            //
            // groupBox_ProcessingPriority
            //
            this.groupBox_ProcessingPriority.Controls.Add(this.radioButton_ProcessingPriority_Communication);
            this.groupBox_ProcessingPriority.Controls.Add(this.radioButton_ProcessingPriority_Reading);
            this.groupBox_ProcessingPriority.Controls.Add(this.btn_get_ProcessingPriority);
            this.groupBox_ProcessingPriority.Controls.Add(this.btn_set_ProcessingPriority);
            this.groupBox_ProcessingPriority.Location = new System.Drawing.Point(673, 113);
            this.groupBox_ProcessingPriority.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_ProcessingPriority.Name = "groupBox_ProcessingPriority";
            this.groupBox_ProcessingPriority.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_ProcessingPriority.Size = new System.Drawing.Size(327, 148);
            this.groupBox_ProcessingPriority.TabIndex = 61;
            this.groupBox_ProcessingPriority.TabStop = false;
            this.groupBox_ProcessingPriority.Text = "Processing Priority";
            //
            // radioButton_ProcessingPriority_Communication
            //
            this.radioButton_ProcessingPriority_Communication.AutoSize = true;
            this.radioButton_ProcessingPriority_Communication.Location = new System.Drawing.Point(8, int_DELAYTIME_FAKTOR);
            this.radioButton_ProcessingPriority_Communication.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_ProcessingPriority_Communication.Name = "radioButton_ProcessingPriority_Communication";
            this.radioButton_ProcessingPriority_Communication.Size = new System.Drawing.Size(122, 21);
            this.radioButton_ProcessingPriority_Communication.TabIndex = 62;
            this.radioButton_ProcessingPriority_Communication.TabStop = true;
            this.radioButton_ProcessingPriority_Communication.Text = "Communcation";
            this.radioButton_ProcessingPriority_Communication.UseVisualStyleBackColor = true;
            //
            // radioButton_ProcessingPriority_Reading
            //
            this.radioButton_ProcessingPriority_Reading.AutoSize = true;
            this.radioButton_ProcessingPriority_Reading.Location = new System.Drawing.Point(8, 22);
            this.radioButton_ProcessingPriority_Reading.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_ProcessingPriority_Reading.Name = "radioButton_ProcessingPriority_Reading";
            this.radioButton_ProcessingPriority_Reading.Size = new System.Drawing.Size(82, 21);
            this.radioButton_ProcessingPriority_Reading.TabIndex = 61;
            this.radioButton_ProcessingPriority_Reading.TabStop = true;
            this.radioButton_ProcessingPriority_Reading.Text = "Reading";
            this.radioButton_ProcessingPriority_Reading.UseVisualStyleBackColor = true;
            //
            // btn_get_ProcessingPriority
            //
            this.btn_get_ProcessingPriority.Location = new System.Drawing.Point(191, 112);
            this.btn_get_ProcessingPriority.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_ProcessingPriority.Name = "btn_get_ProcessingPriority";
            this.btn_get_ProcessingPriority.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_ProcessingPriority.TabIndex = 10;
            this.btn_get_ProcessingPriority.Text = "get";
            this.btn_get_ProcessingPriority.UseVisualStyleBackColor = true;
            this.btn_get_ProcessingPriority.Click += new System.EventHandler(this.btn_get_ProcessingPriority_Click);
            //
            // btn_set_ProcessingPriority
            //
            this.btn_set_ProcessingPriority.Location = new System.Drawing.Point(191, 75);
            this.btn_set_ProcessingPriority.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_ProcessingPriority.Name = "btn_set_ProcessingPriority";
            this.btn_set_ProcessingPriority.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_ProcessingPriority.TabIndex = 60;
            this.btn_set_ProcessingPriority.Text = "set";
            this.btn_set_ProcessingPriority.UseVisualStyleBackColor = true;
            this.btn_set_ProcessingPriority.Click += new System.EventHandler(this.btn_set_ProcessingPriority_Click);
            //
            // groupBox_Address
            //
            this.groupBox_Address.Controls.Add(this.comboBox_Device_Address);
            this.groupBox_Address.Controls.Add(this.btn_get_Device_Address);
            this.groupBox_Address.Controls.Add(this.btn_set_Device_Address);
            this.groupBox_Address.Location = new System.Drawing.Point(673, 268);
            this.groupBox_Address.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Address.Name = "groupBox_Address";
            this.groupBox_Address.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Address.Size = new System.Drawing.Size(327, 185);
            this.groupBox_Address.TabIndex = 4;
            this.groupBox_Address.TabStop = false;
            this.groupBox_Address.Text = "Device Address";
            //
            // comboBox_Device_Address
            //
            this.comboBox_Device_Address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Device_Address.FormattingEnabled = true;
            this.comboBox_Device_Address.Items.AddRange(new object[] {
            "1 - 0x01",
            "4 - 0x04",
            "5 - 0x05",
            "6 - 0x06",
            "7 - 0x07",
            "8 - 0x08",
            "9 - 0x09",
            "10 - 0x0A",
            "11 - 0x0B",
            "12 - 0x0C",
            "13 - 0x0D",
            "14 - 0x0E",
            "15 - 0x0F",
            "17 - 0x11",
            "18 - 0x12",
            "19 - 0x13",
            "20 - 0x14",
            "21 - 0x15",
            "22 - 0x16",
            "23 - 0x17",
            "24 - 0x18",
            "25 - 0x19",
            "26 - 0x1A",
            "27 - 0x1B",
            "28 - 0x1C",
            "29 - 0x1D",
            "30 - 0x1E",
            "31 - 0x1F",
            "32 - 0x20",
            "33 - 0x21",
            "34 - 0x22",
            "35 - 0x23",
            "36 - 0x24",
            "37 - 0x25",
            "38 - 0x26",
            "39 - 0x27",
            "40 - 0x28",
            "41 - 0x29",
            "42 - 0x2A",
            "43 - 0x2B",
            "44 - 0x2C",
            "45 - 0x2D",
            "46 - 0x2E",
            "47 - 0x2F",
            "48 - 0x30",
            "49 - 0x31",
            "50 - 0x32",
            "51 - 0x33",
            "52 - 0x34",
            "53 - 0x35",
            "54 - 0x36",
            "55 - 0x37",
            "56 - 0x38",
            "57 - 0x39",
            "58 - 0x3A",
            "59 - 0x3B",
            "60 - 0x3C",
            "61 - 0x3D",
            "62 - 0x3E",
            "63 - 0x3F",
            "64 - 0x40",
            "65 - 0x41",
            "66 - 0x42",
            "67 - 0x43",
            "68 - 0x44",
            "69 - 0x45",
            "70 - 0x46",
            "71 - 0x47",
            "72 - 0x48",
            "73 - 0x49",
            "74 - 0x4A",
            "75 - 0x4B",
            "76 - 0x4C",
            "77 - 0x4D",
            "78 - 0x4E",
            "79 - 0x4F",
            "80 - 0x50",
            "81 - 0x51",
            "82 - 0x52",
            "83 - 0x53",
            "84 - 0x54",
            "85 - 0x55",
            "86 - 0x56",
            "87 - 0x57",
            "88 - 0x58",
            "89 - 0x59",
            "90 - 0x5A",
            "91 - 0x5B",
            "92 - 0x5C",
            "93 - 0x5D",
            "94 - 0x5E",
            "95 - 0x5F",
            "96 - 0x60",
            "97 - 0x61",
            "98 - 0x62",
            "99 - 0x63",
            "100 - 0x64",
            "101 - 0x65",
            "102 - 0x66",
            "103 - 0x67",
            "104 - 0x68",
            "105 - 0x69",
            "106 - 0x6A",
            "107 - 0x6B",
            "108 - 0x6C",
            "109 - 0x6D",
            "110 - 0x6E",
            "111 - 0x6F",
            "112 - 0x70",
            "113 - 0x71",
            "114 - 0x72",
            "115 - 0x73",
            "116 - 0x74",
            "117 - 0x75",
            "118 - 0x76",
            "119 - 0x77",
            "120 - 0x78",
            "121 - 0x79",
            "122 - 0x7A",
            "123 - 0x7B",
            "124 - 0x7C",
            "125 - 0x7D",
            "126 - 0x7E",
            "127 - 0x7F",
            "128 - 0x80",
            "129 - 0x81",
            "130 - 0x82",
            "131 - 0x83",
            "132 - 0x84",
            "133 - 0x85",
            "134 - 0x86",
            "135 - 0x87",
            "136 - 0x88",
            "137 - 0x89",
            "138 - 0x8A",
            "139 - 0x8B",
            "140 - 0x8C",
            "141 - 0x8D",
            "142 - 0x8E",
            "143 - 0x8F",
            "144 - 0x90",
            "145 - 0x91",
            "146 - 0x92",
            "147 - 0x93",
            "148 - 0x94",
            "149 - 0x95",
            "150 - 0x96",
            "151 - 0x97",
            "152 - 0x98",
            "153 - 0x99",
            "154 - 0x9A",
            "155 - 0x9B",
            "156 - 0x9C",
            "157 - 0x9D",
            "158 - 0x9E",
            "159 - 0x9F",
            "160 - 0xA0",
            "161 - 0xA1",
            "162 - 0xA2",
            "163 - 0xA3",
            "164 - 0xA4",
            "165 - 0xA5",
            "166 - 0xA6",
            "167 - 0xA7",
            "168 - 0xA8",
            "169 - 0xA9",
            "170 - 0xAA",
            "171 - 0xAB",
            "172 - 0xAC",
            "173 - 0xAD",
            "174 - 0xAE",
            "175 - 0xAF",
            "176 - 0xB0",
            "177 - 0xB1",
            "178 - 0xB2",
            "179 - 0xB3",
            "180 - 0xB4",
            "181 - 0xB5",
            "182 - 0xB6",
            "183 - 0xB7",
            "184 - 0xB8",
            "185 - 0xB9",
            "186 - 0xBA",
            "187 - 0xBB",
            "188 - 0xBC",
            "189 - 0xBD",
            "190 - 0xBE",
            "191 - 0xBF",
            "192 - 0xC0",
            "193 - 0xC1",
            "194 - 0xC2",
            "195 - 0xC3",
            "196 - 0xC4",
            "197 - 0xC5",
            "198 - 0xC6",
            "199 - 0xC7",
            "200 - 0xC8",
            "201 - 0xC9",
            "202 - 0xCA",
            "203 - 0xCB",
            "204 - 0xCC",
            "205 - 0xCD",
            "206 - 0xCE",
            "207 - 0xCF",
            "208 - 0xD0",
            "209 - 0xD1",
            "210 - 0xD2",
            "211 - 0xD3",
            "212 - 0xD4",
            "213 - 0xD5",
            "214 - 0xD6",
            "215 - 0xD7",
            "217 - 0xD9",
            "218 - 0xDA",
            "219 - 0xDB",
            "220 - 0xDC",
            "221 - 0xDD",
            "222 - 0xDE",
            "223 - 0xDF",
            "224 - 0xE0",
            "225 - 0xE1",
            "226 - 0xE2",
            "227 - 0xE3",
            "228 - 0xE4",
            "229 - 0xE5",
            "230 - 0xE6",
            "231 - 0xE7",
            "232 - 0xE8",
            "233 - 0xE9",
            "234 - 0xEA",
            "235 - 0xEB",
            "236 - 0xEC",
            "237 - 0xED",
            "238 - 0xEE",
            "239 - 0xEF"});
            this.comboBox_Device_Address.Location = new System.Drawing.Point(8, 28);
            this.comboBox_Device_Address.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Device_Address.Name = "comboBox_Device_Address";
            this.comboBox_Device_Address.Size = new System.Drawing.Size(173, 24);
            this.comboBox_Device_Address.TabIndex = 1;
            //
            // btn_get_Device_Address
            //
            this.btn_get_Device_Address.Location = new System.Drawing.Point(191, 149);
            this.btn_get_Device_Address.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Device_Address.Name = "btn_get_Device_Address";
            this.btn_get_Device_Address.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Device_Address.TabIndex = 11;
            this.btn_get_Device_Address.Text = "get ";
            this.btn_get_Device_Address.UseVisualStyleBackColor = true;
            this.btn_get_Device_Address.Click += new System.EventHandler(this.btn_get_Device_Address_Click);
            //
            // btn_set_Device_Address
            //
            this.btn_set_Device_Address.Location = new System.Drawing.Point(191, 113);
            this.btn_set_Device_Address.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_Device_Address.Name = "btn_set_Device_Address";
            this.btn_set_Device_Address.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_Device_Address.TabIndex = 10;
            this.btn_set_Device_Address.Text = "set";
            this.btn_set_Device_Address.UseVisualStyleBackColor = true;
            this.btn_set_Device_Address.Click += new System.EventHandler(this.btn_set_Device_Address_Click);
            //
            // groupBox_UserId
            //
            this.groupBox_UserId.Controls.Add(this.txt_Reader_UserId);
            this.groupBox_UserId.Controls.Add(this.btn_get_UserId);
            this.groupBox_UserId.Location = new System.Drawing.Point(673, 268);
            this.groupBox_UserId.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_UserId.Name = "groupBox_UserId";
            this.groupBox_UserId.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_UserId.Size = new System.Drawing.Size(327, 185);
            this.groupBox_UserId.TabIndex = 47;
            this.groupBox_UserId.TabStop = false;
            this.groupBox_UserId.Text = "UserId";
            //
            // txt_Reader_UserId
            //
            this.txt_Reader_UserId.Location = new System.Drawing.Point(8, 23);
            this.txt_Reader_UserId.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Reader_UserId.Name = "txt_Reader_UserId";
            this.txt_Reader_UserId.Size = new System.Drawing.Size(151, 22);
            this.txt_Reader_UserId.TabIndex = 1;
            //
            // btn_get_UserId
            //
            this.btn_get_UserId.Location = new System.Drawing.Point(191, 46);
            this.btn_get_UserId.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_UserId.Name = "btn_get_UserId";
            this.btn_get_UserId.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_UserId.TabIndex = 10;
            this.btn_get_UserId.Text = "get";
            this.btn_get_UserId.UseVisualStyleBackColor = true;
            this.btn_get_UserId.Click += new System.EventHandler(this.btn_get_UserId_Click);
            //
            // groupBox_Baudrate
            //
            this.groupBox_Baudrate.Controls.Add(this.comboBox_Baud_Rate);
            this.groupBox_Baudrate.Controls.Add(this.btn_get_Baudrate);
            this.groupBox_Baudrate.Controls.Add(this.btn_set_Baudrate);
            this.groupBox_Baudrate.Location = new System.Drawing.Point(673, 7);
            this.groupBox_Baudrate.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Baudrate.Name = "groupBox_Baudrate";
            this.groupBox_Baudrate.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Baudrate.Size = new System.Drawing.Size(327, 98);
            this.groupBox_Baudrate.TabIndex = 7;
            this.groupBox_Baudrate.TabStop = false;
            this.groupBox_Baudrate.Text = "Baudrate";
            //
            // comboBox_Baud_Rate
            //
            this.comboBox_Baud_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud_Rate.FormattingEnabled = true;
            this.comboBox_Baud_Rate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_Baud_Rate.Location = new System.Drawing.Point(8, 28);
            this.comboBox_Baud_Rate.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Baud_Rate.Name = "comboBox_Baud_Rate";
            this.comboBox_Baud_Rate.Size = new System.Drawing.Size(173, 24);
            this.comboBox_Baud_Rate.TabIndex = 1;
            //
            // btn_get_Baudrate
            //
            this.btn_get_Baudrate.Location = new System.Drawing.Point(191, 63);
            this.btn_get_Baudrate.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_Baudrate.Name = "btn_get_Baudrate";
            this.btn_get_Baudrate.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_Baudrate.TabIndex = 11;
            this.btn_get_Baudrate.Text = "get ";
            this.btn_get_Baudrate.UseVisualStyleBackColor = true;
            this.btn_get_Baudrate.Click += new System.EventHandler(this.btn_get_Baudrate_Click);
            //
            // btn_set_Baudrate
            //
            this.btn_set_Baudrate.Location = new System.Drawing.Point(191, 27);
            this.btn_set_Baudrate.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_Baudrate.Name = "btn_set_Baudrate";
            this.btn_set_Baudrate.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_Baudrate.TabIndex = 10;
            this.btn_set_Baudrate.Text = "set";
            this.btn_set_Baudrate.UseVisualStyleBackColor = true;
            this.btn_set_Baudrate.Click += new System.EventHandler(this.btn_set_Baudrate_Click);
            //
            // groupBox_USB_DTR_Enable
            //
            this.groupBox_USB_DTR_Enable.Controls.Add(this.btn_get_USB_DTR_Enable);
            this.groupBox_USB_DTR_Enable.Controls.Add(this.btn_set_USB_DTR_Enable);
            this.groupBox_USB_DTR_Enable.Controls.Add(this.radioButton_USB_DTR_Enable_False);
            this.groupBox_USB_DTR_Enable.Controls.Add(this.radioButton_USB_DTR_Enable_True);
            this.groupBox_USB_DTR_Enable.Location = new System.Drawing.Point(673, 7);
            this.groupBox_USB_DTR_Enable.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_USB_DTR_Enable.Name = "groupBox_USB_DTR_Enable";
            this.groupBox_USB_DTR_Enable.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_USB_DTR_Enable.Size = new System.Drawing.Size(327, 98);
            this.groupBox_USB_DTR_Enable.TabIndex = 97;
            this.groupBox_USB_DTR_Enable.TabStop = false;
            this.groupBox_USB_DTR_Enable.Text = "USB DTR Enable";
            //
            // btn_get_USB_DTR_Enable
            //
            this.btn_get_USB_DTR_Enable.Location = new System.Drawing.Point(191, 63);
            this.btn_get_USB_DTR_Enable.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_USB_DTR_Enable.Name = "btn_get_USB_DTR_Enable";
            this.btn_get_USB_DTR_Enable.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_get_USB_DTR_Enable.TabIndex = 11;
            this.btn_get_USB_DTR_Enable.Text = "get";
            this.btn_get_USB_DTR_Enable.UseVisualStyleBackColor = true;
            this.btn_get_USB_DTR_Enable.Click += new System.EventHandler(this.btn_get_USB_DTR_Enable_Click);
            //
            // btn_set_USB_DTR_Enable
            //
            this.btn_set_USB_DTR_Enable.Location = new System.Drawing.Point(191, 27);
            this.btn_set_USB_DTR_Enable.Margin = new System.Windows.Forms.Padding(4);
            this.btn_set_USB_DTR_Enable.Name = "btn_set_USB_DTR_Enable";
            this.btn_set_USB_DTR_Enable.Size = new System.Drawing.Size(TAG_READ_MASK_HDX_ADV, 28);
            this.btn_set_USB_DTR_Enable.TabIndex = 10;
            this.btn_set_USB_DTR_Enable.Text = "set";
            this.btn_set_USB_DTR_Enable.UseVisualStyleBackColor = true;
            this.btn_set_USB_DTR_Enable.Click += new System.EventHandler(this.btn_set_USB_DTR_Enable_Click);
            //
            // radioButton_USB_DTR_Enable_False
            //
            this.radioButton_USB_DTR_Enable_False.AutoSize = true;
            this.radioButton_USB_DTR_Enable_False.Location = new System.Drawing.Point(8, 63);
            this.radioButton_USB_DTR_Enable_False.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_USB_DTR_Enable_False.Name = "radioButton_USB_DTR_Enable_False";
            this.radioButton_USB_DTR_Enable_False.Size = new System.Drawing.Size(48, 21);
            this.radioButton_USB_DTR_Enable_False.TabIndex = 2;
            this.radioButton_USB_DTR_Enable_False.TabStop = true;
            this.radioButton_USB_DTR_Enable_False.Text = "Off";
            this.radioButton_USB_DTR_Enable_False.UseVisualStyleBackColor = true;
            //
            // radioButton_USB_DTR_Enable_True
            //
            this.radioButton_USB_DTR_Enable_True.AutoSize = true;
            this.radioButton_USB_DTR_Enable_True.Location = new System.Drawing.Point(8, 31);
            this.radioButton_USB_DTR_Enable_True.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_USB_DTR_Enable_True.Name = "radioButton_USB_DTR_Enable_True";
            this.radioButton_USB_DTR_Enable_True.Size = new System.Drawing.Size(48, 21);
            this.radioButton_USB_DTR_Enable_True.TabIndex = 1;
            this.radioButton_USB_DTR_Enable_True.TabStop = true;
            this.radioButton_USB_DTR_Enable_True.Text = "On";
            this.radioButton_USB_DTR_Enable_True.UseVisualStyleBackColor = true;
            //
            // tabPage_Main
            //
            this.tabPage_Main.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Main.Controls.Add(this.pictureBox_DrataNex);
            this.tabPage_Main.Controls.Add(this.comboBox_get_last_ID);
            this.tabPage_Main.Controls.Add(this.btn_get_ID);
            this.tabPage_Main.Controls.Add(this.lab_Reader);
            this.tabPage_Main.Controls.Add(this.groupBox_Received_Tag);
            this.tabPage_Main.Controls.Add(this.lab_Software_Intern);
            this.tabPage_Main.Controls.Add(this.lab_Software_Debug);
            this.tabPage_Main.Controls.Add(this.lab_Customer);
            this.tabPage_Main.Controls.Add(this.pictureBox_Logo);
            this.tabPage_Main.Controls.Add(this.pictureBox_AWR300);
            this.tabPage_Main.Controls.Add(this.pictureBox_ABR200);
            this.tabPage_Main.Controls.Add(this.pictureBox_ASR650_V2);
            this.tabPage_Main.Controls.Add(this.pictureBox_AWL200);
            this.tabPage_Main.Controls.Add(this.pictureBox_AST100);
            this.tabPage_Main.Controls.Add(this.pictureBox_ASR550);
            this.tabPage_Main.Controls.Add(this.pictureBox_APR);
            this.tabPage_Main.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Main.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_Main.Name = "tabPage_Main";
            this.tabPage_Main.Size = new System.Drawing.Size(1007, 463);
            this.tabPage_Main.TabIndex = 10;
            this.tabPage_Main.Text = "Main";
            //
            // pictureBox_DrataNex
            //
            this.pictureBox_DrataNex.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_DrataNex.Image")));
            this.pictureBox_DrataNex.Location = new System.Drawing.Point(17, 274);
            this.pictureBox_DrataNex.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_DrataNex.Name = "pictureBox_DrataNex";
            this.pictureBox_DrataNex.Size = new System.Drawing.Size(433, 117);
            this.pictureBox_DrataNex.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_DrataNex.TabIndex = 86;
            this.pictureBox_DrataNex.TabStop = false;
            this.pictureBox_DrataNex.Visible = false;
            //
            // comboBox_get_last_ID
            //
            this.comboBox_get_last_ID.FormattingEnabled = true;
            this.comboBox_get_last_ID.ItemHeight = 16;
            this.comboBox_get_last_ID.Items.AddRange(new object[] {
            "No Mux / all Antennas",
            "Antenna 1",
            "Antenna 2",
            "Antenna 3",
            "Antenna 4",
            "Antenna 5",
            "Antenna 6",
                "Antenna 7",
                "Antenna 8"});
            this.comboBox_get_last_ID.Location = new System.Drawing.Point(636, 404);
            this.comboBox_get_last_ID.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_get_last_ID.Name = "comboBox_get_last_ID";
            this.comboBox_get_last_ID.Size = new System.Drawing.Size(172, 24);
            this.comboBox_get_last_ID.TabIndex = 3;
            //
            // btn_get_ID
            //
            this.btn_get_ID.Location = new System.Drawing.Point(817, 401);
            this.btn_get_ID.Margin = new System.Windows.Forms.Padding(4);
            this.btn_get_ID.Name = "btn_get_ID";
            this.btn_get_ID.Size = new System.Drawing.Size(173, 28);
            this.btn_get_ID.TabIndex = 2;
            this.btn_get_ID.Text = "-";
            this.btn_get_ID.UseVisualStyleBackColor = true;
            this.btn_get_ID.Click += new System.EventHandler(this.btn_get_ID_Click);
            //
            // lab_Reader
            //
            this.lab_Reader.AutoSize = true;
            this.lab_Reader.Font = new System.Drawing.Font("Microsoft Sans Serif", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Reader.Location = new System.Drawing.Point(8, 395);
            this.lab_Reader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Reader.Name = "lab_Reader";
            this.lab_Reader.Size = new System.Drawing.Size(152, 37);
            this.lab_Reader.TabIndex = 71;
            this.lab_Reader.Text = "ASR 550";
            this.lab_Reader.Paint += new System.Windows.Forms.PaintEventHandler(this.lab_Reader_Paint);
            //
            // groupBox_Received_Tag
            //
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_SignalStrength);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_SignalStrength);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_AntennaNr);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_AntennaNr);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_Reserved_Zone);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_Reserved_Zone);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_data_Block_present);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_data_Block_present);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_Retagging_Counter);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_User_Information);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_User_Information);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_Retagging_Counter);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Revived_Tag_Animal_Tag);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_AnimalTag);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_Type);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_ID);
            this.groupBox_Received_Tag.Controls.Add(this.lab_Received_Tag_Country_code);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_CountryCode);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_Id);
            this.groupBox_Received_Tag.Controls.Add(this.txt_Received_Tag_Typ);
            this.groupBox_Received_Tag.Location = new System.Drawing.Point(471, 4);
            this.groupBox_Received_Tag.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Received_Tag.Name = "groupBox_Received_Tag";
            this.groupBox_Received_Tag.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Received_Tag.Size = new System.Drawing.Size(520, 390);
            this.groupBox_Received_Tag.TabIndex = 1;
            this.groupBox_Received_Tag.TabStop = false;
            this.groupBox_Received_Tag.Text = "Received Tag";
            //
            // lab_Received_Tag_SignalStrength
            //
            this.lab_Received_Tag_SignalStrength.AutoSize = true;
            this.lab_Received_Tag_SignalStrength.Location = new System.Drawing.Point(328, 362);
            this.lab_Received_Tag_SignalStrength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Received_Tag_SignalStrength.Name = "lab_Received_Tag_SignalStrength";
            this.lab_Received_Tag_SignalStrength.Size = new System.Drawing.Size(109, 17);
            this.lab_Received_Tag_SignalStrength.TabIndex = 86;
            this.lab_Received_Tag_SignalStrength.Text = "Signal Strength:";
            //
            // txt_Received_Tag_SignalStrength
            //
            this.txt_Received_Tag_SignalStrength.Location = new System.Drawing.Point(445, 358);
            this.txt_Received_Tag_SignalStrength.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_SignalStrength.Name = "txt_Received_Tag_SignalStrength";
            this.txt_Received_Tag_SignalStrength.Size = new System.Drawing.Size(65, 22);
            this.txt_Received_Tag_SignalStrength.TabIndex = 85;
            //
            // lab_Received_Tag_AntennaNr
            //
            this.lab_Received_Tag_AntennaNr.AutoSize = true;
            this.lab_Received_Tag_AntennaNr.Location = new System.Drawing.Point(41, 362);
            this.lab_Received_Tag_AntennaNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Received_Tag_AntennaNr.Name = "lab_Received_Tag_AntennaNr";
            this.lab_Received_Tag_AntennaNr.Size = new System.Drawing.Size(84, 17);
            this.lab_Received_Tag_AntennaNr.TabIndex = 84;
            this.lab_Received_Tag_AntennaNr.Text = "Antenna Nr:";
            //
            // txt_Received_Tag_AntennaNr
            //
            this.txt_Received_Tag_AntennaNr.Location = new System.Drawing.Point(135, 358);
            this.txt_Received_Tag_AntennaNr.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_AntennaNr.Name = "txt_Received_Tag_AntennaNr";
            this.txt_Received_Tag_AntennaNr.Size = new System.Drawing.Size(65, 22);
            this.txt_Received_Tag_AntennaNr.TabIndex = 83;
            //
            // lab_Received_Tag_Reserved_Zone
            //
            this.lab_Received_Tag_Reserved_Zone.AutoSize = true;
            this.lab_Received_Tag_Reserved_Zone.Location = new System.Drawing.Point(325, 298);
            this.lab_Received_Tag_Reserved_Zone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Received_Tag_Reserved_Zone.Name = "lab_Received_Tag_Reserved_Zone";
            this.lab_Received_Tag_Reserved_Zone.Size = new System.Drawing.Size(110, 17);
            this.lab_Received_Tag_Reserved_Zone.TabIndex = 80;
            this.lab_Received_Tag_Reserved_Zone.Text = "Reserved Zone:";
            //
            // txt_Received_Tag_Reserved_Zone
            //
            this.txt_Received_Tag_Reserved_Zone.Location = new System.Drawing.Point(445, 294);
            this.txt_Received_Tag_Reserved_Zone.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_Reserved_Zone.Name = "txt_Received_Tag_Reserved_Zone";
            this.txt_Received_Tag_Reserved_Zone.Size = new System.Drawing.Size(65, 22);
            this.txt_Received_Tag_Reserved_Zone.TabIndex = 6;
            //
            // txt_Received_Tag_data_Block_present
            //
            this.txt_Received_Tag_data_Block_present.Location = new System.Drawing.Point(445, 326);
            this.txt_Received_Tag_data_Block_present.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_data_Block_present.Name = "txt_Received_Tag_data_Block_present";
            this.txt_Received_Tag_data_Block_present.Size = new System.Drawing.Size(65, 22);
            this.txt_Received_Tag_data_Block_present.TabIndex = 7;
            //
            // lab_Received_Tag_data_Block_present
            //
            this.lab_Received_Tag_data_Block_present.AutoSize = true;
            this.lab_Received_Tag_data_Block_present.Location = new System.Drawing.Point(305, 330);
            this.lab_Received_Tag_data_Block_present.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Received_Tag_data_Block_present.Name = "lab_Received_Tag_data_Block_present";
            this.lab_Received_Tag_data_Block_present.Size = new System.Drawing.Size(130, 17);
            this.lab_Received_Tag_data_Block_present.TabIndex = 77;
            this.lab_Received_Tag_data_Block_present.Text = "data Block present:";
            //
            // lab_Received_Tag_Retagging_Counter
            //
            this.lab_Received_Tag_Retagging_Counter.AutoSize = true;
            this.lab_Received_Tag_Retagging_Counter.Location = new System.Drawing.Point(3, 298);
            this.lab_Received_Tag_Retagging_Counter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Received_Tag_Retagging_Counter.Name = "lab_Received_Tag_Retagging_Counter";
            this.lab_Received_Tag_Retagging_Counter.Size = new System.Drawing.Size(131, 17);
            this.lab_Received_Tag_Retagging_Counter.TabIndex = 76;
            this.lab_Received_Tag_Retagging_Counter.Text = "Retagging Counter:";
            //
            // txt_Received_Tag_User_Information
            //
            this.txt_Received_Tag_User_Information.Location = new System.Drawing.Point(135, 326);
            this.txt_Received_Tag_User_Information.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_User_Information.Name = "txt_Received_Tag_User_Information";
            this.txt_Received_Tag_User_Information.Size = new System.Drawing.Size(65, 22);
            this.txt_Received_Tag_User_Information.TabIndex = 5;
            //
            // lab_Received_Tag_User_Information
            //
            this.lab_Received_Tag_User_Information.AutoSize = true;
            this.lab_Received_Tag_User_Information.Location = new System.Drawing.Point(11, 330);
            this.lab_Received_Tag_User_Information.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Received_Tag_User_Information.Name = "lab_Received_Tag_User_Information";
            this.lab_Received_Tag_User_Information.Size = new System.Drawing.Size(116, 17);
            this.lab_Received_Tag_User_Information.TabIndex = 72;
            this.lab_Received_Tag_User_Information.Text = "User Information:";
            //
            // txt_Received_Tag_Retagging_Counter
            //
            this.txt_Received_Tag_Retagging_Counter.Location = new System.Drawing.Point(135, 294);
            this.txt_Received_Tag_Retagging_Counter.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_Retagging_Counter.Name = "txt_Received_Tag_Retagging_Counter";
            this.txt_Received_Tag_Retagging_Counter.Size = new System.Drawing.Size(65, 22);
            this.txt_Received_Tag_Retagging_Counter.TabIndex = 8;
            //
            // lab_Revived_Tag_Animal_Tag
            //
            this.lab_Revived_Tag_Animal_Tag.AutoSize = true;
            this.lab_Revived_Tag_Animal_Tag.Location = new System.Drawing.Point(43, 260);
            this.lab_Revived_Tag_Animal_Tag.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Revived_Tag_Animal_Tag.Name = "lab_Revived_Tag_Animal_Tag";
            this.lab_Revived_Tag_Animal_Tag.Size = new System.Drawing.Size(83, 17);
            this.lab_Revived_Tag_Animal_Tag.TabIndex = 71;
            this.lab_Revived_Tag_Animal_Tag.Text = "Animal Tag:";
            //
            // txt_Received_Tag_AnimalTag
            //
            this.txt_Received_Tag_AnimalTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Received_Tag_AnimalTag.Location = new System.Drawing.Point(135, 226);
            this.txt_Received_Tag_AnimalTag.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_AnimalTag.Name = "txt_Received_Tag_AnimalTag";
            this.txt_Received_Tag_AnimalTag.Size = new System.Drawing.Size(376, 60);
            this.txt_Received_Tag_AnimalTag.TabIndex = 4;
            this.txt_Received_Tag_AnimalTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lab_Received_Tag_Type
            //
            this.lab_Received_Tag_Type.AutoSize = true;
            this.lab_Received_Tag_Type.Location = new System.Drawing.Point(81, 192);
            this.lab_Received_Tag_Type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Received_Tag_Type.Name = "lab_Received_Tag_Type";
            this.lab_Received_Tag_Type.Size = new System.Drawing.Size(44, 17);
            this.lab_Received_Tag_Type.TabIndex = 69;
            this.lab_Received_Tag_Type.Text = "Type:";
            //
            // lab_Received_Tag_ID
            //
            this.lab_Received_Tag_ID.AutoSize = true;
            this.lab_Received_Tag_ID.Location = new System.Drawing.Point(99, 124);
            this.lab_Received_Tag_ID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Received_Tag_ID.Name = "lab_Received_Tag_ID";
            this.lab_Received_Tag_ID.Size = new System.Drawing.Size(25, 17);
            this.lab_Received_Tag_ID.TabIndex = 68;
            this.lab_Received_Tag_ID.Text = "ID:";
            //
            // lab_Received_Tag_Country_code
            //
            this.lab_Received_Tag_Country_code.AutoSize = true;
            this.lab_Received_Tag_Country_code.Location = new System.Drawing.Point(28, 57);
            this.lab_Received_Tag_Country_code.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Received_Tag_Country_code.Name = "lab_Received_Tag_Country_code";
            this.lab_Received_Tag_Country_code.Size = new System.Drawing.Size(98, 17);
            this.lab_Received_Tag_Country_code.TabIndex = 67;
            this.lab_Received_Tag_Country_code.Text = "Country Code:";
            //
            // txt_Received_Tag_CountryCode
            //
            this.txt_Received_Tag_CountryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Received_Tag_CountryCode.Location = new System.Drawing.Point(135, 23);
            this.txt_Received_Tag_CountryCode.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_CountryCode.Name = "txt_Received_Tag_CountryCode";
            this.txt_Received_Tag_CountryCode.Size = new System.Drawing.Size(376, 60);
            this.txt_Received_Tag_CountryCode.TabIndex = 1;
            this.txt_Received_Tag_CountryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // txt_Received_Tag_Id
            //
            this.txt_Received_Tag_Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Received_Tag_Id.Location = new System.Drawing.Point(135, 91);
            this.txt_Received_Tag_Id.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_Id.Name = "txt_Received_Tag_Id";
            this.txt_Received_Tag_Id.Size = new System.Drawing.Size(376, 60);
            this.txt_Received_Tag_Id.TabIndex = 2;
            this.txt_Received_Tag_Id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // txt_Received_Tag_Typ
            //
            this.txt_Received_Tag_Typ.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Received_Tag_Typ.Location = new System.Drawing.Point(135, 159);
            this.txt_Received_Tag_Typ.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Received_Tag_Typ.Name = "txt_Received_Tag_Typ";
            this.txt_Received_Tag_Typ.Size = new System.Drawing.Size(376, 60);
            this.txt_Received_Tag_Typ.TabIndex = 3;
            this.txt_Received_Tag_Typ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lab_Software_Intern
            //
            this.lab_Software_Intern.AutoSize = true;
            this.lab_Software_Intern.BackColor = System.Drawing.Color.Red;
            this.lab_Software_Intern.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Software_Intern.Location = new System.Drawing.Point(91, 11);
            this.lab_Software_Intern.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Software_Intern.Name = "lab_Software_Intern";
            this.lab_Software_Intern.Size = new System.Drawing.Size(259, 69);
            this.lab_Software_Intern.TabIndex = 74;
            this.lab_Software_Intern.Text = "INTERN";
            this.lab_Software_Intern.Visible = false;
            //
            // lab_Software_Debug
            //
            this.lab_Software_Debug.AutoSize = true;
            this.lab_Software_Debug.BackColor = System.Drawing.Color.Red;
            this.lab_Software_Debug.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Software_Debug.Location = new System.Drawing.Point(91, 11);
            this.lab_Software_Debug.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Software_Debug.Name = "lab_Software_Debug";
            this.lab_Software_Debug.Size = new System.Drawing.Size(248, 69);
            this.lab_Software_Debug.TabIndex = 79;
            this.lab_Software_Debug.Text = "DEBUG";
            this.lab_Software_Debug.Visible = false;
            //
            // lab_Customer
            //
            this.lab_Customer.AutoSize = true;
            this.lab_Customer.BackColor = System.Drawing.SystemColors.Control;
            this.lab_Customer.Font = new System.Drawing.Font("Microsoft Sans Serif", 57F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Customer.Location = new System.Drawing.Point(124, 271);
            this.lab_Customer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Customer.Name = "lab_Customer";
            this.lab_Customer.Size = new System.Drawing.Size(227, 108);
            this.lab_Customer.TabIndex = 80;
            this.lab_Customer.Text = "BS2";
            this.lab_Customer.Visible = false;
            //
            // pictureBox_Logo
            //
            this.pictureBox_Logo.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox_Logo.ErrorImage = null;
            this.pictureBox_Logo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Logo.Image")));
            this.pictureBox_Logo.InitialImage = null;
            this.pictureBox_Logo.Location = new System.Drawing.Point(17, 82);
            this.pictureBox_Logo.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.Size = new System.Drawing.Size(433, 185);
            this.pictureBox_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Logo.TabIndex = 70;
            this.pictureBox_Logo.TabStop = false;
            //
            // pictureBox_AWR300
            //
            this.pictureBox_AWR300.ErrorImage = null;
            this.pictureBox_AWR300.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AWR300.Image")));
            this.pictureBox_AWR300.InitialImage = null;
            this.pictureBox_AWR300.Location = new System.Drawing.Point(17, 82);
            this.pictureBox_AWR300.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_AWR300.Name = "pictureBox_AWR300";
            this.pictureBox_AWR300.Size = new System.Drawing.Size(433, 185);
            this.pictureBox_AWR300.TabIndex = 81;
            this.pictureBox_AWR300.TabStop = false;
            this.pictureBox_AWR300.Visible = false;
            //
            // pictureBox_ABR200
            //
            this.pictureBox_ABR200.ErrorImage = null;
            this.pictureBox_ABR200.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ABR200.Image")));
            this.pictureBox_ABR200.InitialImage = null;
            this.pictureBox_ABR200.Location = new System.Drawing.Point(17, 82);
            this.pictureBox_ABR200.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_ABR200.Name = "pictureBox_ABR200";
            this.pictureBox_ABR200.Size = new System.Drawing.Size(433, 185);
        }

        #endregion

    }
}
