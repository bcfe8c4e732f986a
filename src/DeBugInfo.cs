/*
 * Keeps the last ten debug strings in a ring buffer with one write index and two independent read
 * indices. The plain reader and the monitor each read the same strings at their own pace. Writes
 * never block: the write index wraps and overwrites the oldest slot. Each reader checks its count
 * before reading, because the read methods return the slot at their index whether or not it holds
 * a new string.
 */
using System;
using Priretra;

namespace Priretra
{
    /// <summary>
    /// holds DeBugInfo, Provides get and set methodes
    /// </summary>
    public class DeBugInfo
    {
        private const int DEBUGINFO_BUFFER_SIZE = 10;

        /// <summary>
        /// Next slot to write, 0 to 9.
        /// </summary>
        private int int_Write = 0;
        /// <summary>
        /// Next slot for the plain reader; when it equals int_Write, nothing is unread.
        /// </summary>
        private int int_Read = 0;
        public string[] DeBugInfo_Buffer = new string[DEBUGINFO_BUFFER_SIZE];   //debugg output buffer of 10 strings

        public DeBugInfo()
        {
            // init globals
            this.DeBugInfo_Buffer = new string[DEBUGINFO_BUFFER_SIZE];
            this.int_Write = 0;
            this.int_Read = 0;
            this.int_Read_Monitor = 0;
        }

        #region write_DeBugInfo(string str_Text)
        /// <summary>
        /// Write DeBug String 
        /// </summary>
        /// <param name="str_Text"></param>
        public void write_DeBugInfo(string str_Text)
        {
            // Once ten strings have been written since the last read, the oldest is overwritten.
            // When the write index catches up with a read index, that reader's count drops to 0.
            this.DeBugInfo_Buffer[this.int_Write] = str_Text;
            this.int_Write++;
            if (this.int_Write >= DEBUGINFO_BUFFER_SIZE)
            {
                this.int_Write = 0;
            }
        }
        #endregion

        #region reset_DeBugInfo()
        /// <summary>
        /// Skip all unread DeBug Strings 
        /// </summary>
        public void reset_DeBugInfo()
        {
            // Marks everything written so far as read without returning it.
            this.int_Read = this.int_Write;
        }
        #endregion

        #region get_amountOfStrings
        public int get_Amount_of_Strings()
        {
            if (this.int_Write > this.int_Read)
            {
                return this.int_Write - this.int_Read;
            }
            else
            {
                if (this.int_Read > this.int_Write)
                {
                    // Wrapped case: write 2 and read 8 give 10+2-8 = 4 unread strings, in slots 8,
                    // 9, 0 and 1.
                    return (DEBUGINFO_BUFFER_SIZE + this.int_Write - this.int_Read);
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion

        #region read_DeBugInfo()
        /// <summary>
        /// Read next DeBug String 
        /// </summary>
        public string read_DeBugInfo()
        {
            // The slot is taken before the index moves, so the string returned is the one at the
            // old index.
            int int_Pointer = this.int_Read;
            this.int_Read++;
            if (this.int_Read >= DEBUGINFO_BUFFER_SIZE)
            {
                this.int_Read = 0;
            }
            return DeBugInfo_Buffer[int_Pointer];
        }
        #endregion

        #region reset_DeBugInfo_Monitor()
        /// <summary>
        /// Skip all unread DeBug Strings of the monitor 
        /// </summary>
        public void reset_DeBugInfo_Monitor()
        {
            // Affects only the monitor reader; the plain reader's index is untouched.
            this.int_Read_Monitor = this.int_Write;
        }
        #endregion

        #region get_amountOfStrings_Monitor
        public int get_Amount_of_Strings_Monitor()
        {
            if (this.int_Write > this.int_Read_Monitor)
            {
                return this.int_Write - this.int_Read_Monitor;
            }
            else
            {
                if (this.int_Write < this.int_Read_Monitor)
                {
                    return (DEBUGINFO_BUFFER_SIZE + this.int_Write - this.int_Read_Monitor);
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion
        

        /// <summary>
        /// Read index of the second consumer. Only the monitor methods advance it; otherwise it is
        /// handled exactly like int_Read.
        /// </summary>
        private int int_Read_Monitor = 0;
        #region read_DeBugInfo_Monitor()
        /// <summary>
        /// Read next DeBug String of the monitor 
        /// </summary>
        public string read_DeBugInfo_Monitor()
        {
            int int_Pointer = this.int_Read_Monitor;
            this.int_Read_Monitor++;
            if (this.int_Read_Monitor >= DEBUGINFO_BUFFER_SIZE)
            {
                this.int_Read_Monitor = 0;
            }
            return DeBugInfo_Buffer[int_Pointer];
        }
        #endregion

    }
}
