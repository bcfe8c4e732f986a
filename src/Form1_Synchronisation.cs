/*
 * Shows and changes the reader's synchronisation settings: the sync mode radio buttons, the wired
 * sync phase ("degree") radio buttons and the wireless sync level track bar with its voltage
 * label. Each button handler stores a parameterless method that returns an int in the shared
 * MyInfoThreadDelegate field, then calls StartDleHandleThread with a caption. That method calls
 * MyDleDevice.get_Configuration or set_Configuration with a ConfigType byte and returns the result
 * code. Getters come in pairs: the parameterless one queries the device and, only on
 * DLE_RESULT.OK, passes the byte to its same-named overload, which sets the controls.
 */
using System;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {
        #region get Sync mode
        /// <summary>
        /// All five mode buttons are unchecked first, so exactly one ends up checked. Codes 0x01 to
        /// 0x04 select wireless, wired, wired slave-only and wired triggered. Every other byte,
        /// such as 0x00 or 0x09, falls to No Sync.
        /// </summary>
        private void get_Sync_mode(byte byt_Value)
        {
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_NoSync, false);
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WirelessSync, false);
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync, false);
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_SlaveOnly, false);
            ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_Triggered, false);

            switch (byt_Value)
            {
                case 0x01:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WirelessSync, true); break;
                case 0x02:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync, true); break;
                case 0x03:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_SlaveOnly, true); break;
                case 0x04:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_WiredSync_Triggered, true); break;
                default:
                    ThreadSafe.Set_RadioButton_Checked(radioButton_SyncMode_NoSync, true); break;
            }
        }

        /// <summary>
        /// The mode is read under the Reader_Synchronisation config type. On a failed read
        /// byt_Value is ignored and the buttons keep their previous state, but the result code is
        /// still returned.
        /// </summary>
        private int get_Sync_mode()
        {
            byte byt_Value = 0;
            int int_ReturnValue = MyDleDevice.get_Configuration((byte)MyEnums.ConfigType.Reader_Synchronisation, ref byt_Value);
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_Sync_mode(byt_Value);
            }
            return int_ReturnValue;
        }
        #endregion



        /// <summary>
        /// Keeps the dependent group boxes in step with the chosen mode. The wireless level group
        /// is usable only in wireless mode. The wired phase group is usable only in wired and wired
        /// slave-only mode, so it is disabled for wired triggered, wireless and no sync.
        /// </summary>
        private void radioButton_Sync_Mode_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SyncMode_WirelessSync.Checked)
            {
                groupBox_WirelessSync_Level.Enabled = true;
            }
            else
            {
                groupBox_WirelessSync_Level.Enabled = false;
            }

            if ((radioButton_SyncMode_WiredSync.Checked) || (radioButton_SyncMode_WiredSync_SlaveOnly.Checked))
            {
                groupBox_Wiredsync.Enabled = true;
            }
            else
            {
                groupBox_Wiredsync.Enabled = false;
            }
        }

        #region btn_set_Wiredsync_Degree

        /// <summary>
        /// As in every button handler here, set_Wiredsync_Degree is written into the shared
        /// MyInfoThreadDelegate field before StartDleHandleThread is called. The two steps belong
        /// together and must stay in this order.
        /// </summary>
        private void btn_set_Wiredsync_Degree_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Wiredsync_Degree);
            StartDleHandleThread("Info: set Wiredsync. degree:", 10 * 100);
            #endregion
        }

        /// <summary>
        /// Maps the checked phase button to codes 0 to 5, the inverse of the switch in
        /// get_Wiredsync_Degree(byte). The checks run one after another, so if several buttons were
        /// checked the last one wins. With none checked, the code stays 0.
        /// </summary>
        private byte get_Wiredsync_Degree_from_Demo()
        {
            byte byt_Degree = 0;
            if (radioButton_WiredSync_Degree_0.Checked) { byt_Degree = 0; }
            if (radioButton_WiredSync_Degree_180.Checked) { byt_Degree = 1; }
            if (radioButton_WiredSync_Degree_toggle.Checked) { byt_Degree = 2; }
            if (radioButton_WiredSync_Degree_90.Checked) { byt_Degree = 3; }
            if (radioButton_WiredSync_Degree_270.Checked) { byt_Degree = 4; }
            if (radioButton_WiredSync_Degree_toggle_2.Checked) { byt_Degree = 5; }
            return byt_Degree;
        }

        /// <summary>
        /// The buttons are read when this method runs, not when the button was clicked.
        /// </summary>
        private int set_Wiredsync_Degree()
        {
            return MyDleDevice.set_Configuration((byte)MyEnums.ConfigType.Reader_Wiredsync_Degree, get_Wiredsync_Degree_from_Demo());
        }


        #endregion

        #region btn_get_Wiredsync_Degree
        private void btn_get_Wiredsync_Degree_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Wiredsync_Degree);
            StartDleHandleThread("Info: get Wiredsync. degree:", 10 * 100);
            #endregion
        }

        /// <summary>
        /// Mirror of get_Wiredsync_Degree_from_Demo: it clears all six buttons, then checks the one
        /// for the code. Any code above 5 checks the 0 button, the same as code 0.
        /// </summary>
        private void get_Wiredsync_Degree(byte Value)
        {
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_0, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_180, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_toggle, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_90, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_270, false);
            Set_RadioButton_Checked(radioButton_WiredSync_Degree_toggle_2, false);

            switch (Value)
            {
                case 0: Set_RadioButton_Checked(radioButton_WiredSync_Degree_0, true); break;
                case 1: Set_RadioButton_Checked(radioButton_WiredSync_Degree_180, true); break;
                case 2: Set_RadioButton_Checked(radioButton_WiredSync_Degree_toggle, true); break;
                case 3: Set_RadioButton_Checked(radioButton_WiredSync_Degree_90, true); break;
                case 4: Set_RadioButton_Checked(radioButton_WiredSync_Degree_270, true); break;
                case 5: Set_RadioButton_Checked(radioButton_WiredSync_Degree_toggle_2, true); break;
                default: Set_RadioButton_Checked(radioButton_WiredSync_Degree_0, true); break;
            }
        }

        private int get_Wiredsync_Degree()
        {
            byte Value = 0;
            int int_ReturnValue = MyDleDevice.get_Configuration((byte)MyEnums.ConfigType.Reader_Wiredsync_Degree, ref Value);
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_Wiredsync_Degree(Value);
            }
            return int_ReturnValue;
        }

        #endregion

        #region btn_set_Wireless_Sync_Schwelle
        private void btn_set_Wireless_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Wirelesssync_Level);
            StartDleHandleThread("Info: set Wireless Synchronization:", 10 * 100);
            #endregion
        }

        /// <summary>
        /// The value is cast to byte, so only track bar values from 0 to 255 arrive unchanged. The
        /// label painter shows 0 as "off" and 255 as "auto".
        /// </summary>
        private byte get_Wirelesssync_Level_from_Demo()
        {
            return (byte)Get_TrackBar_Value(trackBar_WirelessSync_Level);
        }

        /// <summary>
        /// Writes the level under Reader_Sync_Level, the same config type that
        /// get_Wirelesssync_Level reads.
        /// </summary>
        private int set_Wirelesssync_Level()
        {
            byte byt_value = (byte)MyEnums.ConfigType.Reader_Sync_Level;
            return MyDleDevice.set_Configuration(byt_value, get_Wirelesssync_Level_from_Demo());
        }


        #endregion

        #region btn_get_Wireless_Sync_Schwelle

        private void btn_get_Wirelesssync_Level_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Wirelesssync_Level);
            StartDleHandleThread("Info: get Wireless Synchronization:", 10 * 100);
            #endregion
        }

        /// <summary>
        /// The label text is computed in its Paint handler, so invalidating the label after moving
        /// the track bar is what makes it show the new level.
        /// </summary>
        private void get_Wirelesssync_Level(byte byt_Value)
        {
            Set_TrackBar_Value(trackBar_WirelessSync_Level, byt_Value);
            ThreadSafe.Invalidate(lab_Wireless_sync_Level);
        }

        private int get_Wirelesssync_Level()
        {
            byte byt_Value = 0;
            byte byt_value = (byte)MyEnums.ConfigType.Reader_Sync_Level;
            int int_ReturnValue = MyDleDevice.get_Configuration(byt_value, ref byt_Value);
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_Wirelesssync_Level(byt_Value);
            }
            return int_ReturnValue;
        }

        #endregion

        /// <summary>
        /// Scrolling changes only the track bar; the repaint recomputes the label text.
        /// </summary>
        private void trackBar_Wireless_Sync_Schwelle_Scroll(object sender, EventArgs e)
        {
            lab_Wireless_sync_Level.Invalidate();
        }

        /// <summary>
        /// Value 0 shows "off" and 0xFF shows "auto". For the listed config.Device codes, any other
        /// value is multiplied by 12.94 and rounded by Convert.ToInt32 to thousandths of a volt.
        /// For any other device the number is set to 0, giving "0.000V".
        /// </summary>
        private void lab_Wireless_sync_Level_Paint(object sender, PaintEventArgs e)
        {
            int int_Voltage = trackBar_WirelessSync_Level.Value;

            switch (int_Voltage)
            {
                case 0x00:
                    lab_Wireless_sync_Level.Text = "off";
                    break;
                case 0xFF:
                    lab_Wireless_sync_Level.Text = "auto";
                    break;
                default:
                    switch (config.Device)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                        case 0x05:
                        case 0x07:
                        case 0x09:
                        case 0x0A:
                        case 0x0B:
                        case 0x0C:
                        case 0x0D:
                        case 0x10:
                        case 0x11:
                        case 0x12:
                        case 0x13:
                        case 0x14:
                        case 0x15:
                            int_Voltage = System.Convert.ToInt32(int_Voltage * 12.94); break;
                        default:
                            int_Voltage = 0; break;
                    }
                    // Example: value 100 gives 1294, printed as 1294 / 1000 = "1", a dot, then
                    // "294", so "1.294V". Value 1 gives 12.94, rounded to 13, and PadLeft adds the
                    // leading zeros to give "0.013V".
                    lab_Wireless_sync_Level.Text = System.Convert.ToString(int_Voltage / 1000) + "." + System.Convert.ToString(int_Voltage % 1000).PadLeft(3, '0') + "V";
                    break;
            }
        }
    }
}
