/*
 * Reads the LAN version and MAC address and reads or writes the LAN configuration priority. Each
 * button stores a method in MyInfoThreadDelegate and calls StartDleHandleThread. Getters update
 * their controls only when MyDleDevice returns DLE_RESULT.OK, and pass the result code back either
 * way.
 */
using System;
using System.Windows.Forms;
namespace Priretra
{
    public partial class Form1 : Form
    {
        #region btn_get_LAN_Version
        private void btn_get_LAN_Version_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_Version);
            StartDleHandleThread("Info: get LAN Version", 10 * 100);
            #endregion
        }

        private int get_LAN_Version()
        {
            string str_Version = "";
            int int_ReturnValue = MyDleDevice.get_LAN_Version(ref str_Version);

            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_LAN_Version(str_Version);
            }

            return int_ReturnValue;
        }

        private void get_LAN_Version(string str_Version)
        {
            ThreadSafe.Set_TextBox_Text(txt_LAN_Version, str_Version);
        }
        #endregion

        #region btn_get_LAN_MacAddress
        private void btn_get_LAN_MAC_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_MacAddress);
            StartDleHandleThread("Info: get LAN Mac Address", 10 * 100);
            #endregion
        }

        private int get_LAN_MacAddress()
        {
            // Starts as an empty array that the device call replaces by ref. The formatting
            // overload prints an empty text for an empty result.
            byte[] byt_MacAddress = new byte[0];
            int int_ReturnValue = MyDleDevice.get_LAN_Mac_Address(ref byt_MacAddress);

            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_LAN_MacAddress(byt_MacAddress);
            }
            return int_ReturnValue;
        }

        /// <summary>
        /// Uses the same format as the Bluetooth BD address: bytes converted by
        /// MyTools.Convert_BYTE_to_HEX and joined by ':'. The first byte is placed before the loop,
        /// so the text never begins with ':'.
        /// </summary>
        private void get_LAN_MacAddress(Byte[] uc_MacAddress)
        {
            string str_MacAdd = "";
            if (uc_MacAddress.Length != 0)
            {
                str_MacAdd = MyTools.Convert_BYTE_to_HEX(uc_MacAddress[0]);
            }
            for (int i = 1; i < uc_MacAddress.Length; i++)
            {
                str_MacAdd = str_MacAdd + ":" + MyTools.Convert_BYTE_to_HEX(uc_MacAddress[i]);
            }

            ThreadSafe.Set_TextBox_Text(txt_LAN_MAC, str_MacAdd);
        }
        #endregion

        #region btn_set_LAN_ConfigPriority
        private void btn_set_LAN_ConfigPriority_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(set_LAN_ConfigPriority);
            StartDleHandleThread("Info: set LAN ConfigPriority", 10 * 100);
            #endregion
        }

        private int set_LAN_ConfigPriority()
        {
            return MyDleDevice.set_LAN_ConfigPriority(get_LAN_ConfigPriority_from_Demo());
        }

        /// <summary>
        /// True means the Reader button is checked. With the LAN button or neither button checked,
        /// false is sent.
        /// </summary>
        private bool get_LAN_ConfigPriority_from_Demo()
        {
            return (radioButton_LAN_ConfigPriority_Reader.Checked);
        }

        #endregion

        #region btn_get_LAN_ConfigPriority

        private void btn_get_LAN_ConfigPriority_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_LAN_ConfigPriority);
            StartDleHandleThread("Info: get LAN ConfigPriority", 10 * 100);
            #endregion
        }

        /// <summary>
        /// Convert.ToBoolean turns any non-zero byte into true, so 1 or 2 select the Reader button
        /// and only 0 selects LAN.
        /// </summary>
        private int get_LAN_ConfigPriority()
        {
            byte byt_ConfigPriority = 0;

            int int_ReturnValue = MyDleDevice.get_LAN_ConfigPriority(ref byt_ConfigPriority);
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_LAN_ConfigPriority(System.Convert.ToBoolean(byt_ConfigPriority));
            }

            return int_ReturnValue;
        }

        /// <summary>
        /// Only the matching button is set; the other is not cleared here.
        /// </summary>
        private void get_LAN_ConfigPriority(bool bol_ConfigPriority)
        {
            if (bol_ConfigPriority)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_ConfigPriority_Reader, true);
            }
            else
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_LAN_ConfigPriority_LAN, true);
            }
        }

        #endregion
    }
}
