/*
 * Reads, writes, resets and saves the configuration of a connected tag reader, and drives the
 * form's model picture, ID requests and polling shutdown. Reading sends one batched request per
 * model, looks up each value by its configuration position, and passes it as a byte to a matching
 * get_ routine. Separate calls such as the serial number and tuning are interleaved with those
 * steps. The apply, reset and ID buttons store an int-returning routine in the shared
 * MyInfoThreadDelegate field and then call StartDleHandleThread. Every step returns an error code,
 * and each chain stops calling further steps at the first code other than
 * DleProtocol.Constanten.No_Error, with config.Device choosing the read sequence, write sequence,
 * picture and ID request.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic;

namespace Priretra
{
	public partial class Form1 : Form
	{

        #region Config Reader
        /// <summary>
        /// Reads an APR600's settings into the form. One batch read fills all nine requested
        /// positions, then each value is located and handed to its display routine. Returns the
        /// first error code met. If the batch read fails, the method returns at once, so the serial
        /// number and every other field keep their old contents.
        /// </summary>
        private int get_all_Config_from_APR600()
        {
            int int_Index;
            int int_errorcode;
            // The array length must equal the number of entries filled below. Nine slots hold nine
            // positions, so no element is null when the array reaches the batch read.
            DleProtocol.ConfigPlus[] config_plus = new DleProtocol.ConfigPlus[9];

            // int_Index is the fill cursor here. Post-increment puts the first entry in slot 0 and
            // the ninth in slot 8, leaving int_Index at 9 until the first lookup overwrites it.
            int_Index = 0;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_TransponderTypes); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_Timing); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormat); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatStart); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomPrefix);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomSufix);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomEnable);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_SyncMode);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_WirelessSyncLevel);

            // A single call asks the reader for every position listed in the array and fills each
            // entry's int_Value. The array is passed by ref, so the callee may also assign a new
            // array to the variable.
            int_errorcode = MyDleDevice.get_ConfigurationPlus(ref config_plus);
            if (int_errorcode != DleProtocol.Constanten.No_Error)
                return int_errorcode;

            // The serial number comes from its own routine and takes nothing from the batch array.
            // If it fails, every later lookup and display step is skipped.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_SerialNumber();

            // get_ConfigurationPlusIndex searches the array for the given position and writes that
            // entry's slot into int_Index. The cast that follows keeps only the low 8 bits of
            // int_Value: a value of 300 reaches get_TransponderTypes as 44.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_TransponderTypes, ref int_Index);
            // The display routine's result is not assigned to int_errorcode, so at this step only
            // the lookup's code can stop the chain.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_TransponderTypes((byte)config_plus[int_Index].int_Value);
            // Tuning comes from a separate routine rather than the batch. It sits between
            // transponder types and output format in the display order.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_Tuning();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormat, ref int_Index);
            // Output format and its start character sit at two separate positions and are looked
            // up one after the other through the same int_Index.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Output_Format((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatStart, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Start_character((byte)config_plus[int_Index].int_Value);

            // Prefix, suffix and enable each need their own slot variable because all three values
            // go into one get_Custom_Format call. Single values reuse int_Index instead.
            int int_configindex_prefix = 0;
            int int_configindex_suffix = 0;
            int int_configindex_enable = 0;
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomPrefix, ref int_configindex_prefix);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomSufix, ref int_configindex_suffix);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomEnable, ref int_configindex_enable);
            // Runs only after all three lookups have succeeded. Each of the three values is cast
            // to byte, which keeps its low 8 bits.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Custom_Format((byte)config_plus[int_configindex_prefix].int_Value, (byte)config_plus[int_configindex_suffix].int_Value, (byte)config_plus[int_configindex_enable].int_Value);


            // Each lookup overwrites int_Index, so a value has to be displayed right after its own
            // lookup. Moving a display call after a later lookup would read the wrong slot.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_SyncMode, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Sync_mode((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_WirelessSyncLevel, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Wirelesssync_Level((byte)config_plus[int_Index].int_Value);
            // Bluetooth and WLAN settings are read by their own routines after the batch values
            // are shown. An error from get_BT_all skips get_WLAN_all.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_BT_all();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_WLAN_all();
            // Returns No_Error only when the batch read, every lookup and every separate read
            // succeeded. Otherwise it returns the first failing code, and fields displayed before
            // that failure are already updated.
            return int_errorcode;
        }

        /// <summary>
        /// Reads an APR800 in exactly the same sequence as get_all_Config_from_APR600. It requests
        /// the same nine positions in one batch, then shows the serial number, transponder types,
        /// tuning, output format, start character, custom format, sync mode, wireless sync level,
        /// Bluetooth and WLAN. A change to one of the two sequences has to be repeated in the other
        /// to keep them alike.
        /// </summary>
        private int get_all_Config_from_APR800()
        {
            int int_Index;
            int int_errorcode;
            DleProtocol.ConfigPlus[] config_plus = new DleProtocol.ConfigPlus[9];

            int_Index = 0;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_TransponderTypes); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_Timing); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormat); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatStart); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomPrefix);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomSufix);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomEnable);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_SyncMode);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_WirelessSyncLevel);

            // If this batch read fails, nothing on the form is touched and the code goes straight
            // back to the caller.
            int_errorcode = MyDleDevice.get_ConfigurationPlus(ref config_plus);
            if (int_errorcode != DleProtocol.Constanten.No_Error)
                return int_errorcode;

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_SerialNumber();

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_TransponderTypes, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_TransponderTypes((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_Tuning();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormat, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Output_Format((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatStart, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Start_character((byte)config_plus[int_Index].int_Value);

            int int_configindex_prefix = 0;
            int int_configindex_suffix = 0;
            int int_configindex_enable = 0;
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomPrefix, ref int_configindex_prefix);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomSufix, ref int_configindex_suffix);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomEnable, ref int_configindex_enable);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Custom_Format((byte)config_plus[int_configindex_prefix].int_Value, (byte)config_plus[int_configindex_suffix].int_Value, (byte)config_plus[int_configindex_enable].int_Value);


            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_SyncMode, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Sync_mode((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_WirelessSyncLevel, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Wirelesssync_Level((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_BT_all();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_WLAN_all();
            return int_errorcode;
        }

        /// <summary>
        /// Reads an RM1 from eighteen batched positions. Beyond the output and sync settings, these
        /// cover operating mode with its timeout and delay time, address, timing, baud rate, RF
        /// power, RSSI output and a second transponder-type byte. Separate reads supply the device
        /// check, tuning and RF activation. No Bluetooth or WLAN read is made.
        /// </summary>
        private int get_all_Config_from_RM1()
        {
            int int_Index;
            int int_errorcode;
            // Eighteen slots match the eighteen entries filled below, from slot 0 for transponder
            // types to slot 17 for the second transponder-type byte.
            DleProtocol.ConfigPlus[] config_plus = new DleProtocol.ConfigPlus[18];

            int_Index = 0;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_TransponderTypes);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_Operating_Mode);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_Operating_Mode_Timeout);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_Operating_Mode_Delaytime);
            // This entry gives its position as the number 48 instead of a named PositionInteger
            // constant.
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(48);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_Address); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_Timing); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_Baudrate_new);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_RF_Power); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormat); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatStart); ;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomPrefix);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomSufix);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomEnable);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_SyncMode);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_WirelessSyncLevel);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_RSSi_Output);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_TransponderTypes2);

            int_errorcode = MyDleDevice.get_ConfigurationPlus(ref config_plus);
            if (int_errorcode != DleProtocol.Constanten.No_Error)
                return int_errorcode;

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_SerialNumber();

            // From here the RM1 reads transponder types, operating mode with its timeout and delay
            // time, address and timing from the batch. Each value is shown before the next lookup
            // overwrites int_Index.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_TransponderTypes, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_TransponderTypes((byte)config_plus[int_Index].int_Value);
            // TransponderTypes2 is displayed right after the first transponder byte, so both type
            // selections are filled before operating mode and the rest.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_TransponderTypes2, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_TransponderTypes2((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_Operating_Mode, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Operating_Mode((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_Operating_Mode_Timeout, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Operating_Mode_Timeout((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_Operating_Mode_Delaytime, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Operating_Mode_Delaytime((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_Address, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Device_Address((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_Timing, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Timing((byte)config_plus[int_Index].int_Value);
            // get_Device_Check is a separate read placed between timing and baud rate. Its error
            // code gates everything that follows, including the baud rate display.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_Device_Check();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_Baudrate_new, ref int_Index);
            // The baud rate value comes from the Index_Baudrate_new position.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Baudrate((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_Tuning();
            // RF activation is read on its own after tuning, and RF power then comes from the
            // batch, keeping the RF settings together in the display order.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_RF_Activation();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_RF_Power, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_RF_Power((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormat, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Output_Format((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatStart, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Start_character((byte)config_plus[int_Index].int_Value);

            int int_configindex_prefix = 0;
            int int_configindex_suffix = 0;
            int int_configindex_enable = 0;
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomPrefix, ref int_configindex_prefix);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomSufix, ref int_configindex_suffix);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomEnable, ref int_configindex_enable);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Custom_Format((byte)config_plus[int_configindex_prefix].int_Value, (byte)config_plus[int_configindex_suffix].int_Value, (byte)config_plus[int_configindex_enable].int_Value);

            // RSSI output is displayed before sync mode and wireless sync level, which are the
            // last two values taken from the batch.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_RSSi_Output, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_RSSI_Output((byte)config_plus[int_Index].int_Value);

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_SyncMode, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Sync_mode((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_WirelessSyncLevel, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Wirelesssync_Level((byte)config_plus[int_Index].int_Value);
            // Returns after the wireless sync level without any Bluetooth or WLAN read.
            return int_errorcode;
        }

        /// <summary>
        /// Reads an HPR reader. The batch array is filled with ten positions: both transponder-type
        /// bytes, RF power, output format with its start character and custom parts, sync mode and
        /// RSSI output. Besides the serial number, tuning is the only separate read. There is no
        /// wireless sync level, operating mode, Bluetooth or WLAN step.
        /// </summary>
        private int get_all_Config_from_HPR()
        {
            int int_Index;
            int int_errorcode;
            DleProtocol.ConfigPlus[] config_plus = new DleProtocol.ConfigPlus[10];

            int_Index = 0;
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_TransponderTypes);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_RF_Power);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormat);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatStart);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomPrefix);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomSufix);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_OutputFormatCustomEnable);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_SyncMode);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_RSSi_Output);
            config_plus[int_Index++] = new DleProtocol.ConfigPlus(DleProtocol.PositionInteger.Index_TransponderTypes2);

            int_errorcode = MyDleDevice.get_ConfigurationPlus(ref config_plus);
            if (int_errorcode != DleProtocol.Constanten.No_Error)
                return int_errorcode;

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_SerialNumber();
            // HPR display order: both transponder bytes, tuning, RF power, output format, start
            // character, custom format, RSSI output, then sync mode.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_TransponderTypes, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_TransponderTypes((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_TransponderTypes2, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_TransponderTypes2((byte)config_plus[int_Index].int_Value);

            // Tuning sits between the transponder types and RF power, ahead of the output format
            // steps as in the other models.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = get_Tuning();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_RF_Power, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_RF_Power((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormat, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Output_Format((byte)config_plus[int_Index].int_Value);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatStart, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Start_character((byte)config_plus[int_Index].int_Value);

            int int_configindex_prefix = 0;
            int int_configindex_suffix = 0;
            int int_configindex_enable = 0;
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomPrefix, ref int_configindex_prefix);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomSufix, ref int_configindex_suffix);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_OutputFormatCustomEnable, ref int_configindex_enable);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Custom_Format((byte)config_plus[int_configindex_prefix].int_Value, (byte)config_plus[int_configindex_suffix].int_Value, (byte)config_plus[int_configindex_enable].int_Value);

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_RSSi_Output, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_RSSI_Output((byte)config_plus[int_Index].int_Value);

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, DleProtocol.PositionInteger.Index_SyncMode, ref int_Index);
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                get_Sync_mode((byte)config_plus[int_Index].int_Value);
            return int_errorcode;
        }
        #endregion Config Reader

        #region Register Event - Apply all Settings to Reader

        /// <summary>
        /// Sets the shared MyInfoThreadDelegate field to the apply routine, then passes an info
        /// text and 2000 to StartDleHandleThread. The reset and ID buttons use the same field, so
        /// whichever handler assigned it last decides which routine the field refers to.
        /// </summary>
        private void btn_apply_all_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(apply_all_Config_to_Reader);
            StartDleHandleThread("Info: Apply all Settings:", 2000);
        }

        /// <summary>
        /// Chooses the write sequence from config.Device. Device_RM1 and Device_HPR_X reuse the
        /// ASR650 sequence. Constants with no case here, such as the APR, AWL, AWR and AST ones,
        /// fall through the switch and return No_Error without sending anything.
        /// </summary>
        private int apply_all_Config_to_Reader()
        {
            int int_errorcode = DleProtocol.Constanten.No_Error;
            switch (config.Device)
            {
                // Both ABR200 constants share one write sequence.
                case DleProtocol.DeviceConstanten.Device_ABR200:
                case DleProtocol.DeviceConstanten.Device_TORTEVIK_ABR200:
                    if (int_errorcode == DleProtocol.Constanten.No_Error)
                        int_errorcode = apply_all_Config_to_ABR200();
                    break;
                // The three ASR550 constants share one sequence.
                case DleProtocol.DeviceConstanten.Device_ASR550:
                case DleProtocol.DeviceConstanten.Device_DrataNex_ASR550:
                case DleProtocol.DeviceConstanten.Device_TORTEVIK_ASR550:
                    if (int_errorcode == DleProtocol.Constanten.No_Error)
                        int_errorcode = apply_all_Config_to_ASR550();
                    break;
                case DleProtocol.DeviceConstanten.Device_ASR650_V1:
                    if (int_errorcode == DleProtocol.Constanten.No_Error)
                        int_errorcode = apply_all_Config_to_ASR650_V1();
                    break;
                // Device_ASR650_V2 and its prefixed variant use apply_all_Config_to_ASR650, while
                // Device_ASR650_V1 has its own sequence.
                case DleProtocol.DeviceConstanten.Device_ASR650_V2:
                case DleProtocol.DeviceConstanten.Device_DrataNex_ASR650:
                    if (int_errorcode == DleProtocol.Constanten.No_Error)
                        int_errorcode = apply_all_Config_to_ASR650();
                    break;
                case DleProtocol.DeviceConstanten.Device_RM1:
                    if (int_errorcode == DleProtocol.Constanten.No_Error)
                        int_errorcode = apply_all_Config_to_ASR650();
                    break;
                case DleProtocol.DeviceConstanten.Device_HPR_X:
                    if (int_errorcode == DleProtocol.Constanten.No_Error)
                        int_errorcode = apply_all_Config_to_ASR650();
                    break;
            }
            // Returns No_Error for constants without a case, and otherwise the chosen sequence's
            // result.
            return int_errorcode;
        }

        /// <summary>
        /// Writes the form's values to an ABR200 in a fixed order and stops at the first failing
        /// setter. Settings sent before the failure are not undone. This model gets no operation
        /// mode, tuning, RF, Bluetooth, LAN or multiplexer writes.
        /// </summary>
        private int apply_all_Config_to_ABR200()
        {
            int int_errorcode = DleProtocol.Constanten.No_Error;

            // Transponder types are the first write in every model sequence.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_TransponderTypes();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Device_Address();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Timing();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Output_Format();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Start_character();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Custom_Format();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Sync_mode();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Wirelesssync_Level();
            // Baud rate is the last write in every sequence, so all other settings are sent before
            // it.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Baudrate();
            return int_errorcode;
        }

        /// <summary>
        /// ASR550 sequence. On top of the ABR200 settings it adds operation mode, power-on and
        /// background tuning, wired sync degree, three separate Bluetooth writes, LAN and the
        /// multiplexer. It sends no RF power or WLAN settings, and the first failing setter ends
        /// the chain.
        /// </summary>
        private int apply_all_Config_to_ASR550()
        {
            int int_errorcode = DleProtocol.Constanten.No_Error;

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_TransponderTypes();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Operation_Mode_all();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Device_Address();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Timing();
            // Power-on tuning is written before background tuning in every sequence that sends
            // tuning.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Power_on_Tuning();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Backround_Tuning();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Output_Format();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Start_character();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Custom_Format();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Sync_mode();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Wirelesssync_Level();
            // Wired sync degree follows the wireless sync level. The ABR200 sequence has no wired
            // sync write.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Wiredsync_Degree();
            // Bluetooth goes out as mode, PIN and peer address, in that order.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_BT_Mode();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_BT_PIN();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_BT_PeerAddress();
            // LAN follows the Bluetooth peer address and comes before the multiplexer block.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_LAN_all();
            // The multiplexer block runs as antenna enable, then speed, then save_Mux_Settings, so
            // the save comes after both values are written.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Mux_Antenna_Enable();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Mux_Speed();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = save_Mux_Settings();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Baudrate();
            return int_errorcode;
        }

        /// <summary>
        /// ASR650 V1 sequence. It matches the ASR550 one, except that set_RF_Power is inserted
        /// right after timing and the LAN write is left out.
        /// </summary>
        private int apply_all_Config_to_ASR650_V1()
        {
            int int_errorcode = DleProtocol.Constanten.No_Error;

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_TransponderTypes();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Operation_Mode_all();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Device_Address();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Timing();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_RF_Power();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Power_on_Tuning();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Backround_Tuning();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Output_Format();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Start_character();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Custom_Format();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Sync_mode();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Wirelesssync_Level();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Wiredsync_Degree();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_BT_Mode();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_BT_PIN();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_BT_PeerAddress();
            // Here the antenna enable write is not gated on the multiplexer type, unlike in
            // apply_all_Config_to_ASR650.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Mux_Antenna_Enable();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Mux_Speed();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = save_Mux_Settings();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Baudrate();
            return int_errorcode;
        }

        /// <summary>
        /// Sequence for Device_ASR650_V2, its prefixed variant, Device_RM1 and Device_HPR_X.
        /// Compared with V1 it adds RF activation and the FDX and HDX receive sensitivities, sends
        /// Bluetooth through set_BT_all, and adds WLAN and LAN. RF power is written through
        /// set_RF_Power_ASR650_V2 just before the baud rate instead of after timing.
        /// </summary>
        private int apply_all_Config_to_ASR650()
        {
            int int_errorcode = DleProtocol.Constanten.No_Error;

            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_TransponderTypes();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Operation_Mode_all();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Device_Address();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Timing();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Power_on_Tuning();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Backround_Tuning();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_RF_Activation();
            // The FDX and HDX receive sensitivities follow RF activation, and only this sequence
            // writes them.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_RX_Sensitivity_FDX();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_RX_Sensitivity_HDX();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Output_Format();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Start_character();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Custom_Format();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Sync_mode();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Wirelesssync_Level();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Wiredsync_Degree();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_BT_all();
            // WLAN and LAN are both written only in this sequence; the ASR550 sequence writes LAN
            // alone.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_WLAN_all();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_LAN_all();
            // Antenna enable is skipped when the multiplexer type label reads MuxTyp.NoMux. Speed
            // and save still run in that case, and an error from either still ends the chain.
            if (int_errorcode == DleProtocol.Constanten.No_Error && lab_Mux_TypSize.Text != MuxTyp.NoMux.ToString())
                int_errorcode = set_Mux_Antenna_Enable();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Mux_Speed();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = save_Mux_Settings();
            // RF power goes out after the multiplexer settings are saved and before the baud rate.
            // No other sequence places it this late.
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_RF_Power_ASR650_V2();
            if (int_errorcode == DleProtocol.Constanten.No_Error)
                int_errorcode = set_Baudrate();
            return int_errorcode;
        }
        #endregion Register Event - Apply all Settings to Reader


        #region Register Event - Reset Reader to Factory and get all Settings from Reader

        /// <summary>
        /// Follows the apply button's pattern: the reset routine goes into MyInfoThreadDelegate,
        /// then StartDleHandleThread is called with an info text and 2000.
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(reset_to_factory);
            StartDleHandleThread("Info: Reset to Factory:", 2000);
        }

        /// <summary>
        /// Resets the reader's configuration, then reloads everything into the form. The reload
        /// happens only when the reset returned No_Error and a connection request succeeds.
        /// </summary>
        private int reset_to_factory()
        {
            int int_errorcode = DleProtocol.Constanten.No_Error;
            // The code from reset_Configuration is kept, and below it decides whether the form is
            // reloaded.
            int_errorcode = MyDleDevice.reset_Configuration();
            // The connection request runs whether or not the reset succeeded. Its code only
            // decides whether the reload happens. The value returned is the reset's code, or the
            // reload's code if the reload ran.
            if (MyDleDevice.get_Connection_Request() == DleProtocol.Constanten.No_Error)
            {
                if (int_errorcode == DleProtocol.Constanten.No_Error)
                    int_errorcode = get_all_Config_from_Reader();
            }
            return int_errorcode;
        }
        #endregion Register Event - all to Reset Reader to Factory Settings


        #region Register Event save all Settings in EEPROM
        /// <summary>
        /// Saves on the calling UI thread. StartInfoThread receives the info text,
        /// save_Configuration runs synchronously, and " success" or " failed" is appended to the
        /// info box depending on the result code.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            StartInfoThread("Info: save Settings:");
            if (MyDleDevice.save_Configuration() == DleProtocol.Constanten.No_Error)
                txt_Info_Box.Text += " success";
            else txt_Info_Box.Text += " failed";
            // The flag is cleared only after the outcome text is appended, so it stays set for the
            // whole save.
            bool_MyInfoThreadIsRunning = false;
        }

        /// <summary>
        /// Returns save_Configuration's error code without touching the form, for callers that
        /// chain steps by code.
        /// </summary>
        private int Save_Config()
        {
            return MyDleDevice.save_Configuration();
        }
        #endregion

        //Get/Set Reader from/to string whit all know DleDevice types
        #region Convert DleProtocol.DeviceConstanten <-> String 
        private string DeviceTypToString(int int_DeviceTyp)
        {
            // Maps each known model constant to its display name; the prefixed variants get a
            // "prefix - model" name, and Device_ASR650_V2 shows as plain "ASR650". Any other
            // value, including -1 from StringToDeviceTyp, gives "Unknown device".
            switch (int_DeviceTyp)
            {
                case DleProtocol.DeviceConstanten.Device_ABR200:
                    return "ABR200";
                case DleProtocol.DeviceConstanten.Device_TORTEVIK_ABR200:
                    return "TORTEVIK - ABR200";
                case DleProtocol.DeviceConstanten.Device_ASR550:
                    return "ASR550";
                case DleProtocol.DeviceConstanten.Device_DrataNex_ASR550:
                    return "DrataNex - ASR550";
                case DleProtocol.DeviceConstanten.Device_TORTEVIK_ASR550:
                    return "TORTEVIK - ASR550";
                case DleProtocol.DeviceConstanten.Device_ASR650_V1:
                    return "ASR650 V1";
                case DleProtocol.DeviceConstanten.Device_ASR650_V2:
                    return "ASR650";
                case DleProtocol.DeviceConstanten.Device_DrataNex_ASR650:
                    return "DrataNex - ASR650";
                case DleProtocol.DeviceConstanten.Device_AWL200:
                    return "AWL200";
                case DleProtocol.DeviceConstanten.Device_AWR250:
                    return "AWR250";
                case DleProtocol.DeviceConstanten.Device_AWR300:
                    return "AWR300";
                case DleProtocol.DeviceConstanten.Device_AST100:
                    return "AST100";
                case DleProtocol.DeviceConstanten.Device_APR250:
                    return "APR250";
                case DleProtocol.DeviceConstanten.Device_APR450:
                    return "APR450";
                case DleProtocol.DeviceConstanten.Device_APR600:
                    return "APR600";
                case DleProtocol.DeviceConstanten.Device_APR650:
                    return "APR650";
                case DleProtocol.DeviceConstanten.Device_APR800:
                    return "APR800";
                case DleProtocol.DeviceConstanten.Device_RM1:
                    return "RM1";
                case DleProtocol.DeviceConstanten.Device_HPR_X:
                    return "HPR-X";
                default:
                    return "Unknown device";
            }
        }

        /// <summary>
        /// Reverses DeviceTypToString: every name produced there maps back to the same constant, so
        /// the pair round-trips. Matching is exact and case-sensitive. "Unknown device", null or
        /// any other text returns -1.
        /// </summary>
        private int StringToDeviceTyp(string int_DeviceString)
        {
            switch (int_DeviceString)
            {
                // These labels must stay identical to the strings DeviceTypToString returns,
                // spaces and hyphens included, or the name maps to -1.
                case "ABR200":
                    return DleProtocol.DeviceConstanten.Device_ABR200;
                case "TORTEVIK - ABR200":
                    return DleProtocol.DeviceConstanten.Device_TORTEVIK_ABR200;
                case "ASR550":
                    return DleProtocol.DeviceConstanten.Device_ASR550;
                case "DrataNex - ASR550":
                    return DleProtocol.DeviceConstanten.Device_DrataNex_ASR550;
                case "TORTEVIK - ASR550":
                    return DleProtocol.DeviceConstanten.Device_TORTEVIK_ASR550;
                case "ASR650 V1":
                    return DleProtocol.DeviceConstanten.Device_ASR650_V1;
                case "ASR650":
                    return DleProtocol.DeviceConstanten.Device_ASR650_V2;
                case "DrataNex - ASR650":
                    return DleProtocol.DeviceConstanten.Device_DrataNex_ASR650;
                case "AWL200":
                    return DleProtocol.DeviceConstanten.Device_AWL200;
                case "AWR250":
                    return DleProtocol.DeviceConstanten.Device_AWR250;
                case "AWR300":
                    return DleProtocol.DeviceConstanten.Device_AWR300;
                case "APR250":
                    return DleProtocol.DeviceConstanten.Device_APR250;
                case "APR450":
                    return DleProtocol.DeviceConstanten.Device_APR450;
                case "APR600":
                    return DleProtocol.DeviceConstanten.Device_APR600;
                case "APR650":
                    return DleProtocol.DeviceConstanten.Device_APR650;
                case "APR800":
                    return DleProtocol.DeviceConstanten.Device_APR800;
                case "AST100":
                    return DleProtocol.DeviceConstanten.Device_AST100;
                case "RM1":
                    return DleProtocol.DeviceConstanten.Device_RM1;
                case "HPR-X":
                    return DleProtocol.DeviceConstanten.Device_HPR_X;
                default:
                    return -1;
            }
        }

        #endregion

        /// <summary>
        /// On each repaint of the label, refreshes the model name and shows exactly one picture. A
        /// model picture appears only when byt_ConnectionStatus is 4. Any other status,
        /// Device_ASR650_V1, or a constant without its own case shows the logo picture instead.
        /// </summary>
        private void lab_Reader_Paint(object sender, PaintEventArgs e)
        {
            bool bool_unknow = false;
            bool bool_ABR200 = false;
            bool bool_AWL200 = false;
            bool bool_AWR250 = false;
            bool bool_ASR550 = false;
            bool bool_ASR650 = false;
            bool bool_APR = false;
            bool bool_AWR300 = false;
            bool bool_AST100 = false;

            // The name is written even when no model picture is shown, so the label always
            // reflects config.Device.
            lab_Reader.Text = DeviceTypToString(config.Device);
            if (byt_ConnectionStatus == 4)
            {
                switch (config.Device)
                {
                    case DleProtocol.DeviceConstanten.Device_ABR200:
                    case DleProtocol.DeviceConstanten.Device_TORTEVIK_ABR200:
                        bool_ABR200 = true;
                        break;
                    case DleProtocol.DeviceConstanten.Device_ASR550:
                    case DleProtocol.DeviceConstanten.Device_DrataNex_ASR550:
                    case DleProtocol.DeviceConstanten.Device_TORTEVIK_ASR550:
                        bool_ASR550 = true;
                        break;
                    // Device_ASR650_V1 has no picture of its own and shows the logo, while the V2
                    // constants share pictureBox_ASR650_V2.
                    case DleProtocol.DeviceConstanten.Device_ASR650_V1:
                        bool_unknow = true;
                        break;
                    case DleProtocol.DeviceConstanten.Device_ASR650_V2:
                    case DleProtocol.DeviceConstanten.Device_DrataNex_ASR650:
                        bool_ASR650 = true;
                        break;
                    case DleProtocol.DeviceConstanten.Device_AWL200:
                        bool_AWL200 = true;
                        break;
                    case DleProtocol.DeviceConstanten.Device_AWR250:
                        bool_AWR250 = true;
                        break;
                    case DleProtocol.DeviceConstanten.Device_AWR300:
                        bool_AWR300 = true;
                        break;
                    case DleProtocol.DeviceConstanten.Device_AST100:
                        bool_AST100 = true;
                        break;
                    case DleProtocol.DeviceConstanten.Device_APR250:
                    case DleProtocol.DeviceConstanten.Device_APR450:
                    case DleProtocol.DeviceConstanten.Device_APR600:
                    case DleProtocol.DeviceConstanten.Device_APR650:
                    case DleProtocol.DeviceConstanten.Device_APR800:
                        bool_APR = true;
                        break;
                    // Device_RM1, Device_HPR_X and any unrecognised constant land here.
                    default:
                        bool_unknow = true;
                        break;
                }
            }
            else
                 bool_unknow = true;
            
            // Every box is assigned on each paint, so a picture left from an earlier model is
            // hidden again.
            pictureBox_Logo.Visible = bool_unknow;
            pictureBox_ABR200.Visible = bool_ABR200;
            pictureBox_APR.Visible = bool_APR;
            pictureBox_ASR550.Visible = bool_ASR550;
            pictureBox_ASR650_V2.Visible = bool_ASR650;
            // Device_AWL200 and Device_AWR250 share one picture box, hence the OR of both flags;
            // '|' on bools evaluates both sides.
            pictureBox_AWL200.Visible = bool_AWL200 | bool_AWR250;
            pictureBox_AWR300.Visible = bool_AWR300;
            pictureBox_AST100.Visible = bool_AST100;
        }

        #region Get last ID and Get single ID
        /// <summary>
        /// Chooses the ID request from the mode radio buttons: requested-ID mode asks for the last
        /// buffered ID, and trigger mode asks for a single read. The two checks are independent,
        /// and with neither radio checked nothing is started.
        /// </summary>
        private void btn_get_ID_Click(object sender, EventArgs e)
        {
            if (radioButton_Mode_Requested_ID_output.Checked == true)
            {
                MyInfoThreadDelegate = new InfoThreadDelegate(get_last_ID_from_AsrTagBuffer);
                // Both ID requests pass 1000 to StartDleHandleThread, where apply and reset pass
                // 2000.
                StartDleHandleThread("Info: get last ID:", 1000);
            }
            if (radioButton_Mode_Trigger_Mode.Checked == true)
            {
                MyInfoThreadDelegate = new InfoThreadDelegate(get_Single_ID);
                StartDleHandleThread("Info: get single ID:", 1000);
            }
        }

        /// <summary>
        /// Requests the last ID. For the ABR200, ASR550 and ASR650 constants the request may name a
        /// buffer entry; every other model gets the parameterless get_Last_ID.
        /// </summary>
        private int get_last_ID_from_AsrTagBuffer()
        {
            int int_errorcode = DleProtocol.Constanten.No_Error;

            switch (config.Device)
            {
                case DleProtocol.DeviceConstanten.Device_ABR200:
                case DleProtocol.DeviceConstanten.Device_TORTEVIK_ABR200:
                case DleProtocol.DeviceConstanten.Device_ASR650_V1:
                case DleProtocol.DeviceConstanten.Device_ASR650_V2:
                case DleProtocol.DeviceConstanten.Device_DrataNex_ASR650:
                case DleProtocol.DeviceConstanten.Device_ASR550:
                case DleProtocol.DeviceConstanten.Device_DrataNex_ASR550:
                case DleProtocol.DeviceConstanten.Device_TORTEVIK_ASR550:
                    // The combo box's selected index is sent as a byte only when the module info
                    // shows ModulTyp.AAS050, AAS100 or AAS200. Convert.ToByte accepts only 0 to
                    // 255, so the index must lie in that range. The '|' operators evaluate all
                    // three comparisons.
                    if ((lab_Module_Info.Text == ModulTyp.AAS050) | (lab_Module_Info.Text == ModulTyp.AAS100) | (lab_Module_Info.Text == ModulTyp.AAS200))
                        int_errorcode = MyDleDevice.get_Last_ID(Convert.ToByte(comboBox_get_last_ID.SelectedIndex));
                    else
                        int_errorcode = MyDleDevice.get_Last_ID();
                    break;
                // All other constants, including the APR, AWL, AWR, AST, RM1 and HPR_X ones, use
                // the parameterless request.
                default:
                    int_errorcode = MyDleDevice.get_Last_ID();
                    break;
            }
            return int_errorcode;
        }

        /// <summary>
        /// Passes the single-ID request straight through and returns its error code unchanged.
        /// </summary>
        private int get_Single_ID()
        {
            return MyDleDevice.get_Singel_ID();
        }
        #endregion
        #region Stop Thread and Log in TabControl change
        private void tabConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every tab switch, whichever tab is selected.
            Stop_Poll_Threads();
        }

        //Stop all Active Pollthreads to avoid conflict with ReaderKonfiguration
        private void Stop_Poll_Threads()
        {
            // Setting Checked to false raises CheckedChanged only for boxes that were checked;
            // boxes already clear raise nothing. This must run on the UI thread because it touches
            // controls. A new polling check box has to be added to this list to be turned off on
            // tab change.
            checkBox_Tuning_Data_Poll.Checked = false;
            checkBox_get_Mux_Antenna_Status_Poll.Checked = false;
            checkBox_ReaderStatus_Receiver_FDX_Poll.Checked = false;
            checkBox_ReaderStatus_Receiver_HDX_Poll.Checked = false;
            checkBox_ReaderStatus_Wirelesssync_Poll.Checked = false;
            checkBox_ReaderStatus_ABR200_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_ABR200_Antenna.Checked = false;
            checkBox_ReaderStatus_ABR200_Temperature.Checked = false;
            checkBox_ReaderStatus_ASR550_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_ASR550_PowerSupplyCurrent.Checked = false;
            checkBox_ReaderStatus_ASR550_Antenna.Checked = false;
            checkBox_ReaderStatus_ASR650_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_ASR650_PowerSupplyCurrent.Checked = false;
            checkBox_ReaderStatus_ASR650_Temperature.Checked = false;
            checkBox_ReaderStatus_ASR650_Antenna.Checked = false;
            checkBox_ReaderStatus_ASR650_Synchronisation.Checked = false;
            checkBox_ReaderStatus_RM1.Checked = false;
            checkBox_ReaderStatus_AST100_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_AST100_Temperature.Checked = false;
            checkBox_ReaderStatus_AWR300_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_AWR300_Antenna.Checked = false;
            checkBox_ReaderStatus_AWR300_Temperature.Checked = false;
            checkBox_ReaderStatus_AWR300_Status.Checked = false;
            checkBox_ReaderStatus_AWR300_PowerSupplyCurrent.Checked = false;
            checkBox_ReaderStatus_AWL200_PowerSupplyVoltage.Checked = false;
            checkBox_ReaderStatus_AWL200_Antenna.Checked = false;
            checkBox_ReaderStatus_AWL200_Temperature.Checked = false;
            checkBox_ReaderStatus_AWL200_Status.Checked = false;
            checkBox_ReaderStatus_AWL200_PowerSupplyCurrent.Checked = false;
            checkBox_FDX_ADV_Read_UID.Checked = false;
            checkBox_HDX_ADV_Read_UID.Checked = false;
        }

        /// <summary>
        /// Stops the tag list and RSSI logging, pauses, optionally starts a background noise poll,
        /// then updates the log file button and its tooltip.
        /// </summary>
        public void Logging()
        {
            Tag_List_Stopp();
            RSSi_Logging_Stopp();

            // The half-second pause blocks the calling thread before any new thread starts. On the
            // UI thread it freezes the form for that time.
            Thread.Sleep(500);


            //Make Background noise logging if this option is enable in ConfigFile
            if ((config.LogFile_Enable == true) & (config.LogFile_LoggingBackgroundNoise == true))
            {
                // Background noise polling starts only when both LogFile_Enable and
                // LogFile_LoggingBackgroundNoise are true; '&' evaluates both flags. Each call
                // that meets this condition starts another thread.
                Thread send = new Thread(Background_Noise_Poll_Thread);
                // IsBackground lets the process exit without waiting for this thread to finish.
                send.IsBackground = true;
                send.Start();
            }

            // The log file button is shown or hidden to match LogFile_Enable before the tooltip is
            // updated.
            ThreadSafe.Set_Button_Visible(btn_LogFile, config.LogFile_Enable);
            // Invoke runs the tooltip change on the UI thread and blocks until it is done. It
            // needs the form's window handle to exist.
            this.Invoke((MethodInvoker)delegate
            {
                toolTip_OutputFormat.SetToolTip(btn_LogFile, "LogFile is active: " + config.FilePathLogFile);
            });
        }
        #endregion Stop Thread and Log in TabControl change
    }
}
