/*
 * Handles the reader settings panel. Each get or set button stores a method in
 * MyInfoThreadDelegate and hands it to StartDleHandleThread; those methods talk to the reader
 * through MyDleDevice, return a DleProtocol.Error_DLE code and update controls through ThreadSafe.
 * Reading the firmware version also identifies the reader model: Version_to_Reader tries each
 * model check in a fixed order, each check turns the version text into one integer, and some
 * checks offer a firmware update when that integer is below a threshold. Transponder types are
 * packed into one or two bit-mask bytes, and the operating mode is sent as a mode value plus delay
 * and timeout bytes scaled by fixed factors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace Priretra
{
    public partial class Form1
    {
        //get_set_Reader
        private void btn_get_UserId_Click(object sender, EventArgs e)
        {
            // Holding Shift and Alt while clicking writes the text box content as the serial
            // number with set_SNR, called directly on this thread, instead of reading the user ID.
            Keys keys = Control.ModifierKeys;
            if (keys == (Keys.Shift | Keys.Alt))
            {
                MyDleDevice.set_SNR(txt_Reader_UserId.Text);
                return;
            }
            // The delegate is set before StartDleHandleThread is called; every button in this file
            // follows the same pattern.
            this.MyInfoThreadDelegate = new Form1.InfoThreadDelegate(this.get_UserId);
            this.StartDleHandleThread("Info: get UserId:", 1000);
        }

        private int get_UserId()
        {
            string str_UserId = "";
            // The text box changes only on OK; any other code is passed back unchanged to the
            // caller.
            int int_Retval = MyDleDevice.get_UserId(ref str_UserId);
            if (int_Retval == (int)DleProtocol.Error_DLE.OK)
            {
                ThreadSafe.Set_TextBox_Text(txt_Reader_UserId, str_UserId);
            }
            return int_Retval;
        }
        
        private void getVersion_Button_Click(object sender, EventArgs e)
        {
            // get_Version can show message boxes through Version_to_Reader, including update
            // prompts and the unknown-device notice.
            this.MyInfoThreadDelegate = new Form1.InfoThreadDelegate(this.get_Version);
            this.StartDleHandleThread("Info: get Firmware Version:", 3000); 
            //3000 beim ASR-PC-Demo einstarten damit messagesbox sich im conectfenster öffnen kann
        }

        private int get_Version()
        {
            string str_Version = "";
            int int_Retval = MyDleDevice.get_Version(ref str_Version);
            try
            {
                // On success the order matters: the version is stored and put into the title
                // first, then the model is derived from it, and only then are the demo controls
                // configured for that model.
                if (int_Retval == (int)DleProtocol.Error_DLE.OK)
                {
                    ThreadSafe.Set_TextBox_Text(txt_Reader_Version, str_Version);
                    g_str_DeviceVersion = str_Version;
                    Set_Form1Text(g_str_Version, g_str_DeviceVersion, g_str_DeviceSerialNumber, g_str_DeviceName);

                    // Version_to_Reader also writes the parsed firmware number into
                    // g_int_CurrentVersion through the ref argument.
                    config.Device = Version_to_Reader(str_Version, ref g_int_CurrentVersion);

                    ThreadSafe.Invalidate(lab_Reader);

                    Config_ASR_Demo_Software_for_Reader(config.Device); //Config for Demo Software
                }

            }
            catch (Exception loc_Exception)
            {
                // Any exception while identifying or configuring is shown and reported as
                // ErrorData; the get_Version call itself sits before this try.
                MessageBox.Show( loc_Exception.Message.ToString());
                return (int)DleProtocol.Error_DLE.ErrorData;
            }

            return int_Retval;
        }

        /// <summary>
        /// The first check that matches wins, so a more specific string must be tested before one
        /// whose prefix also matches it: the ASR550 i and bs2 forms before plain ASR550, ASR650 V2i
        /// and V2g before plain V2, and ABR200bs2 before ABR200. V2g and plain V2 both map to
        /// DEVICE_ASR650_V2. A check that fails after parsing the number has still overwritten
        /// Current_Version.
        /// </summary>
        private int Version_to_Reader(string str_Version, ref int Current_Version)
        {
            if(Version_to_Reader_check_ASR550i(str_Version, ref Current_Version))
                return DEVICE_ASR550i;
           
            if(Version_to_Reader_check_ASR550bs2(str_Version, ref Current_Version))
                return DEVICE_ASR550bs2;

            if(Version_to_Reader_check_ASR550(str_Version, ref Current_Version))
                return DEVICE_ASR550;
            
            if(Version_to_Reader_check_ASR650_V1(str_Version, ref Current_Version))
                return DEVICE_ASR650_V1;

            if(Version_to_Reader_check_ASR650_V2i(str_Version, ref Current_Version))
                return DEVICE_ASR650_V2i;

            if(Version_to_Reader_check_ASR650_V2g(str_Version, ref Current_Version))
                return DEVICE_ASR650_V2;

            if(Version_to_Reader_check_ASR650_V2(str_Version, ref Current_Version))
                return DEVICE_ASR650_V2;

            if(Version_to_Reader_check_ABR200bs2(str_Version, ref Current_Version))
                return DEVICE_ABR200bs2;

            if(Version_to_Reader_check_ABR200(str_Version, ref Current_Version))
                return DEVICE_ABR200;

            if(Version_to_Reader_check_AWL200(str_Version, ref Current_Version))
                return DEVICE_AWL200;

            if(Version_to_Reader_check_AWR250(str_Version, ref Current_Version))
                return DEVICE_AWR250;

            if(Version_to_Reader_check_AWR300(str_Version, ref Current_Version))
                return DEVICE_AWR300;

            if(Version_to_Reader_check_AST100(str_Version, ref Current_Version))
                return DEVICE_AST100;

            if(Version_to_Reader_check_APR250(str_Version, ref Current_Version))
                return DEVICE_APR250;

            if(Version_to_Reader_check_APR600(str_Version, ref Current_Version))
                return DEVICE_APR600;

            if(Version_to_Reader_check_APR800(str_Version, ref Current_Version))
                return DEVICE_APR800;

            if(Version_to_Reader_check_RM1(str_Version, ref Current_Version))
                return DEVICE_RM1;

            if(Version_to_Reader_check_HPR(str_Version, ref Current_Version))
                return DEVICE_HPR;

            // For an unrecognised string the current device setting is kept after the notice.
            MessageBox.Show("Unknown device");
            return config.Device; 
        }

        /// <summary>
        /// Folds up to three dot-separated parts after the V into one integer: major, then major ×
        /// int_TIMEOUT_FAKTOR + minor, then that × int_TIMEOUT_FAKTOR + patch. Example: ASR650
        /// V2.10 finds the V at index 7, keeps 2.10 and gives 2 × int_TIMEOUT_FAKTOR + 10. Parts
        /// past the third are ignored.
        /// </summary>
        private bool convert_VerStr_to_VerInt(string str_Version, ref int int_Version)
        {
            try
            {
                // The search is case-sensitive and starts at index 3, so only an uppercase V from
                // the fourth character on marks the start of the number.
                int int_Index = str_Version.IndexOf('V', 3); //Sucht das Leerzeichen V im string
                if (int_Index == -1)
                    return false;

                // Drops everything before the V.
                str_Version = str_Version.Remove(0, int_Index);
                if (!str_Version.StartsWith("V"))
                {
                    return false;
                }
                str_Version = str_Version.Remove(0, 1);

                string[] ArrStrVer = str_Version.Split('.');
                try
                {
                    // A part that fails to parse ends the folding without an error. The value
                    // built so far stays in int_Version, which is the caller's value if the first
                    // part fails, and true is still returned.
                    if (ArrStrVer.Length >= 1)
                        int_Version = Convert.ToInt32(ArrStrVer[0]);
                    if (ArrStrVer.Length >= 2)
                        int_Version = int_Version * int_TIMEOUT_FAKTOR + Convert.ToInt32(ArrStrVer[1]);
                    if (ArrStrVer.Length >= 3)
                        int_Version = int_Version * int_TIMEOUT_FAKTOR + Convert.ToInt32(ArrStrVer[2]);
                }
                catch { }
                return true;
            }
            catch (IOException loc_IOException)
            {
                MessageBox.Show(loc_IOException.ToString());
            }
            return false;
        }

        /// <summary>
        /// Accepts an ASR550 string ending in i. The i is removed before parsing, so the last
        /// number part converts instead of stopping the folding.
        /// </summary>
        private bool Version_to_Reader_check_ASR550i(string str_Version, ref int Current_Version)
        {
            //ASR550_2010 V5.40i
            if (!str_Version.EndsWith("i"))
                return false;
            str_Version = str_Version.Remove(str_Version.Length - 1, 1);
            if (!str_Version.StartsWith("ASR550 "))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        /// <summary>
        /// Same as the i form, but with a three-character bs2 suffix.
        /// </summary>
        private bool Version_to_Reader_check_ASR550bs2(string str_Version, ref int Current_Version)
        {
            //ASR550_2010 V5.40bs2
            if (!str_Version.EndsWith("bs2"))
                return false;
            str_Version = str_Version.Remove(str_Version.Length - 3, 3);
            if (!str_Version.StartsWith("ASR550 "))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        /// <summary>
        /// Also matches the i and bs2 forms, which is why Version_to_Reader tests those first.
        /// </summary>
        private bool Version_to_Reader_check_ASR550(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ASR550 "))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            // While an update prompt or update is in progress, or for internal access, the model
            // is accepted without any prompt.
            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;

            //!! Firmware Update available check MessageBox!!
            if (Current_Version < ASR550_Suportet_Version)
            {
                // The flag stays raised for the whole dialog and update, so a version check
                // reached again meanwhile returns before prompting.
                bool_UpdateFormOpen = true;
                // Below the supported version, OK starts the update and the method returns without
                // the optional-update prompt. The version shown in the text is built from fixed
                // literals, not from ASR550_Suportet_Version, so changing one does not change the
                // other.
                if (DialogResult.OK == MessageBox.Show("The current firmware is not suported." + Environment.NewLine
                    + "Update your ASR550 Firmware to V" + Convert.ToByte(1).ToString()
                    + "." + Convert.ToString(Convert.ToByte(84)).PadLeft(2, '0') + " or newer."
                    , Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR550();
                }
                bool_UpdateFormOpen = false;
                return true;
            }

            // Between the supported and the update thresholds an optional update is offered; only
            // Yes runs it, while No and Cancel both carry on.
            if (Current_Version < ASR550_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?"
                    , Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR550();
                }
                bool_UpdateFormOpen = false;
            }

            return true;
        }

        /// <summary>
        /// Accepts ASR650 strings without an i or g suffix whose parsed number is at most 199; the
        /// V2 checks require 200 or more, so 199/200 is the boundary between the two. Suffixed
        /// forms are rejected before parsing because a trailing letter would stop the last part
        /// from converting.
        /// </summary>
        private bool Version_to_Reader_check_ASR650_V1(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ASR650 "))
                return false;
            if (str_Version.EndsWith("i")) //ASR650 V2i
                return false;
            if (str_Version.EndsWith("g")) //ASR650 V2g
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;
            if (Current_Version > 199) //ASR650 V2i
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;

            return true;
        }

        /// <summary>
        /// Removes the i, then requires an ASR650 number of 200 or more.
        /// </summary>
        private bool Version_to_Reader_check_ASR650_V2i(string str_Version, ref int Current_Version) //ASR650 V2i
        {
            if (!str_Version.EndsWith("i")) //ASR650 V2i
                return false;
            str_Version = str_Version.Remove(str_Version.Length - 1, 1);
            if (!str_Version.StartsWith("ASR650 "))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;
            if (Current_Version < 200)
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;

            return true;
        }

        /// <summary>
        /// Same as the i form, but for a trailing g; Version_to_Reader maps this form to
        /// DEVICE_ASR650_V2 as well.
        /// </summary>
        private bool Version_to_Reader_check_ASR650_V2g(string str_Version, ref int Current_Version) //ASR650 V2g
        {
            if (!str_Version.EndsWith("g")) //ASR650 V2g
                return false;
            str_Version = str_Version.Remove(str_Version.Length - 1, 1);
            if (!str_Version.StartsWith("ASR650 "))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;
            if (Current_Version < 200)
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;

            return true;
        }

        /// <summary>
        /// Plain ASR650 with a number of 200 or more; of the ASR650 forms, only this one offers an
        /// update when the number is below ASR650_Update_Version.
        /// </summary>
        private bool Version_to_Reader_check_ASR650_V2(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ASR650 "))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;
            if (Current_Version < 200) //keine beziehung zur htm-Version
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;

            //!! Firmware Update available check MessageBox!!
            if (Current_Version < ASR650_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?"
                    , Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ASR650();
                }
                bool_UpdateFormOpen = false;
            }

            return true;
        }

        /// <summary>
        /// The prefix has no trailing space, so bs2 strings also match it; Version_to_Reader
        /// therefore tests ABR200bs2 first. An update is offered below ABR200_Update_Version.
        /// </summary>
        private bool Version_to_Reader_check_ABR200(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("ABR200"))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;

            //!! Firmware Update available check MessageBox!!
            if (Current_Version < ABR200_Update_Version)
            {
                bool_UpdateFormOpen = true;
                if (DialogResult.Yes == MessageBox.Show("A firmware update is available." + Environment.NewLine + "Update?"
                    , Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    Update_ABR200();
                }
                bool_UpdateFormOpen = false;
            }

            return true;
        }

        /// <summary>
        /// Strips bs2, then requires ABR200 followed by a space.
        /// </summary>
        private bool Version_to_Reader_check_ABR200bs2(string str_Version, ref int Current_Version)
        {
            //ABR200 V2.41bs2
            if (!str_Version.EndsWith("bs2"))
                return false;
            str_Version = str_Version.Remove(str_Version.Length - 3, 3);
            if (!str_Version.StartsWith("ABR200 "))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        /// <summary>
        /// Accepts any string starting with AWR250 that contains a parsable V number; this model
        /// has no update prompt.
        /// </summary>
        private bool Version_to_Reader_check_AWR250(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AWR250"))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        /// <summary>
        /// Same prefix-and-parse test for AWR300, with no update prompt.
        /// </summary>
        private bool Version_to_Reader_check_AWR300(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AWR300"))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        private bool Version_to_Reader_check_AWL200(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AWL200"))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        private bool Version_to_Reader_check_AST100(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("AST100"))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        private bool Version_to_Reader_check_APR250(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("APR250"))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        private bool Version_to_Reader_check_APR600(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("APR600"))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        private bool Version_to_Reader_check_APR800(string str_Version, ref int Current_Version)
        {
            //APR800 v3.52
            if (!str_Version.StartsWith("APR800"))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        /// <summary>
        /// The space after RM1 keeps longer model names that start with RM1 from matching.
        /// </summary>
        private bool Version_to_Reader_check_RM1(string str_Version, ref int Current_Version)
        {
            if (!str_Version.StartsWith("RM1 "))
                return false;
            if (!convert_VerStr_to_VerInt(str_Version, ref Current_Version))
                return false;

            if (bool_UpdateFormOpen)
                return true;

            if (config.Access == str_AccessIntern)
                return true;
            return true;
        }

        /// <summary>
        /// Accepts strings starting with BPR or HPR-X without parsing a number, so Current_Version
        /// keeps whatever an earlier check wrote; BPR strings are mapped to DEVICE_HPR as well.
        /// </summary>
        private bool Version_to_Reader_check_HPR(string str_Version, ref int Current_Version)
        {
            if (str_Version.StartsWith("BPR")) //BPR75-2.15
                return true;
            if (!str_Version.StartsWith("HPR-X"))
                return false;
            return true;
        }

        //Mode_Transponder
        private void btn_set_Transponder_Click(object sender, EventArgs e)
        {
            this.MyInfoThreadDelegate = new InfoThreadDelegate(this.set_TransponderTypes);
            this.StartDleHandleThread("Info: set TransponderTypes:", 1000);
        }

        /// <summary>
        /// Builds the first transponder byte by OR-ing one mask per ticked checkbox. Example: with
        /// FDX-B and HDX ticked the result is 0x02 | 0x04 = 0x06; with nothing ticked it is 0.
        /// </summary>
        private byte get_TransponderTypes_form_Demo()
        {
            byte byt_Transponder = 0;
            if (checkBox_Transponder_FDX_B.Checked)
                byt_Transponder |= 0x02;
            if (checkBox_Transponder_HDX.Checked)
                byt_Transponder |= 0x04;
            if (checkBox_Transponder_H4002.Checked)
                byt_Transponder |= 0x08;
            if (checkBox_Transponder_FDX_ADV.Checked)
                byt_Transponder |= TAG_READ_MASK_FDX_ADV;
            if (checkBox_Transponder_HDX_ADV.Checked)
                byt_Transponder |= TAG_READ_MASK_HDX_ADV;
            if (checkBox_Transponder_HDX_MRS_1.Checked)
                byt_Transponder |= TAG_READ_MASK_HDX_DATA_1;
            if (checkBox_Transponder_HDX_MRS_2.Checked)
                byt_Transponder |= TAG_READ_MASK_HDX_DATA_2;

            return byt_Transponder;
        }

        /// <summary>
        /// Builds the second byte: FDX 2X sets bit 0x01 and BIO THERM sets bit 0x02.
        /// </summary>
        private byte get_TransponderTypes_2_form_Demo()
        {
            byte byt_Transponder = 0;
            if (checkBox_Transponder_FDX_2X.Checked)
                byt_Transponder |= 0x01;
            if (checkBox_Transponder_FDX_BIO_THERM.Checked)
                byt_Transponder |= 0x02;

            return byt_Transponder;
        }

        /// <summary>
        /// Whether the FDX 2X checkbox is visible decides how the types are written. Visible means
        /// both bytes are sent in one set_ConfigurationPlus call; hidden means only the first byte
        /// is sent through set_Configuration.
        /// </summary>
        private int set_TransponderTypes()
        {
            if (checkBox_Transponder_FDX_2X.Visible)
            {
                DleProtocol.ConfigPlus[] my_ConfigPlus = new DleProtocol.ConfigPlus[2];
                my_ConfigPlus[0] = new DleProtocol.ConfigPlus((byte)DleProtocol.Const.TRANSPONDER_TYPES, get_TransponderTypes_form_Demo());
                my_ConfigPlus[1] = new DleProtocol.ConfigPlus((byte)DleProtocol.Const.TRANSPONDER_TYPES_2, get_TransponderTypes_2_form_Demo());
                return MyDleDevice.set_ConfigurationPlus(my_ConfigPlus);
            }
            return MyDleDevice.set_Configuration((byte)DleProtocol.Const.TRANSPONDER_TYPES, get_TransponderTypes_form_Demo());
        }

        private void btn_get_Transponder_Click(object sender, EventArgs e)
        {
            this.MyInfoThreadDelegate = new InfoThreadDelegate(this.get_TransponderTypes);
            this.StartDleHandleThread("Info: get Transponder:", 1000);
        }

        /// <summary>
        /// Each checkbox is ticked when its bit is set in the byte read from the reader; a zero
        /// byte clears them all.
        /// </summary>
        private void get_TransponderTypes(byte byt_Transponder)
        {
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_FDX_B, (byt_Transponder & 0x02) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_HDX, (byt_Transponder & 0x04) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_H4002, (byt_Transponder & 0x08) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_FDX_ADV, (byt_Transponder & 0x10) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_HDX_ADV, (byt_Transponder & TAG_READ_MASK_HDX_ADV) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_HDX_MRS_1, (byt_Transponder & TAG_READ_MASK_HDX_DATA_1) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_HDX_MRS_2, (byt_Transponder & TAG_READ_MASK_HDX_DATA_2) != 0);
        }

        /// <summary>
        /// Same decoding for the second byte; passing 0 clears both boxes.
        /// </summary>
        private void get_TransponderTypes2(byte byt_Transponder)
        {
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_FDX_2X, (byt_Transponder & 0x01) != 0);
            ThreadSafe.Set_CheckBox_Checked(checkBox_Transponder_FDX_BIO_THERM, (byt_Transponder & 0x02) != 0);
        }

        /// <summary>
        /// config.Device decides how the types are read. The chain of OK checks stops at the first
        /// failing step and returns its code, and checkboxes that were already updated keep their
        /// new state.
        /// </summary>
        private int get_TransponderTypes()
        {
            int int_Return = (int)DleProtocol.Error_DLE.OK;
            byte[] byt_Data = new byte[2];
            switch (config.Device)
            {
                case DEVICE_ABR200:
                case DEVICE_ABR200bs2:
                    {
                        // ABR200 models are read with the single-parameter call. Their second-byte
                        // boxes are then cleared, since only the first byte is read for these
                        // models.
                        int_Return = MyDleDevice.get_Configuration((byte)DleProtocol.Const.TRANSPONDER_TYPES, ref byt_Data[0]);
                        if (int_Return == (int)DleProtocol.Error_DLE.OK)
                        {
                            get_TransponderTypes(byt_Data[0]);
                        }
                        if (int_Return == (int)DleProtocol.Error_DLE.OK)
                        {
                            get_TransponderTypes2(0);
                        }
                        break;
                    }
                case DEVICE_HPR:
                default:
                    {
                        int int_Index = 0; 
                        DleProtocol.ConfigPlus[] my_ConfigPlus = new DleProtocol.ConfigPlus[2];
                        my_ConfigPlus[0] = new DleProtocol.ConfigPlus((byte)DleProtocol.Const.TRANSPONDER_TYPES);
                        my_ConfigPlus[1] = new DleProtocol.ConfigPlus((byte)DleProtocol.Const.TRANSPONDER_TYPES_2); 
                        // Both parameters are requested in one call. Each value is then found by
                        // its parameter id with get_ConfigurationPlusIndex, not by its position in
                        // the array.
                        int_Return = MyDleDevice.get_ConfigurationPlus(ref my_ConfigPlus);
                        if (int_Return == (int)DleProtocol.Error_DLE.OK)
                        {
                            int_Return = MyDleDevice.get_ConfigurationPlusIndex(ref my_ConfigPlus, (byte)DleProtocol.Const.TRANSPONDER_TYPES, ref int_Index); 
                        }
                        if (int_Return == (int)DleProtocol.Error_DLE.OK)
                        {
                            // The value is cast to byte, which keeps only its low eight bits.
                            get_TransponderTypes((byte)my_ConfigPlus[int_Index].int_Value); 
                        }
                        if (int_Return == (int)DleProtocol.Error_DLE.OK)
                        {
                            int_Return = MyDleDevice.get_ConfigurationPlusIndex(ref my_ConfigPlus, (byte)DleProtocol.Const.TRANSPONDER_TYPES_2, ref int_Index); 
                        }
                        if (int_Return == (int)DleProtocol.Error_DLE.OK)
                        {
                            get_TransponderTypes2((byte)my_ConfigPlus[int_Index].int_Value); 
                        }
                        break;
                    }
            }

            return int_Return;
        }

        //Mode_Operating
        private void btn_set_Mode_Click(object sender, EventArgs e)
        {
            this.MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Operation_Mode_all);
            this.StartDleHandleThread("Info: set Operation Mode:", 1000);
        }

        /// <summary>
        /// Sends mode, delay and timeout in that order and stops at the first non-OK code, so a
        /// failed mode write leaves the delay and timeout unsent.
        /// </summary>
        private int set_Operation_Mode_all()
        {
            int int_Return = 0;
            int_Return = set_Operating_Mode();
            if (int_Return != (int)DleProtocol.Error_DLE.OK)
                return int_Return;
            int_Return = set_Operating_Mode_Delaytime();
            if (int_Return != (int)DleProtocol.Error_DLE.OK)
                return int_Return;
            return set_Operating_Mode_Timeout();
        }

        /// <summary>
        /// Maps the radio buttons to 0 for continuous, 1 for requested and 2 for trigger; if none
        /// is checked the result is 0.
        /// </summary>
        private byte get_Operating_Mode_from_Demo()
        {
            byte byt_Mode = 0;
            if (radioButton_Mode_Continuous_ID_output.Checked)
            { byt_Mode = 0; }
            if (radioButton_Mode_Requested_ID_output.Checked)
            { byt_Mode = 1; }
            if (radioButton_Mode_Trigger_Mode.Checked)
            { byt_Mode = 2; }
            return byt_Mode;
        }

        private int set_Operating_Mode()
        {
            return MyDleDevice.set_Configuration((byte)DleProtocol.Const.OPERATION_MODE, get_Operating_Mode_from_Demo());
        }

        /// <summary>
        /// Rounds the entered value down to a multiple of int_TIMEOUT_FAKTOR, clamps it to 1..255
        /// steps and writes the result back, so the box shows what is actually sent. An entry below
        /// one step becomes one step. Text that is not a number throws FormatException, which the
        /// IOException handler in the caller does not catch.
        /// </summary>
        private int get_Operating_Mode_Timeout_from_Demo()
        {
            int int_Return = Convert.ToInt32(txt_Operation_Mode_Timeout.Text);
            int_Return /= int_TIMEOUT_FAKTOR;
            if (int_Return > 0xFF) int_Return = 0xFF;
            if (int_Return < 1) int_Return = 1;
            int_Return = int_Return * int_TIMEOUT_FAKTOR;
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Timeout, Convert.ToString(int_Return));

            return int_Return;
        }

        private int set_Operating_Mode_Timeout()
        {
            int int_Return = 0;
            try
            {
                // The rounded value is divided again to get the step count, which fits in the byte
                // because of the 1..255 clamp.
                int_Return = MyDleDevice.set_Configuration((byte)DleProtocol.Const.TRIGGER_TIMEOUT, (byte)(get_Operating_Mode_Timeout_from_Demo() / int_TIMEOUT_FAKTOR)); 
            }
            catch (IOException loc_IOException)
            {
                MessageBox.Show(loc_IOException.ToString());
                ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Timeout, "Error");
                return (int)DleProtocol.Error_DLE.Com_Not_Open;
            }
            return int_Return;
        }

        /// <summary>
        /// Uses the same rounding with int_DELAYTIME_FAKTOR, but zero is allowed, so the range is
        /// 0..255 steps.
        /// </summary>
        private int get_Operating_Mode_Delaytime_from_Demo()
        {
            int int_Return = Convert.ToInt32(txt_Operation_Mode_Delaytime.Text);
            int_Return /= int_DELAYTIME_FAKTOR;
            if (int_Return > 0xFF) int_Return = 0xFF;
            if (int_Return < 0) int_Return = 0;
            int_Return = int_Return * int_DELAYTIME_FAKTOR;
            ThreadSafe.Set_TextBox_Text(txt_Operation_Mode_Delaytime, Convert.ToString(int_Return));

            return int_Return;
        }

        private int set_Operating_Mode_Delaytime()
        {
            int int_Return = 0;
            try
            {
                int_Return = MyDleDevice.set_Configuration((byte)DleProtocol.Const.SEQUENTIAL_DELAY, (byte)(get_Operating_Mode_Delaytime_from_Demo() / int_DELAYTIME_FAKTOR)); 
            }
            catch (IOException loc_IOException)
            {
                // The exception text is shown only when bol_ShowTryCatchExeption is set; in both
                // cases the box shows Error and Com_Not_Open is returned.
                if (bol_ShowTryCatchExeption)
                {
                    MessageBox.Show(loc_IOException.ToString());
                }
                txt_Operation_Mode_Delaytime.Text = "Error";
                return (int)DleProtocol.Error_DLE.Com_Not_Open;
            }
            return int_Return;
        }

        private void btn_get_Mode_Click(object sender, EventArgs e)
        {
            // Reads the mode settings back from the reader through get_Operating_Mode_all, run the
            // same way as the other reads.
            this.MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Operating_Mode_all);
            this.StartDleHandleThread("Info: get Operation Mode:", 1000);
        }

    } //partial class
} //namespace
