/*
 * Decodes alarm messages from a byte array into a fixed ten-slot buffer of code/text pairs, and
 * turns codes into display text. write_Alarms first validates the chain of length bytes with
 * _check_Ptr_structure_is_Ok, then walks the same chain to fill slots from index 0.
 * get_Amount_of_Alarms and clear_Alarms both treat the first slot with code 0 as the end of the
 * list. A message whose first byte is 0 only sets AlarmResolved, which clear_Alarms sets back to
 * false.
 */
using Priretra;

namespace Priretra
{
    /// <summary>
    /// holds Alarms, Provides get and set methodes
    /// </summary>
    public class Alarm
    {
        private const int ALARM_BUFFER_SIZE = 10;
        /// <summary>
        /// Slots fill from index 0 upward, and a code of 0 marks the first unused slot for the
        /// counting and clearing loops.
        /// </summary>
        public AlarmEvent[] AlarmEvent_Buffer;   // code buffer of 10 codes
        public bool AlarmResolved = false;

        public Alarm()
        {
            // Every slot is created up front so the loops can read ss_Code on any slot without
            // meeting null.
            this.AlarmEvent_Buffer = new AlarmEvent[ALARM_BUFFER_SIZE];
            // prefill arrry
            for (int i = 0; i < ALARM_BUFFER_SIZE; i++)
            {
	            this.AlarmEvent_Buffer[i] = new AlarmEvent();
            }   
        }

        // -----------------------------------------------------------------------------------------
        //
        //      class helper fuctions
        //
        // -----------------------------------------------------------------------------------------

        /// <summary>
        /// Check if the pointer structure is Ok. Each pointer walks to the next field.
        /// The last field has a zero offset and shall be the last byte of the data.
        /// </summary>
        /// <param name="byt_Data">Data with offset fields</param>
        /// <param name="int_DataSize">Datasize</param>
        /// <param name="int_AmountOfFelds">Resulting amount of fields</param>
        /// <returns>Valid/Invalid</returns>
        private bool _check_Ptr_structure_is_Ok(ref byte[] byt_Data, 
                                                int        int_DataSize,
                                                ref int    int_AmountOfFelds)
        {
            // Each byte in the chain is the distance to the next one. For data {5,a,b,c,d,0} with
            // size 6, the walk jumps from 0 to 5 and counts one field. It then finds 0 at index 5,
            // and since 5+1 equals the size, the result is true.
            int i = 0;
            int_AmountOfFelds = 0;
            int int_OldOffsett = byt_Data[i];
            int int_MinOffsett = 0;
            int int_MaxOffsett = 20;

            while (int_OldOffsett > 0)                     // Last Field has a zero Offset.
            {
                if (int_MinOffsett > int_OldOffsett)
                {
                    int_MinOffsett = int_OldOffsett;
                }
                if (int_MaxOffsett < int_OldOffsett)
                {
                    int_MaxOffsett = int_OldOffsett;
                }
                // store pointer
                i += int_OldOffsett;

                // check datasize. 
                if ((i + 1) > int_DataSize)
                {
                    return false;
                }

                // count amount of fields
                int_AmountOfFelds++;

                int_OldOffsett = byt_Data[i];
            }
            // The zero offset shall be the last byte of the data
            if ((i + 1) != int_DataSize)
            {
                // Bytes left after the terminating zero make the structure invalid, so that zero
                // must sit exactly at index size-1.
                return false;
            }
            else
            {
                return true;
            }
        }
        // -----------------------------------------------------------------------------------------
      
        // Write ErrorCodes
        public void write_Alarms(ref byte[] byt_Data, int byt_Data_Size)
        {
            // A first byte of 0 means no alarm fields; this only flags the alarm as resolved and
            // leaves the buffer as it was.
            if (byt_Data[0] == 0)
            {
                this.AlarmResolved = true;
                return;
            }
            // Check if the pointer structure is Ok. Each pointer walks to the next field.
            int amount_of_fields = 0;
            // Nothing is written unless the whole chain is valid, so a bad message leaves the
            // previous slots intact.
            if (this._check_Ptr_structure_is_Ok(ref byt_Data, byt_Data_Size, ref amount_of_fields) == false)
            {
                return;
            }
            if (amount_of_fields < 0)
            {
                return;
            }

            // extract errorcodes
            int i = 0;
            int j = 0;

            // Each field is [length][code high][code low][text...]. A length below 3, including
            // the final 0, ends extraction, and at most ten fields are taken. Slots past the last
            // field keep whatever they held before.
            while (byt_Data[i] >= 3 && j < ALARM_BUFFER_SIZE)
            {
                // The code is big-endian: bytes 0x0B 0xB9 give 2816+185 = 3001. Values above
                // 0x7FFF wrap in the short cast, so 0xFF 0xFF gives -1.
                AlarmEvent_Buffer[j].ss_Code = (short)((byt_Data[i + 1] << 8) + byt_Data[i+ 2]);
                // The text length is the field length minus the three header bytes, so a length of
                // 5 passes two bytes starting right after the code.
                AlarmEvent_Buffer[j].str_Text = MyTools.Convert_byteArray_to_String(byt_Data, i + 3, byt_Data[i] - 3);
                i += byt_Data[i];
                j++;
            }
        }

