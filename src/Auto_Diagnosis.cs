/*
 * Runs a step-by-step diagnosis of a connected tag reader on a background thread and writes each
 * result as a file into a new folder named from the current date and time. The Start button picks
 * the parent folder and starts one of two worker routines chosen by device code. While that worker
 * runs, the same button reads Cancel and only raises a shared stop flag. Each worker calls
 * ReaderConfig and ReaderStatus, then loops over the device's sampling calls, packing every sample
 * into one reused table that Diagnosis_2 writes to disk after each stage. Every stage runs only
 * while the static stop flag is clear, and any failure or cancel sets that flag, so all later
 * stages are skipped in order. The worker never touches controls directly: log output goes through
 * the Set_ and Get_ helpers, which call themselves again on the UI thread through Invoke when they
 * are called from another thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace Priretra
{
    /// <summary>
    /// Dialog form that owns the diagnosis run. It keeps the main form and the device link it was
    /// given, while the run state lives in static fields, so every instance of this form sees the
    /// same running flag, stop flag and save folder.
    /// </summary>
    public class Auto_Diagnosis : Form
    {
        /// <summary>
        /// Each delegate type matches one Get_ or Set_ helper below. A helper wraps itself in its
        /// own type so Control.Invoke can call it again on the UI thread, with the arguments boxed
        /// in an object array.
        /// </summary>
        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);

        /// <summary>
        /// Signature for Get_ComboBox_SelectedItem. Invoke hands the string back as object, and the
        /// helper turns it back into a string.
        /// </summary>
        private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);

        /// <summary>
        /// Signature for Get_HScrollBar_Value. The int comes back from Invoke boxed and is unboxed
        /// by the helper's cast.
        /// </summary>
        private delegate int delagate_Get_HScrollBar_Value(HScrollBar obj_HScrollBar);

        /// <summary>
        /// Signature for Get_TrackBar_Value, handled in the same boxed-int way as the scroll bar
        /// getter.
        /// </summary>
        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);

        /// <summary>
        /// Signature for this form's own Set_Button_Text helper. The workers reset the caption
        /// through ThreadSafe.Set_Button_Text.
        /// </summary>
        private delegate void delagate_Set_Button_Text(Button obj_Button, string str_Text);

        /// <summary>
        /// Signature for Set_ComboBox_SelectedIndex, which marshals an index change to the UI
        /// thread.
        /// </summary>
        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);

        /// <summary>
        /// Signature for Set_ComboBox_SelectedItemAdd, which adds one string item on the UI thread.
        /// </summary>
        private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value);

        /// <summary>
        /// Signature for Set_ComboBox_SelectedItemsClear, which empties a combo box's item list on
        /// the UI thread.
        /// </summary>
        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);

        /// <summary>
        /// Signature for Set_ComboBox_Visible.
        /// </summary>
        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);

        /// <summary>
        /// Signature for Set_HScrollBar_Maximum.
        /// </summary>
        private delegate void delagate_Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value);

        /// <summary>
        /// Signature for Set_HScrollBar_Value.
        /// </summary>
        private delegate void delagate_Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value);

        /// <summary>
        /// Signature for Set_Panel_Visible.
        /// </summary>
        private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);

        /// <summary>
        /// Signature for Set_ProgressBar_Value.
        /// </summary>
        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);

        /// <summary>
        /// The type the workers use most. Every stage message and every per-sample dot reaches the
        /// log through Set_RichTextBox_AppendText, wrapped in this delegate whenever it is called
        /// from the worker thread.
        /// </summary>
        private delegate void delagate_Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text);

        /// <summary>
        /// Signature for Set_RichTextBox_Clear, which each worker calls once at its start.
        /// </summary>
        private delegate void delagate_Set_RichTextBox_Clear(RichTextBox obj_RichTextBox);

        /// <summary>
        /// Signature for Set_TabControl_SelectedIndex.
        /// </summary>
        private delegate void delagate_Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value);

        /// <summary>
        /// Signature for Set_TabControl_TabPages_Add.
        /// </summary>
        private delegate void delagate_Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage);

        /// <summary>
        /// Signature for Set_TabControl_TabPages_Remove.
        /// </summary>
        private delegate void delagate_Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage);

        /// <summary>
        /// Signature for Set_TextBox_BackColor.
        /// </summary>
        private delegate void delagate_Set_TextBox_BackColor(TextBox obj_TextBox, System.Drawing.Color clr_Value);

        /// <summary>
        /// Signature for Set_TextBox_Enabled.
        /// </summary>
        private delegate void delagate_Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value);

        /// <summary>
        /// Signature for Set_TextBox_Text.
        /// </summary>
        private delegate void delagate_Set_TextBox_Text(TextBox obj_TextBox, string str_Text);

        /// <summary>
        /// Takes the MenuStrip as well as the item. ToolStripMenuItem is not a Control and has no
        /// InvokeRequired, so the strip that owns it is asked instead.
        /// </summary>
        private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);

        /// <summary>
        /// Signature for Set_TrackBar_Maximum.
        /// </summary>
        private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);

        /// <summary>
        /// Signature for Set_TrackBar_Value.
        /// </summary>
        private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);

        /// <summary>
        /// Signature for Set_Button_Enabled.
        /// </summary>
        private delegate void delegate_Set_Button_Enabled(Button obj_Button, bool bol_Value);

        /// <summary>
        /// Signature for Set_Button_Visible.
        /// </summary>
        private delegate void delegate_Set_Button_Visible(Button obj_Button, bool bol_Value);

        /// <summary>
        /// Signature for Set_CheckBox_Checked.
        /// </summary>
        private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value);

        /// <summary>
        /// Signature for Set_CheckBox_Enabled.
        /// </summary>
        private delegate void delegate_Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value);

        /// <summary>
        /// Signature for Set_CheckBox_Visible.
        /// </summary>
        private delegate void delegate_Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value);

        /// <summary>
        /// Signature for Set_GroupBox_Enabled.
        /// </summary>
        private delegate void delegate_Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value);

        /// <summary>
        /// Signature for Set_GroupBox_Visible.
        /// </summary>
        private delegate void delegate_Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value);

        /// <summary>
        /// Signature for Set_Label_Text.
        /// </summary>
        private delegate void delegate_Set_Label_Text(Label obj_Label, string str_Text);

        /// <summary>
        /// Signature for Set_RadioButton_Checked.
        /// </summary>
        private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value);

        /// <summary>
        /// Signature for Set_RadioButton_Enabled.
        /// </summary>
        private delegate void delegate_Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value);

        /// <summary>
        /// Signature for Set_RadioButton_Visible.
        /// </summary>
        private delegate void delegate_Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value);

        /// <summary>
        /// Same MenuStrip-plus-item shape as the menu text delegate, for the same reason: the strip
        /// supplies InvokeRequired for an item that has none.
        /// </summary>
        private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);

        /// <summary>
        /// The worker sets this true when it starts and false when it reaches its end.
        /// btn_Start_Click reads it to decide whether a click means start or cancel. It is static,
        /// so every Auto_Diagnosis instance shares it.
        /// </summary>
        private static bool bool_MyThread_is_Running = false;

        /// <summary>
        /// Cooperative stop signal. The UI thread sets it on Cancel, and the worker sets it itself
        /// on any error, cancel or save failure. The worker reads it only before each stage and
        /// before each sample, so a device call or file write already in progress always completes
        /// first. It is cleared only just before a new worker is started.
        /// </summary>
        private static bool bool_Stopp_MyThread = false;

        /// <summary>
        /// Folder for the current run's files: the folder the user chose with the date-time
        /// subfolder added. It is set before the worker starts, and every stage builds its file
        /// name from it.
        /// </summary>
        private static string SavePath = "";

        /// <summary>
        /// Main form, used to read and save the full reader configuration, to supply the version
        /// line, and to turn status and module codes into text.
        /// </summary>
        private Form1 m_form1;

        /// <summary>
        /// Bytes in one raw sample. The sample buffers below are sized with the literal 512, which
        /// equals this value.
        /// </summary>
        private const int SAMPLE_SIZE = 512;

        /// <summary>
        /// Extra bytes per table row beyond the 512 sample bytes. With the default 10 samples, the
        /// table is 10 rows of 515 bytes, 5150 bytes in all. Each row is handed to
        /// Diagnosis_2.set_Sample_to_Samples together with the stage's startBit and bitCnt.
        /// </summary>
        private const int SAMPLE_INFO_SIZE = 3;

        /// <summary>
        /// Protocol object for the connected reader. Every query and sampling call of the run goes
        /// through it, and its IsConnectionOk result decides whether a run may start.
        /// </summary>
        private DleProtocol MyDleDevice;

        /// <summary>
        /// Serves as both Start and Cancel. Its caption changes to Cancel when a worker is
        /// launched, and back to Start on Cancel or when the worker ends.
        /// </summary>
        private Button btn_Start;

        /// <summary>
        /// Progress log. While a run is active it is written only through the thread-marshalling
        /// helpers.
        /// </summary>
        private RichTextBox txt_box_Info;

        private Label lab_Samples;

        /// <summary>
        /// Number of samples per sampling stage. The designer sets a minimum of 1 and a value of
        /// 10, and the maximum stays at the NumericUpDown default of 100.
        /// </summary>
        private NumericUpDown numericUpDown_Samples;

        /// <summary>
        /// Shows the run folder. It is disabled in the designer, so it is display only, and the
        /// click handler fills it.
        /// </summary>
        private TextBox txt_Save_Path;

        private Label label1;

        /// <summary>
        /// Designer component container. It stays null because InitializeComponent never creates
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Keeps the main form and the already created protocol object. Nothing is sent to the
        /// reader until Start is clicked. components is set to null before InitializeComponent
        /// runs, so Dispose skips it.
        /// </summary>
        public Auto_Diagnosis(Form1 form1, DleProtocol DleDevice)
        {
            this.components = null;
            this.m_form1 = form1;
            this.MyDleDevice = DleDevice;
            this.InitializeComponent();
            ThreadSafe.Create_Handles(this);
        }

        /// <summary>
        /// Start/Cancel toggle. While a worker runs, a click only raises the stop flag, and the
        /// worker notices it at its next check and finishes on its own. Otherwise, with a working
        /// connection, the user picks a folder, a date-time subfolder is created under it, and
        /// Form1.config.Device chooses the worker routine. A failed connection check or a cancelled
        /// folder dialog leaves everything unchanged.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            if (Auto_Diagnosis.bool_MyThread_is_Running)
            {
                // Only the flag is set here and no thread is aborted. The device call or file
                // write that is already in progress completes before the worker reaches its next
                // check.
                Auto_Diagnosis.bool_Stopp_MyThread = true;
                // The caption goes back to Start at once. bool_MyThread_is_Running stays true
                // until the worker itself reaches its end, so until then a further click takes
                // this branch again.
                this.btn_Start.Text = "Start";
            }
            else if (this.MyDleDevice.IsConnectionOk())
            {
                // The dialog is shown modally on the UI thread, and only an OK result continues
                // the start sequence.
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // The user's choice is stored first and then replaced by the subfolder path on
                    // the next line.
                    Auto_Diagnosis.SavePath = folderBrowserDialog.SelectedPath;
                    // CheckAndCreateDirectory receives the chosen folder and a name made of the
                    // date string, an underscore and a time string with '.' as separator. Its
                    // return value becomes the run folder, so each run writes into its own
                    // subfolder and files from earlier runs are left alone.
                    Auto_Diagnosis.SavePath = MyTools.CheckAndCreateDirectory(Auto_Diagnosis.SavePath, MyTools.get_Date_String_2() + "_" + MyTools.get_Time_String(true, '.'));
                    // Shows the resolved run folder in the disabled text box.
                    this.txt_Save_Path.Text = Auto_Diagnosis.SavePath;
                    // Checked again inside the dialog branch. The running flag is set only by the
                    // worker once it has started, not here.
                    if (!Auto_Diagnosis.bool_MyThread_is_Running)
                    {
                        // Clears any stop request left over from an earlier cancel or error.
                        // Without this, a new worker would find the flag still set and skip every
                        // stage at once.
                        Auto_Diagnosis.bool_Stopp_MyThread = false;
                        // The device code from the shared configuration chooses the routine. Codes
                        // 1 and 2 run the ABR200 sequence, codes 9, 10, 12 and 13 run the ASR650
                        // sequence, and any other code only shows an error box.
                        int device = Form1.config.Device;
                        switch (device)
                        {
                            case 1:
                            case 2:
                            {
                                Thread thread = new Thread(new ThreadStart(this.Diagnosis_ABR200_Thread));
                                // A background thread does not keep the process alive, so closing
                                // the application during a run ends the worker with it.
                                thread.IsBackground = true;
                                thread.Start();
                                break;
                            }
                            default:
                                switch (device)
                                {
                                    case 9:
                                    case 10:
                                    case 12:
                                    case 13:
                                    {
                                        // Same launch pattern as the ABR200 branch, with the
                                        // ASR650 routine as the thread body.
                                        Thread thread2 = new Thread(new ThreadStart(this.Diagnosis_ASR650_Thread));
                                        thread2.IsBackground = true;
                                        thread2.Start();
                                        break;
                                    }
                                    default:
                                        // No worker is started for an unrecognised code, so the
                                        // running flag stays false and the caption stays Start.
                                        MessageBox.Show("Autodiagnsis: Error(unknown device)");
                                        return;
                                }
                                break;
                        }
                        // The caption shows Cancel. What the next click does still depends on
                        // bool_MyThread_is_Running, not on this text.
                        this.btn_Start.Text = "Cancel";
                    }
                }
            }
        }

        /// <summary>
        /// Sequence for the ABR200-type devices: configuration, status averaged as device 1, three
        /// FDX sample sets with different startBit and bitCnt, one HDX set and one RSSI set, each
        /// saved to its own file. Every stage is guarded by the stop flag. On a nonzero code a
        /// stage logs Cancel for -1 or Error otherwise, then sets the flag so the remaining stages
        /// are skipped. Only IOException is caught, and it is shown in a message box.
        /// </summary>
        private void Diagnosis_ABR200_Thread()
        {
            try
            {
                // Clearing and every later log write go through Invoke, so each one waits until
                // the UI thread has applied it before the worker goes on.
                this.Set_RichTextBox_Clear(this.txt_box_Info);
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "start auto Diagnosis for ABR200");
                // The worker marks the run as running itself, after the log has been cleared.
                Auto_Diagnosis.bool_MyThread_is_Running = true;
                // result carries the outcome of the latest call: 0 is success, -1 is reported as
                // Cancel, and any other value as Error.
                int result = 0;
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Config");
                    // ReaderConfig reads the full configuration through the main form and saves it
                    // as Reader Configuration.asr in the run folder. It returns 1 if either step
                    // throws.
                    result = this.ReaderConfig(Auto_Diagnosis.SavePath);
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        // Setting the flag here is what skips every later stage. The worker still
                        // runs down to its end, so the running flag and the button caption are
                        // reset.
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Status");
                    // With device code 1, ReaderStatus skips the module-type and multiplexer
                    // queries. The status file then holds module value 0, multiplexer size 0 and
                    // no per-antenna blocks.
                    result = this.ReaderStatus(Auto_Diagnosis.SavePath, 1);
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                }
                // The sample count is read from the spin box here, after configuration and status,
                // so a value changed during those steps still applies. The table is allocated once
                // and reused by every sampling stage below.
                int sampleCount = Convert.ToInt32((decimal)base.Invoke(new Func<decimal>(() => this.numericUpDown_Samples.Value)));
                // Each row holds 512 sample bytes plus SAMPLE_INFO_SIZE extra bytes. For 10
                // samples that is 10 × 515 bytes.
                byte[,] samples = new byte[sampleCount, 512 + Auto_Diagnosis.SAMPLE_INFO_SIZE];
                // A single receive buffer. It is passed by ref to each device call and then handed
                // to set_Sample_to_Samples with the row index.
                byte[] sample = new byte[512];
                // startBit and bitCnt are set per stage and passed both to the device call and to
                // set_Sample_to_Samples, so the values given with a row match the request that
                // produced it.
                ushort startBit = 0;
                byte bitCnt = 0;
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget FDX Diagnosis");
                    // First FDX set: startBit 0 and bitCnt 12.
                    startBit = 0;
                    bitCnt = 12;
                    // The loop stops early on a cancel, where result is forced to -1, or on the
                    // first nonzero device code. One dot is logged per successful sample, so a
                    // full set of 10 samples prints 10 dots.
                    for (int i = 0; i < sampleCount; i++)
                    {
                        // Checked before each request, so a cancel takes effect between samples
                        // rather than during a request.
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        result = this.MyDleDevice.get_FDX_Sample(startBit, bitCnt, ref sample);
                        // Row i of the table is updated from the buffer together with this stage's
                        // startBit and bitCnt.
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    // After the loop, -1 means the loop saw the stop flag or the device itself
                    // returned -1. Any other nonzero value is reported as a device error.
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    // Saving happens only after a complete set. A loop that broke off has already
                    // set the flag, so nothing is written for this stage.
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        // The file tag is 1 for every FDX file, 2 for HDX and 3 for RSSI. The
                        // version string comes from Diagnosis_2, and sampleCount rows are written.
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\FDX Sample 1.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sampleCount);
                        if (result != 0)
                        {
                            // The leading space keeps the message on the same log line as the
                            // stage's dots.
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                // Second FDX set. It reuses the same table, but the save is reached only after all
                // sampleCount rows have been overwritten, so no rows from the first set end up in
                // FDX Sample 2.dat.
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    // startBit 30000 and bitCnt 4 for this set.
                    startBit = 30000;
                    bitCnt = 4;
                    for (int j = 0; j < sampleCount; j++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        result = this.MyDleDevice.get_FDX_Sample(startBit, bitCnt, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, j, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        // Saved under its own numbered name with the same FDX tag 1.
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\FDX Sample 2.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                // Third FDX set, with startBit 30000 and bitCnt 0. The overwrite-then-save rule of
                // the second set applies here too.
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    startBit = 30000;
                    bitCnt = 0;
                    for (int k = 0; k < sampleCount; k++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        result = this.MyDleDevice.get_FDX_Sample(startBit, bitCnt, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, k, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        // Saved under its own numbered name with the same FDX tag 1.
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\FDX Sample 3.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    // HDX stage, using the two-value get_HDX_Sample overload with startBit 0 and
                    // bitCnt 4.
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget HDX Diagnosis");
                    startBit = 0;
                    bitCnt = 4;
                    for (int l = 0; l < sampleCount; l++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        result = this.MyDleDevice.get_HDX_Sample(startBit, bitCnt, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, l, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        // Tag 2 marks the HDX file for Save_Samples_to_File.
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\HDX Sample.dat", Diagnosis_2.str_Diagnosis_Version, 2, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    // RSSI stage, using the same startBit 0 and bitCnt 4 as the HDX stage.
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget RSSI Diagnosis");
                    startBit = 0;
                    bitCnt = 4;
                    for (int m = 0; m < sampleCount; m++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        result = this.MyDleDevice.get_RSSI_Sample(startBit, bitCnt, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, m, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        // Tag 3 marks the RSSI file.
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\RSSI Sample.dat", Diagnosis_2.str_Diagnosis_Version, 3, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                // The finished message appears only when no stage set the stop flag. A cancelled
                // or failed run ends with its Cancel, Error or Save_Error text instead.
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rAuto Diagnosis finished");
                }
                // Reached on every path through the try block, which lets the next click start a
                // new run.
                Auto_Diagnosis.bool_MyThread_is_Running = false;
                // The caption is reset through ThreadSafe.Set_Button_Text, not through this form's
                // own Set_Button_Text.
                ThreadSafe.Set_Button_Text(this.btn_Start, "Start");
            }
            catch (IOException ex)
            {
                // An IOException from any stage ends the routine here and is shown as text in a
                // message box.
                Auto_Diagnosis.bool_MyThread_is_Running = false;
                ThreadSafe.Set_Button_Text(this.btn_Start, "Start");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sequence for the ASR-type devices. It uses the same stage pattern as the ABR200 routine,
        /// with these differences: status is read as device 13, so module type and multiplexer
        /// antennas are queried; an autotuning sweep is saved as Tuning.dat; and the sampling calls
        /// take extra zero arguments. After the RSSI set, the RF field is switched off, HDX and
        /// RSSI sets are taken with bitCnt 39, and RF is switched back on.
        /// </summary>
        private void Diagnosis_ASR650_Thread()
        {
            try
            {
                this.Set_RichTextBox_Clear(this.txt_box_Info);
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "start auto Diagnosis for ASR");
                Auto_Diagnosis.bool_MyThread_is_Running = true;
                int result = 0;
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Config");
                    result = this.ReaderConfig(Auto_Diagnosis.SavePath);
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Reader-Status");
                    // Passing 13 rather than the configured code means module type and multiplexer
                    // state are always queried in this routine, whichever of 9, 10, 12 or 13 is
                    // configured.
                    result = this.ReaderStatus(Auto_Diagnosis.SavePath, 13);
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                }
                this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget Tuning Data");
                // Tuning curve buffers of 64 points each: frequency, signed phase and quality.
                // start_Autotuning_and_get_Data fills them through ref, and
                // Autotuning_2.Save_Tuning_to_File writes them out.
                int[] frequency = new int[64];
                sbyte[] phase = new sbyte[64];
                int[] quality = new int[64];
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    // The first argument is 0. A nonzero code goes through the same Cancel or
                    // Error logging as the other stages.
                    result = this.MyDleDevice.start_Autotuning_and_get_Data(0, ref frequency, ref phase, ref quality);
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        // Tuning.dat is written only when the sweep returned 0 and nothing else
                        // has stopped the run.
                        result = Autotuning_2.Save_Tuning_to_File(Auto_Diagnosis.SavePath + "\\Tuning.dat", ref frequency, ref phase, ref quality);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                // The sample table and buffer are set up here as in the ABR200 routine, with
                // sampleCount rows of 512 + SAMPLE_INFO_SIZE bytes.
                int sampleCount = Convert.ToInt32((decimal)base.Invoke(new Func<decimal>(() => this.numericUpDown_Samples.Value)));
                byte[,] samples = new byte[sampleCount, 512 + Auto_Diagnosis.SAMPLE_INFO_SIZE];
                byte[] sample = new byte[512];
                ushort startBit = 0;
                byte bitCnt = 0;
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget FDX Diagnosis");
                    startBit = 0;
                    bitCnt = 12;
                    for (int i = 0; i < sampleCount; i++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        // The ASR overload of get_FDX_Sample takes two more arguments, both passed
                        // as 0. The row handling is the same as in the ABR200 routine.
                        result = this.MyDleDevice.get_FDX_Sample(startBit, bitCnt, 0, 0, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, i, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\FDX Sample 1.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    // Second FDX set, with startBit 30000 and bitCnt 4, overwriting every row
                    // before it is saved.
                    startBit = 30000;
                    bitCnt = 4;
                    for (int j = 0; j < sampleCount; j++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        result = this.MyDleDevice.get_FDX_Sample(startBit, bitCnt, 0, 0, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, j, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\FDX Sample 2.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    // Third FDX set, with startBit 30000 and bitCnt 0.
                    startBit = 30000;
                    bitCnt = 0;
                    for (int k = 0; k < sampleCount; k++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        result = this.MyDleDevice.get_FDX_Sample(startBit, bitCnt, 0, 0, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, k, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\FDX Sample 3.dat", Diagnosis_2.str_Diagnosis_Version, 1, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget HDX Diagnosis");
                    startBit = 0;
                    bitCnt = 4;
                    for (int l = 0; l < sampleCount; l++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        // HDX overload with one extra argument, passed as 0.
                        result = this.MyDleDevice.get_HDX_Sample(startBit, bitCnt, 0, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, l, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\HDX Sample.dat", Diagnosis_2.str_Diagnosis_Version, 2, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget RSSI Diagnosis");
                    startBit = 0;
                    bitCnt = 4;
                    for (int m = 0; m < sampleCount; m++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        // RSSI overload with one extra argument, passed as 0.
                        result = this.MyDleDevice.get_RSSI_Sample(startBit, bitCnt, 0, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, m, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\RSSI Sample.dat", Diagnosis_2.str_Diagnosis_Version, 3, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                bool rfSwitchedOff = false;
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rset RF off");
                    // Switches the reader's RF off for the next two stages. A nonzero code from
                    // set_RF_Activation gets the same Cancel or Error handling as the sampling
                    // stages.
                    result = this.MyDleDevice.set_RF_Activation(false);
                    rfSwitchedOff = true;
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget HDX Diagnosis (RF-off");
                    startBit = 0;
                    // HDX set taken with RF off, startBit 0 and bitCnt 39. It is saved to a
                    // separate file with the same HDX tag 2.
                    bitCnt = 39;
                    for (int n = 0; n < sampleCount; n++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        result = this.MyDleDevice.get_HDX_Sample(startBit, bitCnt, 0, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, n, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\HDX Sample (RF-off).dat", Diagnosis_2.str_Diagnosis_Version, 2, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rget RSSI Diagnosis (RF-off)");
                    startBit = 0;
                    // RSSI set taken with RF off and bitCnt 39, saved with RSSI tag 3 under its
                    // own file name.
                    bitCnt = 39;
                    for (int sampleNr = 0; sampleNr < sampleCount; sampleNr++)
                    {
                        if (Auto_Diagnosis.bool_Stopp_MyThread)
                        {
                            result = -1;
                            break;
                        }
                        result = this.MyDleDevice.get_RSSI_Sample(startBit, bitCnt, 0, ref sample);
                        Diagnosis_2.set_Sample_to_Samples(ref samples, ref sample, sampleNr, startBit, bitCnt);
                        if (result != 0)
                        {
                            break;
                        }
                        this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                    }
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                    if (!Auto_Diagnosis.bool_Stopp_MyThread)
                    {
                        result = Diagnosis_2.Save_Samples_to_File(Auto_Diagnosis.SavePath + "\\RSSI Sample (RF-off).dat", Diagnosis_2.str_Diagnosis_Version, 3, ref samples, sampleCount);
                        if (result != 0)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, " Save_Error");
                            Auto_Diagnosis.bool_Stopp_MyThread = true;
                        }
                    }
                }
                if (rfSwitchedOff)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rset RF on");
                    // RF is switched back on as a separate stage. It runs whenever the RF-off
                    // stage ran, even if the stop flag has been set since.
                    result = this.MyDleDevice.set_RF_Activation(true);
                    if (result != 0)
                    {
                        if (result == -1)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Cancel");
                        }
                        else
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, "Error");
                        }
                        Auto_Diagnosis.bool_Stopp_MyThread = true;
                    }
                }
                if (!Auto_Diagnosis.bool_Stopp_MyThread)
                {
                    this.Set_RichTextBox_AppendText(this.txt_box_Info, "\rAuto Diagnosis finished");
                }
                // As in the ABR200 routine, the run is marked not running and the caption reset on
                // every path through the try block.
                Auto_Diagnosis.bool_MyThread_is_Running = false;
                ThreadSafe.Set_Button_Text(this.btn_Start, "Start");
            }
            catch (IOException ex)
            {
                Auto_Diagnosis.bool_MyThread_is_Running = false;
                ThreadSafe.Set_Button_Text(this.btn_Start, "Start");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns 0 when the main form has both read the full configuration from the reader and
        /// saved it. The first nonzero code from either step is returned as it is, and any
        /// exception becomes 1. The file name is built from the static SavePath, not from
        /// str_SavePath; in both callers these hold the same folder.
        /// </summary>
        private int ReaderConfig(string str_SavePath)
        {
            int result = 0;
            try
            {
                // Saving is attempted only when the read returned 0.
                result = this.m_form1.get_all_Config_from_Reader();
                if (result == 0)
                {
                    result = this.m_form1.Save_Settings_to_File(Auto_Diagnosis.SavePath + "\\Reader Configuration.asr");
                }
            }
            catch
            {
                // Any exception from the read or the save is reported as the generic error code 1,
                // which the worker logs as Error.
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Collects serial number, version, user id, device name and an averaged status reading.
        /// For codes 9, 12 and 13 it also collects the module type and the per-antenna state. It
        /// then writes everything as Reader Status.txt in str_SavePath. Queries run in order, and
        /// the first nonzero code is returned at once, before any file is written. 0 means the file
        /// was written; 1 means writing it threw.
        /// </summary>
        private int ReaderStatus(string str_SavePath, int int_Device)
        {
            int result = 0;
            long serialNr = 0L;
            // Serial number, version and user id are each required: a nonzero code from any of
            // them is returned without further queries.
            result = this.MyDleDevice.get_SerialNr(ref serialNr);
            // returnCode is assigned only on the early-failure branches. The success and
            // write-error paths return from inside the try block.
            int returnCode;
            if (result != 0)
            {
                returnCode = result;
            }
            else
            {
                string version = string.Empty;
                result = this.MyDleDevice.get_Version(ref version);
                if (result != 0)
                {
                    returnCode = result;
                }
                else
                {
                    string userId = string.Empty;
                    result = this.MyDleDevice.get_UserId(ref userId);
                    if (result != 0)
                    {
                        returnCode = result;
                    }
                    else
                    {
                        // deviceName starts as NA, and the return code of get_DeviceName is not
                        // checked, so this query never stops the report.
                        string deviceName = "NA";
                        this.MyDleDevice.get_DeviceName(ref deviceName);
                        DleProtocol.ReaderStatus readerStatus = new DleProtocol.ReaderStatus();
                        byte[] rcvData = new byte[0];
                        // This first reading is the base that the loop below adds to. rcvData is
                        // an empty array passed along to every status call.
                        result = this.MyDleDevice.get_ReaderStatus(ref readerStatus, rcvData);
                        if (result != 0)
                        {
                            returnCode = result;
                            return returnCode;
                        }
                        // A separate struct for each further reading; its fields are added into
                        // readerStatus.
                        DleProtocol.ReaderStatus readerStatusSample = new DleProtocol.ReaderStatus();
                        // i starts at 1 and the loop takes nine more readings. When it ends i is
                        // 10, so the sums cover ten readings in all: the first plus nine. One dot
                        // is logged per extra reading.
                        int i = 1;
                        for (; i < 10; i++)
                        {
                            this.Set_RichTextBox_AppendText(this.txt_box_Info, ".");
                            result = this.MyDleDevice.get_ReaderStatus(ref readerStatusSample, rcvData);
                            // A failed reading returns at once and the partial sums are discarded.
                            if (result != 0)
                            {
                                returnCode = result;
                                return returnCode;
                            }
                            // Every measured value is summed except Ant_Status, so the file shows
                            // the status from the first reading.
                            readerStatus.U_Ext_mV += readerStatusSample.U_Ext_mV;
                            readerStatus.U_In_mV += readerStatusSample.U_In_mV;
                            readerStatus.U_Bat_mV += readerStatusSample.U_Bat_mV;
                            readerStatus.U_Rf_mV += readerStatusSample.U_Rf_mV;
                            readerStatus.Ant_U_mV += readerStatusSample.Ant_U_mV;
                            readerStatus.Ant_I_A_mA += readerStatusSample.Ant_I_A_mA;
                            readerStatus.Ant_I_B_mA += readerStatusSample.Ant_I_B_mA;
                            readerStatus.Ant_Phase += readerStatusSample.Ant_Phase;
                            readerStatus.Ant_Cp_Fdx += readerStatusSample.Ant_Cp_Fdx;
                            readerStatus.Ant_Cp_Hdx += readerStatusSample.Ant_Cp_Hdx;
                            readerStatus.Ant_Impedance += readerStatusSample.Ant_Impedance;
                            readerStatus.T_uC_mC += readerStatusSample.T_uC_mC;
                            readerStatus.FDX_U_Mean_mV += readerStatusSample.FDX_U_Mean_mV;
                            readerStatus.FDX_U_RMS_mV += readerStatusSample.FDX_U_RMS_mV;
                            readerStatus.FDX_U_Pkpk_mV += readerStatusSample.FDX_U_Pkpk_mV;
                            readerStatus.HDX_Rssi_Mean_mV += readerStatusSample.HDX_Rssi_Mean_mV;
                            readerStatus.HDX_Rssi_Max_mV += readerStatusSample.HDX_Rssi_Max_mV;
                            readerStatus.Wirelesssync_Level_mV += readerStatusSample.Wirelesssync_Level_mV;
                        }
                        // Each sum is divided by i, which is 10, to give the mean. For example,
                        // ten U_Ext_mV readings totalling 120000 give 12000.
                        readerStatus.U_Ext_mV /= i;
                        readerStatus.U_In_mV /= i;
                        readerStatus.U_Bat_mV /= i;
                        readerStatus.U_Rf_mV /= i;
                        readerStatus.Ant_U_mV /= i;
                        readerStatus.Ant_I_A_mA /= i;
                        readerStatus.Ant_I_B_mA /= i;
                        readerStatus.Ant_Phase /= i;
                        readerStatus.Ant_Cp_Fdx /= i;
                        readerStatus.Ant_Cp_Hdx /= i;
                        readerStatus.Ant_Impedance /= i;
                        readerStatus.T_uC_mC /= i;
                        readerStatus.FDX_U_Mean_mV /= i;
                        readerStatus.FDX_U_RMS_mV /= i;
                        readerStatus.FDX_U_Pkpk_mV /= i;
                        readerStatus.HDX_Rssi_Mean_mV /= i;
                        readerStatus.HDX_Rssi_Max_mV /= i;
                        readerStatus.Wirelesssync_Level_mV /= i;
                        // Stays 0 unless the module type is queried below.
                        byte modul_Typ = 0;
                        // Module type is read only for codes 9, 12 and 13. Codes 1 and 2, and any
                        // other code, leave it at 0.
                        switch (int_Device)
                        {
                            default:
                                if (int_Device == 9 || int_Device == 12 || int_Device == 13)
                                {
                                    result = this.MyDleDevice.get_Modul_Type(ref modul_Typ);
                                    if (result != 0)
                                    {
                                        returnCode = result;
                                        return returnCode;
                                    }
                                }
                                break;
                            case 1:
                            case 2:
                                break;
                        }
                        // muxSize stays 0 and all eight antenna states keep their default values
                        // unless the multiplexer is queried below.
                        byte muxSize = 0;
                        DleProtocol.STRUCT_ANTENNA_STATE antennaState1 = default(DleProtocol.STRUCT_ANTENNA_STATE);
                        DleProtocol.STRUCT_ANTENNA_STATE antennaState2 = default(DleProtocol.STRUCT_ANTENNA_STATE);
                        DleProtocol.STRUCT_ANTENNA_STATE antennaState3 = default(DleProtocol.STRUCT_ANTENNA_STATE);
                        DleProtocol.STRUCT_ANTENNA_STATE antennaState4 = default(DleProtocol.STRUCT_ANTENNA_STATE);
                        DleProtocol.STRUCT_ANTENNA_STATE antennaState5 = default(DleProtocol.STRUCT_ANTENNA_STATE);
                        DleProtocol.STRUCT_ANTENNA_STATE antennaState6 = default(DleProtocol.STRUCT_ANTENNA_STATE);
                        DleProtocol.STRUCT_ANTENNA_STATE antennaState7 = default(DleProtocol.STRUCT_ANTENNA_STATE);
                        DleProtocol.STRUCT_ANTENNA_STATE antennaState8 = default(DleProtocol.STRUCT_ANTENNA_STATE);
                        // Antenna states are fetched in groups by multiplexer size: antennas 1–2
                        // when muxSize is at least 2, 3–4 when it is at least 4, and 5–8 when it
                        // is at least 8. For example, muxSize 4 fetches antennas 1 to 4, and
                        // muxSize 1 fetches none. The first failing query returns its code.
                        switch (int_Device)
                        {
                            default:
                                if (int_Device == 9 || int_Device == 12 || int_Device == 13)
                                {
                                    result = this.MyDleDevice.get_MUX_TypSize(ref muxSize);
                                    if (result != 0)
                                    {
                                        returnCode = result;
                                        return returnCode;
                                    }
                                    if (muxSize >= 2)
                                    {
                                        result = this.MyDleDevice.get_Antenna_State(1, ref antennaState1);
                                        if (result != 0)
                                        {
                                            returnCode = result;
                                            return returnCode;
                                        }
                                        result = this.MyDleDevice.get_Antenna_State(2, ref antennaState2);
                                        if (result != 0)
                                        {
                                            returnCode = result;
                                            return returnCode;
                                        }
                                    }
                                    if (muxSize >= 4)
                                    {
                                        result = this.MyDleDevice.get_Antenna_State(3, ref antennaState3);
                                        if (result != 0)
                                        {
                                            returnCode = result;
                                            return returnCode;
                                        }
                                        result = this.MyDleDevice.get_Antenna_State(4, ref antennaState4);
                                        if (result != 0)
                                        {
                                            returnCode = result;
                                            return returnCode;
                                        }
                                    }
                                    if (muxSize >= 8)
                                    {
                                        result = this.MyDleDevice.get_Antenna_State(5, ref antennaState5);
                                        if (result != 0)
                                        {
                                            returnCode = result;
                                            return returnCode;
                                        }
                                        result = this.MyDleDevice.get_Antenna_State(6, ref antennaState6);
                                        if (result != 0)
                                        {
                                            returnCode = result;
                                            return returnCode;
                                        }
                                        result = this.MyDleDevice.get_Antenna_State(7, ref antennaState7);
                                        if (result != 0)
                                        {
                                            returnCode = result;
                                            return returnCode;
                                        }
                                        result = this.MyDleDevice.get_Antenna_State(8, ref antennaState8);
                                        if (result != 0)
                                        {
                                            returnCode = result;
                                            return returnCode;
                                        }
                                    }
                                }
                                break;
                            case 1:
                            case 2:
                                break;
                        }
                        // Any exception while creating or writing the file becomes return code 1.
                        StreamWriter streamWriter = null;
                        try
                        {
                            // StreamWriter opened on a path with no append flag replaces any
                            // existing Reader Status.txt in the run folder.
                            streamWriter = new StreamWriter(str_SavePath + "\\Reader Status.txt");
                            // WriteLine adds its own line break after the text, so the trailing \n
                            // on every entry adds a second break after each line.
                            streamWriter.WriteLine(this.m_form1.g_str_Version + "\n");
                            // The serial number is padded with zeros to ten digits, so 12345 is
                            // written as 0000012345.
                            streamWriter.WriteLine("SerialNr:\t\t" + serialNr.ToString().PadLeft(10, '0') + "\n");
                            streamWriter.WriteLine("Device Version:\t\t" + version + "\n");
                            streamWriter.WriteLine("Device Name:\t\t" + deviceName + "\n");
                            streamWriter.WriteLine("ProgId:\t\t\t" + userId + "\n");
                            // A section heading is written when at least one of its values is
                            // non-negative. Each value is written only when it is non-negative, so
                            // negative averages leave their lines out.
                            if (readerStatus.U_Ext_mV >= 0 || readerStatus.U_In_mV >= 0 || readerStatus.U_Bat_mV >= 0 || readerStatus.U_Rf_mV >= 0)
                            {
                                streamWriter.WriteLine("\r\nPower Supply Voltage\n");
                            }
                            if (readerStatus.U_Ext_mV >= 0)
                            {
                                // Millivolt fields are passed to Convert_Float_to_String with 1000
                                // and 3 and labelled V. Current, phase, CP and impedance fields
                                // are passed with 1 and 0.
                                streamWriter.WriteLine("V Ext:\t\t\t" + MyTools.Convert_Float_to_String(readerStatus.U_Ext_mV, 1000, 3, false) + " V\n");
                            }
                            if (readerStatus.U_In_mV >= 0)
                            {
                                streamWriter.WriteLine("V In:\t\t\t" + MyTools.Convert_Float_to_String(readerStatus.U_In_mV, 1000, 3, false) + " V\n");
                            }
                            if (readerStatus.U_Bat_mV >= 0)
                            {
                                streamWriter.WriteLine("V Bat:\t\t\t" + MyTools.Convert_Float_to_String(readerStatus.U_Bat_mV, 1000, 3, false) + " V\n");
                            }
                            if (readerStatus.U_Rf_mV >= 0)
                            {
                                streamWriter.WriteLine("V Rf:\t\t\t" + MyTools.Convert_Float_to_String(readerStatus.U_Rf_mV, 1000, 3, false) + " V\n");
                            }
                            // The antenna heading also checks Ant_Status, which comes from the
                            // first reading only.
                            if (readerStatus.Ant_U_mV >= 0 || readerStatus.Ant_I_A_mA >= 0 || readerStatus.Ant_I_B_mA >= 0 || readerStatus.Ant_Phase >= 0 || readerStatus.Ant_Cp_Fdx >= 0 || readerStatus.Ant_Cp_Hdx >= 0 || readerStatus.Ant_Status >= 0 || readerStatus.Ant_Impedance >= 0)
                            {
                                streamWriter.WriteLine("\r\nAntenna Status\n");
                            }
                            if (readerStatus.Ant_U_mV >= 0)
                            {
                                streamWriter.WriteLine("Ant V (pkpk):\t\t" + MyTools.Convert_Float_to_String(readerStatus.Ant_U_mV, 1000, 3, false) + " V\n");
                            }
                            if (readerStatus.Ant_I_A_mA >= 0)
                            {
                                streamWriter.WriteLine("Ant I (A):\t\t" + MyTools.Convert_Float_to_String(readerStatus.Ant_I_A_mA, 1, 0, false) + " mA\n");
                            }
                            if (readerStatus.Ant_I_B_mA >= 0)
                            {
                                streamWriter.WriteLine("Ant I (B): \t\t" + MyTools.Convert_Float_to_String(readerStatus.Ant_I_B_mA, 1, 0, false) + " mA\n");
                            }
                            if (readerStatus.Ant_Phase >= 0)
                            {
                                streamWriter.WriteLine("Ant Phase: \t\t" + MyTools.Convert_Float_to_String(readerStatus.Ant_Phase, 1, 0, false) + " °\n");
                            }
                            if (readerStatus.Ant_Cp_Fdx >= 0)
                            {
                                streamWriter.WriteLine("Ant CP (FDX):\t\t" + MyTools.Convert_Float_to_String(readerStatus.Ant_Cp_Fdx, 1, 0, false) + "\n");
                            }
                            if (readerStatus.Ant_Cp_Hdx >= 0)
                            {
                                streamWriter.WriteLine("Ant CP (HDX):\t\t" + MyTools.Convert_Float_to_String(readerStatus.Ant_Cp_Hdx, 1, 0, false) + "\n");
                            }
                            if (readerStatus.Ant_Status >= 0)
                            {
                                // The main form turns the status code into text.
                                streamWriter.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(readerStatus.Ant_Status) + "\n");
                            }
                            if (readerStatus.Ant_Impedance >= 0)
                            {
                                streamWriter.WriteLine("Ant Impedance:\t\t" + MyTools.Convert_Float_to_String(readerStatus.Ant_Impedance, 1, 0, false) + " Ohm\n");
                            }
                            // The temperature heading and value share the same non-negative test
                            // on T_uC_mC.
                            if (readerStatus.T_uC_mC >= 0)
                            {
                                streamWriter.WriteLine("\r\nTemperature\n");
                            }
                            if (readerStatus.T_uC_mC >= 0)
                            {
                                streamWriter.WriteLine("T µC:\t\t\t" + MyTools.Convert_Float_to_String(readerStatus.T_uC_mC, 1000, 3, false) + " °C\n");
                            }
                            // The FDX, HDX, wireless-sync, module and multiplexer sections are
                            // always written, with no non-negative check.
                            streamWriter.WriteLine("\r\nFDX Receiver\n");
                            streamWriter.WriteLine("FDX Mean:\t\t" + MyTools.Convert_Float_to_String(readerStatus.FDX_U_Mean_mV, 1, 0, false) + " mV\n");
                            streamWriter.WriteLine("FDX RMS:\t\t" + MyTools.Convert_Float_to_String(readerStatus.FDX_U_RMS_mV, 1, 0, false) + " mV\n");
                            streamWriter.WriteLine("FDX Pkpk:\t\t" + MyTools.Convert_Float_to_String(readerStatus.FDX_U_Pkpk_mV, 1, 0, false) + " mV\n");
                            streamWriter.WriteLine("\r\nHDX Receiver\n");
                            streamWriter.WriteLine("HDX Mean:\t\t" + MyTools.Convert_Float_to_String(readerStatus.HDX_Rssi_Mean_mV, 1, 0, false) + " mV\n");
                            streamWriter.WriteLine("HDX Max:\t\t" + MyTools.Convert_Float_to_String(readerStatus.HDX_Rssi_Max_mV, 1, 0, false) + " mV\n");
                            streamWriter.WriteLine("\r\nWirelesssync\n");
                            streamWriter.WriteLine("Level:\t\t\t" + MyTools.Convert_Float_to_String(readerStatus.Wirelesssync_Level_mV, 1, 0, false) + " mV\n");
                            streamWriter.WriteLine("\r\nModule\n");
                            // For codes 1 and 2 the value passed here is 0, because no module
                            // query was made.
                            streamWriter.WriteLine("Type:\t\t\t" + this.m_form1.convert_Modul_Typ_to_String(modul_Typ) + "\n");
                            streamWriter.WriteLine("\r\nMultiplexer\n");
                            // muxSize is written as a whole number. It is 0 whenever the
                            // multiplexer was not queried.
                            streamWriter.WriteLine("Size:\t\t\t" + MyTools.Convert_Float_to_String(muxSize, 1, 0, false) + "\n");
                            // Per-antenna blocks are written from the states fetched above, in the
                            // groups tested here. Antennas that were not fetched keep the default
                            // struct values.
                            if (muxSize >= 2)
                            {
                                streamWriter.WriteLine("\r\nAntenna 1\n");
                                streamWriter.WriteLine("Ant V (pkpk):\t\t" + antennaState1.Amplitude.ToString() + " V\n");
                                // Phase is cast to sbyte before printing, so a raw value of 250 is
                                // written as -6.
                                streamWriter.WriteLine("Ant Phase: \t\t" + ((sbyte)antennaState1.Phase).ToString() + " °\n");
                                streamWriter.WriteLine("Ant CP:\t\t\t" + antennaState1.CapacitorPatternFdx.ToString() + "\n");
                                streamWriter.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(antennaState1.State) + "\n");
                                streamWriter.WriteLine("Ant Impedance:\t\t" + antennaState1.Impedance.ToString() + " Ohm\n");
                                streamWriter.WriteLine("\r\nAntenna 2\n");
                                streamWriter.WriteLine("Ant V (pkpk):\t\t" + antennaState2.Amplitude.ToString() + " V\n");
                                streamWriter.WriteLine("Ant Phase: \t\t" + ((sbyte)antennaState2.Phase).ToString() + " °\n");
                                streamWriter.WriteLine("Ant CP:\t\t\t" + antennaState2.CapacitorPatternFdx.ToString() + "\n");
                                streamWriter.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(antennaState2.State) + "\n");
                                streamWriter.WriteLine("Ant Impedance:\t\t" + antennaState2.Impedance.ToString() + " Ohm\n");
                            }
                            // Antennas 3 and 4 are written when muxSize is at least 4.
                            if (muxSize >= 4)
                            {
                                streamWriter.WriteLine("\r\nAntenna 3\n");
                                streamWriter.WriteLine("Ant V (pkpk):\t\t" + antennaState3.Amplitude.ToString() + " V\n");
                                streamWriter.WriteLine("Ant Phase: \t\t" + ((sbyte)antennaState3.Phase).ToString() + " °\n");
                                streamWriter.WriteLine("Ant CP:\t\t\t" + antennaState3.CapacitorPatternFdx.ToString() + "\n");
                                streamWriter.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(antennaState3.State) + "\n");
                                streamWriter.WriteLine("Ant Impedance:\t\t" + antennaState3.Impedance.ToString() + " Ohm\n");
                                streamWriter.WriteLine("\r\nAntenna 4\n");
                                streamWriter.WriteLine("Ant V (pkpk):\t\t" + antennaState4.Amplitude.ToString() + " V\n");
                                streamWriter.WriteLine("Ant Phase: \t\t" + ((sbyte)antennaState4.Phase).ToString() + " °\n");
                                streamWriter.WriteLine("Ant CP:\t\t\t" + antennaState4.CapacitorPatternFdx.ToString() + "\n");
                                streamWriter.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(antennaState4.State) + "\n");
                                streamWriter.WriteLine("Ant Impedance:\t\t" + antennaState4.Impedance.ToString() + " Ohm\n");
                            }
                            // Antennas 5 to 8 are written when muxSize is at least 8.
                            if (muxSize >= 8)
                            {
                                streamWriter.WriteLine("\r\nAntenna 5\n");
                                streamWriter.WriteLine("Ant V (pkpk):\t\t" + antennaState5.Amplitude.ToString() + " V\n");
                                streamWriter.WriteLine("Ant Phase: \t\t" + ((sbyte)antennaState5.Phase).ToString() + " °\n");
                                streamWriter.WriteLine("Ant CP:\t\t\t" + antennaState5.CapacitorPatternFdx.ToString() + "\n");
                                streamWriter.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(antennaState5.State) + "\n");
                                streamWriter.WriteLine("Ant Impedance:\t\t" + antennaState5.Impedance.ToString() + " Ohm\n");
                                streamWriter.WriteLine("\r\nAntenna 6\n");
                                streamWriter.WriteLine("Ant V (pkpk):\t\t" + antennaState6.Amplitude.ToString() + " V\n");
                                streamWriter.WriteLine("Ant Phase: \t\t" + ((sbyte)antennaState6.Phase).ToString() + " °\n");
                                streamWriter.WriteLine("Ant CP:\t\t\t" + antennaState6.CapacitorPatternFdx.ToString() + "\n");
                                streamWriter.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(antennaState6.State) + "\n");
                                streamWriter.WriteLine("Ant Impedance:\t\t" + antennaState6.Impedance.ToString() + " Ohm\n");
                                streamWriter.WriteLine("\r\nAntenna 7\n");
                                streamWriter.WriteLine("Ant V (pkpk):\t\t" + antennaState7.Amplitude.ToString() + " V\n");
                                streamWriter.WriteLine("Ant Phase: \t\t" + ((sbyte)antennaState7.Phase).ToString() + " °\n");
                                streamWriter.WriteLine("Ant CP:\t\t\t" + antennaState7.CapacitorPatternFdx.ToString() + "\n");
                                streamWriter.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(antennaState7.State) + "\n");
                                streamWriter.WriteLine("Ant Impedance:\t\t" + antennaState7.Impedance.ToString() + " Ohm\n");
                                streamWriter.WriteLine("\r\nAntenna 8\n");
                                streamWriter.WriteLine("Ant V (pkpk):\t\t" + antennaState8.Amplitude.ToString() + " V\n");
                                streamWriter.WriteLine("Ant Phase: \t\t" + ((sbyte)antennaState8.Phase).ToString() + " °\n");
                                streamWriter.WriteLine("Ant CP:\t\t\t" + antennaState8.CapacitorPatternFdx.ToString() + "\n");
                                streamWriter.WriteLine("Ant Status:\t\t" + this.m_form1.convert_Antenna_Status_to_String(antennaState8.State) + "\n");
                                streamWriter.WriteLine("Ant Impedance:\t\t" + antennaState8.Impedance.ToString() + " Ohm\n");
                            }
                            // Close flushes the buffered text and releases the file before 0 is
                            // returned.
                            streamWriter.Close();
                            returnCode = 0;
                            return returnCode;
                        }
                        catch
                        {
                            // Any failure to open or write the file is reported as 1, which the
                            // worker logs as Error.
                            if (streamWriter != null)
                            {
                                try
                                {
                                    streamWriter.Close();
                                }
                                catch
                                {
                                }
                            }
                            returnCode = 1;
                            return returnCode;
                        }
                    }
                }
            }
            // Reached only from the first three query failures, whose codes were copied into
            // returnCode.
            return returnCode;
        }

        /// <summary>
        /// When the owning MenuStrip reports InvokeRequired, this same method is invoked again on
        /// the UI thread with the same three arguments. There, the item's Text is set directly.
        /// </summary>
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_ToolStripMenuItem_Text invokeDelegate = new Auto_Diagnosis.delagate_Set_ToolStripMenuItem_Text(this.Set_ToolStripMenuItem_Text);
                base.Invoke(invokeDelegate, new object[]
                {
                    odj_MenuStrip,
                    obj_ToolStripMenuItem,
                    str_Text
                });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }

        /// <summary>
        /// Same marshalling through the owning MenuStrip, setting the item's Visible instead of its
        /// Text.
        /// </summary>
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_ToolStripMenuItem_Visible invokeDelegate = new Auto_Diagnosis.delegate_Set_ToolStripMenuItem_Visible(this.Set_ToolStripMenuItem_Visible);
                base.Invoke(invokeDelegate, new object[]
                {
                    odj_MenuStrip,
                    obj_ToolStripMenuItem,
                    bol_Value
                });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Marshalling pattern used by every helper below. When called from another thread, the
        /// helper wraps itself in its matching delegate, and the form's Invoke runs it again on the
        /// UI thread, blocking until it returns. On the UI thread, InvokeRequired is false and the
        /// property is set directly.
        /// </summary>
        private void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_TextBox_Text invokeDelegate = new Auto_Diagnosis.delagate_Set_TextBox_Text(this.Set_TextBox_Text);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_TextBox,
                    str_Text
                });
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }

        /// <summary>
        /// Sets TextBox.Enabled on the UI thread using the same pattern.
        /// </summary>
        private void Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_TextBox_Enabled invokeDelegate = new Auto_Diagnosis.delagate_Set_TextBox_Enabled(this.Set_TextBox_Enabled);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_TextBox,
                    bol_Value
                });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Sets TextBox.BackColor on the UI thread; the Color value is boxed into the argument
        /// array.
        /// </summary>
        private void Set_TextBox_BackColor(TextBox obj_TextBox, System.Drawing.Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_TextBox_BackColor invokeDelegate = new Auto_Diagnosis.delagate_Set_TextBox_BackColor(this.Set_TextBox_BackColor);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_TextBox,
                    clr_Value
                });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }

        /// <summary>
        /// Used at the start of each worker to empty the log. Invoke waits, so the clear is
        /// finished before the first message is appended.
        /// </summary>
        private void Set_RichTextBox_Clear(RichTextBox obj_RichTextBox)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_RichTextBox_Clear invokeDelegate = new Auto_Diagnosis.delagate_Set_RichTextBox_Clear(this.Set_RichTextBox_Clear);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_RichTextBox
                });
            }
            else
            {
                obj_RichTextBox.Clear();
            }
        }

        /// <summary>
        /// Called from the worker for every message and sample dot. Invoke is synchronous, so the
        /// worker waits on each call until the UI thread has appended the text, and a busy UI
        /// thread slows the run down.
        /// </summary>
        private void Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_RichTextBox_AppendText invokeDelegate = new Auto_Diagnosis.delagate_Set_RichTextBox_AppendText(this.Set_RichTextBox_AppendText);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_RichTextBox,
                    str_Text
                });
            }
            else
            {
                obj_RichTextBox.AppendText(str_Text);
            }
        }

        /// <summary>
        /// Sets a label's text on the UI thread using the shared pattern.
        /// </summary>
        private void Set_Label_Text(Label obj_Label, string str_Text)
        {
            if (obj_Label.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_Label_Text invokeDelegate = new Auto_Diagnosis.delegate_Set_Label_Text(this.Set_Label_Text);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_Label,
                    str_Text
                });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }

        /// <summary>
        /// Sets CheckBox.Checked on the UI thread. Setting it there raises the box's CheckedChanged
        /// handlers on that thread when the value changes.
        /// </summary>
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_CheckBox_Checked invokeDelegate = new Auto_Diagnosis.delegate_Set_CheckBox_Checked(this.Set_CheckBox_Checked);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_CheckBox,
                    bol_Value
                });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }

        /// <summary>
        /// Sets CheckBox.Visible on the UI thread.
        /// </summary>
        private void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_CheckBox_Visible invokeDelegate = new Auto_Diagnosis.delegate_Set_CheckBox_Visible(this.Set_CheckBox_Visible);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_CheckBox,
                    bol_Value
                });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets CheckBox.Enabled on the UI thread.
        /// </summary>
        private void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_CheckBox_Enabled invokeDelegate = new Auto_Diagnosis.delegate_Set_CheckBox_Enabled(this.Set_CheckBox_Enabled);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_CheckBox,
                    bol_Value
                });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Sets GroupBox.Enabled on the UI thread. Child controls follow the group's enabled state.
        /// </summary>
        private void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_GroupBox_Enabled invokeDelegate = new Auto_Diagnosis.delegate_Set_GroupBox_Enabled(this.Set_GroupBox_Enabled);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_GroupBox,
                    bol_Value
                });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Sets GroupBox.Visible on the UI thread.
        /// </summary>
        private void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_GroupBox_Visible invokeDelegate = new Auto_Diagnosis.delegate_Set_GroupBox_Visible(this.Set_GroupBox_Visible);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_GroupBox,
                    bol_Value
                });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets RadioButton.Checked on the UI thread. In Windows Forms, checking one radio button
        /// clears the others in the same container.
        /// </summary>
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_RadioButton_Checked invokeDelegate = new Auto_Diagnosis.delegate_Set_RadioButton_Checked(this.Set_RadioButton_Checked);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_RadioButton,
                    bol_Value
                });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }

        /// <summary>
        /// Sets RadioButton.Visible on the UI thread.
        /// </summary>
        private void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_RadioButton_Visible invokeDelegate = new Auto_Diagnosis.delegate_Set_RadioButton_Visible(this.Set_RadioButton_Visible);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_RadioButton,
                    bol_Value
                });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets RadioButton.Enabled on the UI thread.
        /// </summary>
        private void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_RadioButton_Enabled invokeDelegate = new Auto_Diagnosis.delegate_Set_RadioButton_Enabled(this.Set_RadioButton_Enabled);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_RadioButton,
                    bol_Value
                });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Sets ProgressBar.Value on the UI thread. A value outside Minimum..Maximum makes the
        /// setter throw ArgumentOutOfRangeException, and from the worker thread that exception
        /// comes back through Invoke.
        /// </summary>
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_ProgressBar_Value invokeDelegate = new Auto_Diagnosis.delagate_Set_ProgressBar_Value(this.Set_ProgressBar_Value);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_ProgressBar,
                    int_Value
                });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }

        /// <summary>
        /// Sets ComboBox.SelectedIndex on the UI thread. -1 clears the selection, and an index
        /// below -1 or not less than the item count throws ArgumentOutOfRangeException.
        /// </summary>
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_ComboBox_SelectedIndex invokeDelegate = new Auto_Diagnosis.delagate_Set_ComboBox_SelectedIndex(this.Set_ComboBox_SelectedIndex);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_ComboBox,
                    int_Value
                });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }

        /// <summary>
        /// Invoke returns the inner call's int boxed as object, and the cast unboxes it. On the UI
        /// thread the index is read directly, and it is -1 when nothing is selected.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            int result;
            if (obj_ComboBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Get_ComboBox_SelectedIndex invokeDelegate = new Auto_Diagnosis.delagate_Get_ComboBox_SelectedIndex(this.Get_ComboBox_SelectedIndex);
                result = (int)base.Invoke(invokeDelegate, new object[]
                {
                    obj_ComboBox
                });
            }
            else
            {
                result = obj_ComboBox.SelectedIndex;
            }
            return result;
        }

        /// <summary>
        /// Empties the whole item list, not only the selection, which also leaves SelectedIndex at
        /// -1.
        /// </summary>
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_ComboBox_SelectedItemsClear invokeDelegate = new Auto_Diagnosis.delagate_Set_ComboBox_SelectedItemsClear(this.Set_ComboBox_SelectedItemsClear);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_ComboBox
                });
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }

        /// <summary>
        /// Adds one string item on the UI thread. Duplicates are allowed and simply appear twice.
        /// </summary>
        private void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_ComboBox_SelectedItemAdd invokeDelegate = new Auto_Diagnosis.delagate_Set_ComboBox_SelectedItemAdd(this.Set_ComboBox_SelectedItemAdd);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_ComboBox,
                    str_Value
                });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }

        /// <summary>
        /// Returns the selected item as text. When SelectedItem is null, the ToString call throws
        /// NullReferenceException on either path.
        /// </summary>
        private string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            string result;
            if (obj_ComboBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Get_ComboBox_SelectedItem invokeDelegate = new Auto_Diagnosis.delagate_Get_ComboBox_SelectedItem(this.Get_ComboBox_SelectedItem);
                result = base.Invoke(invokeDelegate, new object[]
                {
                    obj_ComboBox
                }).ToString();
            }
            else
            {
                result = obj_ComboBox.SelectedItem.ToString();
            }
            return result;
        }

        /// <summary>
        /// Sets ComboBox.Visible on the UI thread.
        /// </summary>
        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_ComboBox_Visible invokeDelegate = new Auto_Diagnosis.delagate_Set_ComboBox_Visible(this.Set_ComboBox_Visible);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_ComboBox,
                    bol_Value
                });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets a button caption on the UI thread using the shared pattern.
        /// </summary>
        private void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_Button_Text invokeDelegate = new Auto_Diagnosis.delagate_Set_Button_Text(this.Set_Button_Text);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_Button,
                    str_Text
                });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }

        /// <summary>
        /// Sets Button.Visible on the UI thread.
        /// </summary>
        private void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_Button_Visible invokeDelegate = new Auto_Diagnosis.delegate_Set_Button_Visible(this.Set_Button_Visible);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_Button,
                    bol_Value
                });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Sets Button.Enabled on the UI thread.
        /// </summary>
        private void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                Auto_Diagnosis.delegate_Set_Button_Enabled invokeDelegate = new Auto_Diagnosis.delegate_Set_Button_Enabled(this.Set_Button_Enabled);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_Button,
                    bol_Value
                });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }

        /// <summary>
        /// Sets TrackBar.Value on the UI thread. A value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_TrackBar_Value invokeDelegate = new Auto_Diagnosis.delagate_Set_TrackBar_Value(this.Set_TrackBar_Value);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_TrackBar,
                    int_Value
                });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }

        /// <summary>
        /// Reads TrackBar.Value, marshalled and unboxed like the combo box index getter.
        /// </summary>
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            int result;
            if (obj_TrackBar.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Get_TrackBar_Value invokeDelegate = new Auto_Diagnosis.delagate_Get_TrackBar_Value(this.Get_TrackBar_Value);
                result = (int)base.Invoke(invokeDelegate, new object[]
                {
                    obj_TrackBar
                });
            }
            else
            {
                result = obj_TrackBar.Value;
            }
            return result;
        }

        /// <summary>
        /// Sets TrackBar.Maximum on the UI thread.
        /// </summary>
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_TrackBar_Maximum invokeDelegate = new Auto_Diagnosis.delagate_Set_TrackBar_Maximum(this.Set_TrackBar_Maximum);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_TrackBar,
                    int_Value
                });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }

        /// <summary>
        /// Sets HScrollBar.Value on the UI thread. A value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_HScrollBar_Value invokeDelegate = new Auto_Diagnosis.delagate_Set_HScrollBar_Value(this.Set_HScrollBar_Value);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_HScrollBar,
                    int_Value
                });
            }
            else
            {
                obj_HScrollBar.Value = int_Value;
            }
        }

        /// <summary>
        /// Reads HScrollBar.Value, marshalled and unboxed like the other int getters.
        /// </summary>
        private int Get_HScrollBar_Value(HScrollBar obj_HScrollBar)
        {
            int result;
            if (obj_HScrollBar.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Get_HScrollBar_Value invokeDelegate = new Auto_Diagnosis.delagate_Get_HScrollBar_Value(this.Get_HScrollBar_Value);
                result = (int)base.Invoke(invokeDelegate, new object[]
                {
                    obj_HScrollBar
                });
            }
            else
            {
                result = obj_HScrollBar.Value;
            }
            return result;
        }

        /// <summary>
        /// Sets HScrollBar.Maximum on the UI thread.
        /// </summary>
        private void Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_HScrollBar_Maximum invokeDelegate = new Auto_Diagnosis.delagate_Set_HScrollBar_Maximum(this.Set_HScrollBar_Maximum);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_HScrollBar,
                    int_Value
                });
            }
            else
            {
                obj_HScrollBar.Maximum = int_Value;
            }
        }

        /// <summary>
        /// Sets TabControl.SelectedIndex on the UI thread.
        /// </summary>
        private void Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value)
        {
            if (obj_TabControl.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_TabControl_SelectedIndex invokeDelegate = new Auto_Diagnosis.delagate_Set_TabControl_SelectedIndex(this.Set_TabControl_SelectedIndex);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_TabControl,
                    int_Value
                });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }

        /// <summary>
        /// Adds a tab page on the UI thread.
        /// </summary>
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_TabControl_TabPages_Add invokeDelegate = new Auto_Diagnosis.delagate_Set_TabControl_TabPages_Add(this.Set_TabControl_TabPages_Add);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_TabControl,
                    obj_TabPage
                });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }

        /// <summary>
        /// Removes a tab page on the UI thread. Removing a page that is not in the collection has
        /// no effect.
        /// </summary>
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_TabControl_TabPages_Remove invokeDelegate = new Auto_Diagnosis.delagate_Set_TabControl_TabPages_Remove(this.Set_TabControl_TabPages_Remove);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_TabControl,
                    obj_TabPage
                });
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }

        /// <summary>
        /// Sets Panel.Visible on the UI thread.
        /// </summary>
        private void Set_Panel_Visible(Panel obj_Panel, bool bol_Value)
        {
            if (obj_Panel.InvokeRequired)
            {
                Auto_Diagnosis.delagate_Set_Panel_Visible invokeDelegate = new Auto_Diagnosis.delagate_Set_Panel_Visible(this.Set_Panel_Visible);
                base.Invoke(invokeDelegate, new object[]
                {
                    obj_Panel,
                    bol_Value
                });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and it exists. Because
        /// components stays null, only the base form's cleanup runs here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 400 × 300 dialog: Start button, log box, sample-count spin box (minimum
        /// 1, value 10), disabled save-path box and a note asking that no transponder be in the
        /// reading field during the test. It also wires btn_Start.Click to btn_Start_Click. The
        /// BeginInit/EndInit pair on the spin box and the Suspend/ResumeLayout pair keep property
        /// changes from being applied one by one while the controls are set up, and the icon is
        /// loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Auto_Diagnosis));
            this.btn_Start = new System.Windows.Forms.Button();
            this.txt_box_Info = new System.Windows.Forms.RichTextBox();
            this.lab_Samples = new System.Windows.Forms.Label();
            this.numericUpDown_Samples = new System.Windows.Forms.NumericUpDown();
            this.txt_Save_Path = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_Samples.BeginInit();
            base.SuspendLayout();
            this.btn_Start.Location = new System.Drawing.Point(297, 12);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(75, 23);
            this.btn_Start.TabIndex = 0;
            this.btn_Start.Text = "Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            this.txt_box_Info.Location = new System.Drawing.Point(12, 70);
            this.txt_box_Info.Name = "txt_box_Info";
            this.txt_box_Info.Size = new System.Drawing.Size(360, 166);
            this.txt_box_Info.TabIndex = 2;
            this.txt_box_Info.Text = "";
            this.lab_Samples.AutoSize = true;
            this.lab_Samples.Location = new System.Drawing.Point(12, 17);
            this.lab_Samples.Name = "lab_Samples";
            this.lab_Samples.Size = new System.Drawing.Size(102, 13);
            this.lab_Samples.TabIndex = 3;
            this.lab_Samples.Text = "FDX/HDX Samples:";
            this.numericUpDown_Samples.Location = new System.Drawing.Point(120, 15);
            this.numericUpDown_Samples.Minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.numericUpDown_Samples.Name = "numericUpDown_Samples";
            this.numericUpDown_Samples.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown_Samples.TabIndex = 4;
            this.numericUpDown_Samples.Value = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            this.txt_Save_Path.Enabled = false;
            this.txt_Save_Path.Location = new System.Drawing.Point(12, 44);
            this.txt_Save_Path.Name = "txt_Save_Path";
            this.txt_Save_Path.Size = new System.Drawing.Size(359, 20);
            this.txt_Save_Path.TabIndex = 5;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 239);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(362, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "* Make sure that there is no transponder in the reading field during the test *";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(384, 261);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txt_Save_Path);
            base.Controls.Add(this.numericUpDown_Samples);
            base.Controls.Add(this.lab_Samples);
            base.Controls.Add(this.txt_box_Info);
            base.Controls.Add(this.btn_Start);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 300);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            base.Name = "Auto_Diagnosis";
            this.Text = "Auto-Diagnosis";
            this.numericUpDown_Samples.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
