/*
 * Decodes one group record from a byte array: eight tag bytes, a tag type byte, two strings and a
 * seven-byte time stamp. check_GroupRecord runs the same string and time parse inside a try, so
 * callers can test a buffer before passing it to the constructor. The constructor has no such
 * guard and throws on short or malformed data.
 */
using System;
using System.Windows.Forms;
using Priretra;

namespace Priretra
{
    public class DatabaseGroupRecord
    {
        ushort us_RecordId = 0;                              // Database Id
        RFID_Tag MyTag;                                      // TagId
        byte byt_TagType = 0;                                // Tag type
        string str_Vid = "";                                 // Vid
        string str_Alert = "";                               // warning
        DateTime MyDateTime;                                 // Time Stamp

	    public ushort RecordId
	    {
		    get { return us_RecordId;}
	    }

	    public RFID_Tag Tag
	    {
		    get { return MyTag;}
	    }

        public byte TagType
        {
            get { return byt_TagType; }
        }

        public string Vid
        {
            get { return str_Vid; }
        }

        public string Alert
        {
            get { return str_Alert; }
        }

        public DateTime DateTime
        {
            get { return MyDateTime; }
        }

        // constructor
        public DatabaseGroupRecord()
        {
        }

        // constructor
        public DatabaseGroupRecord(ref byte[] byt_Data)
        {
            // Bytes 0 to 7 are copied into a new array, so the tag does not share the caller's
            // buffer.
            byte[] byt_TagBuf = new byte[8];

            for (int i = 0; i < 8; i++)
            {
                byt_TagBuf[i] = byt_Data[i];
            }

            this.MyTag = new RFID_Tag();
            this.MyTag.Data64Bit = byt_TagBuf;

            this.byt_TagType = byt_Data[8];

            int ptr = 9;
            // Each string starts at ptr; ptr then moves past the string's length plus one more
            // byte that ends it.
            int int_strSize = MyTools.str_Lenght(ref byt_Data, ptr);
            this.str_Vid = MyTools.Convert_byteArray_to_String(byt_Data, ptr, int_strSize);
            ptr += (int_strSize + 1);

            int_strSize = MyTools.str_Lenght(ref byt_Data, ptr);
            this.str_Alert = MyTools.Convert_byteArray_to_String(byt_Data, ptr, int_strSize);
            ptr += (int_strSize + 1);

            // Time stamp layout: the year as two big-endian bytes (high*256+low), then month, day,
            // hour, minute and second, one byte each.
            this.MyDateTime = new DateTime(((int)byt_Data[ptr] << 8) + (int)byt_Data[ptr + 1],
                                           (int)byt_Data[ptr + 2],
                                           (int)byt_Data[ptr + 3],
                                           (int)byt_Data[ptr + 4],
                                           (int)byt_Data[ptr + 5],
                                           (int)byt_Data[ptr + 6]);

        }

        /// <summary>
        /// Returns false for any exception during the parse, such as an index past the array end or
        /// a month or day outside DateTime's ranges. Bytes 0 to 8 are not examined.
        /// </summary>
        public static bool check_GroupRecord(byte[] byt_Data)
        {
            try
            {
                int ptr = 9;
                int int_strSize = MyTools.str_Lenght(ref byt_Data, ptr);
                string Vid = MyTools.Convert_byteArray_to_String(byt_Data, ptr, int_strSize);
                ptr += (int_strSize + 1);

                int_strSize = MyTools.str_Lenght(ref byt_Data, ptr);
                string Alert = MyTools.Convert_byteArray_to_String(byt_Data, ptr, int_strSize);
                ptr += (int_strSize + 1);

                DateTime MyDateTime = new DateTime(((int)byt_Data[ptr] << 8) + (int)byt_Data[ptr + 1],
                                               (int)byt_Data[ptr + 2],
                                               (int)byt_Data[ptr + 3],
                                               (int)byt_Data[ptr + 4],
                                               (int)byt_Data[ptr + 5],
                                               (int)byt_Data[ptr + 6]);
            }
            catch
            {
                return false;
            }

            return true;
        }

    }
}
