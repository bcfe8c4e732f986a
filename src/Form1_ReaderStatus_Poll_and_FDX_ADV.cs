/*
 * Reads status values, tag data and configuration registers from an attached reader and shows them
 * in the form. Button handlers either put a worker method into the shared MyInfoThreadDelegate
 * field and call StartDleHandleThread, or call MyDleDevice directly on the UI thread. Status
 * methods fill one DleProtocol.ReaderStatus object through MyDleDevice.get_ReaderStatus, sometimes
 * averaging ten samples, and then hand it to display methods chosen by config.Device. Two
 * background loops, one for status polling and one for FDX UID reads, are started and stopped
 * through pairs of IsRunning/IsClosing flags. The FDX UID read is kept in the shared aFdxUid
 * array, and the block-read buttons reuse it.
 */
namespace Priretra
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using System.Security.AccessControl;
    using System.Security.Cryptography;
    using System.Security.Policy;
    using System.Security.Principal;
    using System.Security.Permissions;
    using System.Security;
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel.Design;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Requests only the wireless-sync values and shows them. It returns the status code from
        /// the last get_ReaderStatus call, and 0 means success. The text box is updated only when
        /// that code is 0.
        /// </summary>
        private int get_ReaderStatus_Wirelesssync()
        {
            int int_returnvalue;
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();

            byte[] RSRequestBytes = { 0x71, 0x74, 0x75 }; // q,t,u commands

            int_returnvalue = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RSRequestBytes);

            // With averaging on, nine more samples are added to the first. Only the three
            // wireless-sync levels are summed. Every other field keeps its value from the first
            // sample.
            if (checkBox_ReaderStatus_Mean_10.Checked == true && int_returnvalue == 0)
            {
                DleProtocol.ReaderStatus TempReaderStatus = new DleProtocol.ReaderStatus();
                int i;
                for (i = 1; i < 10; i++)
                {
                    int_returnvalue = MyDleDevice.get_ReaderStatus(ref TempReaderStatus, RSRequestBytes);
                    if (int_returnvalue != 0)
                    {
                        break; // exit for
                    }
                    // sum up all samples
                    MyReaderStatus.Wirelesssync_Level_mV += TempReaderStatus.Wirelesssync_Level_mV;
                    MyReaderStatus.Wirelesssync_Level_Bkg_mV += TempReaderStatus.Wirelesssync_Level_Bkg_mV;
                    MyReaderStatus.Wirelesssync_Level_Master_mV += TempReaderStatus.Wirelesssync_Level_Master_mV;
                }
                // divide by number of samples
                MyReaderStatus.Wirelesssync_Level_mV /= i;
                MyReaderStatus.Wirelesssync_Level_Bkg_mV /= i;
                MyReaderStatus.Wirelesssync_Level_Master_mV /= i;
            }

            // A failed read in the averaging loop also lands here with a non-zero code, so a
            // partial average is never displayed.
            if (int_returnvalue == 0)
            {
                get_ReaderStatus_Wirelesssync(MyReaderStatus);
            }
            return int_returnvalue;
        }
        /// <summary>
        /// Display overload: it turns the level fields of an already filled status object into one
        /// line of text. It is shared by the single read, the read-all path and the poll thread.
        /// </summary>
        private void get_ReaderStatus_Wirelesssync(DleProtocol.ReaderStatus MyReaderStatus)
        {
            string string_Value;
            string string_Oled;

            string_Value = MyTools.Convert_Float_to_String(MyReaderStatus.Wirelesssync_Level_mV, 1, 0, true) + " mV";

            // Bkg layer
            string string_Background = "";
            // A background value of -1 leaves the background part out of the text. The master
            // level below uses the same rule, so the line can have one, two or three numbers.
            if (MyReaderStatus.Wirelesssync_Level_Bkg_mV != -1)
            {
                string_Background = " " + MyTools.Convert_Float_to_String(MyReaderStatus.Wirelesssync_Level_Bkg_mV, 1, 0, true);
            }

            string string_Subband = "";
            if (MyReaderStatus.Wirelesssync_Level_Master_mV != -1)
            {
                string_Subband = " " + MyTools.Convert_Float_to_String(MyReaderStatus.Wirelesssync_Level_Master_mV, 1, 0, true);
            }

            // The order is fixed: main level with its unit, then the background level, then the
            // master level. Each number is added only if present, and each is separated by one
            // space.
            string_Oled = string_Value + string_Background + string_Subband;
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Wirelesssync_Level, string_Oled);
        }

        /// <summary>
        /// Stores get_ReaderStatus_all in the shared delegate field and then starts the handle
        /// thread. Each button of this kind overwrites the same field before its start call.
        /// </summary>
        private void btn_ReaderStatus_get_all_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_all);
            StartDleHandleThread("Info: get Reader Status - all:", 3000);
        }

        /// <summary>
        /// Reads every status value once and fills all display groups for the current device type.
        /// With averaging on, it takes nine more raw-value-only samples and averages the six
        /// antenna and receiver fields over all samples.
        /// </summary>
        private int get_ReaderStatus_all()
        {
            int int_returnvalue;
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] RSRequestBytes = { }; //empty -> get all values

            int_returnvalue = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, RSRequestBytes);

            // The extra samples ask only for raw values, so fields such as voltage, current and
            // temperature are not averaged. They keep the first sample's value.
            if (checkBox_ReaderStatus_Mean_10.Checked == true && int_returnvalue == 0)
            {
                DleProtocol.ReaderStatus TempReaderStatus = new DleProtocol.ReaderStatus();
                RSRequestBytes = new byte[] { 0x31, 0x51, 0x53, 0x52, 0x61, 0x62 }; //"1QSRab"-> get only the raw values
                int i;
                for (i = 1; i < 10; i++)
                {
                    int_returnvalue = MyDleDevice.get_ReaderStatus(ref TempReaderStatus, RSRequestBytes);
                    if (int_returnvalue != 0)
                    {
                        break; // exit for
                    }
                    // sum up all samples
                    MyReaderStatus.Ant_U_mV += TempReaderStatus.Ant_U_mV;
                    MyReaderStatus.FDX_U_Mean_mV += TempReaderStatus.FDX_U_Mean_mV;
                    MyReaderStatus.FDX_U_RMS_mV += TempReaderStatus.FDX_U_RMS_mV;
                    MyReaderStatus.FDX_U_Pkpk_mV += TempReaderStatus.FDX_U_Pkpk_mV;
                    MyReaderStatus.HDX_Rssi_Mean_mV += TempReaderStatus.HDX_Rssi_Mean_mV;
                    MyReaderStatus.HDX_Rssi_Max_mV += TempReaderStatus.HDX_Rssi_Max_mV;
                }
                // divide by number of samples
                MyReaderStatus.Ant_U_mV /= i;
                MyReaderStatus.FDX_U_Mean_mV /= i;
                MyReaderStatus.FDX_U_RMS_mV /= i;
                MyReaderStatus.FDX_U_Pkpk_mV /= i;
                MyReaderStatus.HDX_Rssi_Mean_mV /= i;
                MyReaderStatus.HDX_Rssi_Max_mV /= i;

            }
            if (int_returnvalue == 0)
            {
                // config.Device chooses which device-specific display methods run. Codes not
                // listed here skip this switch and show only the receiver and wireless-sync groups
                // below.
                switch (config.Device)
                {
                    case 1:
                    case 2:
                        get_ReaderStatus_ABR200_PowerSupplyVoltage(MyReaderStatus);
                        get_ReaderStatus_ABR200_Antenna(MyReaderStatus);
                        get_ReaderStatus_ABR200_Temperature(MyReaderStatus);
                        break;
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                        get_ReaderStatus_ASR550_PowerSupplyVoltage(MyReaderStatus);
                        get_ReaderStatus_ASR550_PowerSupplyCurrent(MyReaderStatus);
                        get_ReaderStatus_ASR550_Antenna(MyReaderStatus);
                        break;
                    case 13:
                    case 16:
                        get_ReaderStatus_ASR650_PowerSupplyVoltage(MyReaderStatus);
                        get_ReaderStatus_ASR650_PowerSupplyCurrent(MyReaderStatus);
                        get_ReaderStatus_ASR650_Temperature(MyReaderStatus);
                        get_ReaderStatus_ASR650_Antenna(MyReaderStatus);
                        get_ReaderStatus_ASR650_Synchronisation(MyReaderStatus);
                        break;
                    case 3:
                    case 5:
                    case 7:
                    case 17:
                    case 18:
                        get_ReaderStatus_AWL200_PowerSupplyVoltage(MyReaderStatus);
                        get_ReaderStatus_AWL200_PowerSupplyCurrent(MyReaderStatus);
                        get_ReaderStatus_AWL200_Temperature(MyReaderStatus);
                        get_ReaderStatus_AWL200_Antenna(MyReaderStatus);
                        get_ReaderStatus_AWL200_Status(MyReaderStatus);
                        break;
                    case 19:
                        get_ReaderStatus_AWR300_PowerSupplyVoltage(MyReaderStatus);
                        get_ReaderStatus_AWR300_PowerSupplyCurrent(MyReaderStatus);
                        get_ReaderStatus_AWR300_Temperature(MyReaderStatus);
                        get_ReaderStatus_AWR300_Antenna(MyReaderStatus);
                        get_ReaderStatus_AWR300_Status(MyReaderStatus);
                        break;
                    case 8:
                        get_ReaderStatus_AST100_PowerSupplyVoltage(MyReaderStatus);
                        get_ReaderStatus_AST100_Temperature(MyReaderStatus);
                        break;
                    case 20:
                    case 21:
                        get_ReaderStatus_RM1(MyReaderStatus);
                        break;
                }
                // These three groups are filled for every device type, after the device-specific
                // ones.
                get_ReaderStatus_Receiver_FDX(MyReaderStatus);
                get_ReaderStatus_Receiver_HDX(MyReaderStatus);
                get_ReaderStatus_Wirelesssync(MyReaderStatus);
            }
            return int_returnvalue;
        }
        /// <summary>
        /// Counts how many request bytes get_ReaderStatus_Poll_Request will write for the checked
        /// boxes. The two methods must agree group by group. A larger count here leaves unused zero
        /// bytes at the end of the request array. A smaller count makes the writer run past the end
        /// of the array. Example for device code 8 with both boxes and FDX polling checked: 2 + 1 +
        /// 3 = 6.
        /// </summary>
        private int get_ReaderStatus_Poll_Request_Amount()
        {
            int int_Value = 0;
            switch (config.Device)
            {
                case 1:
                case 2:
                    if (checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Checked == true)
                    {
                        int_Value += 2;
                    }
                    if (checkBox_ReaderStatus_ABR200_Antenna.Checked == true)
                    {
                        int_Value += 3; // 1, 8, 7
                    }
                    if (checkBox_ReaderStatus_ABR200_Temperature.Checked == true)
                    {
                        int_Value += 1; // A
                    }
                    break;
                case 9:
                case 10:
                case 11:
                case 12:
                    if (checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Checked == true)
                    {
                        int_Value += 2;
                    }
                    if (checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Checked == true)
                    {
                        int_Value += 1; // $
                    }
                    if (checkBox_ReaderStatus_ASR550_Antenna.Checked == true)
                    {
                        int_Value += 6; // 1, 4, 5, 8, 7, 9
                    }
                    break;
                case 13: // ASR650 is DEVICE_TYPE_13 as well as the UHF-Gate ASR650A
                case 16: //0x10
                    if (checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Checked == true)
                    {
                        int_Value += 2;
                    }
                    if (checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Checked == true)
                    {
                        int_Value += 1; // $
                    }
                    if (checkBox_ReaderStatus_ASR650_Temperature.Checked == true)
                    {
                        int_Value += 1; // A
                    }
                    if (checkBox_ReaderStatus_ASR650_Antenna.Checked == true)
                    {
                        int_Value += 6; // 1, 4, 5, 8, 7, 9
                    }
                    if (checkBox_ReaderStatus_ASR650_Synchronisation.Checked == true)
                    {
                        int_Value += 1; // s
                    }
                    break;
                case 3: //0x03
                case 5://0x05
                case 7://0x07
                case 17://0x11
                case 18://0x12
                    if (checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Checked == true)
                    {
                        int_Value += 2;
                    }
                    if (checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Checked == true)
                    {
                        int_Value += 1;
                    }
                    if (checkBox_ReaderStatus_AWL200_Temperature.Checked == true)
                    {
                        int_Value += 2; // A, B
                    }
                    if (checkBox_ReaderStatus_AWL200_Antenna.Checked == true)
                    {
                        int_Value += 2; // 1, 4
                    }
                    if (checkBox_ReaderStatus_AWL200_Status.Checked == true)
                    {
                        int_Value += 1;
                    }
                    break;
                case 19: //0x13
                    if (checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Checked == true)
                    {
                        int_Value += 3;
                    }
                    if (checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Checked == true)
                    {
                        int_Value += 1; // $
                    }
                    if (checkBox_ReaderStatus_AWR300_Temperature.Checked == true)
                    {
                        int_Value += 2; // A, B
                    }
                    if (checkBox_ReaderStatus_AWR300_Antenna.Checked == true)
                    {
                        int_Value += 4; // 1, 4, 5, 7
                    }
                    if (checkBox_ReaderStatus_AWR300_Status.Checked == true)
                    {
                        int_Value += 1;
                    }
                    break;
                case 8: //0x08
                    if (checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Checked == true)
                    {
                        int_Value += 2;
                    }
                    if (checkBox_ReaderStatus_AST100_Temperature.Checked == true)
                    {
                        int_Value += 1; // A
                    }
                    break;
                case 20: //0x14
                case 21:
                    if (checkBox_ReaderStatus_RM1.Checked == true)
                    {
                        int_Value += 12;
                    }
                    break;
            }
            // These receiver and wireless-sync groups apply to every device code and are counted
            // after the device-specific groups, in the same order the request builder uses.
            if (checkBox_ReaderStatus_Receiver_FDX_Poll.Checked == true)
            {
                int_Value += 3; // Q, S, R
            }
            if (checkBox_ReaderStatus_Receiver_HDX_Poll.Checked == true)
            {
                int_Value += 2; // a, b
            }
            if (checkBox_ReaderStatus_Wirelesssync_Poll.Checked == true)
            {
                int_Value += 2; // q, r
            }
            return int_Value;
        }
        /// <summary>
        /// Builds the poll request byte array from the checked boxes. The array size comes from
        /// get_ReaderStatus_Poll_Request_Amount, and index moves forward by one per byte written.
        /// When nothing is checked the array is empty, which get_ReaderStatus_all uses as its
        /// request for all values.
        /// </summary>
        private byte[] get_ReaderStatus_Poll_Request()
        {
            // The array is sized before any byte is written. Every branch below must therefore
            // write exactly as many bytes as the counting method adds for the same checkbox.
            byte[] b = new byte[this.get_ReaderStatus_Poll_Request_Amount()];
            int index = 0;
            switch (config.Device)
            {
                // Each checked group appends its fixed request bytes in order, so the byte order
                // follows the checkbox order in this switch.
                case 1:
                case 2:
                    if (this.checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Checked)
                    {
                        b[index++] = 0x12;
                        b[index++] = 0x13;
                    }
                    if (this.checkBox_ReaderStatus_ABR200_Antenna.Checked)
                    {
                        b[index++] = 49;
                        b[index++] = 56;
                        b[index++] = 0x37;
                    }
                    if (this.checkBox_ReaderStatus_ABR200_Temperature.Checked)
                    {
                        b[index++] = 0x41;
                    }
                    break;

                case 9:
                case 10:
                case 11:
                case 12:
                    if (this.checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Checked)
                    {
                        b[index++] = 0x12;
                        b[index++] = 20;
                    }
                    if (this.checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Checked)
                    {
                        b[index++] = 0x24;
                    }
                    if (this.checkBox_ReaderStatus_ASR550_Antenna.Checked)
                    {
                        b[index++] = 49;
                        b[index++] = 0x34;
                        b[index++] = 0x35;
                        b[index++] = 0x38;
                        b[index++] = 0x37;
                        b[index++] = 0x39;
                    }
                    break;

                case 13:
                case 0x10:
                    if (this.checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Checked)
                    {
                        b[index++] = 0x12;
                        b[index++] = 20;
                    }
                    if (this.checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Checked)
                    {
                        b[index++] = 0x24;
                    }
                    if (this.checkBox_ReaderStatus_ASR650_Temperature.Checked)
                    {
                        b[index++] = 0x41;
                    }
                    if (this.checkBox_ReaderStatus_ASR650_Antenna.Checked)
                    {
                        b[index++] = 49;
                        b[index++] = 0x34;
                        b[index++] = 0x35;
                        b[index++] = 0x38;
                        b[index++] = 0x37;
                        b[index++] = 0x39;
                    }
                    if (this.checkBox_ReaderStatus_ASR650_Synchronisation.Checked)
                    {
                        b[index++] = 0x73;
                    }
                    break;

                case 3:
                case 5:
                case 7:
                case 0x11:
                case 0x12:
                    if (this.checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Checked)
                    {
                        b[index++] = 0x16;
                        b[index++] = 0x13;
                    }
                    if (this.checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Checked)
                    {
                        b[index++] = 0x23;
                    }
                    if (this.checkBox_ReaderStatus_AWL200_Temperature.Checked)
                    {
                        b[index++] = 0x41;
                        b[index++] = 0x42;
                    }
                    if (this.checkBox_ReaderStatus_AWL200_Antenna.Checked)
                    {
                        b[index++] = 0x31;
                        b[index++] = 52;
                    }
                    if (this.checkBox_ReaderStatus_AWL200_Status.Checked)
                    {
                        b[index++] = 0x81;
                    }
                    break;

                case 0x13:
                    if (this.checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Checked)
                    {
                        b[index++] = 0x12;
                        b[index++] = 0x16;
                        b[index++] = 0x13;
                    }
                    if (this.checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Checked)
                    {
                        b[index++] = 0x24;
                    }
                    if (this.checkBox_ReaderStatus_AWR300_Temperature.Checked)
                    {
                        b[index++] = 0x41;
                        b[index++] = 0x42;
                    }
                    if (this.checkBox_ReaderStatus_AWR300_Antenna.Checked)
                    {
                        b[index++] = 0x31;
                        b[index++] = 52;
                        b[index++] = 0x35;
                        b[index++] = 0x37;
                    }
                    if (this.checkBox_ReaderStatus_AWR300_Status.Checked)
                    {
                        b[index++] = 0x81;
                    }
                    break;

                case 8:
                    if (this.checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Checked)
                    {
                        b[index++] = 0x16;
                        b[index++] = 0x12;
                    }
                    if (this.checkBox_ReaderStatus_AST100_Temperature.Checked)
                    {
                        b[index++] = 65;
                    }
                    break;

                // When checked, this device group writes twelve bytes in one block, matching the
                // 12 added for it in the counting method.
                case 0x14:
                case 0x15:
                    if (this.checkBox_ReaderStatus_RM1.Checked)
                    {
                        b[index++] = 0x12;
                        b[index++] = 20;
                        b[index++] = 0x24;
                        b[index++] = 0x94;
                        b[index++] = 0x44;
                        b[index++] = 0x31;
                        b[index++] = 0x34;
                        b[index++] = 0x39;
                        b[index++] = 0x35;
                        b[index++] = 0x52;
                        b[index++] = 0x61;
                        b[index++] = 0x63;
                    }
                    break;
            }
            // The common receiver and wireless-sync requests come after the device-specific bytes,
            // in the same order and counts as in get_ReaderStatus_Poll_Request_Amount.
            if (this.checkBox_ReaderStatus_Receiver_FDX_Poll.Checked)
            {
                b[index++] = 0x51;
                b[index++] = 0x53;
                b[index++] = 0x52;
            }
            if (this.checkBox_ReaderStatus_Receiver_HDX_Poll.Checked)
            {
                b[index++] = 0x61;
                b[index++] = 0x62;
            }
            if (this.checkBox_ReaderStatus_Wirelesssync_Poll.Checked)
            {
                b[index++] = 0x71;
                b[index++] = 0x72;
            }
            return b;
        }
        /// <summary>
        /// Shared handler for the poll checkboxes. If no poll box is checked, it asks the running
        /// loop to stop. Otherwise it starts a background poll thread, but only when none is marked
        /// as running, so checking more boxes never starts a second loop.
        /// </summary>
        private void checkBox_ReaderStatus_Poll_CheckedChanged(object sender, EventArgs e)
        {
            if (get_ReaderStatus_Poll_Request_Amount() == 0)
            {
                // This only sets the flag. The poll thread sees it after its current pass or
                // during its wait steps, and then ends by itself.
                bool_MyReaderStatusPollThread_IsClosing = true;
            }
            else
            {
                bool_MyReaderStatusPollThread_IsClosing = false;
                if (bool_MyReaderStatusPollThread_IsRunning == false)
                {
                    // IsBackground lets the application close without waiting for this loop.
                    Thread t = new Thread(new ThreadStart(ReaderStatusPoll_Thread));
                    t.IsBackground = true;
                    t.Start();
                }
            }
        }

        /// <summary>
        /// Background polling loop. Each pass builds a request from the checked boxes, reads the
        /// status, shows only the checked groups, flashes the speed trackbar, and then waits
        /// according to the trackbar position. It runs until
        /// bool_MyReaderStatusPollThread_IsClosing is set.
        /// </summary>
        private void ReaderStatusPoll_Thread()
        {
            // Set first, so the checkbox handler does not start a second loop while this one runs.
            bool_MyReaderStatusPollThread_IsRunning = true;

            // One status object is created once and passed to every get_ReaderStatus call in the
            // loop.
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();

            do
            {
                // The request is rebuilt on every pass, so checking or unchecking boxes changes
                // what is read from the next pass on.
                byte[] ReaderStatusRequestTable = get_ReaderStatus_Poll_Request();

                int int_returnvalue = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, ReaderStatusRequestTable);
                if (int_returnvalue == 0)
                {
                    // The display calls follow the same checkboxes used to build the request, so
                    // only groups that were requested are written to the form.
                    switch (config.Device)
                    {
                        case 1:
                        case 2:
                            if (checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Checked == true)
                            {
                                get_ReaderStatus_ABR200_PowerSupplyVoltage(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_ABR200_Antenna.Checked == true)
                            {
                                get_ReaderStatus_ABR200_Antenna(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_ABR200_Temperature.Checked == true)
                            {
                                get_ReaderStatus_ABR200_Temperature(MyReaderStatus);
                            }
                            break;
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                            if (checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Checked == true)
                            {
                                get_ReaderStatus_ASR550_PowerSupplyVoltage(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Checked == true)
                            {
                                get_ReaderStatus_ASR550_PowerSupplyCurrent(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_ASR550_Antenna.Checked == true)
                            {
                                get_ReaderStatus_ASR550_Antenna(MyReaderStatus);
                            }
                            break;
                        case 13: // ASR650 is DEVICE_TYPE_13 as well as the UHF-Gate ASR650A
                        case 16: //0x10
                            if (checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Checked == true)
                            {
                                get_ReaderStatus_ASR650_PowerSupplyVoltage(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Checked == true)
                            {
                                get_ReaderStatus_ASR650_PowerSupplyCurrent(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_ASR650_Temperature.Checked == true)
                            {
                                get_ReaderStatus_ASR650_Temperature(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_ASR650_Antenna.Checked == true)
                            {
                                get_ReaderStatus_ASR650_Antenna(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_ASR650_Synchronisation.Checked == true)
                            {
                                get_ReaderStatus_ASR650_Synchronisation(MyReaderStatus);
                            }
                            break;
                        case 3: //0x03
                        case 5://0x05
                        case 7://0x07
                        case 17://0x11
                        case 18://0x12
                            if (checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Checked == true)
                            {
                                get_ReaderStatus_AWL200_PowerSupplyVoltage(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_AWL200_Temperature.Checked == true)
                            {
                                get_ReaderStatus_AWL200_Temperature(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_AWL200_Antenna.Checked == true)
                            {
                                get_ReaderStatus_AWL200_Antenna(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_AWL200_Status.Checked == true)
                            {
                                get_ReaderStatus_AWL200_Status(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Checked == true)
                            {
                                get_ReaderStatus_AWL200_PowerSupplyCurrent(MyReaderStatus);
                            }
                            break;
                        case 19: //0x13
                            if (checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Checked == true)
                            {
                                get_ReaderStatus_AWR300_PowerSupplyVoltage(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_AWR300_Temperature.Checked == true)
                            {
                                get_ReaderStatus_AWR300_Temperature(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_AWR300_Antenna.Checked == true)
                            {
                                get_ReaderStatus_AWR300_Antenna(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_AWR300_Status.Checked == true)
                            {
                                get_ReaderStatus_AWR300_Status(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Checked == true)
                            {
                                get_ReaderStatus_AWR300_PowerSupplyCurrent(MyReaderStatus);
                            }
                            break;
                        case 8: //0x08
                            if (checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Checked == true)
                            {
                                get_ReaderStatus_AST100_PowerSupplyVoltage(MyReaderStatus);
                            }
                            if (checkBox_ReaderStatus_AST100_Temperature.Checked == true)
                            {
                                get_ReaderStatus_AST100_Temperature(MyReaderStatus);
                            }
                            break;
                        case 20: //0x14
                        case 21:
                            if (checkBox_ReaderStatus_RM1.Checked == true)
                            {
                                get_ReaderStatus_RM1(MyReaderStatus);
                            }
                            break;
                    }
                    if (checkBox_ReaderStatus_Receiver_FDX_Poll.Checked == true)
                    {
                        get_ReaderStatus_Receiver_FDX(MyReaderStatus);
                    }
                    if (checkBox_ReaderStatus_Receiver_HDX_Poll.Checked == true)
                    {
                        get_ReaderStatus_Receiver_HDX(MyReaderStatus);
                    }
                    if (checkBox_ReaderStatus_Wirelesssync_Poll.Checked == true)
                    {
                        get_ReaderStatus_Wirelesssync(MyReaderStatus);
                    }
                }
                // The trackbar turns green for one int_DELAYTIME_FAKTOR sleep, then goes back to
                // the control color. This marks each completed pass visibly.
                Set_TrackBar_BackColor(trackBar_ReaderStatus_PollSpeed, Color.Green);
                Thread.Sleep(int_DELAYTIME_FAKTOR);
                Set_TrackBar_BackColor(trackBar_ReaderStatus_PollSpeed, SystemColors.Control);

                // Checked before the speed wait, so a stop request skips the remaining delay.
                if (bool_MyReaderStatusPollThread_IsClosing == true)
                {
                    break; // exit do (immediately)
                }

                int int_i;
                // The number of wait steps comes from the trackbar position. Position 3 or any
                // other value gives 0 steps, so the loop repeats after only the green-flash sleep.
                // This matches the "Max" label.
                switch (Get_TrackBar_Value(trackBar_ReaderStatus_PollSpeed))
                {
                    case 0:
                        int_i = 10; // 10*100ms = 1s
                        break;
                    case 1:
                        int_i = 5; // 5*100ms = 500ms
                        break;
                    case 2:
                        int_i = 1; // 1*100ms = 100ms
                        break;
                    default:
                        int_i = 0;
                        break;
                }
                // The wait is split into short sleeps with a flag check before each one. A stop
                // request therefore ends the loop within one int_TIMEOUT_FAKTOR instead of after
                // the whole wait.
                for (; int_i > 0; int_i--)
                {
                    if (bool_MyReaderStatusPollThread_IsClosing == true)
                    {
                        break; // exit for (immediately)
                    }
                    Thread.Sleep(int_TIMEOUT_FAKTOR);
                }
            }
            while (bool_MyReaderStatusPollThread_IsClosing == false);

            // Both flags are reset on exit. IsRunning is cleared last, so the checkbox handler can
            // start a new loop afterwards with IsClosing already false.
            bool_MyReaderStatusPollThread_IsClosing = false;
            bool_MyReaderStatusPollThread_IsRunning = false;
        }

        /// <summary>
        /// The label text matches the wait steps that ReaderStatusPoll_Thread picks for the same
        /// trackbar positions.
        /// </summary>
        private void trackBar_ReaderStatus_PollSpeed_Scroll(object sender, System.EventArgs e)
        {
            switch (trackBar_ReaderStatus_PollSpeed.Value)
            {
                case 0:
                    lab_ReaderStatus_PollSpeed.Text = "Poll Speed: 1s";
                    break;
                case 1:
                    lab_ReaderStatus_PollSpeed.Text = "Poll Speed: 500ms";
                    break;
                case 2:
                    lab_ReaderStatus_PollSpeed.Text = "Poll Speed: 100ms";
                    break;
                default:
                    lab_ReaderStatus_PollSpeed.Text = "Poll Speed: Max";
                    break;
            }
        }

        /// <summary>
        /// Sends the new start time to the device on every scroll event, directly on the UI thread,
        /// and then shows the raw trackbar value.
        /// </summary>
        private void trackBar_FDX_On_Delay_Scroll(object sender, System.EventArgs e)
        {
            MyDleDevice.set_FDX_StartTime(trackBar_FDX_On_Delay.Value);
            lab_FDX_On_Delay.Text = trackBar_FDX_On_Delay.Value.ToString();
        }

        /// <summary>
        /// Runs start_Tag_Output on the handle thread, through the same shared delegate field.
        /// </summary>
        private void btn_ModulCode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(start_Tag_Output);
            StartDleHandleThread("Info: start TagOutput:", 1000);
        }

        /// <summary>
        /// Reads the tag-output priority, count and delay from the numeric controls and passes them
        /// to start_TagOutput, returning its status code.
        /// </summary>
        private int start_Tag_Output()
        {
            int int_prio;
            ushort ushort_number;
            ushort ushort_delay;

            int_prio = (int)numericUpDown_TagOutput_EID.Value;

            // Casting a decimal to ushort throws OverflowException for values outside 0–65535, so
            // the control limits must stay inside that range.
            ushort_number = (ushort)numericUpDown_TagOutput_Amount.Value;

            ushort_delay = (ushort)numericUpDown_TagOutput_Delay.Value;

            return MyDleDevice.start_TagOutput(int_prio, ushort_number, ushort_delay);
        }

        /// <summary>
        /// Runs get_HitagS_Temperatur on the handle thread.
        /// </summary>
        private void btn_Hitag_S_Get_Temperatur_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_HitagS_Temperatur);
            StartDleHandleThread("Info: get HitagS Temperatur:", 1000);
        }

        /// <summary>
        /// Calls get_HardwareRevision for one byte. On success it shows that byte as a character in
        /// the temperature label and puts "-" in the UID label. On failure both labels get "-". It
        /// returns the device status code.
        /// </summary>
        private int get_HitagS_Temperatur()
        {
            byte currentTemp = 0;
            int int_return = MyDleDevice.get_HardwareRevision(ref currentTemp);
            if (int_return == 0)
            {
                ThreadSafe.Set_Label_Text(lab_Hitag_S_UID, "-");
                // Convert.ToChar(byte) maps the byte value straight to the character with that
                // code. Example: 0x41 is shown as "A".
                ThreadSafe.Set_Label_Text(lab_Hitag_S_Temperatur, Convert.ToChar(currentTemp).ToString());
            }
            else
            {
                ThreadSafe.Set_Label_Text(lab_Hitag_S_UID, "-");
                ThreadSafe.Set_Label_Text(lab_Hitag_S_Temperatur, "-");
            }
            return int_return;
        }

        /// <summary>
        /// Runs get_FDX_B_RawData on the handle thread.
        /// </summary>
        private void btn_FDX_B_RawData_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_FDX_B_RawData);
            StartDleHandleThread("Info: get FDX-B RawData:", 1000);
        }

        /// <summary>
        /// Fetches twenty ints of raw FDX-B data and writes them as one string of '0' and '1'
        /// characters, most significant bit first. The text box is updated only when the read
        /// returns 0.
        /// </summary>
        private int get_FDX_B_RawData()
        {
            int[] fdx_b_RawData = new int[20];
            int returnvalue = MyDleDevice.get_FDX_B_RawData(ref fdx_b_RawData);

            // convert table to readable bit-string
            if (returnvalue == 0)
            {
                string string_Oled = "";
                // We will get 20 Manchester raw data ints containing 32 bits each
                // We sort it out to get a Manchester raw data string with 320 bits each
                for (int i = 0; i < 20; i++)
                {
                    // The inner loop takes TAG_READ_MASK_HDX_DATA_1 bits from each int. The sign
                    // test reads the top bit, and the left shift then moves the next bit to the
                    // top. Example: 0x40000000 gives "0" first and becomes 0x80000000, which is
                    // negative, so the next character is "1".
                    for (int j = 0; j < TAG_READ_MASK_HDX_DATA_1; j++)
                    {
                        if (fdx_b_RawData[i] < 0) // Mask for first bit is 0x80000000 (negative value of an int)
                        {
                            string_Oled += "1";
                        }
                        else
                        {
                            string_Oled += "0";
                        }
                        // The shift changes the array in place, so each int is used up bit by bit.
                        // The array must not be read again after this loop.
                        fdx_b_RawData[i] = fdx_b_RawData[i] << 1; //shift to left
                    }
                }

            ThreadSafe.Set_TextBox_Text(txt_FDX_B_RawData, string_Oled);
            }

            return returnvalue;
        }

        /// <summary>
        /// Runs set_ConfigPlus on the handle thread.
        /// </summary>
        private void btn_ConfigPlus_set_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_ConfigPlus);
            StartDleHandleThread("Info: set ConfigPlus:", 1000);
        }

        /// <summary>
        /// Takes the register address from the selected combo box text. It drops the first two
        /// characters, keeps the next two, and converts them from hex.
        /// </summary>
        private byte get_ConfigPlus_Address_from_Demo()
        {
            string string_Value = ThreadSafe.Get_ComboBox_SelectedItem(comboBox_ConfigPlus_Address);
            // Example: a selected item "0x1A Something" becomes "1A Something" here and "1A" on
            // the next line, which gives the byte 0x1A. A string that is too short makes Remove
            // throw, and the callers' catch blocks turn that into -1.
            string_Value = string_Value.Remove(0, 2);
            string_Value = string_Value.Remove(2);

            byte byte_Value = MyTools.Convert_HEX_to_BYTE(string_Value);
            return byte_Value;
        }

        /// <summary>
        /// Parses the text box as a decimal Int32. Empty or non-numeric text throws
        /// FormatException, and the callers' catch blocks turn that into -1.
        /// </summary>
        private int get_ConfigPlus_Value_from_Demo()
        {
            return Convert.ToInt32((string)txt_ConfigPlus_set.Invoke(new Func<string>(() => txt_ConfigPlus_set.Text)));
        }

        /// <summary>
        /// Writes one configuration register: address from the combo box, value from the text box.
        /// It returns the device status code. Any exception while reading the inputs or sending
        /// gives -1, and if parsing fails nothing is sent.
        /// </summary>
        private int set_ConfigPlus()
        {
            try
            {
                byte aut_Addressbyte = get_ConfigPlus_Address_from_Demo();
                int val_Value = get_ConfigPlus_Value_from_Demo();

                return MyDleDevice.set_ConfigurationPlus(aut_Addressbyte, val_Value);
            }
            catch { }
            return -1;
        }

        /// <summary>
        /// Runs get_ConfigPlus on the handle thread.
        /// </summary>
        private void btn_ConfigPlus_get_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ConfigPlus);
            StartDleHandleThread("Info: get ConfigPlus:", 1000);
        }

        /// <summary>
        /// Display overload: shows a register value as decimal text.
        /// </summary>
        private void get_ConfigPlus(int int_Value)
        {
            ThreadSafe.Set_TextBox_Text(txt_ConfigPlus_get, int_Value.ToString());
        }

        /// <summary>
        /// Reads the register at the selected address and shows its value only when the device
        /// returns 0. Input or device exceptions are caught and reported as -1.
        /// </summary>
        private int get_ConfigPlus()
        {
            try
            {
                byte aut_Addressbyte = get_ConfigPlus_Address_from_Demo();
                int val_Value = 0;

                int int_returnvalue = MyDleDevice.get_ConfigurationPlus(aut_Addressbyte, ref val_Value);
                if (int_returnvalue == 0)
                {
                    get_ConfigPlus(val_Value);
                }
                return int_returnvalue;
            }
            catch { }
            return -1;
        }

        /// <summary>
        /// Runs the timing test synchronously on the UI thread.
        /// </summary>
        private void btn_Timing_Test_FDX_ADV_Click(object sender, EventArgs e)
        {
            int int_returnvalue = 0;
            int_returnvalue = MyDleDevice.Fdx_Adv_Timing_Test();
        }

        /// <summary>
        /// Single UID read. The loop thread is started, and IsClosing is set right away, so the
        /// do-while ends after one pass. The existing comment in the loop notes that the one-second
        /// wait is skipped when IsClosing is set.
        /// </summary>
        private void btn_FDX_ADV_Read_UID_Click(object sender, EventArgs e)
        {
            if (bool_FDX_ADV_Read_UID_PollThread_IsRunning == false)
            {
                Thread t = new Thread(new ThreadStart(FDX_ADV_Read_UID_PollThread));
                t.IsBackground = true;
                t.Start();
                bool_FDX_ADV_Read_UID_PollThread_IsClosing = true;
            }
        }

        /// <summary>
        /// Continuous UID reading follows the checkbox. Checking it clears IsClosing and starts the
        /// loop if none is running. Unchecking it sets IsClosing, so the loop ends after its
        /// current pass.
        /// </summary>
        private void checkBox_FDX_ADV_Read_UID_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_FDX_ADV_Read_UID.Checked == true)
            {
                bool_FDX_ADV_Read_UID_PollThread_IsClosing = false;
                if (bool_FDX_ADV_Read_UID_PollThread_IsRunning == false)
                {
                    Thread t = new Thread(new ThreadStart(FDX_ADV_Read_UID_PollThread));
                    t.IsBackground = true;
                    t.Start();
                }
            }
            else
            {
                bool_FDX_ADV_Read_UID_PollThread_IsClosing = true;
            }
        }

        /// <summary>
        /// Background loop that reads the FDX UID into the shared aFdxUid field. It shows the first
        /// six bytes as hex on success or "NAK" on failure. It repeats once a second until
        /// IsClosing is set.
        /// </summary>
        private void FDX_ADV_Read_UID_PollThread()
        {
            // Clears the old result before the first read, so a stale UID is never shown with a
            // new attempt.
            ThreadSafe.Set_TextBox_Text(txt_FDX_ADV, "");

            bool_FDX_ADV_Read_UID_PollThread_IsRunning = true;

            do
            {
                // Read the UID
                int int_returnvalue = MyDleDevice.Fdx_Adv_Read_Uid(ref aFdxUid);

                // aFdxUid is a field, so a successful read here also becomes the UID that the
                // block-read and system-information buttons use later.
                if (int_returnvalue == 0)
                {
                    string string_Hex = "";

                    // Convert FDX Tag UID to proper string
                    for (int i = 0; i < 6; i++)
                    {
                        // Each byte is shown as hex followed by a space. Only six bytes are shown,
                        // whatever the array length.
                        string_Hex += MyTools.Convert_BYTE_to_HEX(aFdxUid[i]) + " ";
                    }
                    // The sound plays only on a successful read, once per pass in continuous mode.
                    Sound_Play();
                    // Display FDX Tag UID
                    ThreadSafe.Set_TextBox_Text(txt_FDX_ADV, string_Hex);
                }
                else
                {
                    ThreadSafe.Set_TextBox_Text(txt_FDX_ADV, "NAK");
                }

                // Only wait if infinite read is on
                if (bool_FDX_ADV_Read_UID_PollThread_IsClosing == false)
                {
                    Thread.Sleep(1000);
                }
            }
            while (bool_FDX_ADV_Read_UID_PollThread_IsClosing == false);

            // Both flags are reset on exit, so a later single or continuous read can start a new
            // thread.
            bool_FDX_ADV_Read_UID_PollThread_IsClosing = false;
            bool_FDX_ADV_Read_UID_PollThread_IsRunning = false;
        }

        /// <summary>
        /// Makes sure aFdxUid holds a UID before a block command. Bytes are never negative, so the
        /// sum is 0 only when all six bytes are 0. Only in that case does it read the UID from the
        /// tag. It returns 0 when a UID was already stored, otherwise the read's status code.
        /// </summary>
        private int FDX_ADV_Read_UID_if_no_UID_saved()
        {
            if (aFdxUid[0] + aFdxUid[1] + aFdxUid[2] + aFdxUid[3] + aFdxUid[4] + aFdxUid[5] != 0)
            {
                return 0; //no reading necessary
            }
            else
                return MyDleDevice.Fdx_Adv_Read_Uid(ref aFdxUid);
        }

        /// <summary>
        /// Reads one block starting at 0xff using the stored or freshly read UID. It runs
        /// synchronously on the UI thread and shows the bytes as hex or "NAK".
        /// </summary>
        private void btn_FDX_ADV_Read_Block_0xFF_Click(object sender, EventArgs e)
        {
            FDX_ADV_Read_UID_if_no_UID_saved();

            // bytes_Value starts empty and is replaced by the ref call. The display loop uses
            // whatever length comes back.
            byte[] bytes_Value = new byte[0];
            int int_returnvalue = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aFdxUid, 0xff, 1, ref bytes_Value);

            // Convert byte array to proper display string
            if (int_returnvalue == 0)
            {
                string string_Hex = "";
                for (int i = 0; i < bytes_Value.Length; i++)
                {
                    string_Hex += MyTools.Convert_BYTE_to_HEX(bytes_Value[i]) + " ";
                }
                txt_FDX_ADV.Text = string_Hex;
            }
            else
            {
                txt_FDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Same as the 0xff button, but it reads one block starting at 0xfe.
        /// </summary>
        private void btn_FDX_ADV_Read_Block_0xFE_Click(object sender, EventArgs e)
        {
            FDX_ADV_Read_UID_if_no_UID_saved();

            byte[] bytes_Value = new byte[0];
            int int_returnvalue = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aFdxUid, 0xfe, 1, ref bytes_Value);

            // Convert byte array to proper display string
            if (int_returnvalue == 0)
            {
                string string_Hex = "";
                for (int i = 0; i < bytes_Value.Length; i++)
                {
                    string_Hex += MyTools.Convert_BYTE_to_HEX(bytes_Value[i]) + " ";
                }
                txt_FDX_ADV.Text = string_Hex;
            }
            else
            {
                txt_FDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Reads Size blocks from Start, both taken from the numeric controls, using the stored or
        /// freshly read UID. The result is shown as hex or "NAK".
        /// </summary>
        private void btn_FDX_ADV_Read_Block_Click(object sender, EventArgs e)
        {
            FDX_ADV_Read_UID_if_no_UID_saved();

            // Casting decimal to byte throws OverflowException above 255, so both controls must
            // stay within 0–255.
            byte byte_Start = (byte)numericUpDown_FDX_ADV_ReadBlock_Start.Value;
            byte byte_Size = (byte)numericUpDown_FDX_ADV_ReadBlock_Size.Value;

            byte[] bytes_Value = new byte[0];
            int int_returnvalue = MyDleDevice.Fdx_Adv_Read_Multiple_Blocks(aFdxUid, byte_Start, byte_Size, ref bytes_Value);

            // Convert byte array to proper display string
            if (int_returnvalue == 0)
            {
                string string_Hex = "";
                for (int i = 0; i < bytes_Value.Length; i++)
                {
                    string_Hex += MyTools.Convert_BYTE_to_HEX(bytes_Value[i]) + " ";
                }
                txt_FDX_ADV.Text = string_Hex;
            }
            else
            {
                txt_FDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Requests system information for the stored or freshly read UID and shows the returned
        /// bytes as space-separated hex, or "NAK" on a non-zero status.
        /// </summary>
        private void btn_FDX_ADV_Get_System_Information_Click(object sender, EventArgs e)
        {
            FDX_ADV_Read_UID_if_no_UID_saved();

            byte[] bytes_Value = new byte[0];
            int int_returnvalue = MyDleDevice.Fdx_Adv_Get_System_Information(aFdxUid, ref bytes_Value);

            // Convert byte array to proper display string
            if (int_returnvalue == 0)
            {
                string string_Hex = "";
                for (int i = 0; i < bytes_Value.Length; i++)
                {
                    string_Hex += MyTools.Convert_BYTE_to_HEX(bytes_Value[i]) + " ";
                }
                txt_FDX_ADV.Text = string_Hex;
            }
            else
            {
                txt_FDX_ADV.Text = "NAK";
            }
        }

        /// <summary>
        /// Starts the HDX UID thread only when none is marked running, then sets its closing flag
        /// right after starting it. This is the same start-then-close pattern as
        /// btn_FDX_ADV_Read_UID_Click.
        /// </summary>
        private void btn_Timing_Test_HDX_ADV_Click(object sender, EventArgs e)
        {
            if (bool_HDX_ADV_Read_UID_PollThread_IsRunning == false)
            {
                Thread t = new Thread(new ThreadStart(HDX_ADV_Read_UID_PollThread));
                t.IsBackground = true;
                t.Start();
                bool_HDX_ADV_Read_UID_PollThread_IsClosing = true;
            }
        }
    }
}
