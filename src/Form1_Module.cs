/*
 * Reads the attached module type from the device and shows it as text in lab_Module_Info plus a
 * picture for the module family; it can also reset the module. btn_get_Modul_Typ_Click queues
 * get_Modul_Type() through MyInfoThreadDelegate and StartDleHandleThread. That method calls
 * MyDleDevice.get_Modul_Type and, on DLE_RESULT.OK, passes the byte to get_Modul_Type(byte), which
 * picks the label text and the picture boxes to show. Codes are MyEnums.ModulTyp values and
 * display strings are the ModulTyp constants with the same member names; most families have an
 * off, an init and a plain code.
 */
using System;
using System.Windows.Forms;
namespace Priretra
{
    public partial class Form1 : Form
    {
        #region MD_Types
        /// <summary>
        /// A pure lookup from module code to display string that touches no control. Any byte
        /// matching none of the cases returns ModulTyp.Error. Case labels must be distinct
        /// constants, so two MyEnums.ModulTyp members sharing one value would stop this switch from
        /// compiling.
        /// </summary>
        public string convert_Modul_Typ_to_String(byte byt_ModuleType)
        {
            switch (byt_ModuleType)
            {
                case (byte)MyEnums.ModulTyp.off: return ModulTyp.off;
                case (byte)MyEnums.ModulTyp.ABT100off: return ModulTyp.ABT100off;
                case (byte)MyEnums.ModulTyp.AWF100off: return ModulTyp.AWF100off;
                case (byte)MyEnums.ModulTyp.AET100off: return ModulTyp.AET100off;
                case (byte)MyEnums.ModulTyp.ABT200off: return ModulTyp.ABT200off;
                case (byte)MyEnums.ModulTyp.AWF200off: return ModulTyp.AWF200off;
                case (byte)MyEnums.ModulTyp.AET200off: return ModulTyp.AET200off;
                case (byte)MyEnums.ModulTyp.ACM100off: return ModulTyp.ACM100off;
                case (byte)MyEnums.ModulTyp.AET300off: return ModulTyp.AET300off;
                case (byte)MyEnums.ModulTyp.ABT300off: return ModulTyp.ABT300off;

                case (byte)MyEnums.ModulTyp.ABT100init: return ModulTyp.ABT100init;
                case (byte)MyEnums.ModulTyp.AWF100init: return ModulTyp.AWF100init;
                case (byte)MyEnums.ModulTyp.AET100init: return ModulTyp.AET100init;
                case (byte)MyEnums.ModulTyp.ABT200init: return ModulTyp.ABT200init;
                case (byte)MyEnums.ModulTyp.AWF200init: return ModulTyp.AWF200init;
                case (byte)MyEnums.ModulTyp.AET200init: return ModulTyp.AET200init;
                case (byte)MyEnums.ModulTyp.ACM100init: return ModulTyp.ACM100init;
                case (byte)MyEnums.ModulTyp.AET300init: return ModulTyp.AET300init;
                case (byte)MyEnums.ModulTyp.ABT300init: return ModulTyp.ABT300init;

                case (byte)MyEnums.ModulTyp.ABT100: return ModulTyp.ABT100;
                case (byte)MyEnums.ModulTyp.AWF100: return ModulTyp.AWF100;
                case (byte)MyEnums.ModulTyp.AET100: return ModulTyp.AET100;
                case (byte)MyEnums.ModulTyp.AAS100: return ModulTyp.AAS100;
                case (byte)MyEnums.ModulTyp.AAS200: return ModulTyp.AAS200;
                case (byte)MyEnums.ModulTyp.AAS050: return ModulTyp.AAS050;
                case (byte)MyEnums.ModulTyp.ABT200: return ModulTyp.ABT200;
                case (byte)MyEnums.ModulTyp.AWF200: return ModulTyp.AWF200;
                case (byte)MyEnums.ModulTyp.AET200: return ModulTyp.AET200;
                case (byte)MyEnums.ModulTyp.ACM100: return ModulTyp.ACM100;
                case (byte)MyEnums.ModulTyp.AAS400: return ModulTyp.AAS400;
                case (byte)MyEnums.ModulTyp.AET300: return ModulTyp.AET300;
                case (byte)MyEnums.ModulTyp.ABT300: return ModulTyp.ABT300;

                case (byte)MyEnums.ModulTyp.none: return ModulTyp.none;

                default: return ModulTyp.Error;
            }
        }

