/*
 * Rebuilds replies addressed to the host from a byte stream, one byte per update call. It uses the
 * same framing as the device-side handler: start byte 2, destination, source, an acknowledge byte,
 * a command, then escaped data closed by byte 3, checked with a CRC8. It differs in two ways: only
 * destination 240 is accepted, and the byte after the source decides ACK and whether a separate
 * command byte follows. Once the frame is complete, the caller reads the fields and must call
 * Reset before a new frame can start.
 */
using System;

namespace Priretra
{
    internal class DleRxHandlerHost
    {
        private STATUS byt_Status = STATUS.WAIT_SOM;
        private byte byt_Src;   //Byte SOURCE
        private byte byt_Dst;   //Byte DESTINATION
        /// <summary>
        /// True for ACK (6) and REPLY (35), false for NAK (21); only meaningful once a frame has
        /// passed the source byte.
        /// </summary>
        private bool bol_AckNack;
        private byte byt_Cmd;   //Byte CMD

        private bool byt_DleFlag = false;

        private const int DATA_SIZE = 1024;
        private int int_DataSize = 0;

        private byte[] byt_Data = new byte[DATA_SIZE];

        private CRC8 crc8_Crc = new CRC8();

        public bool NewMessageComplite
        {
            get
            {
                if (this.byt_Status == STATUS.COMPLITE)
                    return true;
                return false;
            }
        }

        public byte SRC
        {
            get { return this.byt_Src; }
        }

        public byte DST
        {
            get { return this.byt_Dst; }
        }

        public byte CMD
        {
            get { return this.byt_Cmd; }
        }

        public bool ACK
        {
            get { return this.bol_AckNack; }
        }
        /// <summary>
        /// Copy of the payload without the checksum byte, sized to the current length.
        /// </summary>
        public byte[] Data
        {
            get
            {
                byte[] data = new byte[this.int_DataSize];
                for (int i = 0; i < this.int_DataSize; i++)
                {
                    data[i] = byt_Data[i];
                }
                return data;
            }
        }

        // STATUS 

        private enum STATUS : byte
        {
            WAIT_SOM    = 0,
            SOM_OK      = 1,
            DST_OK      = 2,
            SRC_OK      = 3,
            ACK_OK      = 4,
            CMD_OK      = 5,
            COMPLITE    = 6
        }

        /// <summary>
        /// Example: 02 F0 07 06 41 55 CK 03 gives DST 240, SRC 7, ACK true and CMD 0x41, and Data
        /// {0x55} if the CRC check passes. The reply 02 F0 07 23 55 CK 03 has no separate command
        /// byte, so CMD is 0x23 and Data is again {0x55}.
        /// </summary>
        public void update(byte c)
        {

            switch (this.byt_Status)
            {
                case STATUS.WAIT_SOM:
                    if (c == 2)
                    {
                        // Restarted on every start byte; the start byte is then fed in at the
                        // bottom of this call.
                        crc8_Crc.init();

                        this.int_DataSize = 0;
                        this.byt_DleFlag = false;

                        byt_Status = STATUS.SOM_OK;
                    }
                    break;
                case STATUS.SOM_OK:
                    // Any destination other than 240 makes the handler ignore the frame and wait
                    // for the next start byte.
                    if (c == 240)
                    {
                        byt_Dst = c;
                        byt_Status = STATUS.DST_OK;
                    }
                    else
                    {
                        byt_Status = STATUS.WAIT_SOM;
                    }
                    break;
                case STATUS.DST_OK:
                    byt_Src = c;
                    byt_Status = STATUS.SRC_OK;
                    break;
                case STATUS.SRC_OK:
                    // ACK and NAK move to ACK_OK, so the following byte becomes the command. REPLY
                    // is stored as the command itself, and data begins with the next byte. Any
                    // other value drops the frame.
                    switch (c)
                    {
                        case 6:     // ACK
                            bol_AckNack = true;
                            byt_Status = STATUS.ACK_OK;
                            break;
                        case 21:    // NAK
                            bol_AckNack = false;
                            byt_Status = STATUS.ACK_OK;
                            break;
                        case 35:    // REPLY
                            bol_AckNack = true;
                            byt_Cmd = c;
                            byt_Status = STATUS.CMD_OK;
                            break;
                        default:
                            byt_Status = STATUS.WAIT_SOM;
                            break;
                    }
                    break;
                case STATUS.ACK_OK:
                    byt_Cmd = c;
                    byt_Status = STATUS.CMD_OK;
                    break;
                case STATUS.CMD_OK:
                    // evaluate data
                    switch (c)
                    {
                        case 2:     // SOM
                            if (byt_DleFlag)
                            {
                                byt_Data[this.int_DataSize++] = c;
                                this.byt_DleFlag = false;
                            }
                            else
                            {
                                // Re-entering update with the start byte begins a new frame at
                                // once; returning here stops that byte from being fed to the CRC a
                                // second time.
                                this.byt_Status = STATUS.WAIT_SOM;
                                this.update(2);
                                return;
                            }
                            break;
                        case 3:     // EOM
                            if (byt_DleFlag)
                            {
                                byt_Data[this.int_DataSize++] = c;
                                this.byt_DleFlag = false;
                            }
                            else
                            {
                                // By now the CRC has seen every raw byte from the start byte
                                // through the checksum, escape bytes included, but not this end
                                // byte.
                                if (this.crc8_Crc.Crc == 0)
                                {
                                    // Data completed, drop the checksum byte
                                    if (this.int_DataSize > 0)
                                        this.int_DataSize--;
                                    byt_Status = STATUS.COMPLITE;
                                }
                                else
                                {
                                    byt_Status = STATUS.WAIT_SOM;
                                }
                            }
                            break;
                        case 16:    // DLE
                            if (byt_DleFlag)
                            {
                                byt_Data[this.int_DataSize++] = c;
                                this.byt_DleFlag = false;
                            }
                            else
                            {
                                // The escape byte is not stored, but it is still fed to the CRC
                                // below.
                                this.byt_DleFlag = true;
                            }
                            break;
                        default:
                            if (byt_DleFlag)
                            {
                                // Any byte other than 2, 3 or 16 after an escape is discarded.
                                this.byt_DleFlag = false;
                            }
                            else
                            {
                                byt_Data[this.int_DataSize++] = c;
                            }
                            break;
                    }
                    break;
            }
            this.crc8_Crc.update(c);

            // buffer overlow
            if (this.int_DataSize >= DleRxHandlerHost.DATA_SIZE)
            {
                // Because this runs after each stored byte, writes stop at index 1023 and an
                // oversized frame is dropped.
                this.byt_Status = DleRxHandlerHost.STATUS.WAIT_SOM;
            }


        }

        public void Reset()
        {
            this.byt_Status = STATUS.WAIT_SOM;
        }
    }
}
