/*
 * Moves reader configuration values between the form's controls and the device through
 * MyDleDevice.get_Configuration and set_Configuration, with each value addressed by a
 * configuration number. Each button handler stores a worker method in the shared
 * MyInfoThreadDelegate field and then calls StartDleHandleThread. A set worker reads the controls
 * through a matching *_from_Demo helper and writes the result. A get worker reads a value and
 * passes it to a same-named overload taking a byte, which updates the controls. Every worker
 * returns the device error code, and 0 is the only value that lets follow-up steps run. The output
 * format and the three custom format bytes are also mirrored into
 * MyDleDevice.MyOutputFormatConverter, and control change handlers keep enabled states and a
 * custom format example string in step.
 */
using System;
using System.IO;
using System.IO.Ports;

namespace Priretra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /*
         * Function Pin 4 
         */

        private byte get_Function_Pin_4_from_Demo()
        {
            // The combo box index is used directly as the function pin value, so the item order in
            // comboBox_Function_Pin_4 is the value mapping; index 0 sends 0.
            byte byt_AxiaNumber = (byte)Get_ComboBox_SelectedIndex(comboBox_Function_Pin_4);
            return byt_AxiaNumber;
        }

        private int set_Function_Pin_4()
        {
            byte byt_FP4 = get_Function_Pin_4_from_Demo();
            // Writes configuration number 83, the same number get_Function_Pin_4 reads, and hands
            // the device's code back unchanged, 0 meaning success.
            int int_Error_Code = this.MyDleDevice.set_Configuration(83, byt_FP4);
            return int_Error_Code;
        }

        private void btn_get_Function_Pin_4_Click(object sender, System.EventArgs e)
        {
            // MyInfoThreadDelegate is a single field shared by every button on the form, so it is
            // assigned right before StartDleHandleThread is called; the delegate signature binds
            // the parameterless get_Function_Pin_4, not the overload taking a byte.
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Function_Pin_4);
            StartDleHandleThread("Info: get Function Pin 4:", 1000);
        }

        private void get_Function_Pin_4(byte byt_Value)
        {
            // Only 0 to 10 are shown as read; anything larger, e.g. 12, selects index 0 instead,
            // while 7 selects index 7.
            if (byt_Value > 10)
            {
                byt_Value = 0;
            }

            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_Function_Pin_4, byt_Value);
        }

        private int get_Function_Pin_4()
        {
            byte byt_Value = 0;
            // Reads configuration 83; the combo box is only touched when the read returns 0, so a
            // failed read leaves the previously shown value in place.
            int int_Error_Code = this.MyDleDevice.get_Configuration((byte)83, ref byt_Value);
            if (int_Error_Code == 0)
            {
                get_Function_Pin_4(byt_Value);
            }
            return int_Error_Code;
        }

        /*
         * Power Sync.-Frequenz
         */

        private void btn_set_Power_SyncFreqeunz_Click(object sender, System.EventArgs e)
        {
            // Same pattern as the other buttons: assign the worker to the shared delegate field
            // first, then start the handler thread with an info text and 1000.
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Power_SyncFreqeunz);
            StartDleHandleThread("Info: set Power Sync.-Frequenz:", 1000);
        }

        private byte get_Power_SyncFreqeunz_from_Demo()
        {
            byte byt_Power_Sync_Freq = 0;
            int int_comboBox_Power_SyncFreqeunz = Get_ComboBox_SelectedIndex(comboBox_Power_SyncFreqeunz);

            // As with the function pin, the selected index is the frequency value sent, so the
            // combo box item order defines the mapping.
            byt_Power_Sync_Freq = (byte)int_comboBox_Power_SyncFreqeunz;

            return byt_Power_Sync_Freq;
        }

        private int set_Power_SyncFreqeunz()
        {
            byte byt_Freq = get_Power_SyncFreqeunz_from_Demo();
            // Writes configuration 55, which get_Power_SyncFreqeunz reads back.
            int int_Error_Code = this.MyDleDevice.set_Configuration(55, byt_Freq);
            return int_Error_Code;
        }

        private void btn_get_Power_SyncFreqeunz_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Power_SyncFreqeunz);
            StartDleHandleThread("Info: get Power Sync.-Frequenz:", 1000);
        }

        private void get_Power_SyncFreqeunz(byte byt_Value)
        {
            // Only 0 to 11 are shown as read; a larger value, e.g. 15, selects index 0.
            if (byt_Value > 11)
            {
                byt_Value = 0;
            }

            ThreadSafe.Set_ComboBox_SelectedIndex(comboBox_Power_SyncFreqeunz, byt_Value);
        }

        private int get_Power_SyncFreqeunz()
        {
            byte byt_Value = 0;

            // Configuration 55 again; the controls change only when the read returns 0.
            int int_Error_Code = this.MyDleDevice.get_Configuration((byte)55, ref byt_Value);
            if (int_Error_Code == 0)
            {
                get_Power_SyncFreqeunz(byt_Value);
            }

            return int_Error_Code;
        }

        /*
         * Output Format
         */
        private void btn_get_Output_Format_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Output_Format);
            StartDleHandleThread("Info: get Output Format:", 1000);
        }

        private void get_Output_Format(byte byt_Value)
        {
            // The converter receives the raw value before the switch, so even 0x05 or an unlisted
            // code updates MyOutputFormatConverter.OutputFormat while no radio button changes. The
            // cast to sbyte keeps every code handled here unchanged, since all are below 0x80.
            MyDleDevice.MyOutputFormatConverter.OutputFormat = (sbyte)byt_Value;

            switch (byt_Value)
            {
                case 0x01:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ASCII, true);
                    break;
                case 0x02:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ByteStructure, true);
                    break;
                case 0x03:
                    Set_RadioButton_Checked(radioButton_OutputFormat_CompactCoding, true);
                    break;
                case 0x04:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ISO24631, true);
                    break;
                case 0x06:
                    Set_RadioButton_Checked(radioButton_OutputFormat_RawData, true);
                    break;
                case 0x07:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ShortAscii15, true);
                    break;
                case 0x08:
                    Set_RadioButton_Checked(radioButton_OutputFormat_NLIS, true);
                    break;
                case 0x09:
                    Set_RadioButton_Checked(radioButton_OutputFormat_CustomFormat, true);
                    break;
                case 0x0A:
                    Set_RadioButton_Checked(radioButton_OutputFormat_TIRIS, true);
                    break;
                case 0x17:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ShortAscii16, true);
                    break;
                case 0x21:
                    Set_RadioButton_Checked(radioButton_OutputFormat_ASCII_SCP, true);
                    break;
                // 0x05 has no radio button on this form; it, like any code not listed, leaves the
                // current radio selection as it was.
                case 0x05:
                    break;
            }
        }

        private int get_Output_Format()
        {
            byte byt_Value = 0;

            // The output format is addressed by the configuration number held in
            // int_DELAYTIME_FAKTOR; set_Output_Format writes through the same number, so both stay
            // paired.
            int int_Error_Code = this.MyDleDevice.get_Configuration((byte)int_DELAYTIME_FAKTOR, ref byt_Value);
            if (int_Error_Code == 0)
            {
                get_Output_Format(byt_Value);
            }

            return int_Error_Code;
        }

        private void btn_set_Output_Format_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Output_Format);
            StartDleHandleThread("Info: set Output Format:", 1000);
        }

        private byte get_Output_Format_from_Demo()
        {
            // 0x00 is returned when no radio button is checked. The checks run in order and a
            // later match overwrites an earlier one, so if several were checked the last listed,
            // 0x21, would win.
            byte byt_Output_Format = 0x00;

            if (radioButton_OutputFormat_ASCII.Checked)
            {
                byt_Output_Format = 0x01;
            }

            if (radioButton_OutputFormat_ByteStructure.Checked)
            {
                byt_Output_Format = 0x02;
            }

            if (radioButton_OutputFormat_CompactCoding.Checked)
            {
                byt_Output_Format = 0x03;
            }

            if (radioButton_OutputFormat_ISO24631.Checked)
            {
                byt_Output_Format = 0x04;
            }

            if (radioButton_OutputFormat_RawData.Checked)
            {
                byt_Output_Format = 0x06;
            }

            if (radioButton_OutputFormat_ShortAscii15.Checked)
            {
                byt_Output_Format = 0x07;
            }

            if (radioButton_OutputFormat_NLIS.Checked)
            {
                byt_Output_Format = 0x08;
            }

            if (radioButton_OutputFormat_CustomFormat.Checked)
            {
                byt_Output_Format = 0x09;
            }

            if (radioButton_OutputFormat_TIRIS.Checked)
            {
                byt_Output_Format = 0x0A;
            }

            if (radioButton_OutputFormat_ShortAscii16.Checked)
            {
                byt_Output_Format = 0x17;
            }

            if (radioButton_OutputFormat_ASCII_SCP.Checked)
            {
                byt_Output_Format = 0x21;
            }

            return byt_Output_Format;
        }

        private int set_Output_Format()
        {
            byte byt_Output_Format = get_Output_Format_from_Demo();

            int int_Error_Code = this.MyDleDevice.set_Configuration(int_DELAYTIME_FAKTOR, byt_Output_Format);
            
            // The converter copy is only updated after the device accepted the write, so it keeps
            // matching the reader's setting when the write fails.
            if (int_Error_Code == 0)
            {
                MyDleDevice.MyOutputFormatConverter.OutputFormat = (sbyte)byt_Output_Format;
            }
            
            return int_Error_Code;
        }

        private void radioButton_OutputFormat_ByteStructure_CheckedChanged(object sender, EventArgs e)
        {
            // The RSSI group is enabled exactly while byte structure is checked; every other
            // output format leaves it disabled.
            if(radioButton_OutputFormat_ByteStructure.Checked == true)
            {
                groupBox_Outputformat_RSSI_Output.Enabled = true;
            }
            else
            {
                groupBox_Outputformat_RSSI_Output.Enabled = false;
            }
        }

        private void radioButton_OutputFormat_CustomFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_OutputFormat_CustomFormat.Checked == true)
            {
                // Enabling the group alone does not redraw the example, and
                // Custom_Output_Format_Changed does nothing while custom format is unchecked, so
                // the refresh follows here once it becomes checked.
                groupBox_Custom_Format.Enabled = true;
                Custom_Output_Format_Changed();
            }
            else
            {
                groupBox_Custom_Format.Enabled = false;
            }
        }

        private void radioButton_OutputFormat_ISO24631_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_OutputFormat_ISO24631.Checked == true)
            {
                // The start character group is enabled exactly while ISO24631 is checked.
                groupBox_OutputFormat_Start_character.Enabled = true;
            }
            else
            {
                groupBox_OutputFormat_Start_character.Enabled = false;
            }
        }

        /*
         * Start character
         */
        private void txt_Start_character_TextChanged(object sender, EventArgs e)
        {
            // Reruns the ISO24631 handler so a text change reapplies the start character group's
            // enabled state; sender and e are passed through and not used there.
            radioButton_OutputFormat_ISO24631_CheckedChanged(sender, e);
        }

        private void btn_set_Start_character_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Start_character);
            StartDleHandleThread("Info: set start character:", 1000);
        }

        private byte get_Start_character_from_Demo()
        {
            // 0x02 is the value returned when nothing inside the try assigns a new byte.
            byte byt_Start_character = 0x02;

            try
            {
                char[] MyChar = new char[txt_OutputFormat_StartCharacter.Text.Length];
                string TempSumm = txt_OutputFormat_StartCharacter.Text;
                MyChar = TempSumm.ToCharArray();
                // Exactly four characters starting with 0x or 0X are read as hex, e.g. "0x0D"
                // hands "0D" to MyTools.Convert_HEX_to_BYTE; "0x2" or "0x002" fail the length test
                // and fall to the branch below, which uses the code of '0'.
                if ((MyChar.Length == 4) && (MyChar[0] == '0') && ((MyChar[1] == 'x') || (MyChar[1] == 'X')))
                {
                    TempSumm = TempSumm.Remove(0, 2);
                    byt_Start_character = MyTools.Convert_HEX_to_BYTE(TempSumm);
                }
                else
                {
                    // Any other text uses the character code of its first character, and the box
                    // is rewritten to that single character, so "AB" sends 0x41 and then shows
                    // "A".
                    byt_Start_character = Convert.ToByte(MyChar[0]);
                    ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, Convert.ToString(Convert.ToChar(byt_Start_character)));
                }
            }
            catch (System.Exception ex)
            {
                if (bol_ShowTryCatchExeption)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }

                // After an exception the box is reset to "0x02"; the returned byte is still 0x02
                // unless a conversion had already assigned it before the exception.
                ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, "0x02");
            }

            return byt_Start_character;
        }

        private int set_Start_character()
        {
            byte byt_StartCharacter = get_Start_character_from_Demo();
            // Writes configuration 62, which get_Start_character reads back.
            int int_Error_Code = this.MyDleDevice.set_Configuration(62, byt_StartCharacter);
            return int_Error_Code;
        }

        private void btn_get_Start_character_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Start_character);
            StartDleHandleThread("Info: get start character:", 1000);
        }

        private int get_Start_character()
        {
            byte byt_Value = 0;

            int int_Error_Code = this.MyDleDevice.get_Configuration((byte)62, ref byt_Value);
            if (int_Error_Code == 0)
            {
                get_Start_character(byt_Value);
            }
            return int_Error_Code;
        }

        private void get_Start_character(byte byt_Value)
        {
            ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, Convert.ToString(Convert.ToChar(byt_Value)));

            // Values 0x20 to 0x7E are shown as their character, e.g. 0x41 as "A". Anything else,
            // e.g. 0x02, uses the 0x hex form, which get_Start_character_from_Demo parses back as
            // hex when the text is four characters long.
            if (byt_Value > 0x1F && byt_Value < 0x7F) //if a letter is set
            {
                ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, Convert.ToString(Convert.ToChar(byt_Value)));
            }
            else //if a number is set
            {
                ThreadSafe.Set_TextBox_Text(txt_OutputFormat_StartCharacter, "0x" + MyTools.Convert_BYTE_to_HEX(byt_Value));
            }
        }

        private void radioButton_OutputFormat_set_RSSI_Output_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_RSSI_Output);
            StartDleHandleThread("Info: set RSSI Output:", 1000);
        }

        private byte get_RSSI_Output_from_Demo()
        {
            // Convert.ToByte(bool) gives 1 when the On button is checked and 0 otherwise; the Off
            // button's state is never read.
            return Convert.ToByte(radioButton_OutputFormat_RSSI_Output_On.Checked);
        }

        private int set_RSSI_Output()
        {
            byte byt_RSSI_Output = get_RSSI_Output_from_Demo();
            // Writes configuration 71, which get_RSSI_Output reads back.
            int int_Error_Code = this.MyDleDevice.set_Configuration(71, byt_RSSI_Output);
            return int_Error_Code;
        }

        private void radioButton_OutputFormat_get_RSSI_Output_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_RSSI_Output);
            StartDleHandleThread("Info: get RSSI Output:", 1000);
        }

        private void get_RSSI_Output(byte byt_Value)
        {
            // Only exactly 0x01 counts as on; 0x00 and any other value, e.g. 0x02, check the Off
            // button. Both buttons are set explicitly so that one state is shown.
            Set_RadioButton_Checked(radioButton_OutputFormat_RSSI_Output_Off, !(byt_Value == 0x01));
            Set_RadioButton_Checked(radioButton_OutputFormat_RSSI_Output_On, (byt_Value == 0x01));
        }

        private int get_RSSI_Output()
        {
            byte byt_Value = 0;

            int int_Error_Code = this.MyDleDevice.get_Configuration((byte)71, ref byt_Value);
            if (int_Error_Code == 0)
            {
                get_RSSI_Output(byt_Value);
            }
            return int_Error_Code;
        }

        /*
        * Custom format
        */
        private void btn_get_Custom_Format_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Custom_Format);
            StartDleHandleThread("Info: get Custom Format:", 1000);
        }

        private void get_Custom_Format_0(byte byt_Value)
        {
            // Custom format byte 0 layout: bit 0 ID code, bit 1 number format, bits 2-3 tag type,
            // bit 4 reserved field, bit 5 retagging, bit 6 user code, bit 7 data block. Example
            // 0xB5 gives ID 1, number format 0, tag type 1, reserved 1, retagging 1, user code 0,
            // data block 1.
            MyDleDevice.MyOutputFormatConverter.CustomFormat_0 = (sbyte)byt_Value;

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_IdCode, (byt_Value & 0x01));
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_NumberFormat, ((byt_Value >> 1) & 0x01));

            // Tag type is a two-bit field but only 0, 1 and 2 are shown as read; the value 3
            // selects index 0.
            switch ((byt_Value >> 2) & 0x03)
            {
                case 0x00:
                case 0x01:
                case 0x02:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_TagType, ((byt_Value >> 2) & 0x03));
                    break;
                default:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_TagType, 0);
                    break;
            }

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_ReservedField, ((byt_Value >> 4) & 0x01));
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_Retagging, ((byt_Value >> 5) & 0x01));
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_UserCode, ((byt_Value >> 6) & 0x01));
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_DataBlock, ((byt_Value >> 7) & 0x01));
        }

        private void get_Custom_Format_1(byte byt_Value)
        {
            // Custom format byte 1 layout: bit 0 extended code, bit 1 country code, bit 2 leading
            // zeros, bit 3 command prompt, bit 4 animal flag, bits 5-7 field delimiter. Example
            // 0xC5 gives extended 1, country 0, leading zeros 1, prompt 0, animal flag 0 and
            // delimiter 6.
            MyDleDevice.MyOutputFormatConverter.CustomFormat_1 = (sbyte)byt_Value;

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_ExtendedCode, (byt_Value & 0x01));
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CountryCode, ((byt_Value >> 1) & 0x01));
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_LeadingZeros, ((byt_Value >> 2) & 0x01));
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_CommandPrompt, ((byt_Value >> 3) & 0x01));
            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_AnimalFlag, ((byt_Value >> 4) & 0x01));

            // Delimiter values 0 to 5 are shown as read, matching the cases in Filed_delimiter; 6
            // and 7 select index 0, so 0xC5 shows no delimiter.
            switch ((byt_Value >> 5) & 0x07)
            {
                case 0x00:
                case 0x01:
                case 0x02:
                case 0x03:
                case 0x04:
                case 0x05:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, ((byt_Value >> 5) & 0x07));
                    break;
                default:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter, 0);
                    break;
            }

        }

        private void get_Custom_Format_2(byte byt_Value)
        {
            // Byte 2 holds the initial character in bits 0-6 and the antenna number flag in bit 7.
            // Example 0xA3: the low bits 0x23 select index 1 with "#", and bit 7 selects antenna
            // index 1.
            MyDleDevice.MyOutputFormatConverter.CustomFormat_2 = (sbyte)byt_Value;

            // Only the low seven bits choose the case; 0 means none and the four named characters
            // map to indices 1 to 4.
            switch ((byt_Value & 0x7F))
            {
                case 0x00:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 0);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "");
                    break;

                case 0x23:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 1);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "#");
                    break;

                case 0x4C:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 2);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "L");
                    break;

                case 0x58:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 3);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "X");
                    break;

                case 0x47:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 4);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "G");
                    break;

                default:
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 5);
                    // The printable test uses the whole byte, bit 7 included, so 0x41 shows "A"
                    // but 0xC1, which has the antenna bit set, is shown in hex form.
                    if (byt_Value > 0x1F && byt_Value < 0x7F) //if a letter is set
                    {
                        ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, Convert.ToString(Convert.ToChar(byt_Value)));
                    }
                    else //if a number is set
                    {
                        ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "0x" + MyTools.Convert_BYTE_to_HEX(byt_Value));
                    }
                    break;
            }

            Set_ComboBox_SelectedIndex(comboBox_CustomFormat_AntennaNr, ((byt_Value >> 7) & 0x01));
        }

        private void get_Custom_Format(byte byt_Value0, byte byt_Value1, byte byt_Value2)
        {
            // The three bytes are decoded in order; an IOException in one skips the ones after it,
            // and those controls keep their old state.
            try
            {
                get_Custom_Format_0(byt_Value0);
                get_Custom_Format_1(byt_Value1);
                get_Custom_Format_2(byt_Value2);
            }
            catch (System.IO.IOException ex)
            {
                if (bol_ShowTryCatchExeption)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }

        private int get_Custom_Format()
        {
            int int_Error_Code = 0;
            byte byt_CustomFormat_0 = 0;
            byte byt_CustomFormat_1 = 0;
            byte byt_CustomFormat_2 = 0;

            // int_Error_Code starts at 0, so the first read always runs. Each later read runs only
            // if every earlier one returned 0, and the controls are updated only when
            // configurations 59, 60 and 61 were all read, so a partial read changes nothing on
            // screen.
            if (int_Error_Code == 0)
            {
                int_Error_Code = this.MyDleDevice.get_Configuration((byte)59, ref byt_CustomFormat_0);
            }
            if (int_Error_Code == 0)
            {
                int_Error_Code = this.MyDleDevice.get_Configuration((byte)60, ref byt_CustomFormat_1);
            }
            if (int_Error_Code == 0)
            {
                int_Error_Code = this.MyDleDevice.get_Configuration((byte)61, ref byt_CustomFormat_2);
            }
            if (int_Error_Code == 0)
            {
                get_Custom_Format(byt_CustomFormat_0, byt_CustomFormat_1, byt_CustomFormat_2);
            }

            return int_Error_Code;
        }

        private void btn_set_Custom_Format_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Custom_Format);
            // Passes 3000 where the single-value buttons pass 1000; set_Custom_Format makes three
            // device writes.
            StartDleHandleThread("Info: set Custom Format:", 3000);
        }

        private byte get_Custom_Format_0_from_Demo()
        {
            byte byt_CustomFormat = 0;

            // This reverses get_Custom_Format_0: each combo index is shifted to its bit position
            // and ORed in. Indices are not masked, so each box must only offer values that fit its
            // field. Example: ID 1, number format 0, tag type 2, reserved 0, retagging 1, user
            // code 0, data block 1 gives 1|8|32|128 = 0xA9.
            byt_CustomFormat = (byte)Get_ComboBox_SelectedIndex(comboBox_CustomFormat_IdCode);
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_NumberFormat) << 1));
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_TagType) << 2));
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_ReservedField) << 4));
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_Retagging) << 5));
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_UserCode) << 6));
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_DataBlock) << 7));

            return byt_CustomFormat;
        }

        private byte get_Custom_Format_1_from_Demo()
        {
            byte byt_CustomFormat = 0;

            // This reverses get_Custom_Format_1; a delimiter index of 0 to 5 fits bits 5-7.
            // Example: extended 1, country 1, leading zeros 0, prompt 1, animal flag 0, delimiter
            // 3 gives 1|2|8|96 = 0x6B.
            byt_CustomFormat = (byte)Get_ComboBox_SelectedIndex(comboBox_CustomFormat_ExtendedCode);
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_CountryCode) << 1));
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_LeadingZeros) << 2));
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_CommandPrompt) << 3));
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_AnimalFlag) << 4));
            byt_CustomFormat = (byte)(byt_CustomFormat | (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_FieldDelimiter) << 5));
            return byt_CustomFormat;
        }

        private byte get_Custom_Format_2_from_Demo()
        {
            byte byt_CustomFormat = 0;

            // Index 0 (none) skips parsing, so the low seven bits stay 0, which
            // get_Custom_Format_2 reads back as none. For any other index the text box, not the
            // combo index, decides the character.
            if (Get_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter) > 0)
            {
                try
                {
                    char[] MyChar = new char[txt_CustomFormat_InitialCharacter.Text.Length];
                    string TempSumm = txt_CustomFormat_InitialCharacter.Text;
                    MyChar = TempSumm.ToCharArray();
                    // Same rule as the start character: four characters with a 0x prefix are read
                    // as hex; otherwise the first character's code is used and the box is cut down
                    // to that character.
                    if ((MyChar.Length == 4) && (MyChar[0] == '0') && ((MyChar[1] == 'x') || (MyChar[1] == 'X')))
                    {
                        TempSumm = TempSumm.Remove(0, 2);
                        byt_CustomFormat = MyTools.Convert_HEX_to_BYTE(TempSumm);
                    }
                    else
                    {
                        byt_CustomFormat = Convert.ToByte(MyChar[0]);
                        ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, Convert.ToString(Convert.ToChar(byt_CustomFormat)));
                    }
                }
                catch (System.Exception ex)
                {
                    if (bol_ShowTryCatchExeption)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }

                    // On an exception the initial character falls back to none in both the combo
                    // box and the text box.
                    Set_ComboBox_SelectedIndex(comboBox_CustomFormat_InitialCharacter, 0);
                    ThreadSafe.Set_TextBox_Text(txt_CustomFormat_InitialCharacter, "");
                }
            }
            // The mask keeps the character in bits 0-6 so it cannot set the antenna bit; e.g. "#"
            // gives 0x23, and antenna index 1 then makes 0xA3.
            byt_CustomFormat &= 0x7F;
            byt_CustomFormat |= Convert.ToByte(Get_ComboBox_SelectedIndex(comboBox_CustomFormat_AntennaNr) << 7);

            return byt_CustomFormat;
        }

        private int set_Custom_Format()
        {
            int int_Error_Code = 0;

            try
            {
                // All three bytes are built from the controls before any write, so a failure while
                // building them leaves the device unchanged.
                byte byt_CustomFormat_0 = get_Custom_Format_0_from_Demo();
                byte byt_CustomFormat_1 = get_Custom_Format_1_from_Demo();
                byte byt_CustomFormat_2 = get_Custom_Format_2_from_Demo();

                // Configurations 59, 60 and 61 are written in order, each only after the previous
                // write returned 0. Each converter field is updated only after its own write
                // succeeded, so if the second write fails, device and converter hold the new byte
                // 0 but the old bytes 1 and 2.
                if (int_Error_Code == 0)
                {
                    int_Error_Code = this.MyDleDevice.set_Configuration(59, byt_CustomFormat_0);
                }
                if (int_Error_Code == 0)
                {
                    MyDleDevice.MyOutputFormatConverter.CustomFormat_0 = (sbyte)byt_CustomFormat_0;
                    int_Error_Code = this.MyDleDevice.set_Configuration(60, byt_CustomFormat_1);
                }
                if (int_Error_Code == 0)
                {
                    MyDleDevice.MyOutputFormatConverter.CustomFormat_1 = (sbyte)byt_CustomFormat_1;
                    int_Error_Code = this.MyDleDevice.set_Configuration(61, byt_CustomFormat_2);
                }
                if (int_Error_Code == 0)
                {
                    MyDleDevice.MyOutputFormatConverter.CustomFormat_2 = (sbyte)byt_CustomFormat_2;
                }
            }
            catch (System.IO.IOException ex)
            {
                if (bol_ShowTryCatchExeption)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }

                // An IOException is reported as error code 0x01, whatever writes had already
                // succeeded.
                int_Error_Code = 0x01;
            }

            return int_Error_Code;
        }

        private void txt_initial_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Empty text selects index 0 (none). Otherwise the first character picks the
                // index: "#", "L", "X" and "G" map to 1 to 4, and anything else, e.g. "0x02"
                // starting with '0', maps to 5.
                if (txt_CustomFormat_InitialCharacter.Text != "")
                {
                    byte byt_Inital;
                    char[] MyChar = new char[txt_CustomFormat_InitialCharacter.Text.Length];
                    MyChar = txt_CustomFormat_InitialCharacter.Text.ToCharArray();
                    byt_Inital = Convert.ToByte(MyChar[0]);// Convert char to ASCII byte 
                    switch (byt_Inital)
                    {
                        // This case is only reached when the first character is a NUL character;
                        // an empty box takes the else branch instead.
                        case (byte)0x00:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 0;
                            break;
                        case (byte)0x23:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 1;
                            break;
                        case (byte)0x4C:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 2;
                            break;
                        case (byte)0x58:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 3;
                            break;
                        case (byte)0x47:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 4;
                            break;
                        default:
                            comboBox_CustomFormat_InitialCharacter.SelectedIndex = 5;
                            break;
                    }
                }
                else
                {
                    comboBox_CustomFormat_InitialCharacter.SelectedIndex = 0;
                }
            }
            catch (System.IO.IOException ex)
            {
                if (bol_ShowTryCatchExeption)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }

            // Runs after every text change, also when the try failed, so the example string
            // follows the box.
            Custom_Output_Format_Changed();
        }

        /// <summary>
        /// Set herein the output format example
        /// </summary> 
        private void Custom_Output_Format_Changed()
        {
            // Builds an example line only while custom format is checked and shows it in
            // lab_CustomFormat_Example. Pieces are appended in the order prompt, initial character,
            // antenna, then either the fixed ID text or the flag fields and number, with
            // Filed_delimiter after each field except the final number. E.g. prompt on, initial
            // "#", ID 1, tag type 1, delimiter index 2, all other flags 0, number format 0 and
            // leading zeros 0 give ">#T;10010224".
            if (radioButton_OutputFormat_CustomFormat.Checked == true)
            {
                string Temp = "";
                if (comboBox_CustomFormat_CommandPrompt.SelectedIndex != 0)
                {
                    Temp = Temp + ">";
                }
                // The initial character is left out while its combo box is disabled, as it is when
                // ID code is 0. Text longer than one character is wrapped in angle brackets, so
                // "0x02" appears as "<0x02>".
                if ((comboBox_CustomFormat_InitialCharacter.SelectedIndex != 0) && (comboBox_CustomFormat_InitialCharacter.Enabled == true))
                {
                    if (txt_CustomFormat_InitialCharacter.Text.Length > 1)
                    {
                        Temp = Temp + "<" + txt_CustomFormat_InitialCharacter.Text + ">";
                    }
                    else
                    {
                        Temp = Temp + txt_CustomFormat_InitialCharacter.Text;
                    }
                    
                }

                // The antenna field is added before the ID code check, so it also appears with ID
                // code 0, e.g. "N_8000ED400098BE70" with delimiter index 1.
                if (comboBox_CustomFormat_AntennaNr.SelectedIndex != 0)
                {
                    Temp = Temp + "N";
                    Filed_delimiter(ref Temp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                }

                // ID code index 0 uses one fixed ID text and skips every other field.
                if (comboBox_CustomFormat_IdCode.SelectedIndex == 0)
                {
                    Temp = Temp + "8000ED400098BE70";
                }
                else
                {
                    if (comboBox_CustomFormat_TagType.SelectedIndex != 0)
                    {
                        Temp = Temp + "T";
                        Filed_delimiter(ref Temp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }

                    if (comboBox_CustomFormat_AnimalFlag.SelectedIndex != 0)
                    {
                        Temp = Temp + "A";
                        Filed_delimiter(ref Temp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }

                    if (comboBox_CustomFormat_ReservedField.SelectedIndex != 0)
                    {
                        Temp = Temp + "RR";
                        Filed_delimiter(ref Temp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }

                    if (comboBox_CustomFormat_Retagging.SelectedIndex != 0)
                    {
                        Temp = Temp + "C";
                        Filed_delimiter(ref Temp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }

                    if (comboBox_CustomFormat_UserCode.SelectedIndex != 0)
                    {
                        Temp = Temp + "UU";
                        Filed_delimiter(ref Temp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }

                    if (comboBox_CustomFormat_DataBlock.SelectedIndex != 0)
                    {
                        Temp = Temp + "D";
                        Filed_delimiter(ref Temp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }

                    // The extended code adds a country field whose form depends on the country
                    // code box: index 0 gives "CAN", any other index "124".
                    if (comboBox_CustomFormat_ExtendedCode.SelectedIndex != 0)
                    {
                        if (comboBox_CustomFormat_CountryCode.SelectedIndex == 0)
                        {
                            Temp = Temp + "CAN";
                        }
                        else
                        {
                            Temp = Temp + "124";
                        }
                        Filed_delimiter(ref Temp, comboBox_CustomFormat_FieldDelimiter.SelectedIndex);
                    }

                    // Number format and leading zeros choose among four fixed number texts; the
                    // number comes last and gets no delimiter after it.
                    if (comboBox_CustomFormat_NumberFormat.SelectedIndex == 0)
                    {
                        if (comboBox_CustomFormat_LeadingZeros.SelectedIndex == 0)
                        {
                            Temp = Temp + "10010224";
                        }
                        else
                        {
                            Temp = Temp + "000010010224";
                        }
                    }
                    else
                    {
                        if (comboBox_CustomFormat_LeadingZeros.SelectedIndex == 0)
                        {
                            Temp = Temp + "98BE70";
                        }
                        else
                        {
                            Temp = Temp + "000098BE70";
                        }
                    }
                }
                lab_CustomFormat_Example.Text = "Example: " + Temp;
            }
        }

        /// <summary>
        /// If there is a Field- Delimite selected the string will be expanded
        /// </summary>
        public static void Filed_delimiter(ref string Temp, int CSV)
        {
            // Index 0 and any value outside 1 to 5, including -1, add nothing; e.g. index 3 turns
            // "T" into "T,". The indices match the three-bit field decoded in get_Custom_Format_1.
            switch (CSV)
            {
                case 0:
                    break;
                case 1:
                    Temp = Temp + "_";
                    break;
                case 2:
                    Temp = Temp + ";";
                    break;
                case 3:
                    Temp = Temp + ",";
                    break;
                case 4:
                    Temp = Temp + " ";
                    break;
                case 5:
                    Temp = Temp + ".";
                    break;
            }
        }

        /* When ID Code: "None" is chosen all other settings are disabled. */
        private void comboBox_ID_Format_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // ID code index 0 disables every field listed below. AntennaNr, FieldDelimiter and
            // CommandPrompt are not in the list and stay enabled, matching the example string,
            // which still adds the prompt and antenna.
            if (comboBox_CustomFormat_IdCode.SelectedIndex == 0)
            {
                comboBox_CustomFormat_NumberFormat.Enabled = false;
                comboBox_CustomFormat_InitialCharacter.Enabled = false;
                comboBox_CustomFormat_TagType.Enabled = false;
                comboBox_CustomFormat_ReservedField.Enabled = false;
                comboBox_CustomFormat_Retagging.Enabled = false;
                comboBox_CustomFormat_UserCode.Enabled = false;
                comboBox_CustomFormat_DataBlock.Enabled = false;
                comboBox_CustomFormat_ExtendedCode.Enabled = false;
                comboBox_CustomFormat_CountryCode.Enabled = false;
                comboBox_CustomFormat_LeadingZeros.Enabled = false;
                comboBox_CustomFormat_AnimalFlag.Enabled = false;


            }
            else
            {
                comboBox_CustomFormat_NumberFormat.Enabled = true;
                comboBox_CustomFormat_InitialCharacter.Enabled = true;
                comboBox_CustomFormat_TagType.Enabled = true;
                comboBox_CustomFormat_ReservedField.Enabled = true;
                comboBox_CustomFormat_Retagging.Enabled = true;
                comboBox_CustomFormat_UserCode.Enabled = true;
                comboBox_CustomFormat_DataBlock.Enabled = true;
                comboBox_CustomFormat_ExtendedCode.Enabled = true;
                comboBox_CustomFormat_CountryCode.Enabled = true;
                comboBox_CustomFormat_LeadingZeros.Enabled = true;
                comboBox_CustomFormat_AnimalFlag.Enabled = true;
            }

            // The example is refreshed last so it sees the new enabled states, which decide
            // whether the initial character is included.
            Custom_Output_Format_Changed();
        }

        private void comboBox_Number_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Number format only changes the number text in the example, so a refresh is all that
            // is needed.
            Custom_Output_Format_Changed();
        }

        /* If Initial Character: is changed, update seleded settings. Set selected Initial Character in text box.*/
        private void comboBox_Initial_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Indices 1 to 4 write their fixed character; -1 (nothing selected) and 0 clear the
            // box.
            switch (comboBox_CustomFormat_InitialCharacter.SelectedIndex)
            {
                case -1:
                case 0://"NONE"
                    txt_CustomFormat_InitialCharacter.Text = "";
                    break;
                case 1://"#"
                    txt_CustomFormat_InitialCharacter.Text = "#";
                    break;
                case 2://"L"
                    txt_CustomFormat_InitialCharacter.Text = "L";
                    break;
                case 3://"X"
                    txt_CustomFormat_InitialCharacter.Text = "X";
                    break;
                case 4://"G"
                    txt_CustomFormat_InitialCharacter.Text = "G";
                    break;
                default://"other Value"
                    // Index 5 keeps text already typed and only fills in "0x02" when the box is
                    // empty, so get_Custom_Format_2_from_Demo has text to parse.
                    if (txt_CustomFormat_InitialCharacter.Text == "")
                    {
                        txt_CustomFormat_InitialCharacter.Text = "0x02";
                    }
                    break;


            }
            Custom_Output_Format_Changed();
        }

        /* If Tag Type: is changed, update seleded settings. */
        private void comboBox_Tag_Type_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }


        /* If Reserved Field: is changed, update seleded settings. */
        private void comboBox_Reserved_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /* If Retagging: is changed, update seleded settings. */
        private void comboBox_Retagging_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /* If User Code: is changed, update seleded settings. */
        private void comboBox_User_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /* If Antenna Nr.: is changed, update seleded settings. */
        private void comboBox_Custom_Format_Antenna_Nr_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /* If Data Block: is changed, update seleded settings. */
        private void comboBox_Data_Block_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /* if Extended Code: with YES is selected the country will be added. */
        private void comboBox_Extended_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The country code is enabled only while the extended code is at index 1 and is itself
            // enabled.
            if (comboBox_CustomFormat_ExtendedCode.SelectedIndex == 0x01 && comboBox_CustomFormat_ExtendedCode.Enabled == true)
            {
                comboBox_CustomFormat_CountryCode.Enabled = true;
            }
            else
            {
                comboBox_CustomFormat_CountryCode.Enabled = false;
            }

            Custom_Output_Format_Changed();
        }

        /* If Country is changed, update selected settings. */
        private void comboBox_Country_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }


        /* If Field Delimiter is changed, update selected settings. */
        private void comboBox_Field_csv_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /* If Leading Zeros is changed, update selected settings. */
        private void comboBox_Leading_Zeros_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /* If Command Prompt is changed, update selected settings. */
        private void comboBox_Command_Prompt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /* If Animal Flag is changed, update selected settings. */
        private void comboBox_Animal_Flag_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Custom_Output_Format_Changed();
        }

        /*
         * set Synchronization Mode
         */
        private void btn_set_Sync_mode_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(this.set_Sync_mode);
            StartDleHandleThread("Info: set Synchronization Mode:", 1000);
        }

        private byte get_Sync_mode_from_Demo()
        {
            // Same pattern as the output format: 0x00 when no button is checked, 0x01 to 0x04 for
            // the four modes, and the last checked one in order wins.
            byte byt_SyncMode = 0x00;

            if (radioButton_SyncMode_WirelessSync.Checked)
            {
                byt_SyncMode = 0x01;
            }

            if (radioButton_SyncMode_WiredSync.Checked)
            {
                byt_SyncMode = 0x02;
            }

            if (radioButton_SyncMode_WiredSync_SlaveOnly.Checked)
            {
                byt_SyncMode = 0x03;
            }

            if (radioButton_SyncMode_WiredSync_Triggered.Checked)
            {
                byt_SyncMode = 0x04;
            }

            return byt_SyncMode;
        }

        private int set_Sync_mode()
        {
            byte byt_Sync_mode = get_Sync_mode_from_Demo();
            // Writes configuration 66 and returns the device's code, 0 meaning success.
            int int_Error_Code = this.MyDleDevice.set_Configuration(66, byt_Sync_mode);
            return int_Error_Code;
        }

        private void btn_get_Sync_mode_Click(object sender, EventArgs e)
        {
            // Binds get_Sync_mode to the shared delegate field before the handler thread starts,
            // like the other get buttons.
            MyInfoThreadDelegate = new InfoThreadDelegate(this.get_Sync_mode);
            StartDleHandleThread("Info: get Synchronization Mode:", 1000);
        }
    }
}