        /// <summary>
        /// All nine flags start false on every call, so a new code hides the pictures left by the
        /// previous module. The switch then sets the label and at most one flag.
        /// </summary>
        private void get_Modul_Type(byte byt_Value)
        {
            bool visible_ABT100 = false;
            bool visible_ABT200 = false;
            bool visible_ABT300 = false;
            bool visible_AWF100 = false;
            bool visible_AET100 = false;
            bool visible_AET200 = false;
            bool visible_AET300 = false;
            bool visible_AAS050 = false;
            bool visible_ACM100 = false;
            // Codes that get a label but no picture: off, AAS100, AAS200, AAS400, none and the
            // AWF200 codes. A byte with no case in this switch shows ModulTyp.Error with every
            // picture hidden.
            switch (byt_Value)
            {
                case (byte)MyEnums.ModulTyp.off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.off); break;
                case (byte)MyEnums.ModulTyp.ABT100off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ABT100off); visible_ABT100 = true; break;
                case (byte)MyEnums.ModulTyp.AWF100off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AWF100off); visible_AWF100 = true; break;
                case (byte)MyEnums.ModulTyp.AET100off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AET100off); visible_AET100 = true; break;
                case (byte)MyEnums.ModulTyp.ABT200off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ABT200off); visible_ABT200 = true; break;
                case (byte)MyEnums.ModulTyp.AWF200off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AWF200off); break;
                case (byte)MyEnums.ModulTyp.AET200off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AET200off); visible_AET200 = true; break;
                case (byte)MyEnums.ModulTyp.ACM100off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ACM100off); visible_ACM100 = true; break;
                case (byte)MyEnums.ModulTyp.AET300off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AET300off); visible_AET300 = true; break;
                case (byte)MyEnums.ModulTyp.ABT300off: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ABT300off); visible_ABT300 = true; break;

                case (byte)MyEnums.ModulTyp.ABT100init: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ABT100init); visible_ABT100 = true; break;
                case (byte)MyEnums.ModulTyp.AWF100init: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AWF100init); visible_AWF100 = true; break;
                case (byte)MyEnums.ModulTyp.AET100init: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AET100init); visible_AET100 = true; break;
                case (byte)MyEnums.ModulTyp.ABT200init: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ABT200init); visible_ABT200 = true; break;
                case (byte)MyEnums.ModulTyp.AWF200init: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AWF200init); break;
                case (byte)MyEnums.ModulTyp.AET200init: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AET200init); visible_AET200 = true; break;
                case (byte)MyEnums.ModulTyp.ACM100init: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ACM100init); visible_ACM100 = true; break;
                case (byte)MyEnums.ModulTyp.AET300init: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AET300init); visible_AET300 = true; break;
                case (byte)MyEnums.ModulTyp.ABT300init: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ABT300init); visible_ABT300 = true; break;

                case (byte)MyEnums.ModulTyp.ABT100: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ABT100); visible_ABT100 = true; break;
                case (byte)MyEnums.ModulTyp.AWF100: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AWF100); visible_AWF100 = true; break;
                case (byte)MyEnums.ModulTyp.AET100: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AET100); visible_AET100 = true; break;
                case (byte)MyEnums.ModulTyp.AAS100: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AAS100); break;
                case (byte)MyEnums.ModulTyp.AAS200: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AAS200); break;
                case (byte)MyEnums.ModulTyp.AAS050: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AAS050); visible_AAS050 = true; break;
                case (byte)MyEnums.ModulTyp.ABT200: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ABT200); visible_ABT200 = true; break;
                case (byte)MyEnums.ModulTyp.AWF200: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AWF200); break;
                case (byte)MyEnums.ModulTyp.AET200: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AET200); visible_AET200 = true; break;
                case (byte)MyEnums.ModulTyp.ACM100: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ACM100); visible_ACM100 = true; break;
                case (byte)MyEnums.ModulTyp.AAS400: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AAS400); break;
                case (byte)MyEnums.ModulTyp.AET300: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.AET300); visible_AET300 = true; break;
                case (byte)MyEnums.ModulTyp.ABT300: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.ABT300); visible_ABT300 = true; break;

                case (byte)MyEnums.ModulTyp.none: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.none); break;
                default: ThreadSafe.Set_Label_Text(lab_Module_Info, ModulTyp.Error); break;
            }

            // Every picture box is set on every call, shown or hidden, after the switch has
            // decided the flags.
            ThreadSafe.Set_PictureBox_Visible(pictureBox_AAS050, visible_AAS050);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_ABT100, visible_ABT100);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_ABT200, visible_ABT200);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_ABT300, visible_ABT300);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_AET100, visible_AET100);
            // No AET300 picture box is used; AET300, AET300off and AET300init all show the AET200
            // picture. Example: an AET300init code sets visible_AET300, so pictureBox_AET200
            // becomes visible while pictureBox_AET100 stays hidden.
            ThreadSafe.Set_PictureBox_Visible(pictureBox_AET200, visible_AET200 | visible_AET300);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_AWF100, visible_AWF100);
            ThreadSafe.Set_PictureBox_Visible(pictureBox_ACM100, visible_ACM100);
        }
        #endregion
        #region get Module

        /// <summary>
        /// On any result other than DLE_RESULT.OK, the label and pictures keep their previous
        /// state. The result code is returned either way.
        /// </summary>
        private int get_Modul_Type()
        {
            byte byt_Value = 0;
            int int_ReturnValue = MyDleDevice.get_Modul_Type(ref byt_Value);
            if (int_ReturnValue == MyEnums.DLE_RESULT.OK)
            {
                get_Modul_Type(byt_Value);
            }
            return int_ReturnValue;
        }
        #endregion

        #region btn_Modul_Reset
        /// <summary>
        /// The delegate is bound straight to MyDleDevice.reset_Modul, so no form method runs
        /// afterwards. The module label keeps its old text until the module type is read again.
        /// </summary>
        private void btn_Modul_Reset_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(MyDleDevice.reset_Modul);
            StartDleHandleThread("Info: reset Module:", 10 * 100);
            #endregion
        }
        #endregion

        /// <summary>
        /// Queues get_Modul_Type() in the shared delegate field before calling
        /// StartDleHandleThread, like the other buttons.
        /// </summary>
        private void btn_get_Modul_Typ_Click(object sender, EventArgs e)
        {
            #region set Variable to do threaded call
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Modul_Type);
            StartDleHandleThread("Info: get Module Info:", 10 * 100);
            #endregion
        }
    }
}
