/*
 * Holds one animal ID as the 64-bit ISO 11784 code, least significant byte first, and decodes its
 * country code and national ID. The code is set directly as 8 bytes, or as the 128-bit ISO 11785
 * telegram (16 bytes, sent least significant bit first: 11 header bits, then 8 data bytes each
 * followed by a control bit), from which the 8 data bytes are taken.
 */
using System;

namespace Priretra
{
    public class RFID_Tag
    {
        private const int int_HEADER_BITS = 11;                 // 00000000001
        private const int int_BITS_PER_BYTE_WITH_CONTROL = 9;   // 8 data bits + control bit '1'

        byte[] byt_Data64Bit = new byte[8];

        /// <summary>
        /// ISO 11784 code: bits 0-37 national ID, bits 38-47 country code, bit 48 data block,
        /// bit 63 animal flag. Index 0 holds bits 0-7.
        /// </summary>
        public byte[] Data64Bit
        {
            get { return byt_Data64Bit; }
            set { byt_Data64Bit = value; }
        }

        /// <summary>
        /// ISO 11785 telegram as it is stored on the tag; fills Data64Bit.
        /// </summary>
        public byte[] Data128Bit
        {
            set
            {
                byte[] byt_Code = new byte[8];
                for (int i = 0; i < 64; i++)
                {
                    int int_Bit = int_HEADER_BITS + (i / 8) * int_BITS_PER_BYTE_WITH_CONTROL + (i % 8);
                    if ((value[int_Bit / 8] & (1 << (int_Bit % 8))) != 0)
                    {
                        byt_Code[i / 8] |= (byte)(1 << (i % 8));
                    }
                }
                byt_Data64Bit = byt_Code;
            }
        }

        private UInt64 Code
        {
            get { return BitConverter.ToUInt64(byt_Data64Bit, 0); }
        }

        public UInt16 CountryCode
        {
            get { return (UInt16)((Code >> 38) & 0x3FF); }
        }

        public UInt64 Nid
        {
            get { return Code & 0x3FFFFFFFFFUL; }
        }
    }
}
