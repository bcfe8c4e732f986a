/*
 * Computes an 8-bit checksum over reader bytes, either streamed one byte at a time through update
 * or in one pass through calc. A single running value is shared by all methods: calc and init
 * reset it to 0, update only adds to it, and Crc reads it.
 */
namespace Priretra
{
    class CRC8
    {
        byte crc = 0;

        public void init()
        {
            crc = 0;
        }

        /// <summary>
        /// Feeds the byte in least significant bit first, eight steps. Example: from crc 0 with bit
        /// 1, the mismatch branch gives 0x70, then 0x38, then 0xB8.
        /// </summary>
        public void update(byte b)
        {
            // AGxx update CRC

            int i;
            for (i = 0; i < 8; ++i)
            {
                if (((crc & 0x1) == 0x1) ^ ((b & 0x1) == 0x1))
                {
                    crc ^= 0x70;
                    crc >>= 1;
                    crc |= 0x80;
                }
                else
                {
                    crc >>= 1;
                    crc &= 0x7F;
                }

                b >>= 1;
            }
        }

        /// <summary>
        /// Adds to the running value, so call init first when starting a new sequence.
        /// </summary>
        public void update(ref byte[] abytData, int numBytes)
        {
            update(ref abytData, 0, numBytes);
        }

        /// <summary>
        /// Stop is exclusive. If either bound is past the array length, the method returns with crc
        /// unchanged.
        /// </summary>
        public void update(ref byte[] abytData, int Start, int Stop)
        {

            if (Start > abytData.Length)
            {
                return;
            }
            if (Stop > abytData.Length)
            {
                return;
            }

            while (Start < Stop)
            {
                update(abytData[Start]);
                Start++;
            }
        }

        public byte calc(ref byte[] abytData, int numBytes)
        {
            return calc(ref abytData, 0, numBytes);
        }

        /// <summary>
        /// Restarts from 0, so any value built up through update is lost. Out-of-range bounds
        /// return 0.
        /// </summary>
        public byte calc(ref byte[] abytData, int Start, int Stop)
        {

            crc = 0;
            if (Start > abytData.Length)
            {
                return 0;
            }
            if (Stop > abytData.Length)
            {
                return 0;
            }

            while (Start < Stop)
            {
                update(abytData[Start]);
                Start++;
            }
            return crc;
            }

        /// <summary>
        /// True when the checksum of the first numBytes bytes comes out as 0.
        /// </summary>
        public bool isOk(ref byte[] pBuffer, int numBytes)
        {
            return pBuffer.Length >= numBytes && calc(ref pBuffer, numBytes) == 0;
        }

        public byte Crc { get { return crc; } }
        }
    }
