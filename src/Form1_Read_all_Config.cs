/*
 * Reads a connected reader's full configuration and shows it on screen. It also turns the alarm
 * and debug buffers held by MyDleDevice into screen text, sound, coloured flashes and a file. The
 * read button stores get_all_Config_from_Reader as InfoThreadDelegate and starts it through
 * StartDleHandleThread. That method reads the version, then dispatches on config.Device to a
 * per-model routine. Each routine either takes one raw configuration byte array and passes fixed
 * offsets to the per-setting get_ methods, or requests a list of ConfigPlus option codes and looks
 * each value up by code. All routines share an int status where 0 means success, and the first
 * nonzero status skips the remaining guarded reads and is returned.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Priretra
{
  public partial class Form1 : Form 
  {
    /// <summary>
    /// Shows what is queued in MyAlarms: a resolved alarm when the queue is empty, otherwise every
    /// queued alarm. The resolved case clears the tag boxes and flashes green; the alarm case fills
    /// the boxes or the alarm list and flashes red. Sound and flash run on their own background
    /// threads, so this method returns without waiting for them.
    /// </summary>
    private void Show_AlertEvent()
    {
      try
      {
        // The alarm count read here bounds both display loops below. Zero selects the
        // resolved-alarm path.
        int int_AmountOfAlarms = MyDleDevice.MyAlarms.get_Amount_of_Alarms();
        if (int_AmountOfAlarms == 0)
        {
          // With no queued alarms, something is shown only when the store flags a resolved alarm;
          // otherwise the call does nothing.
          if (MyDleDevice.MyAlarms.AlarmResolved)
          {
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_CountryCode, "");
            ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Id, "");
            // Cleared after a resolved alarm is handled. The same call also ends the alarm path,
            // so each batch is shown once.
            MyDleDevice.MyAlarms.clear_Alarms();
            if (config.Sound)
            {
              // Sound plays on its own thread so the caller does not block. IsBackground means
              // this thread will not keep the process alive on exit.
              Thread thread = new Thread(new ThreadStart(this.Sound_Play))
              {
                IsBackground = true
              };
              thread.Start();
            }
            // The green flash marks the resolution. It sleeps inside its own thread, so it is
            // started separately rather than run inline.
            Thread thread1 = new Thread(new ThreadStart(this.Flash_groupBox_Received_Tag_Green))
            {
              IsBackground = true
            };
            thread1.Start();
          }
        }
        else
        {
          int int_Index = 0;
          // The alarm list view is used when richTextBox_Alarms is visible; otherwise the alarm
          // goes into the tag result boxes.
          if (!richTextBox_Alarms.Visible)
          {
            // A do-while runs its body before testing. That is acceptable here because
            // int_AmountOfAlarms is nonzero in this branch, so index 0 is read on the first pass.
            do
            {
              // Each pass overwrites the same two boxes, so after the loop they hold only the last
              // buffered alarm. For example, with 3 alarms the boxes end up showing
              // AlarmEvent_Buffer[2].
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_CountryCode, MyDleDevice.MyAlarms.convert_Code_to_String(MyDleDevice.MyAlarms.AlarmEvent_Buffer[int_Index].ss_Code));
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Id, MyDleDevice.MyAlarms.AlarmEvent_Buffer[int_Index].str_Text);
              // The remaining tag fields are blanked so earlier tag data does not appear next to
              // the alarm text.
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Typ, "");
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AnimalTag, "");
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Retagging_Counter, "");
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_Reserved_Zone, "");
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_User_Information, "");
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_data_Block_present, "");
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_AntennaNr, "");
              ThreadSafe.Set_TextBox_Text(txt_Received_Tag_SignalStrength, "");
              int_Index++;
            }
            while (int_Index < int_AmountOfAlarms);
          }
          else
          {
            // The list is cleared first so it shows only the current batch and not earlier alarms.
            ThreadSafe.Set_RichTextBox_Clear(richTextBox_Alarms);
            do
            {
              // Each alarm is appended as its converted code, " / ", then its text, one entry per
              // buffered alarm in buffer order.
              ThreadSafe.Set_RichTextBox_Append_Text(richTextBox_Alarms, string.Concat(MyDleDevice.MyAlarms.convert_Code_to_String(MyDleDevice.MyAlarms.AlarmEvent_Buffer[int_Index].ss_Code), " / ", MyDleDevice.MyAlarms.AlarmEvent_Buffer[int_Index].str_Text));
              int_Index++;
            }
            while (int_Index < int_AmountOfAlarms);
          }
          // Clearing after display keeps the next call from showing the same alarms again.
          MyDleDevice.MyAlarms.clear_Alarms();
          if (config.Sound)
          {
            Thread thread = new Thread(new ThreadStart(this.Sound_Play))
            {
              IsBackground = true
            };
            thread.Start();
          }
          // A red flash signals that new alarms arrived, as opposed to the green flash for a
          // resolution.
          Thread thread1 = new Thread(new ThreadStart(this.Flash_groupBox_Received_Tag_Red))
          {
            IsBackground = true
          };
          thread1.Start();
        }
      }
      catch (IOException ioException)
      {
        // Only IOException is caught and shown in a message box; any other exception leaves this
        // method to its caller.
        System.Windows.Forms.MessageBox.Show(ioException.ToString());
      }
    }
    /// <summary>
    /// Runs on the worker thread started by Show_AlertEvent, which is why colour changes go through
    /// the ThreadSafe helpers.
    /// </summary>
    public void Flash_groupBox_Received_Tag_Red()
    {
      // The flash happens only while tabPage_Main is the selected tab of tabConfiguration;
      // otherwise the thread ends without any visible effect.
      if (Get_TabPageSelectedTab(tabConfiguration) == tabPage_Main)
      {
        ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_CountryCode, Color.OrangeRed);
        ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Id, Color.OrangeRed);
        // Blocks only this flash thread for int_TIMEOUT_FAKTOR milliseconds, which sets how long
        // the red colour stays.
        Thread.Sleep(int_TIMEOUT_FAKTOR);
        // The boxes are reset to White rather than to whatever colour they had before the flash.
        ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_CountryCode, Color.White);
        ThreadSafe.Set_TextBox_BackColor(txt_Received_Tag_Id, Color.White);
      }
    }
    /// <summary>
    /// Drains every pending debug string from MyDeBugInfo into one string and writes it with
    /// DeBugInfo_File_Write. When nothing is pending, no file write happens.
    /// </summary>
    private void Show_DeBugInfo()
    {
      try
      {
        if (MyDleDevice.MyDeBugInfo.get_Amount_of_Strings() == 0)
        {
        }
        else
        {
          string str = "";
          // The loop tests the remaining count after each read, so it keeps reading until the
          // buffer reports zero strings left.
          do
          {
            // Strings are joined with nothing between them, in the order read_DeBugInfo returns
            // them.
            str = string.Concat(str, MyDleDevice.MyDeBugInfo.read_DeBugInfo());
          }
          while (MyDleDevice.MyDeBugInfo.get_Amount_of_Strings() > 0);
          // One write per call holds the whole drained batch, under the label "AET".
          this.DeBugInfo_File_Write("AET", str);
        }
      }
      catch (IOException ioException)
      {
        System.Windows.Forms.MessageBox.Show(ioException.ToString());
      }
    }
    /// <summary>
    /// The delegate must be set before StartDleHandleThread runs, because that call is handed only
    /// a label and a number; the work to run comes from InfoThreadDelegate.
    /// </summary>
    private void btn_read_all_Click(object sender, EventArgs e)
    {
      this.MyInfoThreadDelegate = new InfoThreadDelegate(this.get_all_Config_from_Reader);
      StartDleHandleThread("Info: Read all:", 2000);
    }
    /// <summary>
    /// Returns 0 on success or the first nonzero status from the version read or the model routine.
    /// The model is chosen by config.Device, not by anything read from the reader here.
    /// </summary>
    public int get_all_Config_from_Reader()
    {
      // The version is read before any model routine runs. A nonzero status stops here, so no
      // configuration is read.
      int int_errorcode = this.get_Version();
      if (int_errorcode != 0)
      {
        return int_errorcode;
      } else
      {

        // Several device constants share one routine. For example, DEVICE_ASR550, DEVICE_ASR550C
        // and DEVICE_ARR800V2 all use get_all_Config_from_ASR550.
        switch
          (config.Device)
        {
          case Defines.DEVICE_ABR200:
          case Defines.DEVICE_ARM200:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_ABR200();
            }
            break;
          case Defines.DEVICE_ASR550:
          case Defines.DEVICE_ASR550C:
          case Defines.DEVICE_ARR800V2:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_ASR550();
            }
            break;
          case Defines.DEVICE_ASR650_V1:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_ASR650_V1();
            }
            break;
          case Defines.DEVICE_ASR650_V2:
          case Defines.DEVICE_ASR850:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_ASR650_V2();
            }
            break;
          case Defines.DEVICE_AWR300:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_AWR300();
            }
            break;
          case Defines.DEVICE_AWR251:
          case Defines.DEVICE_AWR250:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_AWR250();
            }
            break;
          case Defines.DEVICE_AST100:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_AST100();
            }
            break;
          case Defines.DEVICE_APR250:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_APR250();
            }
            break;
          case Defines.DEVICE_APR600:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_APR600();
            }
            break;
          case Defines.DEVICE_APR800:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_APR800();
            }
            break;
          case Defines.DEVICE_ARM1:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_RM1();
            }
            break;
          case Defines.DEVICE_AHPR:
            if (int_errorcode == 0) {
              int_errorcode = this.get_all_Config_from_HPR();
            }
            break;
        }
        // A device value that matches no case leaves int_errorcode at 0, so after a successful
        // version read the call reports success with no configuration read.
        return int_errorcode;
      }
    }
    /// <summary>
    /// Reads one raw configuration block and passes single bytes at fixed offsets to the display
    /// methods. Between those it interleaves reads that return a status.
    /// </summary>
    private int get_all_Config_from_ABR200()
    {
      // Starts as an empty array; get_Configuration replaces it through ref with the received
      // block.
      byte[] MyBuffer = new byte[0];
      int int_errorcode = MyDleDevice.get_Configuration(ref MyBuffer);
      if (int_errorcode != 0)
      {
        return int_errorcode;
      }
      else if (MyBuffer.Length < 27)
      {
        // A block must have at least 27 bytes because the highest offset read below is 26. A
        // shorter reply returns status 1 before anything is displayed.
        return 1;
      }
      else
      {
        if (int_errorcode == 0)
        {
          // The user ID is read before any setting is shown, and a failure returns at once.
          int_errorcode = this.get_UserId();
        }
        if (int_errorcode != 0)
        {
          return int_errorcode;
        }
        else
        {
          // Offsets are not in ascending order. For example, byte 5 goes to transponder types,
          // byte 3 to operating mode and byte 4 to output format.
          this.get_TransponderTypes(MyBuffer[5]);
          this.get_Operating_Mode(MyBuffer[3]);
          this.get_Operating_Mode_Timeout(MyBuffer[6]);
          this.get_Operating_Mode_Delaytime(MyBuffer[7]);
          this.get_Device_Address(MyBuffer[8]);
          this.get_Power_SyncFreqeunz(MyBuffer[9]);
          this.get_Timing(MyBuffer[11]);
          this.get_Baudrate(MyBuffer[10]);
          if (int_errorcode == 0)
          {
            // Once a status read fails, the later guarded reads are skipped, but the unguarded
            // byte-offset calls such as get_RF_Power still run from MyBuffer.
            int_errorcode = this.get_RF_Activation();
          }
          if (int_errorcode == 0)
          {
            int_errorcode = this.get_SerialNumber();
          }
          this.get_RF_Power(MyBuffer[23]);
          if (int_errorcode == 0)
          {
            int_errorcode = this.get_Function_Pin_4();
          }
          if (int_errorcode == 0)
          {
            int_errorcode = this.get_Tuning_Uant();
          }
          this.get_Output_Format(MyBuffer[4]);
          this.get_Start_character(MyBuffer[16]);
          // Custom format takes three consecutive bytes, 13 to 15, in one call.
          this.get_Custom_Format(MyBuffer[13], MyBuffer[14], MyBuffer[15]);
          this.get_OutputFormat_TemperatureOutput(MyBuffer[26]);
          this.get_Sync_mode(MyBuffer[20]);
          this.get_Wirelesssync_Level(MyBuffer[12]);
          return int_errorcode;
        }
      }
    }
    /// <summary>
    /// Requests a fixed list of option codes in one ConfigPlus exchange, then finds each code's
    /// slot with get_ConfigurationPlusIndex and passes that slot's value to the matching display
    /// method.
    /// </summary>
    private int get_all_Config_from_ASR550()
    {
      // The order of this list sets only the order of request slots. Values are found later by
      // code, not by position.
      byte[] options = { 51, 49, 52, 53, 48, 54, 57, 56, 64, 63, 69, 81, 82, 50, 62, 59, 60, 61, 66, 58, 67, 65, 68 };
      DleProtocol.ConfigPlus[] config_plus = new DleProtocol.ConfigPlus[options.Length];
      for (int i = 0; i < options.Length; i++)
      {
        config_plus[i] = new DleProtocol.ConfigPlus(options[i]);
      }

      // A single request fills all slots in config_plus; a nonzero status returns before the user
      // ID is read.
      int int_errorcode = MyDleDevice.get_ConfigurationPlus(ref config_plus);

      if (int_errorcode != 0)
      {
        return int_errorcode;
      }

      if (int_errorcode == 0)
      {
        int_errorcode = this.get_UserId();
      }
      if (int_errorcode != 0)
      {
        return int_errorcode;
      }

      // int_Index is reused for every lookup. Each lookup writes the found slot into int_Index, and
      // the next guarded line reads config_plus[int_Index].
      int int_Index = 0;
      if (int_errorcode == 0)
      {
        // The lookup and its use follow one pattern: a failed lookup leaves int_errorcode nonzero,
        // and every remaining step is skipped.
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 51, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        // int_Value is cast to byte, so only its low 8 bits reach the display method. For example,
        // 300 would arrive as 44.
        this.get_TransponderTypes((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 49, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Operating_Mode((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 52, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Operating_Mode_Timeout((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 53, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Operating_Mode_Delaytime((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 48, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Zero_Tag_Output((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 54, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Device_Address((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 57, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Timing((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        // Device check is a separate status read placed between the option lookups. A failure
        // there also stops the later lookups.
        int_errorcode = this.get_Device_Check();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 56, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Baudrate((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_SerialNumber();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 64, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Power_on_Tuning((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 63, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Backround_Tuning((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_Tuning();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_RF_Activation();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 69, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_RF_Power((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 81, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_RX_Sensitivity_FDX((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 82, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_RX_Sensitivity_HDX((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 50, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Output_Format((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 62, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Start_character((byte)config_plus[int_Index].int_Value);
      }
      // Custom format needs three slots at once, so each gets its own index variable instead of
      // reusing int_Index. For example, if config_plus still holds the codes in the order of
      // options, code 59 sits at position 15 and int_configindex_0 becomes 15.
      int int_configindex_0 = 0;
      int int_configindex_1 = 0;
      int int_configindex_2 = 0;
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 59, ref int_configindex_0);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 60, ref int_configindex_1);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 61, ref int_configindex_2);
      }
      if (int_errorcode == 0)
      {
        // This runs only after all three lookups succeed, since any failure leaves int_errorcode
        // nonzero.
        this.get_Custom_Format((byte)config_plus[int_configindex_0].int_Value, (byte)config_plus[int_configindex_1].int_Value, (byte)config_plus[int_configindex_2].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 66, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Sync_mode((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 58, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Wirelesssync_Level((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 67, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Wiredsync_Degree((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        // Called without taking a status, so it cannot stop the chain.
        this.get_Modul_Type();
      }
      if (int_errorcode == 0)
      {
        // The Bluetooth, LAN and multiplexer groups come after all option values, and each still
        // needs every earlier step to have returned 0.
        int_errorcode = this.get_BT_all();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_LAN_all();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_Mux_Antenna_States();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_Mux_Speed();
      }
      return int_errorcode;
    }
    /// <summary>
    /// Uses a raw configuration block of at least 24 bytes. Bluetooth settings are read one by one
    /// instead of through get_BT_all.
    /// </summary>
    private int get_all_Config_from_ASR650_V1()
    {
      byte[] MyBuffer = new byte[0];
      int int_errorcode = MyDleDevice.get_Configuration(ref MyBuffer);
      if (int_errorcode != 0)
      {
        return int_errorcode;
      }
      else if (MyBuffer.Length < 24)
      {
        // 24 bytes are needed because the highest offset read below is 23.
        return 1;
      }
      else
      {
        if (int_errorcode == 0)
        {
          // A failed user ID read does not return here. Its status only blocks the later guarded
          // reads, while the byte-offset display calls below still run.
          int_errorcode = this.get_UserId();
        }
        this.get_TransponderTypes(MyBuffer[5]);
        this.get_Operating_Mode(MyBuffer[3]);
        this.get_Operating_Mode_Timeout(MyBuffer[6]);
        this.get_Operating_Mode_Delaytime(MyBuffer[7]);
        this.get_Device_Address(MyBuffer[8]);
        this.get_Timing(MyBuffer[11]);
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_Device_Check();
        }
        this.get_Baudrate(MyBuffer[10]);
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_RF_Activation();
        }
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_SerialNumber();
        }
        this.get_RF_Power(MyBuffer[23]);
        this.get_Power_on_Tuning(MyBuffer[18]);
        this.get_Backround_Tuning(MyBuffer[17]);
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_Tuning();
        }
        this.get_Output_Format(MyBuffer[4]);
        this.get_Start_character(MyBuffer[16]);
        this.get_Custom_Format(MyBuffer[13], MyBuffer[14], MyBuffer[15]);
        this.get_Sync_mode(MyBuffer[20]);
        this.get_Wirelesssync_Level(MyBuffer[12]);
        this.get_Wiredsync_Degree(MyBuffer[21]);
        if (int_errorcode == 0)
        {
          // Each Bluetooth read is guarded by the previous status, so the first failure skips the
          // rest of them and the multiplexer reads.
          int_errorcode = this.get_BT_Mode();
        }
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_BT_PIN();
        }
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_BT_PeerAddress();
        }
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_BT_Version();
        }
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_BT_BdAddress();
        }
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_Mux_Antenna_States();
        }
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_Mux_Speed();
        }
        return int_errorcode;
      }
    }
    /// <summary>
    /// Follows the same lookup pattern as the ASR550 routine. It requests three more codes, 70, 84
    /// and 71, and reads the serial number and device name instead of the user ID.
    /// </summary>
    private int get_all_Config_from_ASR650_V2()
    {
      byte[] options = { 51, 49, 52, 53, 48, 54, 57, 56, 70, 64, 63, 69, 84, 81, 82, 50, 62, 59, 60, 61, 66, 58, 67, 65, 68, 71 };
      DleProtocol.ConfigPlus[] config_plus = new DleProtocol.ConfigPlus[options.Length];
      for (int i = 0; i < options.Length; i++)
      {
        config_plus[i] = new DleProtocol.ConfigPlus(options[i]);
      }

      int int_errorcode = MyDleDevice.get_ConfigurationPlus(ref config_plus);
      if (int_errorcode != 0)
      {
        return int_errorcode;
      }

      if (int_errorcode == 0)
      {
        // The serial number comes first here, right after the configuration exchange. No user ID
        // is read for these models.
        int_errorcode = this.get_SerialNumber();
      }

      int int_Index = 0;
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 51, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_TransponderTypes((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 49, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Operating_Mode((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 52, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Operating_Mode_Timeout((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 53, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Operating_Mode_Delaytime((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 54, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Device_Address((byte)config_plus[int_Index].int_Value);
      }

      if (int_errorcode == 0)
      {
        // Device name is read between the address and the timing values, and its status gates all
        // later steps.
        int_errorcode = get_DeviceName();
      }

      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 57, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Timing((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_Device_Check();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 56, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Baudrate((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 70, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        // The value found for code 70 goes to processing priority; the ASR550 list does not
        // request this code.
        this.get_ProcessingPriority((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 48, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Zero_Tag_Output((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 64, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Power_on_Tuning((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 63, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Backround_Tuning((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_Tuning();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_RF_Activation();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 69, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_RF_Power((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 84, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        // The value found for code 84 goes to RF startup delay.
        this.get_RF_StartUp_Delay((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 81, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_RX_Sensitivity_FDX((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 82, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_RX_Sensitivity_HDX((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 50, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Output_Format((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 62, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Start_character((byte)config_plus[int_Index].int_Value);
      }
      int int_configindex_0 = 0;
      int int_configindex_1 = 0;
      int int_configindex_2 = 0;
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 59, ref int_configindex_0);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 60, ref int_configindex_1);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 61, ref int_configindex_2);
      }
      if (int_errorcode == 0)
      {
        this.get_Custom_Format((byte)config_plus[int_configindex_0].int_Value, (byte)config_plus[int_configindex_1].int_Value, (byte)config_plus[int_configindex_2].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 71, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        // The value found for code 71 goes to RSSI output, after custom format and before sync
        // mode.
        this.get_RSSI_Output((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 66, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Sync_mode((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 58, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Wirelesssync_Level((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 67, ref int_Index);
      }
      if (int_errorcode == 0)
      {
        this.get_Wiredsync_Degree((byte)config_plus[int_Index].int_Value);
      }
      if (int_errorcode == 0)
      {
        this.get_Modul_Type();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_BT_all();
      }

      if (int_errorcode == 0)
      {
        // WLAN settings are read between Bluetooth and LAN, so a WLAN failure also skips the LAN
        // and multiplexer reads.
        int_errorcode = this.get_WLAN_all();
      }

      if (int_errorcode == 0)
      {
        int_errorcode = this.get_LAN_all();
      }

      if (int_errorcode == 0)
      {
        int_errorcode = this.get_Mux_Antenna_States();
      }
      if (int_errorcode == 0)
      {
        int_errorcode = this.get_Mux_Speed();
      }
      return int_errorcode;
    }
    /// <summary>
    /// Uses a raw configuration block of at least 24 bytes, with the highest offset read being 23.
    /// The user ID is read first and must succeed before anything is displayed.
    /// </summary>
    private int get_all_Config_from_AWR300()
    {
      byte[] MyBuffer = new byte[0];
      int int_errorcode = MyDleDevice.get_Configuration(ref MyBuffer);
      if (int_errorcode != 0)
      {
        return int_errorcode;
      }
      else if (MyBuffer.Length < 24)
      {
        return 1;
      }
      else
      {
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_UserId();
        }
        if (int_errorcode != 0)
        {
          return int_errorcode;
        }
        else
        {
          this.get_TransponderTypes(MyBuffer[5]);
          this.get_Operating_Mode(MyBuffer[3]);
          this.get_Operating_Mode_Timeout(MyBuffer[6]);
          this.get_Operating_Mode_Delaytime(MyBuffer[7]);
          this.get_Device_Address(MyBuffer[8]);
          this.get_Timing(MyBuffer[11]);
          this.get_Baudrate(MyBuffer[10]);
          if (int_errorcode == 0)
          {
            int_errorcode = this.get_SerialNumber();
          }
          // Byte offsets are displayed even after a failed serial number read; only the guarded
          // reads such as get_Tuning and get_BT_all are skipped.
          this.get_RF_Power(MyBuffer[23]);
          this.get_Power_on_Tuning(MyBuffer[18]);
          this.get_Backround_Tuning(MyBuffer[17]);
          if (int_errorcode == 0)
          {
            int_errorcode = this.get_Tuning();
          }
          this.get_Output_Format(MyBuffer[4]);
          this.get_Start_character(MyBuffer[16]);
          this.get_Custom_Format(MyBuffer[13], MyBuffer[14], MyBuffer[15]);
          this.get_Sync_mode(MyBuffer[20]);
          this.get_Wirelesssync_Level(MyBuffer[12]);
          if (int_errorcode == 0)
          {
            int_errorcode = this.get_BT_all();
          }
          return int_errorcode;
        }
      }
    }
    /// <summary>
    /// Follows the same sequence and offsets as the AWR300 routine, ending with get_BT_all.
    /// </summary>
    private int get_all_Config_from_AWR250()
    {
      byte[] MyBuffer = new byte[0];
      int int_errorcode = MyDleDevice.get_Configuration(ref MyBuffer);
      if (int_errorcode != 0)
      {
        return int_errorcode;
      }
      else if (MyBuffer.Length < 24)
      {
        return 1;
      }
      else
      {
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_UserId();
        }
        if (int_errorcode != 0)
        {
          return int_errorcode;
        }
        else
        {
          this.get_TransponderTypes(MyBuffer[5]);
          this.get_Operating_Mode(MyBuffer[3]);
          this.get_Operating_Mode_Timeout(MyBuffer[6]);
          this.get_Operating_Mode_Delaytime(MyBuffer[7]);
          this.get_Device_Address(MyBuffer[8]);
          this.get_Timing(MyBuffer[11]);
          this.get_Baudrate(MyBuffer[10]);
          if (int_errorcode == 0)
          {
            int_errorcode = this.get_SerialNumber();
          }
          this.get_RF_Power(MyBuffer[23]);
          this.get_Power_on_Tuning(MyBuffer[18]);
          this.get_Backround_Tuning(MyBuffer[17]);
          if (int_errorcode == 0)
          {
            int_errorcode = this.get_Tuning();
          }
          this.get_Output_Format(MyBuffer[4]);
          this.get_Start_character(MyBuffer[16]);
          this.get_Custom_Format(MyBuffer[13], MyBuffer[14], MyBuffer[15]);
          this.get_Sync_mode(MyBuffer[20]);
          this.get_Wirelesssync_Level(MyBuffer[12]);
          if (int_errorcode == 0)
          {
            int_errorcode = this.get_BT_all();
          }
          return int_errorcode;
        }
      }
    }
    #region "get_all_Config_from_AST100";
    /// <summary>
    /// Reads no configuration block or option list, only the serial number and then all Bluetooth
    /// settings. Bluetooth is read only when the serial number read returns 0.
    /// </summary>
    private int get_all_Config_from_AST100()
    {
      int int_errorcode = 0;

      if (int_errorcode == 0)
      {
        int_errorcode = this.get_SerialNumber();
      }

      if (int_errorcode == 0)
      {
        int_errorcode = this.get_BT_all();
      }
      return int_errorcode;
    }
    #endregion

    /// <summary>
    /// Builds a nine-slot option request for one ConfigPlus exchange, then looks up each code and
    /// displays its value after the serial number and between the tuning and Bluetooth/WLAN reads.
    /// </summary>
    private int get_all_Config_from_APR250()
    {
      // The array size must match the number of codes filled below; a tenth entry would be out of
      // range.
      DleProtocol.ConfigPlus[] config_plus = new DleProtocol.ConfigPlus[9];
      // int_Index is the fill cursor here and a lookup result afterwards.
      int int_Index = 0;
      config_plus[int_Index++] = new DleProtocol.ConfigPlus(51);
      config_plus[int_Index++] = new DleProtocol.ConfigPlus(57);
      config_plus[int_Index++] = new DleProtocol.ConfigPlus(50);
      config_plus[int_Index++] = new DleProtocol.ConfigPlus(62);
      config_plus[int_Index++] = new DleProtocol.ConfigPlus(59);
      config_plus[int_Index++] = new DleProtocol.ConfigPlus(60);
      config_plus[int_Index++] = new DleProtocol.ConfigPlus(61);
      config_plus[int_Index++] = new DleProtocol.ConfigPlus(66);
      config_plus[int_Index++] = new DleProtocol.ConfigPlus(58);
      int int_errorcode = MyDleDevice.get_ConfigurationPlus(ref config_plus);
      if (int_errorcode != 0)
      {
        return int_errorcode;
      }
      else
      {
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_SerialNumber();
        }
        if (int_errorcode == 0)
        {
          // The lookup overwrites int_Index with the slot where code 51 was found, and that slot's
          // value is then displayed.
          int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 51, ref int_Index);
        }
        if (int_errorcode == 0)
        {
          this.get_TransponderTypes((byte)config_plus[int_Index].int_Value);
        }
        if (int_errorcode == 0)
        {
          // Tuning is a separate status read placed between the option lookups.
          int_errorcode = this.get_Tuning();
        }
        if (int_errorcode == 0)
        {
          int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 50, ref int_Index);
        }
        if (int_errorcode == 0)
        {
          this.get_Output_Format((byte)config_plus[int_Index].int_Value);
        }
        if (int_errorcode == 0)
        {
          int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 62, ref int_Index);
        }
        if (int_errorcode == 0)
        {
          this.get_Start_character((byte)config_plus[int_Index].int_Value);
        }
        int int_configindex_0 = 0;
        int int_configindex_1 = 0;
        int int_configindex_2 = 0;
        // Custom format uses three index variables so all three slots are known before the single
        // display call.
        if (int_errorcode == 0)
        {
          int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 59, ref int_configindex_0);
        }
        if (int_errorcode == 0)
        {
          int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 60, ref int_configindex_1);
        }
        if (int_errorcode == 0)
        {
          int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 61, ref int_configindex_2);
        }
        if (int_errorcode == 0)
        {
          this.get_Custom_Format((byte)config_plus[int_configindex_0].int_Value, (byte)config_plus[int_configindex_1].int_Value, (byte)config_plus[int_configindex_2].int_Value);
        }
        if (int_errorcode == 0)
        {
          int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 66, ref int_Index);
        }
        if (int_errorcode == 0)
        {
          this.get_Sync_mode((byte)config_plus[int_Index].int_Value);
        }
        if (int_errorcode == 0)
        {
          int_errorcode = MyDleDevice.get_ConfigurationPlusIndex(ref config_plus, 58, ref int_Index);
        }
        if (int_errorcode == 0)
        {
          this.get_Wirelesssync_Level((byte)config_plus[int_Index].int_Value);
        }
        if (int_errorcode == 0)
        {
          // Bluetooth and then WLAN are read last, each only while every earlier step returned 0.
          int_errorcode = this.get_BT_all();
        }
        if (int_errorcode == 0)
        {
          int_errorcode = this.get_WLAN_all();
        }
        return int_errorcode;
      }
    }

  }
}
