/*
 * Declares the state of the main window of the reader service tool. This includes firmware-update
 * version numbers and file names, folder and config file names, access-level and connection-type
 * strings, and public references to the form's other windows. It also holds tag-table column
 * indexes, tag-type bit masks and every control of the menus and configuration tabs. There is no
 * logic here: because Form1 is partial, every field is shared by all parts of the class, and each
 * control field stays null until something creates and assigns it. Most reader settings appear as
 * a group box with a get button, a set button and the value controls between them.
 */
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.Eventing;
using System.Net.Sockets;

namespace Priretra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each update number is the version of its update file with the dots removed. Here 132
        /// pairs with V1.32, and below 189 pairs with V1.89.0 and 235 with V2.35.0. Raising a
        /// version means changing both the number and the file name together, or the two drift
        /// apart.
        /// </summary>
        public const int ABR200_Update_Version = 132;
        public const string ABR200_Update_File = @"ABR200_V1.32.exe";

        /// <summary>
        /// The name is used as it stands. At 184 it is five below the ASR550 update version 189 and
        /// uses the same numbering, so version 1.84 would compare as 184.
        /// </summary>
        public const int ASR550_Suportet_Version = 184;
        public const int ASR550_Update_Version = 189;
        public const string ASR550_Update_File = @"ASR550_V1.89.0.exe";

        public const int ASR650_Update_Version = 235;
        public const string ASR650_Update_File = @"ASR650_V2.35.0.exe";

        /// <summary>
        /// These folder names are relative segments with no separators, so they are meant to be
        /// joined with a base path rather than used alone. Several contain spaces ("ASR Update",
        /// "Config Data", "Log File"), so any command line built from them needs quoting.
        /// </summary>
        public const string strPriretraFolder = "Priretra";
        public const string strAsrFolder = @"ASR-PC-Demo";                  // programdata ... own folder
        public const string strUpdateFolder = @"ASR Update";                // programdata: update folder
        public const string strConfigFile = @"ASR-PC-Demo.cfg";             // programdata: config file
        /// <summary>
        /// The data and log folder names are private, while the update, diagnosis and config names
        /// are public. Other classes can therefore only reach the latter three directly.
        /// </summary>
        private const string strAsrDemoDataFolder = @"Config Data";          // path of setting files
        public const string strAsrDiagnosisFolder = @"Diagnosis";            // path of diagnosis files
        private const string strAsrLogFileFolder = @"Log File";             // Path log file
        /// <summary>
        /// Access-level texts. Only the custom level is private; the complete and internal texts
        /// are public. The internal text contains a space, so a match against user input has to
        /// include it exactly. A plain == comparison is also case-sensitive.
        /// </summary>
        private const string str_AccessCustom = @"custom";
        public const string str_AccessComplete = @"complete";
        public const string str_AccessIntern = @"private priretra";

        /// <summary>
        /// Connection-type names. "Tcp Client" and "Tcp Server" contain a space and differ only in
        /// their last word. Any comparison against a stored or displayed text must match the whole
        /// string exactly, and == does so case-sensitively.
        /// </summary>
        public  const string str_ConnectionNone = @"None";
        public  const string str_ConnectionSerial = @"Serial";
        public  const string str_ConnectionUdp = @"Udp";
        public  const string str_ConnectionTcpClient = @"Tcp Client";
        public  const string str_ConnectionTcpServer = @"Tcp Server";



        /// <summary>
        /// References to the form's secondary windows and helper objects. None has an initializer,
        /// so each is null until assigned, and code must check for null before calling into one.
        /// They are public so that other classes holding the form can reach them.
        /// </summary>
        public Info MyInfo;
        public Log_File MyLogFile;
        public Connection MyConnection;
        public SearchConnection MySearchConnection;
        /// <summary>
        /// System.Threading is imported above and also has a type named Monitor. This field's type
        /// resolves to a Monitor in the Priretra namespace because a type in the enclosing
        /// namespace wins over one brought in by a using directive. If that type ever moved out of
        /// Priretra, this line would bind to the static System.Threading.Monitor and no longer
        /// compile.
        /// </summary>
        public Monitor MyMonitor;
        public DeBugInfo_Monitor MyDeBugInfo_Monitor;
        public Diagnosis MyDiagnosis;
        public Diagnosis_2 MyDiagnosis_2;
        /// <summary>
        /// The type names here (Autotuning_2, Diagnosis_2, HDX_Spectrum and so on) are kept as they
        /// stand; the numbered variants are separate types from their unnumbered counterparts.
        /// </summary>
        public Autotuning_2 MyAutotuning_2;
        public HDX_Spectrum MyHDX_Spektrum;
        public Auto_Diagnosis MyAutoDiagnosis;
        public Animal_Counter MyAnimalCounter;
        public HDX_Simulation MyHDX_Simulation;
        public RoutineTest MyRoutineTest;
        public FDX_ADV MyFdxAdvReadWrite;
        public HDX_ADV MyHdxAdvReadWrite;
        public HDX_RW MyHdxRwReadWrite;
        public HDX_MPT MyHdxMpReadWrite;
        public UHF_GEN2 MyUhfGen2ReadWrite;
        /// <summary>
        /// The single-request and multi-request trigger windows are separate fields. Both can be
        /// assigned at once, and neither reference clears the other.
        /// </summary>
        public TriggerMode_SingleIdRequest MyTriggerMode_SingleIdRequest;
        public TriggerMode_MultiIdRequest MyTriggerMode_MultiIdRequest;
        public ConfigPlus MyConfigPlus;
        public TagHistoryBuffer MyTagHistoryBuffer;
        public TagPerformanceCounter MyTagPerformanceCounter;
        /// <summary>
        /// Timing is not System.Threading.Timer. The type name differs, so no clash arises here,
        /// unlike with Monitor above.
        /// </summary>
        public Timing MyTiming;
        public LanDHCP MyLanDHCP;

        /// <summary>
        /// A delegate instance of type InfoThreadDelegate, held in a field so the same instance can
        /// be reused. It is null until assigned, and invoking it while null throws.
        /// </summary>
        InfoThreadDelegate MyInfoThreadDelegate;
        /// <summary>
        /// An array of tag strings. As an array its length is fixed once created, so adding entries
        /// means allocating a new array. It starts null, not empty.
        /// </summary>
        string[] g_str_TagList;
        /// <summary>
        /// Writer for RSSI data, explicitly null at start. A StreamWriter keeps an open file handle
        /// until disposed, so whoever assigns it must also close it. Buffered text is only written
        /// to disk on Flush or Dispose.
        /// </summary>
        System.IO.StreamWriter g_File_W_RSSi = null;

        /// <summary>
        /// A ToolTip separate from toolTip1 further down. Each ToolTip keeps its own text per
        /// control, so a tip set on one does not appear through the other.
        /// </summary>
        ToolTip toolTip_OutputFormat;

        /// <summary>
        /// A fixed key string. Being const, the same literal is used wherever it appears, so any
        /// lookup by this key must use exactly "searchforupdates", in lower case and without
        /// spaces.
        /// </summary>
        const string miSearchUpdates = "searchforupdates";

        #region Tag Tabel

        /// <summary>
        /// Column indexes for dataGridView_TagData, numbered 0 to 5. They follow the same order as
        /// the column fields Nr, CountryCode, Nid, TagTyoe, AntennaNr and Counter declared at the
        /// end of the class. Reading Cells[COLUMN_NID] therefore gives the third column. If the
        /// grid's columns are added, removed or reordered, these numbers must move with them.
        /// </summary>
        private const int COLUMN_NR = 0;
        private const int COLUMN_COUNTRY_CODE = 1;
        private const int COLUMN_NID = 2;
        private const int COLUMN_TAG_TYPE = 3;
        private const int COLUMN_ANTENNA_NR = 4;
        private const int COLUMN_CCOUNTER = 5;
        #endregion

        /// <summary>
        /// Single-bit flags for tag types. They are combined with | and tested with &amp;: FDX-B
        /// plus HDX gives 0x02 | 0x04 = 0x06, and (0x06 &amp; TAG_READ_MASK_HDX) != 0 confirms HDX.
        /// Bit 0x01 is not used in this group.
        /// </summary>
        private const int TAG_READ_MASK_FDX_B = 0x02;
        private const int TAG_READ_MASK_HDX = 0x04;
        private const int TAG_READ_MASK_E4002 = 0x08;
        private const int TAG_READ_MASK_FDX_ADV = 0x10;

        /// <summary>
        /// With these three the group reaches its top bit, 0x80. All seven flags from 0x02 to 0x80
        /// together give 0xFE, which still fits in one byte.
        /// </summary>
        private const int TAG_READ_MASK_HDX_DATA_1 = 0x20;
        private const int TAG_READ_MASK_HDX_DATA_2 = 0x40;
        private const int TAG_READ_MASK_HDX_ADV = 0x80;

        /// <summary>
        /// This second group reuses low bit values: 0x02 here equals TAG_READ_MASK_FDX_B above. The
        /// two groups therefore cannot share one value. Each must be tested against its own byte,
        /// or an FDX-B bit would read as the second flag here.
        /// </summary>
        private const int TAG_READ_MASK_FDX_2X = 0x01;
        private const int TAG_READ_MASK_FDX_BIO_THERM = 0x02;

        /// <summary>
        /// Fixed factors named for the operation-mode timeout and delay time. Timeout uses 100 and
        /// delay uses 50, so the same raw step of 3 gives 300 for one and 150 for the other. The
        /// two must not be swapped.
        /// </summary>
        private const int int_TIMEOUT_FAKTOR = 100;
        private const int int_DELAYTIME_FAKTOR = 50;

        /// <summary>
        /// Designer-created controls from here on. Every one is a plain field, null until created
        /// and assigned, and, like any WinForms control, should only be touched on the thread that
        /// created the form.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStripMean;
        private System.Windows.Forms.ToolStripMenuItem file_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quit_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comport_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagnosisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoUpdateStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        /// <summary>
        /// Controls for the connection area: a group box, a picture box, two labels and the connect
        /// button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Connection;
        private System.Windows.Forms.PictureBox pic_Connection;
        private System.Windows.Forms.Label lab_Connection1;
        private System.Windows.Forms.Button btn_Connect;
        /// <summary>
        /// The tab pages of tabConfiguration are declared throughout this list rather than
        /// together, so their order here says nothing about their order on screen.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Synchroization;
        private System.Windows.Forms.TabPage tabPage_Output_Format;
        /// <summary>
        /// The start character is edited as text in a TextBox, so its value arrives as a string and
        /// may be empty or longer than one character when read.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_OutputFormat_Start_character;
        private System.Windows.Forms.TextBox txt_OutputFormat_StartCharacter;
        private System.Windows.Forms.Button btn_OutputFormat_get_Start_character;
        private System.Windows.Forms.Button btn_OutputFormat_set_Start_character;
        /// <summary>
        /// The custom output format is built from one ComboBox per field, each beside a descriptive
        /// label. A ComboBox's SelectedIndex is -1 when nothing is chosen, so each must be checked
        /// before its index is used.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Custom_Format;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_CountryCode;
        private System.Windows.Forms.Label lab_CustomFormat_Animal_Flag;
        private System.Windows.Forms.Label lab_CustomFormat_Leading_Zeros;
        private System.Windows.Forms.Label lab_CustomFormat_Field;
        private System.Windows.Forms.Label lab_CustomFormat_Country_Code;
        private System.Windows.Forms.Label lab_CustomFormat_Extended;
        private System.Windows.Forms.Label lab_CustomFormat_Data_Block;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_AnimalFlag;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_CommandPrompt;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_FieldDelimiter;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_ExtendedCode;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_LeadingZeros;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_DataBlock;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_UserCode;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_Retagging;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_ReservedField;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_TagType;
        /// <summary>
        /// The custom format has its own get and set buttons, separate from the output-format
        /// selection below. Reading or writing one does not by itself touch the other.
        /// </summary>
        private System.Windows.Forms.Button btn_set_Custom_Format;
        private System.Windows.Forms.Button btn_get_Custom_Format;
        /// <summary>
        /// The initial character has both a free TextBox and a ComboBox. The two are independent
        /// controls, so nothing here keeps their values in step.
        /// </summary>
        private System.Windows.Forms.TextBox txt_CustomFormat_InitialCharacter;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_InitialCharacter;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_NumberFormat;
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_IdCode;
        private System.Windows.Forms.Label lab_CustomFormat_User;
        private System.Windows.Forms.Label lab_CustomFormat_Rettaging;
        private System.Windows.Forms.Label lab_CustomFormat_Reserved;
        private System.Windows.Forms.Label lab_CustomFormat_TagType;
        private System.Windows.Forms.Label lab_CustomFormat_ID_format;
        private System.Windows.Forms.Label lab_CustomFormat_Initial;
        private System.Windows.Forms.Label lab_CustomFormat_Number;
        private System.Windows.Forms.Label lab_CustomFormat_Command_Prompt;
        private System.Windows.Forms.Label lab_CustomFormat_Example;
        /// <summary>
        /// Output format choices as RadioButtons. WinForms only makes RadioButtons mutually
        /// exclusive when they share a parent container. Any button placed in a different container
        /// would be checked independently of the others.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_OutputFormat;
        private System.Windows.Forms.Button btn_set_Output_Format;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_CustomFormat;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_NLIS;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ShortAscii16;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ISO24631;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ShortAscii15;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_RawData;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_CompactCoding;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ByteStructure;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ASCII;
        private System.Windows.Forms.Button btn_get_Output_Format;
        /// <summary>
        /// The tuning and reader tabs, with the reader's identification box, version and user ID
        /// text boxes and their get buttons.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Tuning;
        private System.Windows.Forms.TabPage tabPage_Reader;
        private System.Windows.Forms.GroupBox groupBox_Identification;
        private System.Windows.Forms.TextBox txt_Reader_Version;
        private System.Windows.Forms.TextBox txt_Reader_UserId;
        private System.Windows.Forms.Button btn_get_UserId;
        private System.Windows.Forms.Button btn_get_Version;
        /// <summary>
        /// The device address get and set buttons pair with comboBox_Device_Address, declared
        /// further down; the address is chosen there rather than typed.
        /// </summary>
        private System.Windows.Forms.Button btn_get_Device_Address;
        private System.Windows.Forms.Button btn_set_Device_Address;
        /// <summary>
        /// The main tab shows the last received tag, split over several read-only style fields:
        /// country code, ID, type, animal tag, reserved zone, data block flag, retagging counter,
        /// user information, antenna number and signal strength.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Main;
        private System.Windows.Forms.GroupBox groupBox_Received_Tag;
        private System.Windows.Forms.Label lab_Received_Tag_Type;
        private System.Windows.Forms.Label lab_Received_Tag_ID;
        private System.Windows.Forms.Label lab_Received_Tag_Country_code;
        private System.Windows.Forms.TextBox txt_Received_Tag_CountryCode;
        /// <summary>
        /// Unlike most controls here this TextBox is public, so other classes can write into it.
        /// WinForms controls may only be changed on their creating thread, so a caller on a worker
        /// thread has to go through Invoke or BeginInvoke.
        /// </summary>
        public System.Windows.Forms.TextBox txt_Received_Tag_Id;
        private System.Windows.Forms.TextBox txt_Received_Tag_Typ;
        /// <summary>
        /// The TabControl holding the configuration pages. Pages hidden or removed from its
        /// TabPages collection still exist as fields here and keep their control values.
        /// </summary>
        private System.Windows.Forms.TabControl tabConfiguration;
        /// <summary>
        /// The transponder check boxes (H4002, HDX, FDX-B, HDX MRS 1 and 2, HDX ADV, FDX ADV) carry
        /// names that match the TAG_READ_MASK flags. Check boxes are independent, so any
        /// combination, including none, can be selected.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Transponder;
        private System.Windows.Forms.Button btn_get_Transponder;
        private System.Windows.Forms.Button btn_set_Transponder;
        private System.Windows.Forms.CheckBox checkBox_Transponder_H4002;
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX;
        private System.Windows.Forms.CheckBox checkBox_Transponder_FDX_B;
        /// <summary>
        /// The progress bar's Value must stay between its Minimum and Maximum; setting it outside
        /// that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_InfoThread;
        /// <summary>
        /// The operating-mode group offers continuous, requested and trigger output as radio
        /// buttons, beside delay-time and timeout text boxes with millisecond labels.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Operating_Mode;
        private System.Windows.Forms.Button btn_set_Mode;
        private System.Windows.Forms.RadioButton radioButton_Mode_Requested_ID_output;
        private System.Windows.Forms.RadioButton radioButton_Mode_Trigger_Mode;
        private System.Windows.Forms.RadioButton radioButton_Mode_Continuous_ID_output;
        private System.Windows.Forms.GroupBox groupBox_Address;
        private System.Windows.Forms.Label lab_Operation_Mode_Delaytime_ms;
        private System.Windows.Forms.Label lab_Operation_Mode_Timeout_ms;
        /// <summary>
        /// The delay and timeout are typed as text, so they must be parsed before use, and a
        /// non-numeric or empty entry will fail to parse. The millisecond labels sit beside the two
        /// boxes, while the factors 50 and 100 above carry the same names.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Operation_Mode_Delaytime;
        private System.Windows.Forms.TextBox txt_Operation_Mode_Timeout;
        private System.Windows.Forms.Label lab_Operation_Mode_Delaytime;
        private System.Windows.Forms.Label lab_Operation_Mode_Timeout;
        /// <summary>
        /// A general text box for messages. A TextBox has a MaxLength limit (32767 characters by
        /// default) for user typing, although text set from code is not cut to it.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Info_Box;
        /// <summary>
        /// The wireless sync level uses a TrackBar whose Value is an int clamped to its
        /// Minimum..Maximum. Assigning a value outside that range throws instead of clamping.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WirelessSync_Level;
        /// <summary>
        /// The tuning test area has CP test get/set buttons, a get-tuning button and phase and
        /// antenna-voltage text boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Tuning_Test;
        private System.Windows.Forms.Button btn_Tuning_get_CP_Test;
        private System.Windows.Forms.Button btn_Tuning_set_CP_Test;
        private System.Windows.Forms.Button btn_Tuning_get_Tuning;
        private System.Windows.Forms.Label lab_Tuning_Data_Phase;
        private System.Windows.Forms.Label lab_Tuning_Data_Uant;
        private System.Windows.Forms.TextBox txt_Tuning_Data_Phase;
        private System.Windows.Forms.TextBox txt_Tuning_Data_Uant;
        /// <summary>
        /// Seven independent check boxes, C0 to C6. Each is checked separately, so any of the 128
        /// on/off combinations can be shown.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Tuning_C6;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C5;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C4;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C3;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C2;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C1;
        private System.Windows.Forms.CheckBox checkBox_Tuning_C0;
        /// <summary>
        /// Tuning can be started with or without showing a graph, and a separate button fetches the
        /// graph.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Start_Tuning;
        private System.Windows.Forms.Button btn_get_Graph;
        private System.Windows.Forms.Button btn_Start_Tuning;
        private System.Windows.Forms.Button btn_Start_Tuning_and_show;
        private System.Windows.Forms.Button btn_get_Mode;
        private System.Windows.Forms.Label lab_Reader_Version;
        private System.Windows.Forms.Label lab_Reader_SerialNr;
        /// <summary>
        /// The settings group holds read-all, reset, apply-all and save buttons. The read-all and
        /// apply-all names suggest they cover several settings at once; their scope is not defined
        /// by these declarations.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Settings;
        private System.Windows.Forms.Button btn_read_all;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.Button btn_apply_all;
        private System.Windows.Forms.TrackBar trackBar_WirelessSync_Level;
        private System.Windows.Forms.Label lab_Wireless_sync_Level;
        private System.Windows.Forms.Button btn_set_WirelessSync_Level;
        private System.Windows.Forms.Button btn_get_WirelessSync_Level;
        private System.Windows.Forms.GroupBox groupBox_Tuning_Graph;
        private System.Windows.Forms.Label lab_Tuning_Graph_Info;
        private System.Windows.Forms.GroupBox groupBox_Tuning_Data;
        /// <summary>
        /// Timing choices as radio buttons, including fixed pairs, variable and configurable.
        /// btn_Timing_open_settings, declared further down, sits with this group by name.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Timing;
        private System.Windows.Forms.Button btn_set_Timing;
        private System.Windows.Forms.Button btn_get_Timing;
        private System.Windows.Forms.RadioButton radioButton_Timing_Variable;
        private System.Windows.Forms.RadioButton radioButton_Timing_70ms_20ms;
        private System.Windows.Forms.RadioButton radioButton_Timing_50ms_20ms;
        private System.Windows.Forms.RadioButton radioButton_Timing_100ms_20ms;
        /// <summary>
        /// Graph frequency check boxes for 125, 129 and 134 kHz. Being check boxes, several or none
        /// can be on at once.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Tuning_Graph_125kHz;
        private System.Windows.Forms.CheckBox checkBox_Tuning_Graph_129kHz;
        private System.Windows.Forms.CheckBox checkBox_Tuning_Graph_134kHz;
        private System.Windows.Forms.Label lab_Reader;
        /// <summary>
        /// Public so other classes can draw into or replace its image. Assigning a new Image does
        /// not dispose the old one, so the caller keeps ownership of images it replaces.
        /// </summary>
        public System.Windows.Forms.PictureBox pic_Tuning_Graph;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Label lab_Start_character;
        /// <summary>
        /// The baud-rate ComboBox returns null from SelectedItem when nothing is chosen; its text
        /// has to be parsed before it can become a number.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Baudrate;
        private System.Windows.Forms.Button btn_get_Baudrate;
        private System.Windows.Forms.Button btn_set_Baudrate;
        private System.Windows.Forms.ComboBox comboBox_Baud_Rate;
        /// <summary>
        /// The FDX CP tuning value has its own text box and label. txt_Tuning_Data_Impedance
        /// appears near the end of the list with the same prefix.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Tuning_Data_CP_FDX;
        private System.Windows.Forms.Label lab_Tuning_Data_CP_FDX;
        /// <summary>
        /// Background tuning and power-on tuning each offer none, amplitude and phase as radio
        /// buttons, with their own get and set buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Background_Tuning;
        private System.Windows.Forms.Button btn_get_Backround_Tuning;
        private System.Windows.Forms.Button btn_set_Backround_Tuning;
        private System.Windows.Forms.RadioButton radioButton_Background_Tuning_None;
        private System.Windows.Forms.RadioButton radioButton_Background_Tuning_Amplitude;
        private System.Windows.Forms.Button btn_get_ID;
        private System.Windows.Forms.Label lab_Tuning_CP_Test;
        private System.Windows.Forms.TrackBar trackBar_Tuning_CP_Test;
        private System.Windows.Forms.RadioButton radioButton_Background_Tuning_Phase;
        private System.Windows.Forms.Label lab_Wirelesssync_auto;
        private System.Windows.Forms.GroupBox groupBox_Power_on_Tuning;
        private System.Windows.Forms.RadioButton radioButton_Power_on_Tuning_Phase;
        private System.Windows.Forms.Button btn_get_Power_on_Tuning;
        private System.Windows.Forms.Button btn_set_Power_on_Tuning;
        private System.Windows.Forms.RadioButton radioButton_Power_on_Tuning_None;
        private System.Windows.Forms.RadioButton radioButton_Power_on_Tuning_Amplitude;
        /// <summary>
        /// A poll check box for the tuning data. Its Checked state is only a flag; any repeated
        /// reading it stands for has to be driven by code that checks it.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Tuning_Data_Poll;
        private System.Windows.Forms.Label lab_Revived_Tag_Animal_Tag;
        private System.Windows.Forms.TextBox txt_Received_Tag_AnimalTag;
        /// <summary>
        /// The module tab shows module information through a label, with get-type and reset
        /// buttons.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Module;
        private System.Windows.Forms.GroupBox groupBox_ModuleInfo;
        private System.Windows.Forms.Label lab_Module_Info;
        private System.Windows.Forms.Button btn_get_Module_Typ;
        private System.Windows.Forms.Button btn_Module_Reset;
        /// <summary>
        /// Sync mode choices: none, wired, wireless, wired slave-only and wired triggered. The last
        /// two appear further down. Their exclusivity depends on sharing a parent container with
        /// the rest.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Sync_Mode;
        private System.Windows.Forms.RadioButton radioButton_SyncMode_WirelessSync;
        private System.Windows.Forms.RadioButton radioButton_SyncMode_WiredSync;
        private System.Windows.Forms.RadioButton radioButton_SyncMode_NoSync;
        private System.Windows.Forms.Button btn_get_Sync_mode;
        private System.Windows.Forms.Button btn_set_Sync_mode;
        /// <summary>
        /// Wired-sync degree options: 0, 180 and toggle, plus 90, 270 and a second toggle declared
        /// near the end.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Wiredsync;
        private System.Windows.Forms.Button btn_get_Wiredsync_Degree;
        private System.Windows.Forms.Button btn_set_Wiredsync_Degree;
        private System.Windows.Forms.RadioButton radioButton_WiredSync_Degree_180;
        private System.Windows.Forms.RadioButton radioButton_WiredSync_Degree_toggle;
        private System.Windows.Forms.RadioButton radioButton_WiredSync_Degree_0;
        /// <summary>
        /// Labels named for an internal and a debug software state. They only display text; their
        /// Visible and Text values are set outside these declarations.
        /// </summary>
        private System.Windows.Forms.Label lab_Software_Intern;
        private System.Windows.Forms.TextBox txt_Tuning_Data_Status;
        private System.Windows.Forms.Label lab_Tuning_Data_Info_Status;
        private System.Windows.Forms.Button btn_get_Tuning_Info;
        /// <summary>
        /// Menu items for the tool windows. A ToolStripMenuItem does nothing when clicked unless a
        /// Click handler is attached to it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem auto_diagnosis_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem animalCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hDXSpectrumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logFileToolStripMenuItem;
        private System.Windows.Forms.Label lab_Connection2;
        private System.Windows.Forms.Button btn_Tuning_get_CP;
        private System.Windows.Forms.Button btn_Tuning_get_Phase;
        private System.Windows.Forms.Button btn_Tuning_get_Uant;
        private System.Windows.Forms.RadioButton radioButton_Timing_configurable;
        /// <summary>
        /// The mux controls cover an antenna enable button, a speed TrackBar with slow and fast
        /// labels, a save button and a type/size readout. An antenna status grid and poll check box
        /// appear further down.
        /// </summary>
        private System.Windows.Forms.Button btn_set_Mux_Antenna_Enable;
        private System.Windows.Forms.Label lab_Mux_Speed_Fast;
        private System.Windows.Forms.Label lab_Mux_Speed_Slow;
        private System.Windows.Forms.TrackBar trackBar_Mux_Speed;
        /// <summary>
        /// The device address is chosen from a ComboBox. SelectedIndex -1 means no address has been
        /// chosen yet.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Device_Address;
        private System.Windows.Forms.TabPage tabPage_Mux;
        private System.Windows.Forms.GroupBox groupBox_Mux_Status;
        private System.Windows.Forms.GroupBox groupBox_Mux_Speed;
        private System.Windows.Forms.Label lab_Mux_Speed_Info;
        private System.Windows.Forms.Button btn_set_Mux_Speed;
        private System.Windows.Forms.Button btn_get_Mux_Speed;
        private System.Windows.Forms.Button btn_set_Save_Mux_Settings;
        private System.Windows.Forms.ToolStripMenuItem searchConnectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aSR550ToolStripMenuItem;
        private System.Windows.Forms.Label lab_Received_Tag_Reserved_Zone;
        private System.Windows.Forms.TextBox txt_Received_Tag_Reserved_Zone;
        private System.Windows.Forms.TextBox txt_Received_Tag_data_Block_present;
        private System.Windows.Forms.Label lab_Received_Tag_data_Block_present;
        private System.Windows.Forms.Label lab_Received_Tag_Retagging_Counter;
        private System.Windows.Forms.TextBox txt_Received_Tag_Retagging_Counter;
        private System.Windows.Forms.TextBox txt_Received_Tag_User_Information;
        private System.Windows.Forms.Label lab_Received_Tag_User_Information;
        /// <summary>
        /// The device check fills four text boxes (phase, antenna voltage, URF and UIN) from a
        /// single button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Device_Check;
        private System.Windows.Forms.Label lab_Device_Check_Urf;
        private System.Windows.Forms.Label lab_Device_Check_Uin;
        private System.Windows.Forms.TextBox txt_Device_Check_Phase;
        private System.Windows.Forms.Button btn_Device_Check;
        private System.Windows.Forms.TextBox txt_Device_Check_Uantenne;
        private System.Windows.Forms.Label lab_Device_Check_U_antenne;
        private System.Windows.Forms.Label lab_Device_Check_Phase;
        private System.Windows.Forms.TextBox txt_Device_Check_Urf;
        private System.Windows.Forms.TextBox txt_Device_Check_Uin;
        /// <summary>
        /// A ComboBox named for fetching the last ID, placed among the main-tab fields.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_get_last_ID;
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX_MRS_1;
        private System.Windows.Forms.ToolStripMenuItem aSR650ToolStripMenuItem;
        /// <summary>
        /// The custom format's antenna-number field is a ComboBox with a label, like the other
        /// custom-format fields, and its column counterpart is COLUMN_ANTENNA_NR.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_CustomFormat_AntennaNr;
        private System.Windows.Forms.Label lab_CustomFormat_AntNr;
        /// <summary>
        /// Separate update menu items per reader model. updateABR200 and the BS2 variants appear
        /// further down.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem updateASR550ToolStripMenuItem;
        private System.Windows.Forms.Label lab_Mux_TypSize;
        private System.Windows.Forms.GroupBox groupBox_Mux_Save;
        private System.Windows.Forms.GroupBox groupBox_Mux_TypeSize;
        private System.Windows.Forms.Button btn_get_Mux_Typ_Size;
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX_MRS_2;
        private System.Windows.Forms.ToolStripMenuItem updateASR650ToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton_SyncMode_WiredSync_SlaveOnly;
        private System.Windows.Forms.ToolStripMenuItem triggerModeSingleIdRequestToolStripMenuItem;

        /// <summary>
        /// Logo and reader-model picture boxes follow throughout the list. A PictureBox shows
        /// nothing while its Image is null.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.CheckBox checkBox_Transponder_HDX_ADV;
        private System.Windows.Forms.ToolStripMenuItem hDXADVTagReadWriteToolStripMenuItem;
        /// <summary>
        /// ASCII SCP is one more output-format radio button. It joins the exclusivity of the others
        /// only if it sits in the same container.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_ASCII_SCP;

        /// <summary>
        /// Menu items for the internal menu, HDX simulation, routine test and WDT reset sit beside
        /// lab_Software_Debug. Menu visibility is a runtime property, not part of these
        /// declarations.
        /// </summary>
        private System.Windows.Forms.Label lab_Software_Debug;
        private System.Windows.Forms.Label lab_Customer;
        private System.Windows.Forms.CheckBox checkBox_Transponder_FDX_ADV;
        private System.Windows.Forms.ToolStripMenuItem updateABR200ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aBR200ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PriretraInternToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hDXSimulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem routinenTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wDTResetToolStripMenuItem;
        /// <summary>
        /// The internal tab holds an FDX on-delay TrackBar and its label, timing-test buttons for
        /// HDX ADV and FDX ADV, and the ADV read areas.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Priretra_Intern;
        private System.Windows.Forms.TrackBar trackBar_FDX_On_Delay;
        private System.Windows.Forms.Button btn_Timing_Test_HDX_ADV;
        private System.Windows.Forms.Button btn_Timing_Test_FDX_ADV;
        private System.Windows.Forms.Label lab_FDX_On_Delay;
        private System.Windows.Forms.GroupBox groupBox_FDX_On_Delay;
        /// <summary>
        /// The FDX ADV and HDX ADV groups mirror each other: read UID, read block, system
        /// information and two fixed-block buttons, plus a text box for results.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_HDX_ADV;
        private System.Windows.Forms.GroupBox groupBox_FDX_ADV;
        private System.Windows.Forms.Button btn_FDX_ADV_Read_UID;
        private System.Windows.Forms.ToolStripMenuItem fDXADVTagReadWriteToolStripMenuItem;
        private System.Windows.Forms.Button btn_FDX_ADV_Read_Block;
        /// <summary>
        /// The fixed-block buttons are named after the block numbers 0xFE and 0xFF. Those values
        /// fit in one byte as 254 and 255.
        /// </summary>
        private System.Windows.Forms.Button btn_FDX_ADV_Read_Block_0xFE;
        private System.Windows.Forms.Button btn_FDX_ADV_Read_Block_0xFF;
        private System.Windows.Forms.TextBox txt_FDX_ADV;
        private System.Windows.Forms.Button btn_HDX_ADV_Read_Block;
        private System.Windows.Forms.TextBox txt_HDX_ADV;
        private System.Windows.Forms.Button btn_HDX_ADV_Read_Block_0xFE;
        private System.Windows.Forms.Button btn_HDX_ADV_Read_Block_0xFF;
        private System.Windows.Forms.Button btn_HDX_ADV_Read_UID;
        private System.Windows.Forms.Button btn_FDX_ADV_Get_System_Information;
        private System.Windows.Forms.Button btn_HDX_ADV_Get_System_Information;
        /// <summary>
        /// The tag list and reader status tabs. Reader status is split into one panel per reader
        /// family, each with its own fields.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_TagList;
        private System.Windows.Forms.TabPage tabPage_ReaderStatus;
        private System.Windows.Forms.Button btn_ReaderStatus_get_all;
        /// <summary>
        /// ABR200 status fields: temperature, supply voltage including battery, and antenna
        /// voltage, status and number. Each group has its own get button and a check box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ABR200_Temperature;
        /// <summary>
        /// ASR550 status fields: antenna voltage, phase, CP FDX, status, number and impedance,
        /// supply voltages in and RF, and RF current.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR550_Antenna;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR550_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_U_Ant;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_U_Ant;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_Temperature_T_Uc;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_Temperature_T_Uc;
        private System.Windows.Forms.Button btn_ReaderStatus_ABR200_Temperature;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR550_Antenna;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR550_PowerSupplyVoltage;
        /// <summary>
        /// The FDX receiver readout shows RMS, mean and peak-to-peak in separate text boxes. The
        /// HDX receiver readout shows maximum and mean.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_Receiver_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_FDX_RMS;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_FDX_RMS;
        private System.Windows.Forms.Button btn_ReaderStatus_Receiver_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_FDX_Mean;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_FDX_Mean;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_Receiver_HDX;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_HDX_Max;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_HDX_Max;
        private System.Windows.Forms.Button btn_ReaderStatus_Receiver_HDX;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_HDX_Mean;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_HDX_Mean;
        private System.Windows.Forms.Label lab_ReaderStatus_Receiver_FDX_Pkpk;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Receiver_FDX_Pkpk;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_Status;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_CP_FDX;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_CP_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_PowerSupplyVoltage_U_Rf;

        /// <summary>
        /// Panels named per reader family. A Panel's Visible state hides or shows all its child
        /// controls at once.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_ASR550;
        private System.Windows.Forms.Panel panel_Reader_Status_ABR200;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ABR200_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.Button btn_ReaderStatus_ABR200_PowerSupplyVoltage;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_In;

        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ABR200_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_Antenna_U_Ant;
        private System.Windows.Forms.Button btn_ReaderStatus_ABR200_Antenna;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_Antenna_U_Ant;
        /// <summary>
        /// The sound menu has separate on and off items, not one check item. Keeping them
        /// consistent needs both to be updated whenever one is chosen.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem soundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soundOnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soundOffToolStripMenuItem;
        /// <summary>
        /// The tag grid and its clear button. DataGridView cell values are objects and may be null,
        /// so they must be converted before use as numbers.
        /// </summary>
        private System.Windows.Forms.Button btn_ClearTagList;
        private System.Windows.Forms.DataGridView dataGridView_TagData;
        /// <summary>
        /// Ten-sample averaging is only a check box state; any averaging has to be done by code
        /// that reads it.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_Mean_10;

        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_PowerSupplyVoltage_U_Bat;
        /// <summary>
        /// The wireless sync level in reader status has its own get button and a poll check box,
        /// separate from the synchronisation tab's TrackBar.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_WirelessSyncLevel;
        private System.Windows.Forms.Label lab_ReaderStatus_Wirelesssync_Level;
        private System.Windows.Forms.Button btn_ReaderStatus_Wirelesssync;
        private System.Windows.Forms.TextBox txt_ReaderStatus_Wirelesssync_Level;
        /// <summary>
        /// Poll check boxes for wireless sync, HDX and FDX receivers, and the per-model groups.
        /// trackBar_ReaderStatus_PollSpeed sets a speed as an int inside its own range.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_Wirelesssync_Poll;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_Receiver_HDX_Poll;
        private System.Windows.Forms.Label lab_Received_Tag_AntennaNr;
        private System.Windows.Forms.TextBox txt_Received_Tag_AntennaNr;
        private System.Windows.Forms.Label lab_Received_Tag_SignalStrength;
        private System.Windows.Forms.TextBox txt_Received_Tag_SignalStrength;
        private System.Windows.Forms.Label lab_ReaderStatus_PollSpeed;
        private System.Windows.Forms.TrackBar trackBar_ReaderStatus_PollSpeed;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_Receiver_FDX_Poll;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ABR200_Antenna;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ABR200_PowerSupplyVoltage;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ABR200_Temperature;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR550_PowerSupplyVoltage;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR550_Antenna;
        /// <summary>
        /// The user ID group holds the serial number text box and its get button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_UserId;
        private System.Windows.Forms.TextBox txt_SerialNumber;
        private System.Windows.Forms.Button btn_get_SerialNumber;
        /// <summary>
        /// Menu items for the tag performance counter and multi-ID trigger windows. Each matches a
        /// field among the window references at the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tagPerformanceCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triggerModeMultiIdRequestToolStripMenuItem;

        /// <summary>
        /// AWR300 status fields: antenna voltage, phase, CP FDX and status, supply voltages in, USB
        /// and battery, temperatures of controller and battery, charger status, and RF current.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_AWR300;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_Antenna;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_Antenna;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_Antenna;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Antenna_U_Ant;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_PowerSupplyVoltage;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_PowerSupplyVoltage;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_Temperature;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_Temperature;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Temperature_T_Uc;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_Temperature;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Temperature_T_Uc;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Temperature_T_Bat;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Temperature_T_Bat;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Antenna_Status;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Antenna_CP_FDX;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Antenna_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Antenna_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Antenna_CP_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Antenna_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Antenna_U_Ant;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_Status;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_Status;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_Status_Bat_Charger;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_Status_Bat_Charger;
        /// <summary>
        /// The UHF GEN2 menu item matches the MyUhfGen2ReadWrite reference declared at the top.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem uHFGEN2TagReadWriteToolStripMenuItem;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_Antenna_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200_Antenna_Nr;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_Antenna_Status;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ABR200_Antenna_Nr;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_Nr;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_Nr;
        /// <summary>
        /// The BS2 update menu items for ABR200 and ASR550 are separate from the plain update items
        /// for the same models.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem updateABR200BS2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateASR550BS2ToolStripMenuItem;
        /// <summary>
        /// Supply current groups for AWR300 and ASR550 each show one RF current value.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWR300_PowerSupplyCurrent;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWR300_PowerSupplyCurrent;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_AWR300_PowerSupplyCurrent;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR550_PowerSupplyCurrent;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR550_PowerSupplyCurrent;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR550_PowerSupplyCurrent;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_PowerSupplyCurrent_I_Rf;
        /// <summary>
        /// Config menu items, with load and save file entries under a config-file item, sit beside
        /// the tag-output start button.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem configToolStripMenuItem;
        private System.Windows.Forms.Button btn_TagOutput_Start;
        private System.Windows.Forms.ToolStripMenuItem configFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveFileToolStripMenuItem;
        /// <summary>
        /// Tag output uses three NumericUpDowns (delay, amount, EID) declared near the end,
        /// together with a start button. Their Value is decimal and is clamped to Minimum..Maximum
        /// when set by the user.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_TagOutput_Start;
        /// <summary>
        /// FDX-B raw data is shown as text in its own group with one button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_FDX_B_RawData;
        private System.Windows.Forms.TextBox txt_FDX_B_RawData;
        private System.Windows.Forms.Button btn_FDX_B_RawData;
        /// <summary>
        /// Bluetooth RF controls: channel radio buttons for 0, 39 and 78 plus off, a TrackBar and a
        /// set button, declared further down.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_BT_RF;
        private System.Windows.Forms.GroupBox groupBox_BT_RF;
        /// <summary>
        /// USB DTR enable is chosen with true/false radio buttons and has its own get and set
        /// buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_USB_DTR_Enable;
        private System.Windows.Forms.Button btn_get_USB_DTR_Enable;
        private System.Windows.Forms.Button btn_set_USB_DTR_Enable;
        private System.Windows.Forms.RadioButton radioButton_USB_DTR_Enable_False;
        private System.Windows.Forms.RadioButton radioButton_USB_DTR_Enable_True;
        /// <summary>
        /// The TX/RX tab holds HDX and FDX receive sensitivity TrackBars, each with get, set and
        /// auto-adjust buttons, plus RF activation and RF power.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_TX_RX;
        private System.Windows.Forms.GroupBox groupBox_RX_Sensitivity_HDX;
        private System.Windows.Forms.Label lab_RX_Sensitivity_HDX;
        private System.Windows.Forms.TrackBar trackBar_RX_Sensitivity_HDX;
        private System.Windows.Forms.Button btn_get_RX_Sensitivity_HDX;
        private System.Windows.Forms.Button btn_set_RX_Sensitivity_HDX;
        private System.Windows.Forms.GroupBox groupBox_RX_Sensitivity_FDX;
        private System.Windows.Forms.Label lab_RX_Sensitivity_FDX;
        private System.Windows.Forms.TrackBar trackBar_RX_Sensitivity_FDX;
        private System.Windows.Forms.Button btn_get_RX_Sensitivity_FDX;
        private System.Windows.Forms.Button btn_set_RX_Sensitivity_FDX;
        /// <summary>
        /// RF activation has both direct on/off buttons and on/off radio buttons with get and set
        /// buttons. These are two separate ways to drive the same setting.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_RF_Activation;
        private System.Windows.Forms.Button btn_set_RF_Activation_Off;
        private System.Windows.Forms.Button btn_set_RF_Activation_On;
        private System.Windows.Forms.Button btn_get_RF_Activation;
        private System.Windows.Forms.Button btn_set_RF_Activation;
        private System.Windows.Forms.RadioButton radioButton_RF_Activation_Off;
        private System.Windows.Forms.RadioButton radioButton_RF_Activation_On;
        /// <summary>
        /// The general RF power TrackBar is separate from the ASR650 V1 and V2 step groups declared
        /// further down.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_RF_Power;
        private System.Windows.Forms.Label lab_RF_Power;
        private System.Windows.Forms.TrackBar trackBar_RF_Power;
        private System.Windows.Forms.Button btn_get_RF_Power;
        private System.Windows.Forms.Button btn_set_RF_Power;
        private System.Windows.Forms.PictureBox pictureBox_AWR300;
        private System.Windows.Forms.PictureBox pictureBox_ASR550;
        private System.Windows.Forms.PictureBox pictureBox_ABR200;
        private System.Windows.Forms.PictureBox pictureBox_DrataNex;
        private System.Windows.Forms.Button btn_start_RX_Sensitivity_HDX_autoadjust;
        private System.Windows.Forms.Button btn_start_RX_Sensitivity_FDX_autoadjust;
        private System.Windows.Forms.PictureBox pictureBox_ASR650_V2;
        /// <summary>
        /// Status fields for the AWR250/APR250/APR600/APR800 panel use the AWL200 names as they
        /// stand: status, supply current, supply voltage, antenna and temperature.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_AWR250_APR250_APR600_APR800;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_Status;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_Status;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_Status_Bat_Charger;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_Status_Bat_Charger;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_PowerSupplyCurrent;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_PowerSupplyCurrent;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_PowerSupplyCurrent;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_PowerSupplyVoltage;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_Antenna;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_Antenna_Phase;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_Antenna_Phase;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_Antenna_U_Ant;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_Antenna_U_Ant;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_AWL200_Temperature;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AWL200_Temperature;
        private System.Windows.Forms.Label lab_ReaderStatus_AWL200_Temperature_T_Uc;
        private System.Windows.Forms.Button btn_ReaderStatus_AWL200_Temperature;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AWL200_Temperature_T_Uc;
        /// <summary>
        /// AST100 status fields: supply voltages USB and IN, and controller temperature. They sit
        /// in groupBox2 and groupBox3.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_AST100;
        private System.Windows.Forms.PictureBox pictureBox_AWL200;
        private System.Windows.Forms.Panel panel_Reader_Status_AST100;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AST100_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_AST100_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB;
        private System.Windows.Forms.Label lab_ReaderStatus_AST100_PowerSupplyVoltage_U_IN;
        private System.Windows.Forms.Button btn_ReaderStatus_AST100_PowerSupplyVoltage;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_AST100_Temperature;
        private System.Windows.Forms.Label lab_ReaderStatus_AST100_Temperature_T_Uc;
        private System.Windows.Forms.Button btn_ReaderStatus_AST100_Temperature;
        private System.Windows.Forms.TextBox txt_ReaderStatus_AST100_Temperature_T_Uc;
        /// <summary>
        /// Bluetooth tab controls: version and device address, peer name and address with a history
        /// ComboBox, PIN, master/slave mode, baud rate, read-all and bridge buttons.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_BT;
        private System.Windows.Forms.GroupBox groupBox_BT_Version_BdAddress;
        private System.Windows.Forms.TextBox txt_BT_BdAddress;
        private System.Windows.Forms.Button btn_get_BT_BdAddress;
        private System.Windows.Forms.TextBox txt_BT_Version;
        private System.Windows.Forms.Button btn_get_BT_Version;
        private System.Windows.Forms.GroupBox groupBox_BT_Peer_Address;
        private System.Windows.Forms.Label lab_BT_Peer_Name;
        private System.Windows.Forms.Label lab_BT_Peer_Address;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The Bluetooth history ComboBox keeps earlier entries only in its Items collection. That
        /// collection is not saved when the form closes unless code writes it out.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_BT_History;
        private System.Windows.Forms.TextBox txt_BT_PeerName;
        private System.Windows.Forms.TextBox txt_BT_PeerAddress;
        private System.Windows.Forms.Button btn_get_BT_PeerAddress;
        private System.Windows.Forms.Button btn_set_BT_PeerAddress;
        private System.Windows.Forms.GroupBox groupBox_BT_PIN;
        /// <summary>
        /// The PIN is plain text in a TextBox, so its length and characters are not limited unless
        /// MaxLength or validation is set.
        /// </summary>
        private System.Windows.Forms.TextBox txt_BT_PIN;
        private System.Windows.Forms.Button btn_get_BT_PIN;
        private System.Windows.Forms.Button btn_set_BT_PIN;
        private System.Windows.Forms.GroupBox groupBox_BT_Mode;
        private System.Windows.Forms.Button btn_get_BT_Mode;
        private System.Windows.Forms.Button btn_set_BT_Mode;
        private System.Windows.Forms.RadioButton radioButton_BT_Mode_Master;
        private System.Windows.Forms.RadioButton radioButton_BT_Mode_Slave;
        private System.Windows.Forms.GroupBox groupBox_BT_Baudrate;
        private System.Windows.Forms.ComboBox comboBox_BT_BaudRate;
        private System.Windows.Forms.Button btn_get_BT_Baudrate;
        private System.Windows.Forms.Button btn_set_BT_Baudrate;
        private System.Windows.Forms.PictureBox pictureBox_ABT100;
        private System.Windows.Forms.PictureBox pictureBox_ABT200;
        private System.Windows.Forms.Button btn_BT_get_all;
        private System.Windows.Forms.Button btn_set_BT_Bridge;
        /// <summary>
        /// The ASR550 antenna group also shows an impedance value.
        /// </summary>
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550_Antenna_Impedance;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR550_Antenna_Impedance;
        /// <summary>
        /// ASR650 status fields: temperature, RF current, supply voltages in and RF, antenna
        /// voltage, phase, CP FDX, status, number and impedance, and synchronisation status.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_ASR650;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR650_Temperature;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR650_Temperature;
        /// <summary>
        /// The µ in these identifiers is a valid C# identifier character. Anyone searching or
        /// typing the name must use that exact character.
        /// </summary>
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Temperature_µC;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR650_Temperature;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Temperature_µC;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR650_PowerSupplyCurrent;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR650_PowerSupplyCurrent;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR650_PowerSupplyCurrent;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR650_PowerSupplyVoltage;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR650_PowerSupplyVoltage;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR650_PowerSupplyVoltage;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In;
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR650_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_Impedance;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_Impedance;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_Nr;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_Nr;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR650_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_Status;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_CP_FDX;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Antenna_U_Ant;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_Status;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_CP_FDX;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_Phase;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR650_Antenna;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Antenna_U_Ant;
        /// <summary>
        /// Heading labels for each reader-status panel.
        /// </summary>
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR550;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR250_APR250_APR600_APR800;
        private System.Windows.Forms.Label lab_ReaderStatus_AWR300;
        private System.Windows.Forms.Label lab_ReaderStatus_AST100;
        private System.Windows.Forms.Label lab_ReaderStatus_ABR200;
        /// <summary>
        /// The power sync frequency is chosen from a ComboBox with get and set buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Power_SyncFrequenz;
        private System.Windows.Forms.ComboBox comboBox_Power_SyncFreqeunz;
        private System.Windows.Forms.Button btn_get_Power_SyncFreqeunz;
        private System.Windows.Forms.Button btn_set_Power_SyncFreqeunz;
        /// <summary>
        /// WLAN tab controls: DHCP, device mode, version and MAC, local and host port, host IP,
        /// protocol, authentication, SSID, passphrase, baud rate, bridge and read-all.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_WLAN;
        /// <summary>
        /// The DHCP group has enable/disable radio buttons and a button that opens DHCP settings,
        /// matching the MyLanDHCP window field.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_DHCP;
        private System.Windows.Forms.RadioButton radioButton_WLAN_DHCP_Disable;
        private System.Windows.Forms.RadioButton radioButton_WLAN_DHCP_Enable;
        private System.Windows.Forms.Button btn_open_WLAN_DHCP_seetings;
        private System.Windows.Forms.GroupBox groupBox_WLAN_DeviceMode;
        private System.Windows.Forms.RadioButton radioButton_WLAN_DeviceMode_AP;
        private System.Windows.Forms.RadioButton radioButton_WLAN_DeviceMode_STA;
        private System.Windows.Forms.Button btn_get_WLAN_DeviceMode;
        private System.Windows.Forms.Button btn_set_WLAN_DeviceMode;
        private System.Windows.Forms.GroupBox groupBox_WLAN_Version_MAC;
        private System.Windows.Forms.TextBox txt_WLAN_MAC;
        private System.Windows.Forms.Button btn_get_WLAN_MAC;
        private System.Windows.Forms.TextBox txt_WLAN_Version;
        private System.Windows.Forms.Button btn_get_WLAN_Version;
        /// <summary>
        /// Port text boxes hold strings. A TCP or UDP port must parse into 0..65535, so empty or
        /// larger entries cannot be used as-is.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_LocalPort;
        private System.Windows.Forms.TextBox txt_WLAN_LocalPort;
        private System.Windows.Forms.Button btn_get_WLAN_LocalPort;
        private System.Windows.Forms.Button btn_set_WLAN_LocalPort;
        private System.Windows.Forms.Button btn_WLAN_get_all;
        private System.Windows.Forms.GroupBox groupBox_WLAN_HostPort;
        private System.Windows.Forms.TextBox txt_WLAN_HostPort;
        private System.Windows.Forms.Button btn_get_WLAN_HostPort;
        private System.Windows.Forms.Button btn_set_WLAN_HostPort;
        private System.Windows.Forms.GroupBox groupBox_WLAN_HostIpAddress;
        private System.Windows.Forms.Label lab_Local_IP_WLAN;
        private System.Windows.Forms.Button btn_get_WLAN_HostIpAddress;
        private System.Windows.Forms.Button btn_set_WLAN_HostIpAddress;
        private System.Windows.Forms.TextBox txt_WLAN_HostIpAddress_0;
        private System.Windows.Forms.TextBox txt_WLAN_HostIpAddress_1;
        private System.Windows.Forms.TextBox txt_WLAN_HostIpAddress_2;
        private System.Windows.Forms.TextBox txt_WLAN_HostIpAddress_3;
        /// <summary>
        /// The UDP, TCP client and TCP server choices share their words with the connection-type
        /// strings at the top.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_Protocol;
        private System.Windows.Forms.RadioButton radioButton_WLAN_Protocol_TCP_Server;
        private System.Windows.Forms.RadioButton radioButton_WLAN_Protocol_UDP;
        private System.Windows.Forms.RadioButton radioButton_WLAN_Protocol_TCP_Client;
        private System.Windows.Forms.Button btn_get_WLAN_Protocol;
        private System.Windows.Forms.Button btn_set_WLAN_Protocol;
        /// <summary>
        /// Authentication is chosen from a ComboBox, while the SSID and passphrase are free text.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_WLAN_Authentication;
        private System.Windows.Forms.ComboBox comboBox_WLAN_Authentication;
        private System.Windows.Forms.Button btn_get_WLAN_Authentication;
        private System.Windows.Forms.Button btn_set_WLAN_Authentication;
        private System.Windows.Forms.GroupBox groupBox_WLAN_SSID;
        private System.Windows.Forms.Button btn_get_WLAN_SSID;
        private System.Windows.Forms.Button btn_set_WLAN_SSID;
        private System.Windows.Forms.TextBox txt_WLAN_SSID;
        private System.Windows.Forms.Button btn_set_WLAN_Bridge;
        private System.Windows.Forms.GroupBox groupBox_WLAN_Baudrate;
        private System.Windows.Forms.ComboBox comboBox_WLAN_Baudrate;
        private System.Windows.Forms.Button btn_get_WLAN_Baudrate;
        private System.Windows.Forms.Button btn_set_WLAN_Baudrate;
        private System.Windows.Forms.GroupBox groupBox_WLAN_PassPhrase;
        private System.Windows.Forms.TextBox txt_WLAN_PassPhrase;
        private System.Windows.Forms.Button btn_get_WLAN_PassPhrase;
        private System.Windows.Forms.Button btn_set_WLAN_PassPhrase;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so block start and size need a cast before use as int
        /// or byte. A value typed outside Minimum..Maximum is clamped to the range, not rejected.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_FDX_ADV_ReadBlock_Size;
        private System.Windows.Forms.NumericUpDown numericUpDown_FDX_ADV_ReadBlock_Start;
        private System.Windows.Forms.Label lab_FDX_ADV_ReadBlock_Size;
        private System.Windows.Forms.Label lab_FDX_ADV_BlochStart;
        private System.Windows.Forms.Label lab_HDX_ADV_ReadBlock_Size;
        private System.Windows.Forms.Label lab_HDX_ADV_BlochStart;
        private System.Windows.Forms.NumericUpDown numericUpDown_HDX_ADV_ReadBlock_Size;
        private System.Windows.Forms.NumericUpDown numericUpDown_HDX_ADV_ReadBlock_Start;
        /// <summary>
        /// These check boxes let block reads on HDX ADV and FDX ADV include the UID read.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_HDX_ADV_Read_UID;
        private System.Windows.Forms.CheckBox checkBox_FDX_ADV_Read_UID;
        private System.Windows.Forms.PictureBox pictureBox_AET100;
        /// <summary>
        /// The tuning data group shows impedance, phase, antenna voltage, CP FDX and status.
        /// </summary>
        private System.Windows.Forms.Label lab_Tuning_Data_Impedance;
        private System.Windows.Forms.TextBox txt_Tuning_Data_Impedance;
        /// <summary>
        /// ASR650 V2 RF power uses six radio steps plus a fine-adjust TrackBar. V1 uses four steps
        /// with its own get and set buttons, so the two versions do not share controls.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_RF_Power_ASR650_V2;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_5;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_4;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_3;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_2;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_1;
        private System.Windows.Forms.Button btn_get_RF_Power_ASR650_V2;
        private System.Windows.Forms.Button btn_set_RF_Power_ASR650_V2;
        private System.Windows.Forms.TrackBar trackBar_RF_Power_ASR650_V2_Adj;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V2_Step_6;
        private System.Windows.Forms.Label lab_RF_Power_ASR650_V2_Adj;
        /// <summary>
        /// Menu items for HDX RW and HDX MP read/write match the MyHdxRwReadWrite and
        /// MyHdxMpReadWrite fields.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem hDXRWTagReadWriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hDXMPTagReadWriteToolStripMenuItem;
        /// <summary>
        /// The operation mode has separate set buttons for delay time, timeout and mode, beside the
        /// combined btn_set_Mode.
        /// </summary>
        private System.Windows.Forms.Button btn_Operation_Mode_set_Delaytime;
        private System.Windows.Forms.Button btn_Operation_Mode_set_Timeout;
        private System.Windows.Forms.Button btn_Operation_Mode_set_Mode;
        private System.Windows.Forms.GroupBox groupBox_RF_Power_ASR650_V1;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V1_Step_4;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V1_Step_3;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V1_Step_2;
        private System.Windows.Forms.RadioButton radioButton_RF_Power_ASR650_V1_Step_1;
        private System.Windows.Forms.Button btn_get_RF_Power_ASR650_V1;
        private System.Windows.Forms.Button btn_set_RF_Power_ASR650_V1;
        /// <summary>
        /// Menu item named for getting the connection type.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem getConnectionTypeToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox_AWF100;
        private System.Windows.Forms.RadioButton radioButton_SyncMode_WiredSync_Triggered;
        /// <summary>
        /// Processing priority is either communication or reading, chosen with two radio buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ProcessingPriority;
        private System.Windows.Forms.RadioButton radioButton_ProcessingPriority_Communication;
        private System.Windows.Forms.RadioButton radioButton_ProcessingPriority_Reading;
        private System.Windows.Forms.Button btn_get_ProcessingPriority;
        private System.Windows.Forms.Button btn_set_ProcessingPriority;
        private System.Windows.Forms.PictureBox pictureBox_AET200;
        /// <summary>
        /// LAN tab controls: protocol, status, device name, baud rate, remote port and IP, local
        /// port, DHCP, version and MAC, config priority, debug on/off, and read-all.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_LAN;
        private System.Windows.Forms.GroupBox groupBox_LAN_Protocol;
        private System.Windows.Forms.RadioButton radioButton_LAN_Protocol_TCP_Server;
        private System.Windows.Forms.RadioButton radioButton_LAN_Protocol_UDP;
        private System.Windows.Forms.RadioButton radioButton_LAN_Protocol_TCP_Client;
        private System.Windows.Forms.Button btn_set_LAN_Protocol;
        private System.Windows.Forms.GroupBox groupBox_LAN_Status;
        private System.Windows.Forms.GroupBox groupBox_LAN_DeviceName;
        private System.Windows.Forms.TextBox txt_LAN_DeviceName;
        private System.Windows.Forms.Button btn_get_LAN_DeviceName;
        private System.Windows.Forms.Button btn_LAN_get_all;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.GroupBox groupBox_LAN_Baudrate;
        private System.Windows.Forms.ComboBox comboBox_LAN_Baudrate;
        private System.Windows.Forms.Button btn_get_LAN_Baudrate;
        private System.Windows.Forms.Button btn_set_LAN_Baudrate;
        private System.Windows.Forms.GroupBox groupBox_LAN_RemotePort;
        private System.Windows.Forms.TextBox txt_LAN_RemotePort;
        private System.Windows.Forms.Button btn_get_LAN_RemotePort;
        private System.Windows.Forms.Button btn_set_LAN_RemotePort;
        /// <summary>
        /// The remote IP is split over _0 to _3 in the same way as the WLAN host IP, one dotted
        /// part per box, each 0..255.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_LAN_RemoteIp;
        private System.Windows.Forms.Label lab_Local_IP_LAN;
        private System.Windows.Forms.Button btn_get_LAN_RemoteIp;
        private System.Windows.Forms.Button btn_set_LAN_RemoteIp;
        private System.Windows.Forms.TextBox txt_LAN_RemoteIp_0;
        private System.Windows.Forms.TextBox txt_LAN_RemoteIp_1;
        private System.Windows.Forms.TextBox txt_LAN_RemoteIp_2;
        private System.Windows.Forms.TextBox txt_LAN_RemoteIp_3;
        private System.Windows.Forms.GroupBox groupBox_LAN_LocalPort;
        private System.Windows.Forms.TextBox txt_LAN_LocalPort;
        private System.Windows.Forms.Button btn_get_LAN_LocalPort;
        private System.Windows.Forms.Button btn_set_LAN_LocalPort;
        private System.Windows.Forms.GroupBox groupBox_LAN_DHCP;
        private System.Windows.Forms.RadioButton radioButton_LAN_DHCP_Disable;
        private System.Windows.Forms.RadioButton radioButton_LAN_DHCP_Enable;
        private System.Windows.Forms.Button btn_open_LAN_DHCP_seetings;
        private System.Windows.Forms.GroupBox groupBox_LAN_Version_MAC;
        private System.Windows.Forms.TextBox txt_LAN_MAC;
        private System.Windows.Forms.Button btn_get_LAN_MAC;
        private System.Windows.Forms.TextBox txt_LAN_Version;
        private System.Windows.Forms.Button btn_get_LAN_Version;
        private System.Windows.Forms.Button btn_set_LAN_DeviceName;
        private System.Windows.Forms.Button btn_get_LAN_Protocol;
        private System.Windows.Forms.Button btn_get_LAN_Status;
        /// <summary>
        /// Config priority is reader or LAN, chosen with two radio buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_LAN_ConfigPriority;
        private System.Windows.Forms.RadioButton radioButton_LAN_ConfigPriority_Reader;
        private System.Windows.Forms.RadioButton radioButton_LAN_ConfigPriority_LAN;
        private System.Windows.Forms.Button btn_get_LAN_ConfigPriority;
        private System.Windows.Forms.Button btn_set_LAN_ConfigPriority;
        /// <summary>
        /// LAN status is shown in a RichTextBox rather than a TextBox, so it can carry formatted
        /// text.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox_LAN_Status;
        private System.Windows.Forms.PictureBox pictureBox_APR;
        /// <summary>
        /// The mux grid with a poll check box and a get button for antenna status. Its columns,
        /// Number through BKG, are declared near the end.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_Mux;
        private System.Windows.Forms.CheckBox checkBox_get_Mux_Antenna_Status_Poll;
        private System.Windows.Forms.Button btn_get_Mux_Antenna_Status;
        /// <summary>
        /// The RSSI output on/off radio buttons sit with a get and set control each.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Outputformat_RSSI_Output;
        /// <summary>
        /// Despite the radioButton prefix, these two are Buttons. They have no Checked state and
        /// take no part in radio exclusivity.
        /// </summary>
        private System.Windows.Forms.Button radioButton_OutputFormat_get_RSSI_Output;
        private System.Windows.Forms.Button radioButton_OutputFormat_set_RSSI_Output;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_RSSI_Output_Off;
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_RSSI_Output_On;
        /// <summary>
        /// TIRIS is another output-format radio button in the same naming series as the rest.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_OutputFormat_TIRIS;
        /// <summary>
        /// A designer ToolTip, separate from toolTip_OutputFormat at the top.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_Timing_open_settings;
        /// <summary>
        /// SaveFileDialog.ShowDialog returns DialogResult.OK only when the user confirms a file
        /// name. Any other result leaves FileName holding whatever it held before.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PictureBox pictureBox_ACM100;
        /// <summary>
        /// The function of pin 4 is chosen from a ComboBox with get and set buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Function_Pin_4;
        private System.Windows.Forms.ComboBox comboBox_Function_Pin_4;
        private System.Windows.Forms.Button btn_get_Function_Pin_4;
        private System.Windows.Forms.Button btn_set_Function_Pin_4;
        /// <summary>
        /// The Hitag S area shows a UID label and a temperature label, with one button to fetch
        /// temperature.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Hitag_S;
        private System.Windows.Forms.Label lab_Hitag_S_UID;
        private System.Windows.Forms.Button btn_Hitag_S_Get_Temperatur;
        private System.Windows.Forms.Label lab_Hitag_S_Temperatur;
        private System.Windows.Forms.Button btn_BT_RF_Set;
        private System.Windows.Forms.RadioButton radioButton_BT_RF_CH_0;
        private System.Windows.Forms.RadioButton radioButton_BT_RF_Off;
        private System.Windows.Forms.RadioButton radioButton_BT_RF_CH_78;
        private System.Windows.Forms.RadioButton radioButton_BT_RF_CH_39;
        private System.Windows.Forms.TrackBar trackBar_BT_RF;
        /// <summary>
        /// The menu item to clear the tag history buffer matches the MyTagHistoryBuffer field.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem clearTagHistoryBufferToolStripMenuItem;
        /// <summary>
        /// FDX 2X and FDX BIO THERM carry the names of the second mask group (0x01 and 0x02), not
        /// the first, so their bits belong to a separate value.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Transponder_FDX_2X;
        private System.Windows.Forms.CheckBox checkBox_Transponder_FDX_BIO_THERM;
        /// <summary>
        /// The ASR650 synchronisation group shows a single status text with a poll check box and a
        /// get button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ReaderStatus_ASR650_Synchronisation;
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_ASR650_Synchronisation;
        private System.Windows.Forms.Label lab_ReaderStatus_ASR650_Sync_Status;
        private System.Windows.Forms.Button btn_ReaderStatus_ASR650_Synchronisation;
        private System.Windows.Forms.TextBox txt_ReaderStatus_ASR650_Synchronisation_Status;

        /// <summary>
        /// The RM1 panel fields are listed in the following lines.
        /// </summary>
        private System.Windows.Forms.Panel panel_Reader_Status_RM1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_ReaderStatus_RM1;

        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Antenna;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Transmitter;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Impedance;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Temp;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Power;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_Impedance;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_Temp;

        /// <summary>
        /// RM1 status fields: antenna, transmitter, impedance, temperature, power, tuning, phase,
        /// voltage, amplitude, current, input voltage, and BKG, HDX and FDX levels.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ReaderStatus_RM1;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Tuning;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_Power;

        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Phase;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Voltage;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Amplitude;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_Current;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_Tuning;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_Current;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_Phase;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_Voltage;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_Amplitude;

        private System.Windows.Forms.Label lab_ReaderStatus_RM1_U_IN;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_U_IN;

        private System.Windows.Forms.Label lab_ReaderStatus_RM1_BKG;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_HDX;
        private System.Windows.Forms.Label lab_ReaderStatus_RM1_FDX;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_BKG;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_HDX;
        private System.Windows.Forms.TextBox txt_ReaderStatus_RM1_FDX;

        /// <summary>
        /// LAN debug uses two separate buttons for active and inactive.
        /// </summary>
        private System.Windows.Forms.Button btn_set_LAN_DeBug_Deactive;
        private System.Windows.Forms.Button btn_set_LAN_DeBug_Active;
        /// <summary>
        /// The RF startup delay is a NumericUpDown with get and set buttons, with the same
        /// decimal-value and clamping rules as other NumericUpDowns.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_RF_Startup_Delay;
        private System.Windows.Forms.Label lab_RF_StartUp_Delay;
        private System.Windows.Forms.NumericUpDown numericUpDown_RF_StartUp_Delay;
        private System.Windows.Forms.Button btn_get_RF_StartUp_Delay;
        private System.Windows.Forms.Button btn_set_RF_StartUp_Delay;
        /// <summary>
        /// Mux grid columns. Enable is a check box column whose cell value may be null until it is
        /// set, so read it with a null-aware conversion rather than a direct (bool) cast.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amplitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phase;
        private System.Windows.Forms.DataGridViewTextBoxColumn CP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Impedance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Enable;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDX;
        private System.Windows.Forms.DataGridViewTextBoxColumn HDX;
        private System.Windows.Forms.DataGridViewTextBoxColumn BKG;
        /// <summary>
        /// A label named for the tag list count. It shows text only, so any count must be turned
        /// into a string before it is displayed.
        /// </summary>
        private System.Windows.Forms.Label lab_TagList_Counter;
        private System.Windows.Forms.Label lab_TagOutput_Delay;
        private System.Windows.Forms.Label lab_TagOutput_Amount;
        private System.Windows.Forms.Label lab_TagOutput_EID;
        private System.Windows.Forms.NumericUpDown numericUpDown_TagOutput_Delay;
        private System.Windows.Forms.NumericUpDown numericUpDown_TagOutput_Amount;
        private System.Windows.Forms.NumericUpDown numericUpDown_TagOutput_EID;
        /// <summary>
        /// Buttons for update-available and log file sit on the form outside the tabs by name. A
        /// button does nothing until a Click handler is attached.
        /// </summary>
        private System.Windows.Forms.Button btn_updateAvailable;
        private System.Windows.Forms.Button btn_LogFile;
        private System.Windows.Forms.RadioButton radioButton_WiredSync_Degree_toggle_2;
        private System.Windows.Forms.RadioButton radioButton_WiredSync_Degree_270;
        private System.Windows.Forms.RadioButton radioButton_WiredSync_Degree_90;
        /// <summary>
        /// Zero tag output combines an on check box with FDX-B and HDX check boxes and its own
        /// get/set buttons. All are independent check boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_ZeroTagOutput;
        private System.Windows.Forms.CheckBox checkBox_ZeroTagOutput_FDX_B;
        private System.Windows.Forms.CheckBox checkBox_ZeroTagOutput_HDX;
        private System.Windows.Forms.Button btn_get_ZeroTagOutput;
        private System.Windows.Forms.CheckBox checkBox_ZeroTagOutput_On;
        private System.Windows.Forms.Button btn_set_ZeroTagOutput;
        /// <summary>
        /// Two device-name groups exist: this one and the LAN device name. They are separate text
        /// boxes with their own buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_DeviceName;
        private System.Windows.Forms.TextBox txt_DeviceName;
        private System.Windows.Forms.Button btn_get_DeviceName;
        private System.Windows.Forms.Button btn_set_DeviceName;
        /// <summary>
        /// A button named for the debug info monitor and a menu item named hPRX.
        /// </summary>
        private System.Windows.Forms.Button btn_DeBugInfoMonitor;
        private System.Windows.Forms.ToolStripMenuItem hPRXToolStripMenuItem;
        /// <summary>
        /// Columns of dataGridView_TagData in the same order as COLUMN_NR to COLUMN_CCOUNTER (0 to
        /// 5). Declaration order does not set grid order, so the grid's own column order must keep
        /// matching those indexes.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Nr;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountryCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nid;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagTyoe;
        private System.Windows.Forms.DataGridViewTextBoxColumn AntennaNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Counter;
        /// <summary>
        /// From here, types are written without the System.Windows.Forms prefix. They resolve the
        /// same way through the using directive at the top.
        /// </summary>
        private PictureBox pictureBox_ABT300;
        /// <summary>
        /// Temperature output is chosen from a ComboBox with get and set buttons on the
        /// output-format side.
        /// </summary>
        private GroupBox groupBox_OutputFormat_Temperature;
        private ComboBox comboBox_TemperatureOutput;
        private Button btn_OutputFormat_get_TemperatureOutput;
        private Button btn_OutputFormat_set_TemperatureOutput;
        /// <summary>
        /// ConfigPlus reads and writes through separate get and set text boxes, chosen by an
        /// address ComboBox. The get box does not feed the set box.
        /// </summary>
        private GroupBox groupBox_ConfigPlus;
        private ComboBox comboBox_ConfigPlus_Address;
        private TextBox txt_ConfigPlus_get;
        private TextBox txt_ConfigPlus_set;
        private Button btn_ConfigPlus_get;
        private Button btn_ConfigPlus_set;
        /// <summary>
        /// Alarms go to a RichTextBox. Its text grows with each append and has no built-in cap, so
        /// long sessions keep growing it unless it is cleared.
        /// </summary>
        private RichTextBox richTextBox_Alarms;
        private PictureBox pictureBox_AAS050;
    }
}
