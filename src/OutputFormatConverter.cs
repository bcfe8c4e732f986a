using System;
using System.Collections.Generic;

namespace Priretra
{
    /// <summary>
    /// Holds the reader's output format settings and the buffer of received tags. DleProtocol
    /// writes every tag frame (layout TagConverter.FORMAT.BYTE_STRUCTURE) into the buffer,
    /// Form1.Show_Tag reads it.
    /// </summary>
    public class OutputFormatConverter
    {
        private const int TAG_BUFFER_SIZE = 100;

        private readonly Queue<Tag> TagBuffer = new Queue<Tag>();

        public sbyte OutputFormat = (sbyte)TagConverter.FORMAT.ASCII;  // cfg 50
        public sbyte CustomFormat_0 = 0;                                // cfg 59
        public sbyte CustomFormat_1 = 0;                                // cfg 60
        public sbyte CustomFormat_2 = 0;                                // cfg 61
        public string str_BS2_Appendix = "";                            // text of the last BS2 tag

        #region Tag
        /// <summary>
        /// One received tag; -1 = field not sent by the reader.
        /// </summary>
        public class Tag
        {
            public short ss_CountryCode = -1;
            public long sd_Id = -1;
            public sbyte sb_TagType = -1;
            public sbyte sb_AntennaNo = -1;
            public sbyte sb_AnimalFlag = -1;
            public sbyte sb_UserInformation = -1;
            public sbyte sb_DataBlockPresent = -1;
            public sbyte sb_RetaggingCounter = -1;
            public sbyte sb_ReservedZone = -1;
            public int sl_SignalStrength = -1;
            public byte[] Tag_Data = new byte[0];
        }
        #endregion

        #region TagBuffer
        public int TagBuffer_get_Amount_of_Tags()
        {
            lock (TagBuffer)
            {
                return TagBuffer.Count;
            }
        }

        /// <summary>
        /// Takes the oldest tag; the tag stays unchanged when the buffer is empty.
        /// </summary>
        public void TagBuffer_read(ref Tag tag)
        {
            lock (TagBuffer)
            {
                if (TagBuffer.Count > 0)
                {
                    tag = TagBuffer.Dequeue();
                }
            }
        }

        /// <summary>
        /// Decodes a tag frame (see DleProtocol.EVT_TAG) and queues it; the oldest tag is dropped
        /// when the buffer is full. Frames of another layout are ignored.
        /// </summary>
        internal void TagBuffer_write(byte[] byt_Data)
        {
            if (byt_Data.Length < DleProtocol.TAG_HEADER_SIZE || byt_Data[0] != TagConverter.FORMAT.BYTE_STRUCTURE)
            {
                return;
            }
            Tag tag = new Tag();
            tag.sb_TagType = (sbyte)byt_Data[1];
            tag.sb_AntennaNo = (sbyte)byt_Data[2];
            tag.ss_CountryCode = (short)((byt_Data[3] << 8) | byt_Data[4]);
            tag.sd_Id = 0;
            for (int i = 5; i < 13; i++)
            {
                tag.sd_Id = (tag.sd_Id << 8) | byt_Data[i];
            }
            tag.sb_AnimalFlag = (sbyte)byt_Data[13];
            tag.sb_UserInformation = (sbyte)byt_Data[14];
            tag.sb_DataBlockPresent = (sbyte)byt_Data[15];
            tag.sb_RetaggingCounter = (sbyte)byt_Data[16];
            tag.sb_ReservedZone = (sbyte)byt_Data[17];
            tag.sl_SignalStrength = (byt_Data[18] << 24) | (byt_Data[19] << 16) | (byt_Data[20] << 8) | byt_Data[21];
            tag.Tag_Data = new byte[byt_Data.Length - DleProtocol.TAG_HEADER_SIZE];
            Array.Copy(byt_Data, DleProtocol.TAG_HEADER_SIZE, tag.Tag_Data, 0, tag.Tag_Data.Length);
            if (tag.sb_TagType == DleProtocol.TAG_BS2)
            {
                str_BS2_Appendix = MyTools.Convert_byteArray_to_String(tag.Tag_Data);
            }

            lock (TagBuffer)
            {
                if (TagBuffer.Count >= TAG_BUFFER_SIZE)
                {
                    TagBuffer.Dequeue();
                }
                TagBuffer.Enqueue(tag);
            }
        }
        #endregion

        #region convert_TagType_To_String
        public string convert_TagType_To_String(sbyte sb_TagType)
        {
            switch (sb_TagType)
            {
                case DleProtocol.TAG_NONE: return "no Tag";
                case DleProtocol.TAG_FDX_B: return "FDX-B";
                case DleProtocol.TAG_HDX_MPT: return "HDX-MPT";
                case DleProtocol.TAG_HDX: return "HDX";
                case DleProtocol.TAG_H4002: return "H4002";
                case DleProtocol.TAG_FDX_ADV: return "FDX-ADV";
                case DleProtocol.TAG_HDX_ADV: return "HDX-ADV";
                case DleProtocol.TAG_HDX_MRS: return "HDX-MRS";
                case DleProtocol.TAG_FDX_2X: return "FDX-2X";
                case DleProtocol.TAG_BIO_THERM: return "BIO-THERM";
                case DleProtocol.TAG_BS2: return "BS2";
                default: return "? " + sb_TagType.ToString() + " ?";
            }
        }
        #endregion
    }
}
