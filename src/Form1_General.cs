/*
 * Reads and writes the reader's settings and shows them in the form's controls. Each button
 * handler stores a worker method in the shared MyInfoThreadDelegate field and then calls
 * StartDleHandleThread with a status label and a number, so the assignment must come first. A get_
 * worker asks MyDleDevice for a byte at a fixed configuration address and, only when the call
 * returns 0, passes it to a same-named overload that maps the byte onto controls. A set_ worker
 * turns control state into a byte through a *_from_Demo helper and writes it to the same address.
 * Every worker returns an int in which 0 means success; any other value from MyDleDevice is passed
 * back unchanged. The device name and serial number are also kept in g_str_ fields and pushed into
 * the window title through Set_Form1Text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the whole configuration block in one call instead of three single reads. The mode,
        /// timeout and delay time come from buffer indexes 3, 6 and 7 and go to the same display
        /// overloads that the single reads of addresses 49, 52 and 53 use. On a non-zero result it
        /// returns before indexing, so an empty or short buffer from a failed read is never
        /// touched.
        /// </summary>
        private int get_Operating_Mode_all()
        {
            int int_Result = 0;
            byte[] MyBuffer = new byte[0];

            switch (config.Device)
            {
                default:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                    break;
            }

            int_Result = MyDleDevice.get_Configuration(ref MyBuffer);

            if (int_Result != 0)
                return int_Result;

            get_Operating_Mode(MyBuffer[3]);
            get_Operating_Mode_Timeout(MyBuffer[6]);
            get_Operating_Mode_Delaytime(MyBuffer[7]);

            return int_Result;
        }

        /// <summary>
        /// Single read of configuration address 49. The form is updated only when the read returns
        /// 0, and the device's result code is returned either way.
        /// </summary>
        private int get_Operating_Mode()
        {
            byte byt_Value = 0;
            int int_Result;

            int_Result = MyDleDevice.get_Configuration((byte)49, ref byt_Value);

            if (int_Result == 0)
                get_Operating_Mode(byt_Value);

            return int_Result;
        }

        /// <summary>
        /// Maps mode 0, 1 and 2 onto the three operating-mode radio buttons. Any other value checks
        /// nothing, so the previous selection stays visible. Checking a button raises its
        /// CheckedChanged handler, which then enables or disables the related controls.
        /// </summary>
        private void get_Operating_Mode(byte byt_Mode)
        {
            if (byt_Mode == 0)            
                Set_RadioButton_Checked(radioButton_Mode_Continuous_ID_output, true);
            if (byt_Mode == 1)
                Set_RadioButton_Checked(radioButton_Mode_Requested_ID_output, true);
            if (byt_Mode == 2)
                Set_RadioButton_Checked(radioButton_Mode_Trigger_Mode, true);                
        }

        private int get_Operating_Mode_Delaytime()
        {
            byte byt_Value = 0;
            int int_Result;

            int_Result = MyDleDevice.get_Configuration((byte)53, ref byt_Value);

            if (int_Result == 0)
                get_Operating_Mode_Delaytime(byt_Value);

            return int_Result;
        }

        /// <summary>
        /// Shows the raw byte multiplied by int_DELAYTIME_FAKTOR, so a raw 5 is shown as five times
        /// that factor; the text box never holds the raw device value.
        /// </summary>
        private void get_Operating_Mode_Delaytime(byte Delaytime)
        {
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Delaytime, Convert.ToString(Delaytime * int_DELAYTIME_FAKTOR));
        }

        private int get_Operating_Mode_Timeout()
        {
            byte byt_Value = 0;
            int int_Result;

            int_Result = MyDleDevice.get_Configuration((byte)52, ref byt_Value);

            if (int_Result == 0)
                get_Operating_Mode_Timeout(byt_Value);

            return int_Result;
        }

        /// <summary>
        /// Shows the raw byte multiplied by int_TIMEOUT_FAKTOR, the same scaling scheme that the
        /// delay time uses.
        /// </summary>
        private void get_Operating_Mode_Timeout(byte Timeout)
        {
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Timeout, Convert.ToString(Timeout * int_TIMEOUT_FAKTOR));
        }

        /// <summary>
        /// WinForms raises CheckedChanged on both the button being unchecked and the one being
        /// checked, so the Checked test limits the control changes to the newly selected mode. The
        /// refresh call at the end still runs on both events. In continuous mode the get-ID button
        /// is hidden and only the delay time and zero-tag switch stay editable.
        /// </summary>
        private void radioButton_Master_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Mode_Continuous_ID_output.Checked == true)
            {
                btn_get_ID.Visible = false;
                btn_get_ID.Enabled = false;
                btn_get_ID.Text = "-";

                txt_Operation_Mode_Timeout.Enabled = false;
                txt_Operation_Mode_Delaytime.Enabled = true;
                checkBox_ZeroTagOutput_On.Enabled = true;
            }

            refresh_comboBox_get_last_ID_Visible();
        }

        /// <summary>
        /// Requested-ID mode: the button becomes "get Last ID", and delay time, timeout and the
        /// zero-tag switch are all disabled.
        /// </summary>
        private void radioButton_Slave_Continuous_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Mode_Requested_ID_output.Checked == true)
            {
                btn_get_ID.Text = "get Last ID";

                btn_get_ID.Visible = true;
                btn_get_ID.Enabled = true;

                txt_Operation_Mode_Delaytime.Enabled = false;
                txt_Operation_Mode_Timeout.Enabled = false;
                checkBox_ZeroTagOutput_On.Enabled = false;
            }

            refresh_comboBox_get_last_ID_Visible();
        }

        /// <summary>
        /// Trigger mode: the button becomes "get Single ID", and only the timeout stays editable.
        /// </summary>
        private void radioButton_Slave_Request_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Mode_Trigger_Mode.Checked == true)
            {
                btn_get_ID.Text = "get Single ID";

                btn_get_ID.Visible = true;
                btn_get_ID.Enabled = true;

                txt_Operation_Mode_Delaytime.Enabled = false;
                txt_Operation_Mode_Timeout.Enabled = true;
                checkBox_ZeroTagOutput_On.Enabled = false;
            }

            refresh_comboBox_get_last_ID_Visible();
        }
        
        /// <summary>
        /// The set_ workers build their byte from the currently checked controls, so the value
        /// written is whatever the form shows when the worker runs.
        /// </summary>
        private void btn_Operation_Mode_set_Mode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Operating_Mode);
            StartDleHandleThread("Info: set Operation Mode:", 1000);
        }

        private void btn_Operation_Mode_set_Delay_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Operating_Mode_Delaytime);
            StartDleHandleThread("Info: set Delaytime:", 1000);
        }

        private void btn_Operation_Mode_set_Timeout_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Operating_Mode_Timeout);
            StartDleHandleThread("Info: set Timeout:", 1000);
        }

        private void btn_set_DeviceName_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_DeviceName);
            StartDleHandleThread("Info: set Devicename", 1000);
        }

        /// <summary>
        /// Sends the text box content as the device name, exactly as typed.
        /// </summary>
        private int set_DeviceName()
        {
            int int_Result;

            int_Result = MyDleDevice.set_DeviceName(get_DeviceName_from_Demo());

            return int_Result;
        }

        private String get_DeviceName_from_Demo()
        {
            String str_DeviceName = txt_DeviceName.Text;

            return str_DeviceName;
        }

        private void btn_get_DeviceName_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_DeviceName);
            StartDleHandleThread("Info: get Devicename", 1000);
        }

        private int get_DeviceName()
        {
            String str_DeviceName = "";

            int int_Result;

            int_Result = MyDleDevice.get_DeviceName(ref str_DeviceName);

            if (int_Result == 0)
                get_DeviceName(str_DeviceName);

            return int_Result;
        }

        /// <summary>
        /// Updates the text box and g_str_DeviceName, then rebuilds the window title from all four
        /// g_str_ values, so the title always reflects the name that was read last.
        /// </summary>
        private void get_DeviceName(String str_DeviceName)
        {
            ThreadSafe.Set_TextBox_Text(txt_DeviceName, str_DeviceName);
            g_str_DeviceName = str_DeviceName;
            Set_Form1Text(g_str_Version, g_str_DeviceVersion, g_str_DeviceSerialNumber, g_str_DeviceName);
        }

        private void btn_set_Device_Address_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Device_Address);
            StartDleHandleThread("Info: set Device Add.:", 1000);
        }

        /// <summary>
        /// Uses the selected item's text up to its first space as a decimal byte, so an item such
        /// as "5 ..." yields 5. The item must contain a space: otherwise IndexOf returns -1 and
        /// Remove throws. The text before the space must also fit in 0 to 255, or Convert.ToByte
        /// throws.
        /// </summary>
        private byte get_Device_Address_from_Demo()
        {
            String str_Address;
            str_Address = Get_ComboBox_SelectedItem(comboBox_Device_Address);
            str_Address = str_Address.Remove(str_Address.IndexOf(" "));

            return Convert.ToByte(str_Address);
        }

        private int set_Device_Address()
        {
            return MyDleDevice.set_Configuration(54, get_Device_Address_from_Demo());
        }

        private void btn_get_Device_Address_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Device_Address);
            // Uses 3000 as the second argument, where most other handlers pass 1000.
            StartDleHandleThread("Info: get Device Add:", 3000);
        }

        /// <summary>
        /// Reads configuration address 54 and leaves the combo box alone when the read fails.
        /// </summary>
        private int get_Device_Address()
        {
            byte byt_Value = 0;
            int int_Result;

            int_Result = MyDleDevice.get_Configuration((byte)54, ref byt_Value);

            if (int_Result != 0)
                return int_Result;

            get_Device_Address(byt_Value);

            return int_Result;
        }

        /// <summary>
        /// Walks the combo box items, selecting each one in turn, and stops at the first item whose
        /// text contains the address digits anywhere. Because this is a substring test, address 1
        /// also matches an item such as "10 ..." if that item comes first. When nothing matches,
        /// the last item stays selected.
        /// </summary>
        private void get_Device_Address(byte byt_Address)
        {
            String str_ComboBox;

            for (byte i = 0; i < comboBox_Device_Address.Items.Count; i++)
            {
                Set_ComboBox_SelectedIndex(comboBox_Device_Address, i);
                str_ComboBox = Get_ComboBox_SelectedItem(comboBox_Device_Address);

                if (str_ComboBox.Contains(byt_Address.ToString()) == true)
                    return;
            }
        }

        private void btn_set_Timing_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Timing);
            StartDleHandleThread("Info: set Timing:", 1000);
        }

        /// <summary>
        /// Maps the timing radio buttons to device codes 0, 1, 2, 3 and 6. If no button is checked,
        /// the initial 3 is returned. The tests run in order, so when several buttons are checked
        /// the last checked one wins.
        /// </summary>
        private byte get_Timing_from_Demo()
        {
            byte byt_Value = 3;                          //variable

            if (radioButton_Timing_100ms_20ms.Checked == true)
                byt_Value = 0;
            if (radioButton_Timing_50ms_20ms.Checked == true)
                byt_Value = 1;
            if (radioButton_Timing_70ms_20ms.Checked == true)
                byt_Value = 2;
            if (radioButton_Timing_Variable.Checked == true)
                byt_Value = 3;
            if (radioButton_Timing_configurable.Checked == true)
                byt_Value = 6;

            return byt_Value;
        }

        /// <summary>
        /// Writes to configuration address 57 only for codes below 7. Otherwise it returns 1
        /// without talking to the device, and the caller treats that 1 like any other error code.
        /// </summary>
        private int set_Timing()
        {
            int int_Result = 0;
            byte byt_Address = 57;
            byte byt_Value = get_Timing_from_Demo();

            if (byt_Value < 7)
                int_Result = MyDleDevice.set_Configuration(byt_Address, byt_Value);
            else
                int_Result = 1;

            return int_Result;
        }

        private void btn_get_Timing_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Timing);
            StartDleHandleThread("Info: get Timing:", 1000);

        }

        /// <summary>
        /// Clears all five timing buttons first, so an unknown code such as 4 or 5 leaves none of
        /// them checked instead of keeping a stale selection.
        /// </summary>
        private void get_Timing(byte Value)
        {
            Set_RadioButton_Checked(radioButton_Timing_100ms_20ms, false);
            Set_RadioButton_Checked(radioButton_Timing_50ms_20ms, false);
            Set_RadioButton_Checked(radioButton_Timing_70ms_20ms, false);
            Set_RadioButton_Checked(radioButton_Timing_Variable, false);
            Set_RadioButton_Checked(radioButton_Timing_configurable, false);


            switch (Value)
            {
                case 0:
                    Set_RadioButton_Checked(radioButton_Timing_100ms_20ms, true);
                    break;
                case 1:
                    Set_RadioButton_Checked(radioButton_Timing_50ms_20ms, true);
                    break;
                case 2:
                    Set_RadioButton_Checked(radioButton_Timing_70ms_20ms, true);
                    break;
                case 3: 
                    Set_RadioButton_Checked(radioButton_Timing_Variable, true);
                    break;
                case 6:
                    Set_RadioButton_Checked(radioButton_Timing_configurable, true);
                    break;
                default:
                    break;
            }
        }

        private int get_Timing()
        {
            byte byt_Value = 0;
            int int_Result;
            byte byt_Address = 57;

            int_Result = MyDleDevice.get_Configuration(byt_Address, ref byt_Value);

            if (int_Result == 0)
                get_Timing(byt_Value);

            return int_Result;
        }

        /// <summary>
        /// Keeps a single Timing window: if one is already open it is shown, restored from
        /// minimised and focused. Otherwise a new one is created with this form and the shared
        /// MyDleDevice, and any exception from its construction is shown in a message box.
        /// </summary>
        private void btn_Timing_open_settings_Click(object sender, EventArgs e)
        {
            if (MyTools.IsFormAlreadyOpen(typeof(Timing)) != null)
            {
                MyTiming.Show();
                MyTiming.WindowState = FormWindowState.Normal;
                MyTiming.Focus();
            }
            else
            {
                try
                {
                    MyTiming = new Timing(this, MyDleDevice);
                    MyTiming.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }
        
        private void btn_set_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Baudrate);
            StartDleHandleThread("Info: set Baudrate:", 1000);
        }

        /// <summary>
        /// Maps combo box index 0 to 5 to device codes 255, 0, 1, 2, 3 and 4. Index 3, for example,
        /// gives code 2. An index of -1 (nothing selected) or any index above 5 gives 0.
        /// </summary>
        private byte get_Baudrate_from_Demo()
        {
            int int_BaudrateSelection = ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_Baud_Rate);

            switch (ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_Baud_Rate))
            {
                case 0:
                    return 255;
                case 1:
                    return 0;
                case 2:
                    return 1;
                case 3:
                    return 2;
                case 4:
                    return 3;
                case 5:
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// With bol_DrataNex set and device 10 or 16, the dedicated set_Baudrate call is used;
        /// every other device writes configuration address 56. The result starts at 1, so a code
        /// outside 255 and 0 to 4 is reported as an error without sending anything.
        /// </summary>
        private int set_Baudrate()
        {
            byte byt_BaudrateFromDemo = get_Baudrate_from_Demo();
            int int_Result = 1;

            if (byt_BaudrateFromDemo == 255 || byt_BaudrateFromDemo <= 4)
            {
                if (bol_DrataNex == true && (config.Device == 10 || config.Device == 16))
                {
                    int_Result = MyDleDevice.set_Baudrate(byt_BaudrateFromDemo);
                }
                else
                {
                    int_Result = MyDleDevice.set_Configuration(56, byt_BaudrateFromDemo);
                }
            }

            // Only after a successful write on a serial connection does the code translate the
            // device code into bits per second. For example, code 2 becomes 38400, and 255 becomes
            // 4800.
            if (int_Result == 0 && config.Connection == str_ConnectionSerial)
            {
                int int_Baudrate = 9600;

                switch (byt_BaudrateFromDemo)
                {
                    case 255:
                        int_Baudrate = 4800;
                        break;
                    case 0:
                        int_Baudrate = 9600;
                        break;
                    case 1:
                        int_Baudrate = 19200;
                        break;
                    case 2:
                        int_Baudrate = 38400;
                        break;
                    case 3:
                        int_Baudrate = 57600;
                        break;
                    case 4:
                        int_Baudrate = 115200;
                        break;
                    default:
                        int_Baudrate = 9600;
                        break;
                }

                // When the new rate differs from the program's own port setting, the user is asked
                // whether to follow the device. Answering yes stores the rate in config and
                // reconnects, because the old port speed can no longer talk to the reader.
                // Answering no keeps the old speed.
                if (int_Baudrate != config.BaudRate)
                {
                    if (DialogResult.Yes == MessageBox.Show("Change baudrate from DemoSoftware too?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        config.BaudRate = int_Baudrate;

                        Disconnect();
                        Connect();
                    }
                }
            }

            return int_Result;
        }

        private void btn_get_Baudrate_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Baudrate);
            StartDleHandleThread("Info: get Baudrate:", 1000);
        }

        /// <summary>
        /// Reverses the mapping in get_Baudrate_from_Demo: code 255 selects index 0 and codes 0 to
        /// 4 select indexes 1 to 5. An unknown code also selects index 0.
        /// </summary>
        private void get_Baudrate(byte byt_Value)
        {
            int int_Value = 0;

            switch (byt_Value)
            {
                case 255:
                    int_Value = 0;
                    break;
                case 0:
                    int_Value = 1;
                    break;
                case 1:
                    int_Value = 2;
                    break;
                case 2:
                    int_Value = 3;
                    break;
                case 3:
                    int_Value = 4;
                    break;
                case 4:
                    int_Value = 5;
                    break;
                default:
                    break;
            }

            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_Baud_Rate, int_Value);
        }

        private int get_Baudrate()
        {
            byte byt_Value = 0;
            int int_Result;

            int_Result = MyDleDevice.get_Configuration((byte)56, ref byt_Value);

            if (int_Result == 0)
                get_Baudrate(byt_Value);

            return int_Result;
        }

        private void btn_set_ProcessingPriority_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_ProcessingPriority);
            StartDleHandleThread("Info: set Processing Priority:", 1000);
        }

        /// <summary>
        /// Returns 0 for reading priority and 1 for communication priority, and 0 when neither
        /// radio button is checked.
        /// </summary>
        private byte get_ProcessingPriority_from_Demo()
        {
            byte byt_Value = 0;

            if (radioButton_ProcessingPriority_Reading.Checked == true)
                byt_Value = 0;
            if (radioButton_ProcessingPriority_Communication.Checked == true)
                byt_Value = 1;

            return byt_Value;
        }

        private int set_ProcessingPriority()
        {
            int int_Result;

            int_Result = MyDleDevice.set_Configuration(70, get_ProcessingPriority_from_Demo());

            return int_Result;
        }

        private void btn_get_ProcessingPriority_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ProcessingPriority);
            StartDleHandleThread("Info: get Processing Priority:", 1000);
        }

        /// <summary>
        /// Sets both buttons explicitly from the value, so any value other than 0 or 1 leaves both
        /// unchecked.
        /// </summary>
        private void get_ProcessingPriority(byte byt_Value)
        {
            Set_RadioButton_Checked(radioButton_ProcessingPriority_Reading, (byt_Value == 0));
            Set_RadioButton_Checked(radioButton_ProcessingPriority_Communication, (byt_Value == 1));
        }

        private int get_ProcessingPriority()
        {
            byte byt_Value = 0;
            int int_Result;

            int_Result = MyDleDevice.get_Configuration((byte)70, ref byt_Value);

            if (int_Result != 0)
                return int_Result;

            get_ProcessingPriority(byt_Value);

            return int_Result;
        }

        private void btn_set_ZeroTagOutput_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Zero_Tag_Output);
            StartDleHandleThread("Info: set Zerotag output:", 1000);
        }

        /// <summary>
        /// Builds a bitmask for configuration address 48: 1 for output on, 2 for FDX-B and 4 for
        /// HDX. For example, "on" plus "HDX" gives 1 | 4 = 5.
        /// </summary>
        private byte get_Zero_Tag_Output_from_Demo()
        {
            byte byt_Value = 0;

            if (checkBox_ZeroTagOutput_On.Checked == true)
                byt_Value |= 1;
            if (checkBox_ZeroTagOutput_FDX_B.Checked == true)
                byt_Value |= 2;
            if (checkBox_ZeroTagOutput_HDX.Checked == true)
                byt_Value |= 4;

            return byt_Value;
        }

        private int set_Zero_Tag_Output()
        {
            int int_Result;

            int_Result = MyDleDevice.set_Configuration(48, get_Zero_Tag_Output_from_Demo());

            return int_Result;
        }

        private void btn_get_ZeroTagOutput_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Zero_Tag_Output);
            StartDleHandleThread("Info: get Zerotag output:", 1000);
        }

        private int get_Zero_Tag_Output()
        {
            byte byt_Value = 0;
            int int_Result;

            int_Result = MyDleDevice.get_Configuration((byte)48, ref byt_Value);

            if (int_Result == 0)
                get_Zero_Tag_Output(byt_Value);

            return int_Result;
        }

        /// <summary>
        /// Decodes the same mask. A byte of 5 checks "on" and "HDX" and clears FDX-B; bits above 4
        /// are ignored.
        /// </summary>
        private void get_Zero_Tag_Output(byte byt_Zero_Tag_Output)
        {
            Set_CheckBox_Checked(checkBox_ZeroTagOutput_On, ((byt_Zero_Tag_Output & 1) == 1));
            Set_CheckBox_Checked(checkBox_ZeroTagOutput_FDX_B, ((byt_Zero_Tag_Output & 2) == 2));
            Set_CheckBox_Checked(checkBox_ZeroTagOutput_HDX, ((byt_Zero_Tag_Output & 4) == 4));
        }

        private void btn_OutputFormat_set_TemperatureOutput_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_OutputFormat_TemperatureOutput);
            StartDleHandleThread("Info: set Temperature Outputformat:", 1000);
        }

        /// <summary>
        /// The combo box index itself is the device value. An index of -1 (nothing selected) wraps
        /// to 255 in the byte cast.
        /// </summary>
        private byte get_OutputFormat_TemperatureOutput_from_Demo()
        {
       
            return (byte)Get_ComboBox_SelectedIndex(comboBox_TemperatureOutput);
        }

        private int set_OutputFormat_TemperatureOutput()
        {
            byte byt_outputFormat = get_OutputFormat_TemperatureOutput_from_Demo();
            return MyDleDevice.set_Configuration(85, byt_outputFormat); 
        }

        private void btn_OutputFormat_get_TemperatureOutput_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_OutputFormat_TemperatureOutput);
            StartDleHandleThread("Info: get Temperature Outputformat:", 1000);
        }

        /// <summary>
        /// Values above 5 are shown as index 0, which keeps the selected index within the six
        /// entries this range allows.
        /// </summary>
        private void get_OutputFormat_TemperatureOutput(byte byt_Value)
        {
            if (byt_Value > 5)
                byt_Value = 0;

            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_TemperatureOutput, byt_Value); 
        }

        private int get_OutputFormat_TemperatureOutput()
        {
            byte byt_outputFormat = 0;
            int int_Retrun;
            
            //Get Outputformat from Device
            int_Retrun = MyDleDevice.get_Configuration((byte)85, ref byt_outputFormat);

            if (int_Retrun == 0)
                get_OutputFormat_TemperatureOutput(byt_outputFormat);

            return int_Retrun;
        }
        
        private void btn_set_USB_DTR_Enable_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_USB_DTR_Enable);
            StartDleHandleThread("Info: set USB DTR Enable:", 1000);
        }

        /// <summary>
        /// Writes 1 when the "true" button is checked and 0 otherwise, to configuration address 80.
        /// </summary>
        private int set_USB_DTR_Enable()
        {
            byte byt_Value = 0;

            if (radioButton_USB_DTR_Enable_False.Checked == true)
                byt_Value = 0;
            if (radioButton_USB_DTR_Enable_True.Checked == true)
                byt_Value = 1;


            return MyDleDevice.set_Configuration(80, byt_Value);
        }

        private void btn_get_USB_DTR_Enable_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_USB_DTR_Enable);
            StartDleHandleThread("Info: get USB DTR Enable:", 1000);
        }

        private int get_USB_DTR_Enable()
        {
            byte byt_Value = 0;

            int int_Result = MyDleDevice.get_Configuration((byte)80, ref byt_Value);

            if (int_Result == 0)
                get_USB_DTR_Enable(byt_Value);

            return int_Result;
        }

        /// <summary>
        /// Any non-zero byte counts as enabled, so only an exact 0 selects the "false" button.
        /// </summary>
        private void get_USB_DTR_Enable(byte byt_Value)
        {
            if (byt_Value == 0)
                Set_RadioButton_Checked(radioButton_USB_DTR_Enable_False, true);
            else
                Set_RadioButton_Checked(radioButton_USB_DTR_Enable_True, true);
        }

        private void btn_Device_Check_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Device_Check);
            StartDleHandleThread("Info: start Device Check:", 1000);
        }

        /// <summary>
        /// The four result boxes are blanked before the result is checked. This way a failed check
        /// never leaves the values from an earlier check on screen.
        /// </summary>
        private int get_Device_Check()
        {
            byte[] MyBuffer = new byte[0];
            DleProtocol.STRUCT_DEVICE_CHECK myDeviceCheck = new DleProtocol.STRUCT_DEVICE_CHECK();

            int int_Result = MyDleDevice.get_Device_Check(ref myDeviceCheck);

            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uin, " ");
            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Urf, " ");
            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uantenne, " ");
            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Phase, " ");

            if (int_Result != 0)
                return int_Result;

            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uin, myDeviceCheck.U_in + " mV");

            // Input voltage above 10800 mV is shown green; 10800 or less is shown orange.
            if (myDeviceCheck.U_in > 10800)               
                ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Uin, Color.GreenYellow);
            else
                ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Uin, Color.Orange);

            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Urf, myDeviceCheck.U_rf + " mV");
            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Uantenne, myDeviceCheck.U_Ant + " V");
            ThreadSafe.Set_TextBox_Text(txt_Device_Check_Phase, myDeviceCheck.Phase + "°");
            

            //color orange if out of range
            if (myDeviceCheck.Phase < 20 && myDeviceCheck.Phase > -20)
                ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Phase, Color.GreenYellow);
            else
                ThreadSafe.Set_TextBox_BackColor(txt_Device_Check_Phase, Color.Orange);


            return 0;
        }

        private void btn_get_SerialNumber_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_SerialNumber);
            StartDleHandleThread("Info: get serial number:", 1000);
        }

        /// <summary>
        /// Formats the serial number as decimal padded with zeros to at least 10 digits, so 12345
        /// becomes "0000012345". Longer numbers are not cut. The padded text is also stored in
        /// g_str_DeviceSerialNumber and put into the window title.
        /// </summary>
        private int get_SerialNumber()
        {
            Int64 int64_Value = 0;

            int int_Result = MyDleDevice.get_SerialNr(ref int64_Value);

            if (int_Result == 0)
            {
                String strNumber = int64_Value.ToString().PadLeft(10, '0');
                ThreadSafe.Set_TextBox_Text(txt_SerialNumber, strNumber);

                g_str_DeviceSerialNumber = strNumber;
                Set_Form1Text(g_str_Version, g_str_DeviceVersion, g_str_DeviceSerialNumber, g_str_DeviceName);
            }

            return int_Result;
        }

        private void btn_set_Power_on_Tuning_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Power_on_Tuning);
            StartDleHandleThread("Info: set Power on Tuning:", 1000);
        }

        /// <summary>
        /// Returns 0 for no tuning, 1 for amplitude and 2 for phase. When both tuning buttons are
        /// checked, phase wins because its test runs last.
        /// </summary>
        private byte get_Power_on_Tuning_from_Demo()
        {
            byte byt_Switch = 0;

            if (radioButton_Power_on_Tuning_Amplitude.Checked == true)
                byt_Switch = 1;
            if (radioButton_Power_on_Tuning_Phase.Checked == true)
                byt_Switch = 2;

            return byt_Switch;
        }

        /// <summary>
        /// The power-on tuning setting is written to and read from the configuration address held
        /// in TAG_READ_MASK_HDX_DATA_2.
        /// </summary>
        private int set_Power_on_Tuning()
        {
            return MyDleDevice.set_Configuration(TAG_READ_MASK_HDX_DATA_2, get_Power_on_Tuning_from_Demo());
        }

        private void btn_get_Power_on_Tuning_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Power_on_Tuning);
            StartDleHandleThread("Info: get Power on Tuning:", 1000);
        }

        /// <summary>
        /// Codes other than 1 and 2 fall back to the "none" button, the same as code 0.
        /// </summary>
        private void get_Power_on_Tuning(byte Value)
        {
            switch (Value)
            {
                case 0:
                    Set_RadioButton_Checked(radioButton_Power_on_Tuning_None, true);
                    break;
                case 1:
                    Set_RadioButton_Checked(radioButton_Power_on_Tuning_Amplitude, true);
                    break;
                case 2:
                    Set_RadioButton_Checked(radioButton_Power_on_Tuning_Phase, true);
                    break;
                default:
                    Set_RadioButton_Checked(radioButton_Power_on_Tuning_None, true);
                    break;
            }
        }

        private int get_Power_on_Tuning()
        {
            byte byt_Value = 0;

            int int_Result = MyDleDevice.get_Configuration((byte)TAG_READ_MASK_HDX_DATA_2, ref byt_Value);

            if (int_Result == 0)
                get_Power_on_Tuning(byt_Value);

            return int_Result;
        }

        private void btn_set_Backround_Tuning_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Backround_Tuning);
            StartDleHandleThread("Info: set Background Tuning:", 1000);
        }

        private byte get_Backround_Tuning_from_Demo()
        {
            byte byt_Switch = 0;

            if (radioButton_Background_Tuning_Amplitude.Checked == true)
                byt_Switch = 1;
            if (radioButton_Background_Tuning_Phase.Checked == true)
                byt_Switch = 2;

            return byt_Switch;
        }

        /// <summary>
        /// Background tuning uses configuration address 63 with the same 0/1/2 coding as power-on
        /// tuning.
        /// </summary>
        private int set_Backround_Tuning()
        {
            return MyDleDevice.set_Configuration(63, get_Backround_Tuning_from_Demo());
        }

        private void btn_get_Backround_Tuning_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Backround_Tuning);
            StartDleHandleThread("Info: get Background Tuning:", 1000);
        }

        /// <summary>
        /// As with power-on tuning, any unknown code is shown as "none".
        /// </summary>
        private void get_Backround_Tuning(byte Value)
        {
            switch (Value)
            {
                case 0:
                    Set_RadioButton_Checked(radioButton_Background_Tuning_None, true);
                    break;
                case 1:
                    Set_RadioButton_Checked(radioButton_Background_Tuning_Amplitude, true);
                    break;
                case 2:
                    Set_RadioButton_Checked(radioButton_Background_Tuning_Phase, true);
                    break;
                default:
                    Set_RadioButton_Checked(radioButton_Background_Tuning_None, true);
                    break;
            }
        }

        private int get_Backround_Tuning()
        {
            byte byt_Value = 0;

            int int_Result = MyDleDevice.get_Configuration((byte)63, ref byt_Value);

            if (int_Result == 0)
                get_Backround_Tuning(byt_Value);

            return int_Result;
        }

        /// <summary>
        /// The delegate is bound straight to a MyDleDevice method, so no form control is updated
        /// when it finishes. int_TIMEOUT_FAKTOR is passed as the second argument instead of 1000.
        /// </summary>
        private void btn_Start_Tuning_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(MyDleDevice.start_Autotuning);
            StartDleHandleThread("Info: start auto tuning:", int_TIMEOUT_FAKTOR);
        }

        private void btn_Start_Tuning_and_Show_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(MyDleDevice.start_Autotunning_and_show);
            StartDleHandleThread("Info: start auto tuning and show LEDs:", int_TIMEOUT_FAKTOR);
        }

        private void btn_Tuning_get_Uant_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning_Uant);
            StartDleHandleThread("Info: get U Antenna:", int_TIMEOUT_FAKTOR);
        }

        /// <summary>
        /// Whatever config.Device is, the amplitude is shown as a whole number followed by " V".
        /// </summary>
        private void get_Tuning_Uant(int Amplitude)
        {
            switch (config.Device)
            {
                case 1:
                case 2:
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                default:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                    break;
            }

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Uant, Amplitude.ToString() + " V"); 
        }

        /// <summary>
        /// Reads the antenna amplitude and shows it only when the read returns 0.
        /// </summary>
        private int get_Tuning_Uant()
        {
            int int_Value = 0;
            int int_Result;

            int_Result = MyDleDevice.get_Amplitude(ref int_Value);

            if (int_Result == 0)
                get_Tuning_Uant(int_Value);

            return int_Result;
        }

        private void btn_Tuning_get_Phase_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning_Phase);
            StartDleHandleThread("Info: get Phase:", 1000);
        }

        /// <summary>
        /// Whatever config.Device is, the phase is shown as a whole number with a degree sign.
        /// get_Tuning_Info also uses this overload.
        /// </summary>
        private void get_Tuning_Phase(int int_Phase)
        {
            switch (config.Device)
            { 
                case 3: break;
                case 4: break;
                case 5: break;
                case 6: break;
                case 7: break;
                case 8: break;
                
                default:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                    break;
                
            }

            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Phase, int_Phase.ToString() + "°"); 
        }

        /// <summary>
        /// Only listed devices are queried at phase address 58. Devices 9 to 13, 16 and 19 to 21
        /// treat the byte as signed, so 200 becomes -56. Devices 17 and 18 keep it unsigned, so 200
        /// stays 200. Every other device returns 1 without any device call.
        /// </summary>
        private int get_Tuning_Phase()
        {
            int int_Result;
            byte byt_Value = 0;
            int int_Value2 = 0;

            switch (config.Device)
            {
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 16:
                case 19:
                case 20:
                case 21:
                    int_Result = MyDleDevice.get_Phase(58, ref byt_Value);
                    int_Value2 = (sbyte)byt_Value;
                    break;
                case 17:
                case 18:
                    int_Result = MyDleDevice.get_Phase(58, ref byt_Value);
                    int_Value2 = byt_Value;
                    break;
                default:
                    int_Result = 1;
                    break;
            }

            if (int_Result == 0)
                get_Tuning_Phase(int_Value2);

            return int_Result;
        }

        /// <summary>
        /// Shows the impedance as a whole number of ohms.
        /// </summary>
        private void get_Tuning_Impedance(int int_Impedance)
        {
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Impedance, int_Impedance.ToString() + "Ω"); 
        }

        private void btn_Tuning_get_CP_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning_CP);
            StartDleHandleThread("Info: get capacitor pattern:", 1000);
        }

        /// <summary>
        /// Reads the capacitor pattern only for the same device list that gets a signed phase. On
        /// success the byte goes both to the text box and to get_Tuning_CP_Test; other devices
        /// return 1.
        /// </summary>
        private int get_Tuning_CP()
        {
            int int_Result;
            byte byt_Value = 0;

            switch (config.Device)
            {
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 16:
                case 19:
                case 20:
                case 21:
                    int_Result = MyDleDevice.get_CP(ref byt_Value);

                    if (int_Result == 0)
                    {
                        get_Tuning_CP(byt_Value);
                        get_Tuning_CP_Test(byt_Value);
                    }
                    break;
                default:
                    int_Result = 1;
                    break;
            }

            return int_Result;
        }

        private void get_Tuning_CP(byte CpFdx)
        {
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_CP_FDX, CpFdx.ToString()); 
        }

        private void btn_get_Tuning_Info_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning_Info);
            StartDleHandleThread("Info: get Tuning Info:", 1000);
        }
        
        /// <summary>
        /// The status byte and the phase byte come from one device call. The phase is reinterpreted
        /// as signed, so 250 becomes -6, before it is displayed.
        /// </summary>
        private int get_Tuning_Info()
        {
            byte byt_Status = 0;
            byte byt_Phase = 0;
            int int_Phase;
            int int_Result;

            int_Result = MyDleDevice.get_Tuning_Info(ref byt_Status, ref byt_Phase);

            if (int_Result == 0)
            {
                int_Phase = (sbyte)byt_Phase;   //Switch to int with sign                    
                get_Tuning_Info(byt_Status, int_Phase);
            }

            return int_Result;
        }

        /// <summary>
        /// The status text comes from convert_Antenna_Status_to_String; the phase reuses the same
        /// display overload as a single phase read.
        /// </summary>
        private void get_Tuning_Info(byte byt_Status, int int_Phase)
        {
            ThreadSafe.Set_TextBox_Text(txt_Tuning_Data_Status, convert_Antenna_Status_to_String(byt_Status));

            get_Tuning_Phase(int_Phase);
        }

        /// <summary>
        /// Explicit codes come first: 0 is OK, 1 and 2 are errors, 208 to 210 are disable states
        /// and 224 to 233 name specific antenna faults. A value that is not listed is treated as a
        /// tuning position. Above 0 and below TAG_READ_MASK_HDX_DATA_1 it reads "Tuning is low";
        /// otherwise 32 to 223 reads "Tuning is high". Everything left over, such as 234 to 255,
        /// gives "???".
        /// </summary>
        public string convert_Antenna_Status_to_String(int int_Status)
        {
            switch (int_Status)
            {
                case -1:
                    return "-1";
                case 0:
                    return "OK";
                case 1:
                    return "ERROR 1";
                case 2:
                    return "ERROR 2";
                case 208:
                    return "Disable";
                case 209:
                    return "Disable for trim";
                case 210:
                    return "Disable";

                case 224:
                    return "No Antenna";

                case 225:
                    return "Amp. too high";

                case 226:
                    return "Amp. too low";

                case 227:
                    return "Phase too high";

                case 228:
                    return "Phase too low";

                case 229:
                    return "CP too high";

                case 230:
                    return "CP too low";

                case 231:
                    return "Low Ant. Q";

                case 232:
                    return "High Ant. Q";

                case 233:
                    return "Short circuit";
            }

            if (0 < int_Status && int_Status < TAG_READ_MASK_HDX_DATA_1)
                return "Tuning is low";
            else if (224 > int_Status && int_Status > 31)
                return "Tuning is high";

            return "???";
        }
    }
}
