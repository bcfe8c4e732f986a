using System;
using Priretra;

namespace Priretra
{
    /// <summary>
    /// Tag conversion formats
    /// </summary>
    internal class TagConverter
    {
        #region"Conversion"
        /// <summary>
        /// Tag Conversion Table.
        /// </summary>
        public class FORMAT
        {
            #region CONSTANTS
            /// <summary>
            /// ASCII Format
            /// </summary>
            public const byte ASCII = 0x01;

            /// <summary>
            /// Byte Structure
            /// </summary>
            public const byte BYTE_STRUCTURE = 0x02;

            /// <summary>
            /// Compact Coding Format
            /// </summary>
            public const byte COMPACT_CODING = 0x03;

            /// <summary>
            /// ISO24631 Codeformat
            /// </summary>
            public const byte ISO24631 = 0x04;

            /// <summary>
            /// RAW DATA Format
            /// </summary>
            public const byte RAW_DATA = 0x06;

            /// <summary>
            /// ShortASCII 15 Digits
            /// </summary>
            public const byte SHORT_ASCII_15 = 0x07;

            /// <summary>
            /// NLIS Format
            /// </summary>
            public const byte NLIS = 0x08;

            /// <summary>
            ///  User defined format
            /// </summary>
            public const byte CUSTOM_FORMAT = 0x09;

            /// <summary>
            /// Tirisformat
            /// </summary>
            public const byte TIRIS = 0x0A;

            /// <summary>
            /// ShortASCII 16 Digits
            /// </summary>
            public const byte SHORT_ASCII_16 = 0x17;

            /// <summary>
            /// ASCII/SCP identification
            /// </summary>
            public const byte ASCII_SCP = 0x21;
            #endregion
        }
        #endregion

}


}
