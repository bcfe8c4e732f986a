/*
 * Lays out reader-status panels, wiring get buttons and poll checkboxes to handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every poll checkbox wired here shares one CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart9()
        {
            groupBox_ReaderStatus_WirelessSyncLevel.Controls.Add(
                (Control)lab_ReaderStatus_Wirelesssync_Level
            );
            groupBox_ReaderStatus_WirelessSyncLevel.Controls.Add(
                (Control)btn_ReaderStatus_Wirelesssync
            );
            groupBox_ReaderStatus_WirelessSyncLevel.Controls.Add(
                (Control)txt_ReaderStatus_Wirelesssync_Level
            );
            groupBox_ReaderStatus_WirelessSyncLevel.Location = new System.Drawing.Point(672, 300);
            groupBox_ReaderStatus_WirelessSyncLevel.Margin = new Padding(4);
            groupBox_ReaderStatus_WirelessSyncLevel.Name =
                "groupBox_ReaderStatus_WirelessSyncLevel";
            groupBox_ReaderStatus_WirelessSyncLevel.Padding = new Padding(4);
            groupBox_ReaderStatus_WirelessSyncLevel.Size = new System.Drawing.Size(327, 91);
            groupBox_ReaderStatus_WirelessSyncLevel.TabIndex = 13;
            groupBox_ReaderStatus_WirelessSyncLevel.TabStop = false;
            groupBox_ReaderStatus_WirelessSyncLevel.Text = "Wirelesssync";
            checkBox_ReaderStatus_Wirelesssync_Poll.AutoSize = true;
            checkBox_ReaderStatus_Wirelesssync_Poll.Location = new System.Drawing.Point(8, 60);
            checkBox_ReaderStatus_Wirelesssync_Poll.Margin = new Padding(4);
            checkBox_ReaderStatus_Wirelesssync_Poll.Name = "checkBox_ReaderStatus_Wirelesssync_Poll";
            checkBox_ReaderStatus_Wirelesssync_Poll.Size = new System.Drawing.Size(52, 21);
            checkBox_ReaderStatus_Wirelesssync_Poll.TabIndex = 1;
            checkBox_ReaderStatus_Wirelesssync_Poll.Text = "poll";
            checkBox_ReaderStatus_Wirelesssync_Poll.UseVisualStyleBackColor = true;
            checkBox_ReaderStatus_Wirelesssync_Poll.CheckedChanged +=
                new EventHandler(checkBox_ReaderStatus_Poll_CheckedChanged);
            lab_ReaderStatus_Wirelesssync_Level.AutoSize = true;
            lab_ReaderStatus_Wirelesssync_Level.Location = new System.Drawing.Point(101, 27);
            lab_ReaderStatus_Wirelesssync_Level.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_Wirelesssync_Level.Name = "lab_ReaderStatus_Wirelesssync_Level";
            lab_ReaderStatus_Wirelesssync_Level.Size = new System.Drawing.Size(46, 17);
            lab_ReaderStatus_Wirelesssync_Level.TabIndex = 0;
            lab_ReaderStatus_Wirelesssync_Level.Text = "Level:";
            btn_ReaderStatus_Wirelesssync.Location = new System.Drawing.Point(191, 55);
            btn_ReaderStatus_Wirelesssync.Margin = new Padding(4);
            btn_ReaderStatus_Wirelesssync.Name = "btn_ReaderStatus_Wirelesssync";
            btn_ReaderStatus_Wirelesssync.Size = new System.Drawing.Size(100, 28);
            btn_ReaderStatus_Wirelesssync.TabIndex = 2;
            btn_ReaderStatus_Wirelesssync.Text = "get";
            btn_ReaderStatus_Wirelesssync.UseVisualStyleBackColor = true;
            btn_ReaderStatus_Wirelesssync.Click += new EventHandler(
                btn_ReaderStatus_Wirelesssync_Click
            );
            txt_ReaderStatus_Wirelesssync_Level.Location = new System.Drawing.Point(159, 23);
            txt_ReaderStatus_Wirelesssync_Level.Margin = new Padding(4);
            txt_ReaderStatus_Wirelesssync_Level.Name = "txt_ReaderStatus_Wirelesssync_Level";
            txt_ReaderStatus_Wirelesssync_Level.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_Wirelesssync_Level.TabIndex = 1;
            txt_ReaderStatus_Wirelesssync_Level.TabStop = false;
            checkBox_ReaderStatus_Mean_10.AutoSize = true;
            checkBox_ReaderStatus_Mean_10.Location = new System.Drawing.Point(871, 400);
            checkBox_ReaderStatus_Mean_10.Margin = new Padding(4);
            checkBox_ReaderStatus_Mean_10.Name = "checkBox_ReaderStatus_Mean_10";
            checkBox_ReaderStatus_Mean_10.Size = new System.Drawing.Size(85, 21);
            checkBox_ReaderStatus_Mean_10.TabIndex = 12;
            checkBox_ReaderStatus_Mean_10.Text = "Mean 10";
            checkBox_ReaderStatus_Mean_10.UseVisualStyleBackColor = true;
            groupBox_ReaderStatus_Receiver_HDX.Controls.Add(
                (Control)checkBox_ReaderStatus_Receiver_HDX_Poll
            );
            groupBox_ReaderStatus_Receiver_HDX.Controls.Add(
                (Control)lab_ReaderStatus_Receiver_HDX_Max
            );
            groupBox_ReaderStatus_Receiver_HDX.Controls.Add(
                (Control)lab_ReaderStatus_Receiver_HDX_Mean
            );
            groupBox_ReaderStatus_Receiver_HDX.Controls.Add(
                (Control)txt_ReaderStatus_Receiver_HDX_Max
            );
            groupBox_ReaderStatus_Receiver_HDX.Controls.Add(
                (Control)btn_ReaderStatus_Receiver_HDX
            );
            groupBox_ReaderStatus_Receiver_HDX.Controls.Add(
                (Control)txt_ReaderStatus_Receiver_HDX_Mean
            );
            groupBox_ReaderStatus_Receiver_HDX.Location = new System.Drawing.Point(672, 170);
            groupBox_ReaderStatus_Receiver_HDX.Margin = new Padding(4);
            groupBox_ReaderStatus_Receiver_HDX.Name = "groupBox_ReaderStatus_Receiver_HDX";
            groupBox_ReaderStatus_Receiver_HDX.Padding = new Padding(4);
            groupBox_ReaderStatus_Receiver_HDX.Size = new System.Drawing.Size(327, 123);
            groupBox_ReaderStatus_Receiver_HDX.TabIndex = 12;
            groupBox_ReaderStatus_Receiver_HDX.TabStop = false;
            groupBox_ReaderStatus_Receiver_HDX.Text = "Receiver HDX";
            checkBox_ReaderStatus_Receiver_HDX_Poll.AutoSize = true;
            checkBox_ReaderStatus_Receiver_HDX_Poll.Location = new System.Drawing.Point(8, 95);
            checkBox_ReaderStatus_Receiver_HDX_Poll.Margin = new Padding(4);
            checkBox_ReaderStatus_Receiver_HDX_Poll.Name =
                "checkBox_ReaderStatus_Receiver_HDX_Poll";
            checkBox_ReaderStatus_Receiver_HDX_Poll.Size = new System.Drawing.Size(52, 21);
            checkBox_ReaderStatus_Receiver_HDX_Poll.TabIndex = 1;
            checkBox_ReaderStatus_Receiver_HDX_Poll.Text = "poll";
            checkBox_ReaderStatus_Receiver_HDX_Poll.UseVisualStyleBackColor = true;
            checkBox_ReaderStatus_Receiver_HDX_Poll.CheckedChanged +=
                new EventHandler(checkBox_ReaderStatus_Poll_CheckedChanged);
            lab_ReaderStatus_Receiver_HDX_Max.AutoSize = true;
            lab_ReaderStatus_Receiver_HDX_Max.Location = new System.Drawing.Point(111, 59);
            lab_ReaderStatus_Receiver_HDX_Max.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_Receiver_HDX_Max.Name = "lab_ReaderStatus_Receiver_HDX_Max";
            lab_ReaderStatus_Receiver_HDX_Max.Size = new System.Drawing.Size(37, 17);
            lab_ReaderStatus_Receiver_HDX_Max.TabIndex = 0;
            lab_ReaderStatus_Receiver_HDX_Max.Text = "Max:";
            lab_ReaderStatus_Receiver_HDX_Mean.AutoSize = true;
            lab_ReaderStatus_Receiver_HDX_Mean.Location = new System.Drawing.Point(101, 27);
            lab_ReaderStatus_Receiver_HDX_Mean.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_Receiver_HDX_Mean.Name = "lab_ReaderStatus_Receiver_HDX_Mean";
            lab_ReaderStatus_Receiver_HDX_Mean.Size = new System.Drawing.Size(47, 17);
            lab_ReaderStatus_Receiver_HDX_Mean.TabIndex = 0;
            lab_ReaderStatus_Receiver_HDX_Mean.Text = "Mean:";
            txt_ReaderStatus_Receiver_HDX_Max.Location = new System.Drawing.Point(159, 55);
            txt_ReaderStatus_Receiver_HDX_Max.Margin = new Padding(4);
            txt_ReaderStatus_Receiver_HDX_Max.Name = "txt_ReaderStatus_Receiver_HDX_Max";
            txt_ReaderStatus_Receiver_HDX_Max.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_Receiver_HDX_Max.TabIndex = 3;
            txt_ReaderStatus_Receiver_HDX_Max.TabStop = false;
            btn_ReaderStatus_Receiver_HDX.Location = new System.Drawing.Point(191, 87);
            btn_ReaderStatus_Receiver_HDX.Margin = new Padding(4);
            btn_ReaderStatus_Receiver_HDX.Name = "btn_ReaderStatus_Receiver_HDX";
            btn_ReaderStatus_Receiver_HDX.Size = new System.Drawing.Size(100, 28);
            btn_ReaderStatus_Receiver_HDX.TabIndex = 2;
            btn_ReaderStatus_Receiver_HDX.Text = "get";
            btn_ReaderStatus_Receiver_HDX.UseVisualStyleBackColor = true;
            btn_ReaderStatus_Receiver_HDX.Click += new EventHandler(
                btn_ReaderStatus_Receiver_HDX_Click
            );
            txt_ReaderStatus_Receiver_HDX_Mean.Location = new System.Drawing.Point(159, 23);
            txt_ReaderStatus_Receiver_HDX_Mean.Margin = new Padding(4);
            txt_ReaderStatus_Receiver_HDX_Mean.Name = "txt_ReaderStatus_Receiver_HDX_Mean";
            txt_ReaderStatus_Receiver_HDX_Mean.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_Receiver_HDX_Mean.TabIndex = 1;
            txt_ReaderStatus_Receiver_HDX_Mean.TabStop = false;
            groupBox_ReaderStatus_Receiver_FDX.Controls.Add(
                (Control)checkBox_ReaderStatus_Receiver_FDX_Poll
            );
            groupBox_ReaderStatus_Receiver_FDX.Controls.Add(
                (Control)lab_ReaderStatus_Receiver_FDX_Mean
            );
            groupBox_ReaderStatus_Receiver_FDX.Controls.Add(
                (Control)lab_ReaderStatus_Receiver_FDX_RMS
            );
            groupBox_ReaderStatus_Receiver_FDX.Controls.Add(
                (Control)lab_ReaderStatus_Receiver_FDX_Pkpk
            );
            groupBox_ReaderStatus_Receiver_FDX.Controls.Add(
                (Control)txt_ReaderStatus_Receiver_FDX_Pkpk
            );
            groupBox_ReaderStatus_Receiver_FDX.Controls.Add(
                (Control)txt_ReaderStatus_Receiver_FDX_RMS
            );
            groupBox_ReaderStatus_Receiver_FDX.Controls.Add((Control)btn_ReaderStatus_Receiver_FDX);
            groupBox_ReaderStatus_Receiver_FDX.Controls.Add(
                (Control)txt_ReaderStatus_Receiver_FDX_Mean
            );
            groupBox_ReaderStatus_Receiver_FDX.Location = new System.Drawing.Point(672, 7);
            groupBox_ReaderStatus_Receiver_FDX.Margin = new Padding(4);
            groupBox_ReaderStatus_Receiver_FDX.Name = "groupBox_ReaderStatus_Receiver_FDX";
            groupBox_ReaderStatus_Receiver_FDX.Padding = new Padding(4);
            groupBox_ReaderStatus_Receiver_FDX.Size = new System.Drawing.Size(327, 155);
            groupBox_ReaderStatus_Receiver_FDX.TabIndex = 11;
            groupBox_ReaderStatus_Receiver_FDX.TabStop = false;
            groupBox_ReaderStatus_Receiver_FDX.Text = "Receiver FDX";
            checkBox_ReaderStatus_Receiver_FDX_Poll.AutoSize = true;
            checkBox_ReaderStatus_Receiver_FDX_Poll.Location = new System.Drawing.Point(8, 127);
            checkBox_ReaderStatus_Receiver_FDX_Poll.Margin = new Padding(4);
            checkBox_ReaderStatus_Receiver_FDX_Poll.Name =
                "checkBox_ReaderStatus_Receiver_FDX_Poll";
            checkBox_ReaderStatus_Receiver_FDX_Poll.Size = new System.Drawing.Size(52, 21);
            checkBox_ReaderStatus_Receiver_FDX_Poll.TabIndex = 1;
            checkBox_ReaderStatus_Receiver_FDX_Poll.Text = "poll";
            checkBox_ReaderStatus_Receiver_FDX_Poll.UseVisualStyleBackColor = true;
            checkBox_ReaderStatus_Receiver_FDX_Poll.CheckedChanged +=
                new EventHandler(checkBox_ReaderStatus_Poll_CheckedChanged);
            lab_ReaderStatus_Receiver_FDX_Mean.AutoSize = true;
            lab_ReaderStatus_Receiver_FDX_Mean.Location = new System.Drawing.Point(101, 27);
            lab_ReaderStatus_Receiver_FDX_Mean.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_Receiver_FDX_Mean.Name = "lab_ReaderStatus_Receiver_FDX_Mean";
            lab_ReaderStatus_Receiver_FDX_Mean.Size = new System.Drawing.Size(47, 17);
            lab_ReaderStatus_Receiver_FDX_Mean.TabIndex = 0;
            lab_ReaderStatus_Receiver_FDX_Mean.Text = "Mean:";
            lab_ReaderStatus_Receiver_FDX_RMS.AutoSize = true;
            lab_ReaderStatus_Receiver_FDX_RMS.Location = new System.Drawing.Point(105, 59);
            lab_ReaderStatus_Receiver_FDX_RMS.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_Receiver_FDX_RMS.Name = "lab_ReaderStatus_Receiver_FDX_RMS";
            lab_ReaderStatus_Receiver_FDX_RMS.Size = new System.Drawing.Size(42, 17);
            lab_ReaderStatus_Receiver_FDX_RMS.TabIndex = 0;
            lab_ReaderStatus_Receiver_FDX_RMS.Text = "RMS:";
            lab_ReaderStatus_Receiver_FDX_Pkpk.AutoSize = true;
            lab_ReaderStatus_Receiver_FDX_Pkpk.Location = new System.Drawing.Point(104, 94);
            lab_ReaderStatus_Receiver_FDX_Pkpk.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_Receiver_FDX_Pkpk.Name = "lab_ReaderStatus_Receiver_FDX_Pkpk";
            lab_ReaderStatus_Receiver_FDX_Pkpk.Size = new System.Drawing.Size(43, 17);
            lab_ReaderStatus_Receiver_FDX_Pkpk.TabIndex = 0;
            lab_ReaderStatus_Receiver_FDX_Pkpk.Text = "Pkpk:";
            txt_ReaderStatus_Receiver_FDX_Pkpk.Location = new System.Drawing.Point(159, 87);
            txt_ReaderStatus_Receiver_FDX_Pkpk.Margin = new Padding(4);
            txt_ReaderStatus_Receiver_FDX_Pkpk.Name = "txt_ReaderStatus_Receiver_FDX_Pkpk";
            txt_ReaderStatus_Receiver_FDX_Pkpk.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_Receiver_FDX_Pkpk.TabIndex = 5;
            txt_ReaderStatus_Receiver_FDX_Pkpk.TabStop = false;
            txt_ReaderStatus_Receiver_FDX_RMS.Location = new System.Drawing.Point(159, 55);
            txt_ReaderStatus_Receiver_FDX_RMS.Margin = new Padding(4);
            txt_ReaderStatus_Receiver_FDX_RMS.Name = "txt_ReaderStatus_Receiver_FDX_RMS";
            txt_ReaderStatus_Receiver_FDX_RMS.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_Receiver_FDX_RMS.TabIndex = 3;
            txt_ReaderStatus_Receiver_FDX_RMS.TabStop = false;
            btn_ReaderStatus_Receiver_FDX.Location = new System.Drawing.Point(191, 119);
            btn_ReaderStatus_Receiver_FDX.Margin = new Padding(4);
            btn_ReaderStatus_Receiver_FDX.Name = "btn_ReaderStatus_Receiver_FDX";
            btn_ReaderStatus_Receiver_FDX.Size = new System.Drawing.Size(100, 28);
            btn_ReaderStatus_Receiver_FDX.TabIndex = 2;
            btn_ReaderStatus_Receiver_FDX.Text = "get";
            btn_ReaderStatus_Receiver_FDX.UseVisualStyleBackColor = true;
            btn_ReaderStatus_Receiver_FDX.Click += new EventHandler(
                btn_ReaderStatus_Receiver_FDX_Click
            );
            txt_ReaderStatus_Receiver_FDX_Mean.Location = new System.Drawing.Point(159, 23);
            txt_ReaderStatus_Receiver_FDX_Mean.Margin = new Padding(4);
            txt_ReaderStatus_Receiver_FDX_Mean.Name = "txt_ReaderStatus_Receiver_FDX_Mean";
            txt_ReaderStatus_Receiver_FDX_Mean.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_Receiver_FDX_Mean.TabIndex = 1;
            txt_ReaderStatus_Receiver_FDX_Mean.TabStop = false;
            btn_ReaderStatus_get_all.Location = new System.Drawing.Point(871, 428);
            btn_ReaderStatus_get_all.Margin = new Padding(4);
            btn_ReaderStatus_get_all.Name = "btn_ReaderStatus_get_all";
            btn_ReaderStatus_get_all.Size = new System.Drawing.Size(100, 28);
            btn_ReaderStatus_get_all.TabIndex = 9;
            btn_ReaderStatus_get_all.Text = "get all";
            btn_ReaderStatus_get_all.UseVisualStyleBackColor = true;
            btn_ReaderStatus_get_all.Click += new EventHandler(btn_ReaderStatus_get_all_Click);
            panel_Reader_Status_RM1.Controls.Add((Control)groupBox1);
            panel_Reader_Status_RM1.Controls.Add((Control)label_ReaderStatus_RM1);
            panel_Reader_Status_RM1.Controls.Add((Control)groupBox6);
            panel_Reader_Status_RM1.Location = new System.Drawing.Point(1, 1);
            panel_Reader_Status_RM1.Margin = new Padding(4);
            panel_Reader_Status_RM1.Name = "panel_Reader_Status_RM1";
            panel_Reader_Status_RM1.Size = new System.Drawing.Size(667, 443);
            panel_Reader_Status_RM1.TabIndex = 22;
            panel_Reader_Status_RM1.Visible = false;
            groupBox1.Controls.Add((Control)checkBox1);
            groupBox1.Controls.Add((Control)label2);
            groupBox1.Controls.Add((Control)button1);
            groupBox1.Controls.Add((Control)textBox1);
            groupBox1.Location = new System.Drawing.Point(332, 300);
            groupBox1.Margin = new Padding(4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(4);
            groupBox1.Size = new System.Drawing.Size(327, 91);
            groupBox1.TabIndex = 18;
            groupBox1.TabStop = false;
            groupBox1.Text = "Synchronisation";
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(8, 60);
            checkBox1.Margin = new Padding(4);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(52, 21);
            checkBox1.TabIndex = 15;
            checkBox1.Text = "poll";
            checkBox1.UseVisualStyleBackColor = true;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(97, 27);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 17);
            label2.TabIndex = 0;
            label2.Text = "Status:";
            button1.Location = new System.Drawing.Point(191, 55);
            button1.Margin = new Padding(4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(100, 28);
            button1.TabIndex = 5;
            button1.Text = "get";
            button1.UseVisualStyleBackColor = true;
            textBox1.Location = new System.Drawing.Point(159, 23);
            textBox1.Margin = new Padding(4);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(159, 22);
            textBox1.TabIndex = 5;
            label_ReaderStatus_RM1.AutoSize = true;
            label_ReaderStatus_RM1.Font = new Font(
                "Microsoft Sans Serif",
                16f,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)(0))
            );
            label_ReaderStatus_RM1.Location = new System.Drawing.Point(533, 411);
            label_ReaderStatus_RM1.Margin = new Padding(4, 0, 4, 0);
            label_ReaderStatus_RM1.Name = "label_ReaderStatus_RM1";
            label_ReaderStatus_RM1.Size = new System.Drawing.Size(74, 31);
            label_ReaderStatus_RM1.TabIndex = 17;
            label_ReaderStatus_RM1.Text = "RM1";
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_BKG);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_HDX);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_FDX);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_BKG);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_HDX);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_FDX);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_U_IN);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_U_IN);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Antenna);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Transmitter);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Impedance);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Temp);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Power);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_Impedance);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_Temp);
            groupBox6.Controls.Add((Control)checkBox_ReaderStatus_RM1);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Tuning);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_Power);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Phase);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Voltage);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Amplitude);
            groupBox6.Controls.Add((Control)lab_ReaderStatus_RM1_Current);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_Tuning);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_Current);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_Phase);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_Voltage);
            groupBox6.Controls.Add((Control)txt_ReaderStatus_RM1_Amplitude);
            groupBox6.Location = new System.Drawing.Point(4, 2);
            groupBox6.Margin = new Padding(4);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new Padding(4);
            groupBox6.Size = new System.Drawing.Size(655, 290);
            groupBox6.TabIndex = 1;
            groupBox6.TabStop = false;
            groupBox6.Text = "Power Supply Voltage";
            lab_ReaderStatus_RM1_BKG.AutoSize = true;
            lab_ReaderStatus_RM1_BKG.Location = new System.Drawing.Point(440, 198);
            lab_ReaderStatus_RM1_BKG.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_BKG.Name = "lab_ReaderStatus_RM1_BKG";
            lab_ReaderStatus_RM1_BKG.Size = new System.Drawing.Size(37, 17);
            lab_ReaderStatus_RM1_BKG.TabIndex = 33;
            lab_ReaderStatus_RM1_BKG.Text = "BKG";
            lab_ReaderStatus_RM1_HDX.AutoSize = true;
            lab_ReaderStatus_RM1_HDX.Location = new System.Drawing.Point(275, 198);
            lab_ReaderStatus_RM1_HDX.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_HDX.Name = "lab_ReaderStatus_RM1_HDX";
            lab_ReaderStatus_RM1_HDX.Size = new System.Drawing.Size(37, 17);
            lab_ReaderStatus_RM1_HDX.TabIndex = TAG_READ_MASK_HDX_DATA_1;
            lab_ReaderStatus_RM1_HDX.Text = "HDX";
            lab_ReaderStatus_RM1_FDX.AutoSize = true;
            lab_ReaderStatus_RM1_FDX.Location = new System.Drawing.Point(109, 198);
            lab_ReaderStatus_RM1_FDX.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_FDX.Name = "lab_ReaderStatus_RM1_FDX";
            lab_ReaderStatus_RM1_FDX.Size = new System.Drawing.Size(35, 17);
            lab_ReaderStatus_RM1_FDX.TabIndex = 31;
            lab_ReaderStatus_RM1_FDX.Text = "FDX";
            txt_ReaderStatus_RM1_BKG.Location = new System.Drawing.Point(487, 193);
            txt_ReaderStatus_RM1_BKG.Margin = new Padding(4);
            txt_ReaderStatus_RM1_BKG.Name = "txt_ReaderStatus_RM1_BKG";
            txt_ReaderStatus_RM1_BKG.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_BKG.TabIndex = 30;
            txt_ReaderStatus_RM1_HDX.Location = new System.Drawing.Point(323, 193);
            txt_ReaderStatus_RM1_HDX.Margin = new Padding(4);
            txt_ReaderStatus_RM1_HDX.Name = "txt_ReaderStatus_RM1_HDX";
            txt_ReaderStatus_RM1_HDX.Size = new System.Drawing.Size(108, 22);
            txt_ReaderStatus_RM1_HDX.TabIndex = 29;
            txt_ReaderStatus_RM1_FDX.Location = new System.Drawing.Point(157, 193);
            txt_ReaderStatus_RM1_FDX.Margin = new Padding(4);
            txt_ReaderStatus_RM1_FDX.Name = "txt_ReaderStatus_RM1_FDX";
            txt_ReaderStatus_RM1_FDX.Size = new System.Drawing.Size(108, 22);
            txt_ReaderStatus_RM1_FDX.TabIndex = 28;
            lab_ReaderStatus_RM1_U_IN.AutoSize = true;
            lab_ReaderStatus_RM1_U_IN.Location = new System.Drawing.Point(88, 256);
            lab_ReaderStatus_RM1_U_IN.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_U_IN.Name = "lab_ReaderStatus_RM1_U_IN";
            lab_ReaderStatus_RM1_U_IN.Size = new System.Drawing.Size(60, 17);
            lab_ReaderStatus_RM1_U_IN.TabIndex = 27;
            lab_ReaderStatus_RM1_U_IN.Text = "Voltage:";
            txt_ReaderStatus_RM1_U_IN.Location = new System.Drawing.Point(157, 251);
            txt_ReaderStatus_RM1_U_IN.Margin = new Padding(4);
            txt_ReaderStatus_RM1_U_IN.Name = "txt_ReaderStatus_RM1_U_IN";
            txt_ReaderStatus_RM1_U_IN.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_U_IN.TabIndex = 26;
            lab_ReaderStatus_RM1_Antenna.AutoSize = true;
            lab_ReaderStatus_RM1_Antenna.Location = new System.Drawing.Point(495, 34);
            lab_ReaderStatus_RM1_Antenna.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Antenna.Name = "lab_ReaderStatus_RM1_Antenna";
            lab_ReaderStatus_RM1_Antenna.Size = new System.Drawing.Size(65, 17);
            lab_ReaderStatus_RM1_Antenna.TabIndex = 25;
            lab_ReaderStatus_RM1_Antenna.Text = "Antenna:";
            lab_ReaderStatus_RM1_Transmitter.AutoSize = true;
            lab_ReaderStatus_RM1_Transmitter.Location = new System.Drawing.Point(160, 34);
            lab_ReaderStatus_RM1_Transmitter.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Transmitter.Name = "lab_ReaderStatus_RM1_Transmitter";
            lab_ReaderStatus_RM1_Transmitter.Size = new System.Drawing.Size(84, 17);
            lab_ReaderStatus_RM1_Transmitter.TabIndex = 24;
            lab_ReaderStatus_RM1_Transmitter.Text = "Transmitter:";
            lab_ReaderStatus_RM1_Impedance.AutoSize = true;
            lab_ReaderStatus_RM1_Impedance.Location = new System.Drawing.Point(395, 124);
            lab_ReaderStatus_RM1_Impedance.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Impedance.Name = "lab_ReaderStatus_RM1_Impedance";
            lab_ReaderStatus_RM1_Impedance.Size = new System.Drawing.Size(81, 17);
            lab_ReaderStatus_RM1_Impedance.TabIndex = 23;
            lab_ReaderStatus_RM1_Impedance.Text = "Impedance:";
            lab_ReaderStatus_RM1_Temp.AutoSize = true;
            lab_ReaderStatus_RM1_Temp.Location = new System.Drawing.Point(101, 156);
            lab_ReaderStatus_RM1_Temp.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Temp.Name = "lab_ReaderStatus_RM1_Temp";
            lab_ReaderStatus_RM1_Temp.Size = new System.Drawing.Size(48, 17);
            lab_ReaderStatus_RM1_Temp.TabIndex = 0;
            lab_ReaderStatus_RM1_Temp.Text = "Temp:";
            lab_ReaderStatus_RM1_Power.AutoSize = true;
            lab_ReaderStatus_RM1_Power.Location = new System.Drawing.Point(97, 124);
            lab_ReaderStatus_RM1_Power.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Power.Name = "lab_ReaderStatus_RM1_Power";
            lab_ReaderStatus_RM1_Power.Size = new System.Drawing.Size(51, 17);
            lab_ReaderStatus_RM1_Power.TabIndex = 0;
            lab_ReaderStatus_RM1_Power.Text = "Power:";
            txt_ReaderStatus_RM1_Impedance.Location = new System.Drawing.Point(487, 121);
            txt_ReaderStatus_RM1_Impedance.Margin = new Padding(4);
            txt_ReaderStatus_RM1_Impedance.Name = "txt_ReaderStatus_RM1_Impedance";
            txt_ReaderStatus_RM1_Impedance.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_Impedance.TabIndex = 22;
            txt_ReaderStatus_RM1_Temp.Location = new System.Drawing.Point(159, 153);
            txt_ReaderStatus_RM1_Temp.Margin = new Padding(4);
            txt_ReaderStatus_RM1_Temp.Name = "txt_ReaderStatus_RM1_Temp";
            txt_ReaderStatus_RM1_Temp.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_Temp.TabIndex = 5;
            checkBox_ReaderStatus_RM1.AutoSize = true;
            checkBox_ReaderStatus_RM1.Location = new System.Drawing.Point(9, 258);
            checkBox_ReaderStatus_RM1.Margin = new Padding(4);
            checkBox_ReaderStatus_RM1.Name = "checkBox_ReaderStatus_RM1";
            checkBox_ReaderStatus_RM1.Size = new System.Drawing.Size(52, 21);
            checkBox_ReaderStatus_RM1.TabIndex = 15;
            checkBox_ReaderStatus_RM1.Text = "poll";
            checkBox_ReaderStatus_RM1.UseVisualStyleBackColor = true;
            checkBox_ReaderStatus_RM1.CheckedChanged += new EventHandler(
                checkBox_ReaderStatus_Poll_CheckedChanged
            );
            lab_ReaderStatus_RM1_Tuning.AutoSize = true;
            lab_ReaderStatus_RM1_Tuning.Location = new System.Drawing.Point(415, 156);
            lab_ReaderStatus_RM1_Tuning.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Tuning.Name = "lab_ReaderStatus_RM1_Tuning";
            lab_ReaderStatus_RM1_Tuning.Size = new System.Drawing.Size(56, 17);
            lab_ReaderStatus_RM1_Tuning.TabIndex = 0;
            lab_ReaderStatus_RM1_Tuning.Text = "Tuning:";
            txt_ReaderStatus_RM1_Power.Location = new System.Drawing.Point(159, 121);
            txt_ReaderStatus_RM1_Power.Margin = new Padding(4);
            txt_ReaderStatus_RM1_Power.Name = "txt_ReaderStatus_RM1_Power";
            txt_ReaderStatus_RM1_Power.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_Power.TabIndex = 1;
            txt_ReaderStatus_RM1_Power.TabStop = false;
            lab_ReaderStatus_RM1_Phase.AutoSize = true;
            lab_ReaderStatus_RM1_Phase.Location = new System.Drawing.Point(425, 91);
            lab_ReaderStatus_RM1_Phase.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Phase.Name = "lab_ReaderStatus_RM1_Phase";
            lab_ReaderStatus_RM1_Phase.Size = new System.Drawing.Size(52, 17);
            lab_ReaderStatus_RM1_Phase.TabIndex = 0;
            lab_ReaderStatus_RM1_Phase.Text = "Phase:";
            lab_ReaderStatus_RM1_Voltage.AutoSize = true;
            lab_ReaderStatus_RM1_Voltage.Location = new System.Drawing.Point(91, 59);
            lab_ReaderStatus_RM1_Voltage.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Voltage.Name = "lab_ReaderStatus_RM1_Voltage";
            lab_ReaderStatus_RM1_Voltage.Size = new System.Drawing.Size(60, 17);
            lab_ReaderStatus_RM1_Voltage.TabIndex = 0;
            lab_ReaderStatus_RM1_Voltage.Text = "Voltage:";
            lab_ReaderStatus_RM1_Amplitude.AutoSize = true;
            lab_ReaderStatus_RM1_Amplitude.Location = new System.Drawing.Point(359, 59);
            lab_ReaderStatus_RM1_Amplitude.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Amplitude.Name = "lab_ReaderStatus_RM1_Amplitude";
            lab_ReaderStatus_RM1_Amplitude.Size = new System.Drawing.Size(119, 17);
            lab_ReaderStatus_RM1_Amplitude.TabIndex = 0;
            lab_ReaderStatus_RM1_Amplitude.Text = "Amplitude (Pkpk):";
            lab_ReaderStatus_RM1_Current.AutoSize = true;
            lab_ReaderStatus_RM1_Current.Location = new System.Drawing.Point(92, 94);
            lab_ReaderStatus_RM1_Current.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_RM1_Current.Name = "lab_ReaderStatus_RM1_Current";
            lab_ReaderStatus_RM1_Current.Size = new System.Drawing.Size(59, 17);
            lab_ReaderStatus_RM1_Current.TabIndex = 0;
            lab_ReaderStatus_RM1_Current.Text = "Current:";
            txt_ReaderStatus_RM1_Tuning.Location = new System.Drawing.Point(487, 153);
            txt_ReaderStatus_RM1_Tuning.Margin = new Padding(4);
            txt_ReaderStatus_RM1_Tuning.Name = "txt_ReaderStatus_RM1_Tuning";
            txt_ReaderStatus_RM1_Tuning.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_Tuning.TabIndex = 7;
            txt_ReaderStatus_RM1_Current.Location = new System.Drawing.Point(159, 87);
            txt_ReaderStatus_RM1_Current.Margin = new Padding(4);
            txt_ReaderStatus_RM1_Current.Name = "txt_ReaderStatus_RM1_Current";
            txt_ReaderStatus_RM1_Current.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_Current.TabIndex = 5;
            txt_ReaderStatus_RM1_Phase.Location = new System.Drawing.Point(487, 87);
            txt_ReaderStatus_RM1_Phase.Margin = new Padding(4);
            txt_ReaderStatus_RM1_Phase.Name = "txt_ReaderStatus_RM1_Phase";
            txt_ReaderStatus_RM1_Phase.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_Phase.TabIndex = 6;
            txt_ReaderStatus_RM1_Voltage.Location = new System.Drawing.Point(159, 55);
            txt_ReaderStatus_RM1_Voltage.Margin = new Padding(4);
            txt_ReaderStatus_RM1_Voltage.Name = "txt_ReaderStatus_RM1_Voltage";
            txt_ReaderStatus_RM1_Voltage.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_Voltage.TabIndex = 1;
            txt_ReaderStatus_RM1_Amplitude.Location = new System.Drawing.Point(487, 55);
            txt_ReaderStatus_RM1_Amplitude.Margin = new Padding(4);
            txt_ReaderStatus_RM1_Amplitude.Name = "txt_ReaderStatus_RM1_Amplitude";
            txt_ReaderStatus_RM1_Amplitude.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_RM1_Amplitude.TabIndex = 3;
            panel_Reader_Status_ASR650.Controls.Add(
                (Control)groupBox_ReaderStatus_ASR650_Synchronisation
            );
            panel_Reader_Status_ASR650.Controls.Add((Control)lab_ReaderStatus_ASR650);
            panel_Reader_Status_ASR650.Controls.Add(
                (Control)groupBox_ReaderStatus_ASR650_Temperature
            );
            panel_Reader_Status_ASR650.Controls.Add(
                (Control)groupBox_ReaderStatus_ASR650_PowerSupplyCurrent
            );
            panel_Reader_Status_ASR650.Controls.Add(
                (Control)groupBox_ReaderStatus_ASR650_PowerSupplyVoltage
            );
            panel_Reader_Status_ASR650.Controls.Add((Control)groupBox_ReaderStatus_ASR650_Antenna);
            panel_Reader_Status_ASR650.Location = new System.Drawing.Point(0, 0);
            panel_Reader_Status_ASR650.Margin = new Padding(4);
            panel_Reader_Status_ASR650.Name = "panel_Reader_Status_ASR650";
            panel_Reader_Status_ASR650.Size = new System.Drawing.Size(667, 443);
            panel_Reader_Status_ASR650.TabIndex = 17;
            groupBox_ReaderStatus_ASR650_Synchronisation.Controls.Add(
                (Control)checkBox_ReaderStatus_ASR650_Synchronisation
            );
            groupBox_ReaderStatus_ASR650_Synchronisation.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_Sync_Status
            );
            groupBox_ReaderStatus_ASR650_Synchronisation.Controls.Add(
                (Control)btn_ReaderStatus_ASR650_Synchronisation
            );
            groupBox_ReaderStatus_ASR650_Synchronisation.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_Synchronisation_Status
            );
            groupBox_ReaderStatus_ASR650_Synchronisation.Location = new System.Drawing.Point(339, 295);
            groupBox_ReaderStatus_ASR650_Synchronisation.Margin = new Padding(4);
            groupBox_ReaderStatus_ASR650_Synchronisation.Name =
                "groupBox_ReaderStatus_ASR650_Synchronisation";
            groupBox_ReaderStatus_ASR650_Synchronisation.Padding = new Padding(4);
            groupBox_ReaderStatus_ASR650_Synchronisation.Size = new System.Drawing.Size(327, 91);
            groupBox_ReaderStatus_ASR650_Synchronisation.TabIndex = 18;
            groupBox_ReaderStatus_ASR650_Synchronisation.TabStop = false;
            groupBox_ReaderStatus_ASR650_Synchronisation.Text = "Synchronisation";
            checkBox_ReaderStatus_ASR650_Synchronisation.AutoSize = true;
            checkBox_ReaderStatus_ASR650_Synchronisation.Location = new System.Drawing.Point(8, 60);
            checkBox_ReaderStatus_ASR650_Synchronisation.Margin = new Padding(4);
            checkBox_ReaderStatus_ASR650_Synchronisation.Name =
                "checkBox_ReaderStatus_ASR650_Synchronisation";
            checkBox_ReaderStatus_ASR650_Synchronisation.Size = new System.Drawing.Size(52, 21);
            checkBox_ReaderStatus_ASR650_Synchronisation.TabIndex = 15;
            checkBox_ReaderStatus_ASR650_Synchronisation.Text = "poll";
            checkBox_ReaderStatus_ASR650_Synchronisation.UseVisualStyleBackColor = true;
            checkBox_ReaderStatus_ASR650_Synchronisation.CheckedChanged +=
                new EventHandler(checkBox_ReaderStatus_Poll_CheckedChanged);
            lab_ReaderStatus_ASR650_Sync_Status.AutoSize = true;
            lab_ReaderStatus_ASR650_Sync_Status.Location = new System.Drawing.Point(97, 27);
            lab_ReaderStatus_ASR650_Sync_Status.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_ASR650_Sync_Status.Name = "lab_ReaderStatus_ASR650_Sync_Status";
            lab_ReaderStatus_ASR650_Sync_Status.Size = new System.Drawing.Size(52, 17);
            lab_ReaderStatus_ASR650_Sync_Status.TabIndex = 0;
            lab_ReaderStatus_ASR650_Sync_Status.Text = "Status:";
            btn_ReaderStatus_ASR650_Synchronisation.Location = new System.Drawing.Point(191, 55);
            btn_ReaderStatus_ASR650_Synchronisation.Margin = new Padding(4);
            btn_ReaderStatus_ASR650_Synchronisation.Name =
                "btn_ReaderStatus_ASR650_Synchronisation";
            btn_ReaderStatus_ASR650_Synchronisation.Size = new System.Drawing.Size(100, 28);
            btn_ReaderStatus_ASR650_Synchronisation.TabIndex = 5;
            btn_ReaderStatus_ASR650_Synchronisation.Text = "get";
            btn_ReaderStatus_ASR650_Synchronisation.UseVisualStyleBackColor = true;
            btn_ReaderStatus_ASR650_Synchronisation.Click +=
                new EventHandler(btn_ReaderStatus_ASR650_Synchronisation_Click);
            txt_ReaderStatus_ASR650_Synchronisation_Status.Location = new System.Drawing.Point(159, 23);
            txt_ReaderStatus_ASR650_Synchronisation_Status.Margin = new Padding(4);
            txt_ReaderStatus_ASR650_Synchronisation_Status.Name =
                "txt_ReaderStatus_ASR650_Synchronisation_Status";
            txt_ReaderStatus_ASR650_Synchronisation_Status.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_ASR650_Synchronisation_Status.TabIndex = 5;
            lab_ReaderStatus_ASR650.AutoSize = true;
            lab_ReaderStatus_ASR650.Font = new Font(
                "Microsoft Sans Serif",
                16f,
                FontStyle.Bold,
                GraphicsUnit.Point,
                ((byte)(0))
            );
            lab_ReaderStatus_ASR650.Location = new System.Drawing.Point(533, 411);
            lab_ReaderStatus_ASR650.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_ASR650.Name = "lab_ReaderStatus_ASR650";
            lab_ReaderStatus_ASR650.Size = new System.Drawing.Size(121, 31);
            lab_ReaderStatus_ASR650.TabIndex = 17;
            lab_ReaderStatus_ASR650.Text = "ASR650";
            groupBox_ReaderStatus_ASR650_Temperature.Controls.Add(
                (Control)checkBox_ReaderStatus_ASR650_Temperature
            );
            groupBox_ReaderStatus_ASR650_Temperature.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_Temperature_µC
            );
            groupBox_ReaderStatus_ASR650_Temperature.Controls.Add(
                (Control)btn_ReaderStatus_ASR650_Temperature
            );
            groupBox_ReaderStatus_ASR650_Temperature.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_Temperature_µC
            );
            groupBox_ReaderStatus_ASR650_Temperature.Location = new System.Drawing.Point(4, 295);
            groupBox_ReaderStatus_ASR650_Temperature.Margin = new Padding(4);
            groupBox_ReaderStatus_ASR650_Temperature.Name =
                "groupBox_ReaderStatus_ASR650_Temperature";
            groupBox_ReaderStatus_ASR650_Temperature.Padding = new Padding(4);
            groupBox_ReaderStatus_ASR650_Temperature.Size = new System.Drawing.Size(327, 91);
            groupBox_ReaderStatus_ASR650_Temperature.TabIndex = 16;
            groupBox_ReaderStatus_ASR650_Temperature.TabStop = false;
            groupBox_ReaderStatus_ASR650_Temperature.Text = "Temperature";
            checkBox_ReaderStatus_ASR650_Temperature.AutoSize = true;
            checkBox_ReaderStatus_ASR650_Temperature.Location = new System.Drawing.Point(8, 60);
            checkBox_ReaderStatus_ASR650_Temperature.Margin = new Padding(4);
            checkBox_ReaderStatus_ASR650_Temperature.Name =
                "checkBox_ReaderStatus_ASR650_Temperature";
            checkBox_ReaderStatus_ASR650_Temperature.Size = new System.Drawing.Size(52, 21);
            checkBox_ReaderStatus_ASR650_Temperature.TabIndex = 15;
            checkBox_ReaderStatus_ASR650_Temperature.Text = "poll";
            checkBox_ReaderStatus_ASR650_Temperature.UseVisualStyleBackColor = true;
            checkBox_ReaderStatus_ASR650_Temperature.CheckedChanged +=
                new EventHandler(checkBox_ReaderStatus_Poll_CheckedChanged);
            lab_ReaderStatus_ASR650_Temperature_µC.AutoSize = true;
            lab_ReaderStatus_ASR650_Temperature_µC.Location = new System.Drawing.Point(120, 27);
            lab_ReaderStatus_ASR650_Temperature_µC.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_ASR650_Temperature_µC.Name =
                "lab_ReaderStatus_ASR650_Temperature_µC";
            lab_ReaderStatus_ASR650_Temperature_µC.Size = new System.Drawing.Size(29, 17);
            lab_ReaderStatus_ASR650_Temperature_µC.TabIndex = 0;
            lab_ReaderStatus_ASR650_Temperature_µC.Text = "µC:";
            btn_ReaderStatus_ASR650_Temperature.Location = new System.Drawing.Point(191, 55);
            btn_ReaderStatus_ASR650_Temperature.Margin = new Padding(4);
            btn_ReaderStatus_ASR650_Temperature.Name = "btn_ReaderStatus_ASR650_Temperature";
            btn_ReaderStatus_ASR650_Temperature.Size = new System.Drawing.Size(100, 28);
            btn_ReaderStatus_ASR650_Temperature.TabIndex = 5;
            btn_ReaderStatus_ASR650_Temperature.Text = "get";
            btn_ReaderStatus_ASR650_Temperature.UseVisualStyleBackColor = true;
            btn_ReaderStatus_ASR650_Temperature.Click +=
                new EventHandler(btn_ReaderStatus_ASR650_Temperature_Click);
            txt_ReaderStatus_ASR650_Temperature_µC.Location = new System.Drawing.Point(159, 23);
            txt_ReaderStatus_ASR650_Temperature_µC.Margin = new Padding(4);
            txt_ReaderStatus_ASR650_Temperature_µC.Name =
                "txt_ReaderStatus_ASR650_Temperature_µC";
            txt_ReaderStatus_ASR650_Temperature_µC.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_ASR650_Temperature_µC.TabIndex = 5;
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Controls.Add(
                (Control)checkBox_ReaderStatus_ASR650_PowerSupplyCurrent
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Controls.Add(
                (Control)btn_ReaderStatus_ASR650_PowerSupplyCurrent
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Location = new System.Drawing.Point(4, 165);
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Margin = new Padding(4);
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Name =
                "groupBox_ReaderStatus_ASR650_PowerSupplyCurrent";
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Padding = new Padding(4);
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Size = new System.Drawing.Size(327, 123);
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.TabIndex = 15;
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.TabStop = false;
            groupBox_ReaderStatus_ASR650_PowerSupplyCurrent.Text = "Power Supply Current";
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.AutoSize = true;
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Location = new System.Drawing.Point(
                8,
                95
            );
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Margin = new Padding(4);
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Name =
                "checkBox_ReaderStatus_ASR650_PowerSupplyCurrent";
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Size = new System.Drawing.Size(52, 21);
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.TabIndex = 1;
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Text = "poll";
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.CheckedChanged +=
                new EventHandler(checkBox_ReaderStatus_Poll_CheckedChanged);
            lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.AutoSize = true;
            lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Location = new System.Drawing.Point(
                115,
                27
            );
            lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Name =
                "lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf";
            lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Size = new System.Drawing.Size(33, 17);
            lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.TabIndex = 0;
            lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Text = "I Rf:";
            btn_ReaderStatus_ASR650_PowerSupplyCurrent.Location = new System.Drawing.Point(191, 87);
            btn_ReaderStatus_ASR650_PowerSupplyCurrent.Margin = new Padding(4);
            btn_ReaderStatus_ASR650_PowerSupplyCurrent.Name =
                "btn_ReaderStatus_ASR650_PowerSupplyCurrent";
            btn_ReaderStatus_ASR650_PowerSupplyCurrent.Size = new System.Drawing.Size(100, 28);
            btn_ReaderStatus_ASR650_PowerSupplyCurrent.TabIndex = 2;
            btn_ReaderStatus_ASR650_PowerSupplyCurrent.Text = "get";
            btn_ReaderStatus_ASR650_PowerSupplyCurrent.UseVisualStyleBackColor = true;
            btn_ReaderStatus_ASR650_PowerSupplyCurrent.Click +=
                new EventHandler(btn_ReaderStatus_ASR650_PowerSupplyCurrent_Click);
            txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Location = new System.Drawing.Point(159, 23);
            txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Margin = new Padding(4);
            txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Name =
                "txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf";
            txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.TabIndex = 1;
            txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf.TabStop = false;
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(
                (Control)checkBox_ReaderStatus_ASR650_PowerSupplyVoltage
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(
                (Control)btn_ReaderStatus_ASR650_PowerSupplyVoltage
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In
            );
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Location = new System.Drawing.Point(4, 2);
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Margin = new Padding(4);
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Name =
                "groupBox_ReaderStatus_ASR650_PowerSupplyVoltage";
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Padding = new Padding(4);
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Size = new System.Drawing.Size(327, 155);
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.TabIndex = 1;
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.TabStop = false;
            groupBox_ReaderStatus_ASR650_PowerSupplyVoltage.Text =
                "Power Supply Voltage";
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.AutoSize = true;
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Location = new System.Drawing.Point(
                8,
                122
            );
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Margin = new Padding(4);
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Name =
                "checkBox_ReaderStatus_ASR650_PowerSupplyVoltage";
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Size = new System.Drawing.Size(52, 21);
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.TabIndex = 15;
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Text = "poll";
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.CheckedChanged +=
                new EventHandler(checkBox_ReaderStatus_Poll_CheckedChanged);
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.AutoSize = true;
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(
                111,
                27
            );
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Name =
                "lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In";
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(37, 17);
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.TabIndex = 0;
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Text = "U In:";
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.AutoSize = true;
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Location = new System.Drawing.Point(
                108,
                59
            );
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Name =
                "lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf";
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Size = new System.Drawing.Size(40, 17);
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.TabIndex = 0;
            lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Text = "U Rf:";
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Location = new System.Drawing.Point(
                159,
                55
            );
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Margin = new Padding(4);
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Name =
                "txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf";
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf.TabIndex = 5;
            btn_ReaderStatus_ASR650_PowerSupplyVoltage.Location = new System.Drawing.Point(191, 119);
            btn_ReaderStatus_ASR650_PowerSupplyVoltage.Margin = new Padding(4);
            btn_ReaderStatus_ASR650_PowerSupplyVoltage.Name =
                "btn_ReaderStatus_ASR650_PowerSupplyVoltage";
            btn_ReaderStatus_ASR650_PowerSupplyVoltage.Size = new System.Drawing.Size(100, 28);
            btn_ReaderStatus_ASR650_PowerSupplyVoltage.TabIndex = 3;
            btn_ReaderStatus_ASR650_PowerSupplyVoltage.Text = "get";
            btn_ReaderStatus_ASR650_PowerSupplyVoltage.UseVisualStyleBackColor = true;
            btn_ReaderStatus_ASR650_PowerSupplyVoltage.Click +=
                new EventHandler(btn_ReaderStatus_ASR650_PowerSupplyVoltage_Click);
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Location = new System.Drawing.Point(159, 23);
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Margin = new Padding(4);
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Name =
                "txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In";
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.Size = new System.Drawing.Size(159, 22);
            txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In.TabIndex = 1;
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_Antenna_Impedance
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_Antenna_Impedance
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_Antenna_Nr
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_Antenna_Nr
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)checkBox_ReaderStatus_ASR650_Antenna
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_Antenna_Status
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_Antenna_CP_FDX
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_Antenna_Phase
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)lab_ReaderStatus_ASR650_Antenna_U_Ant
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_Antenna_Status
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_Antenna_CP_FDX
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_Antenna_Phase
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)btn_ReaderStatus_ASR650_Antenna
            );
            groupBox_ReaderStatus_ASR650_Antenna.Controls.Add(
                (Control)txt_ReaderStatus_ASR650_Antenna_U_Ant
            );
            groupBox_ReaderStatus_ASR650_Antenna.Location = new System.Drawing.Point(339, 2);
            groupBox_ReaderStatus_ASR650_Antenna.Margin = new Padding(4);
            groupBox_ReaderStatus_ASR650_Antenna.Name = "groupBox_ReaderStatus_ASR650_Antenna";
            groupBox_ReaderStatus_ASR650_Antenna.Padding = new Padding(4);
            groupBox_ReaderStatus_ASR650_Antenna.Size = new System.Drawing.Size(327, 286);
            groupBox_ReaderStatus_ASR650_Antenna.TabIndex = 2;
            groupBox_ReaderStatus_ASR650_Antenna.TabStop = false;
            groupBox_ReaderStatus_ASR650_Antenna.Text = "Antenna";
            lab_ReaderStatus_ASR650_Antenna_Impedance.AutoSize = true;
            lab_ReaderStatus_ASR650_Antenna_Impedance.Location = new System.Drawing.Point(67, 187);
            lab_ReaderStatus_ASR650_Antenna_Impedance.Margin = new Padding(4, 0, 4, 0);
            lab_ReaderStatus_ASR650_Antenna_Impedance.Name =
                "lab_ReaderStatus_ASR650_Antenna_Impedance";
        }
    }
}
