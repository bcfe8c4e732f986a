/*
 * Computes a 16-bit checksum one byte at a time, keeping the running value in two byte fields.
 * calc resets the state with init, feeds each byte through update, and returns the result with the
 * bytes swapped. isOk reports whether that result is zero.
 */
using System;

namespace Priretra
{
    class CRC16	{
        private byte bytCrcHigh = 0;
        private byte bytCrcLow = 0;

        /// <summary>
        /// Puts the high byte on top. The cast to short makes values with the top bit set negative,
        /// so 0x8001 reads as -32767.
        /// </summary>
        public short Crc {
            get{
                int i;
                i = (int) ((bytCrcHigh << 8) + bytCrcLow) ;
                return((short) i);
            }
        }
		public byte BytCrcHigh 
		{
			get
			{
				return bytCrcHigh;
			}
		}
		
		public byte BytCrcLow 
		{
			get
			{
				return bytCrcLow;
			}
		}
        public void init() {
            bytCrcHigh = 0;
            bytCrcLow = 0;
        }

        /// <summary>
        /// Mixes the byte into the low half and shifts in the high half. From zero state, byte 0x01
        /// gives mixed 0x11, then low 0x89 and high 0x11.
        /// </summary>
        public void update(byte b) {
            Byte mixed;
            mixed = (Byte)(b ^ bytCrcLow);
            mixed = (Byte)(mixed ^ (Byte)(mixed << 4));
            bytCrcLow = (Byte)(bytCrcHigh ^ (Byte)(mixed >> 4) ^ (Byte)(mixed << 3));
            bytCrcHigh = (Byte)(mixed ^ (mixed >> 5));
        }
            

        public ushort calc(ref byte[] pBuffer, int numBytes) {
            int i;
            // A buffer shorter than numBytes gives 0 and leaves the fields untouched.
            if (pBuffer.Length < numBytes) {
                return 0;
            }
            else {
                init();
                for (i = 0; i < numBytes; i++) {
                    update(pBuffer[i]);
                }
                // The low byte goes in the upper half, so the single byte 0x01 gives 0x8911.
                return (ushort)(((bytCrcLow & 0xFF) << 8) + (bytCrcHigh & 0xFF));
            }
        }

        public bool isOk(ref byte[] pBuffer, int numBytes)
        {
            return pBuffer.Length >= numBytes && calc(ref pBuffer, numBytes) == 0;
        }

    }
}