        /// <summary>
        /// Clears the alarm codes. 
        /// </summary>
        public void clear_Alarms()
        {
            // Zeroes codes from the start up to the first already-empty slot. Texts stay in place
            // but no longer count, because their codes are 0.
            for (int i = 0; i < ALARM_BUFFER_SIZE; i++)
            {
                if (AlarmEvent_Buffer[i].ss_Code == 0)
                {
                    break;
                }
                AlarmEvent_Buffer[i].ss_Code = 0;
            }
            AlarmResolved = false;
        }

        /// <summary>
        /// return amount of Alarms
        /// </summary>
        /// <returns></returns>
        public int get_Amount_of_Alarms()
        {
            int int_Result = 0;
            // Counts leading non-zero codes, so a result of n means slots 0 to n-1 are filled; a
            // full buffer returns 10.
            for (; int_Result < ALARM_BUFFER_SIZE; int_Result++)
            {
                if(AlarmEvent_Buffer[int_Result].ss_Code == 0)
                {
                    break;
                }
            }
            return int_Result;
        }

        #region ALARM Event structure

        public class AlarmEvent
        {
            public short    ss_Code;
            public string   str_Text;

            public AlarmEvent()
            {
                ss_Code = 0;
                str_Text = "";
            }
        }

        #endregion

        #region ALARM Event Code Definition

        /// <summary>
        /// Maps an alarm code to its fixed display text. Codes not listed come back wrapped in
        /// question marks, so 42 becomes "? 42 ?".
        /// </summary>
        public string convert_Code_to_String(short ss_Code)
        {
	       switch( ss_Code )
	       {
		      // -1 is also what the code bytes 0xFF 0xFF decode to in write_Alarms.
		      case     -1: return "Instant Output";

		      case   1100: return "Low Input Power Low";
		      case   1101: return "Input Power High";
		      case   1104: return "Input Power In Spec";

		      case   3110: return "High HDX noise detected";
		      case   3111: return "High FDX noise detected";

		      case   3001: return "Antenna is not connected";
		      case   3010: return "Antenna auto tune error";
		      case   3011: return "Low antenna voltage";
		      case   3012: return "Low impedance";
		      case   3020: return "Auto Tune Error CP Low";
		      case   3021: return "Auto Tune Info CP Low";
		      case   3022: return "Auto Tune Info CP high";
		      case   3023: return "Auto Tune Error CP high";
		      case   3050: return "Exciter Power Output Level set to 100%";

		      case   3220: return "Exciter Temperature High";
		      case   3221: return "Exciter Temperature Too High";
		      case   3222: return "Exciter Temperature Low";
		      case   3223: return "Exciter Temperature Too Low";
		      case   3224: return "Exciter Temperature In Spec";

		      case   3300: return "Operation Mode set to Standby";
		      case   3301: return "Operation Mode set to Read";

		      case   3320: return "Exciter Power Output Level reduced to 80%";
		      case   3321: return "Exciter Power Output Level reduced to 60%";
		      case   3322: return "Exciter Power Output Level reduced to 40%";
		      case   3323: return "Exciter Power Output Level reduced to 20%";

		      case   3330: return "Exciter Power Output Level increaced to 40%";
		      case   3331: return "Exciter Power Output Level increaced to 60%";
		      case   3332: return "Exciter Power Output Level increaced to 80%";
		      case   3333: return "Exciter Power Output Level increaced to 100%";
	          default:
              {
                return "? " + ss_Code.ToString() + " ?";   
              }
		
	       }

        }
        #endregion

    }
}
