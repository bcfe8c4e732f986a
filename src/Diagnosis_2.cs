/*
 * Runs a live diagnostic view of a tag reader. Background threads poll the reader through
 * MyDleDevice about every 150 ms for a 512-byte frame (FDX, HDX, FDX-ADV or RSSI) or for a single
 * RSSI byte. Each frame is copied into the static Points buffer and the two picture boxes are
 * invalidated; their paint handlers then turn Points into a scope curve, voltage readouts and an
 * optional spectrum or histogram. Recording does not fetch anything itself: while its Run flag is
 * set, the active poll thread appends each frame, with its delay and divider, to the 100-row
 * Sampels table. Playback, file load and file save work on that same table. Threads coordinate
 * only through static Run/Stop flag pairs, and every control access from a worker goes through the
 * Invoke-based Set_/Get_ helpers at the end of the class.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace Priretra
{
    public partial class Diagnosis_2 : Form
    {
        /// <summary>
        /// Main form passed in by the caller; it is used here only to bring that form to the front
        /// on Ctrl+B.
        /// </summary>
        private Form1 m_form1;
        /// <summary>
        /// Zero-padded date and time parts filled by Refresh_Date and joined into the default file
        /// name offered by the save dialog.
        /// </summary>
        private string str_Year;
        private string str_Month;
        private string str_Day;
        private string str_Hour;
        private string str_Minute;
        private string str_Second;

        /// <summary>
        /// Row capacity of Sampels (100 recorded frames). The same constant is also the factor that
        /// turns trackBar_Delay ticks into microseconds: a tick value of 100 means 100 × 100 =
        /// 10000 µs.
        /// </summary>
        private const int SAMPLES_MAX_SIZE = 100;
        private const int POINT_SIZE = 512;
        private const int SAMPLE_SIZE = 512;
        private const int LABEL_SIZE = 15;
        private const int SAMPLE_INFO_SIZE = 3;

        /// <summary>
        /// Numeric source ids kept in int_Sample_Source, each paired with the exact text written as
        /// the second line of a data file. Open_File matches that line literally against these
        /// strings, so changing any text stops older files with the old text from loading.
        /// </summary>
        public const short SOURCE_FDX = 1;
        public const string SOURCE_FDX_STR = "FDX Diagnosis";
        public const short SOURCE_HDX = 2;
        public const string SOURCE_HDX_STR = "HDX Diagnosis";
        public const short SOURCE_RSSI = 3;
        public const string SOURCE_RSSI_STR = "RSSI Diagnosis";
        public const short SOURCE_RSSI_SLOW = 4;
        public const string SOURCE_RSSI_SLOW_STR = "RSSI Diagnosis (Slow)";
        public const short SOURCE_FDX_ADV = 5;
        public const string SOURCE_FDX_ADV_STR = "FDX-ADV Diagnosis";

        /// <summary>
        /// Length of the ring buffers whose running averages feed the *_Average labels: 25 frames.
        /// </summary>
        private const int AVERAGE_ARRAY_SIZE = 25;

        private const int GRAPH_X_START = 50;
        private const int GRAPH_X_STOP = 710;
        private const int GRAPH_X_SIZE = 660;
        private const int GRAPH_Y_START = 50;
        private const int GRAPH_Y_STOP = 350;
        private const int GRAPH_Y_SIZE = 300;
        /// <summary>
        /// Horizontal pixels per sample: 660 / 512 = 1.2890625, so samples 0..511 span x = 50..709.
        /// The vertical factor is 300 / 256 = 1.171875 px per ADC step, so raw 0 sits at y = 330
        /// and raw 255 at y ≈ 31.
        /// </summary>
        private const double X_SCALE_SAMPLE_TO_POINTS = 1.2890625;
        private const double Y_SCALE_SAMPLE_TO_POINTS = 1.171875;

        private string str_Access;

        /// <summary>
        /// Millivolt conversion used by the readouts: mV = raw × 3300 / 255, so raw 255 gives 3300
        /// mV and raw 128 gives 1656 mV.
        /// </summary>
        private const int ADC_REF_MV = 3300;
        private const int ADC_RES_MAX = 255;
        private const int int_SAMPLE_TIME_MIN_MS = 150;

        /// <summary>
        /// Reader connection supplied by the caller. The poll threads call its get_*_Sample and
        /// get_RSSI methods; a return value of 0 is treated as a good frame.
        /// </summary>
        private DleProtocol MyDleDevice;

        /// <summary>
        /// Source id that the rows in Sampels belong to; 0 means none. It is set by the recorder
        /// from the running thread, or by Open_File from the file header.
        /// </summary>
        private int int_Sample_Source = 0;
        /// <summary>
        /// Row index into Sampels: the next row to write while recording, the current row during
        /// playback, and the selected row when scrolling.
        /// </summary>
        private int int_Sampels_Pointer = 0;
        /// <summary>
        /// Number of valid rows in Sampels. Playback and saving do nothing while it is 0; it starts
        /// at 1 so the empty table can still be stepped through.
        /// </summary>
        private int int_Samples_Amount = 1;
        /// <summary>
        /// Recorded frames, one per row of 515 bytes: columns 0..511 hold the samples, 512 and 513
        /// hold the delay in microseconds (high byte first), and 514 holds the frequency divider
        /// that was used.
        /// </summary>
        private byte[,] Sampels = new byte[SAMPLES_MAX_SIZE, 515];

        /// <summary>
        /// Becomes true once the averaging ring has wrapped for the first time, so averages are
        /// shown only over 25 real entries. Each poll thread that averages resets it when it
        /// starts.
        /// </summary>
        private bool bol_AverageArrayReady = false;
        /// <summary>
        /// Shared write index for both the FDX rings and the RSSI rings. It wraps at
        /// AVERAGE_ARRAY_SIZE.
        /// </summary>
        private int int_AverageArrayPointer = 0;

        /// <summary>
        /// Base rate from which the sample rate is derived: rate = 134200 / (1 + divider). With
        /// divider 9 the rate is 13420 Hz, or about 74.5 µs per sample.
        /// </summary>
        private double X_SCALE_REFERENZ = 134200d;
        /// <summary>
        /// Delay in microseconds, kept as trackBar_Delay × 100. The poll threads read the track bar
        /// directly rather than this field.
        /// </summary>
        private ushort us_DiagnoseDelayUs = 10000;
        /// <summary>
        /// Divider sent to the reader with each request and used for every time and frequency
        /// label. It is set from the X-zoom track bar through
        /// convert_TrackBarZoomValue_to_FrequenzDivider, or restored from column 514 of a recorded
        /// row.
        /// </summary>
        private byte byt_DiagnoseFrequenzDivider = 9;

        /// <summary>
        /// Four levels decoded by RSSI_Tread from bytes 512..519 of a 520-byte frame, each a
        /// big-endian pair; for example bytes 12 and 228 give 12 × 256 + 228 = 3300.
        /// </summary>
        private int g_int_Wirelesssync_Level_mV = 1;
        private int g_int_Wirelesssync_Level_Max_mV = 1;
        private int g_int_Wirelesssync_Level_Mean_mV = -1;
        private int g_int_Wirelesssync_Level_Min_mV = -1;

        /// <summary>
        /// Shared pacing clock for the FDX, HDX, RSSI and FDX-ADV threads. Each waits until 150 ms
        /// have passed since the last restart, then restarts it, so requests are spaced at least
        /// 150 ms apart.
        /// </summary>
        private Stopwatch MyStopwatch = new Stopwatch();

        /// <summary>
        /// Single-antenna form: the antenna box is hidden and the reader calls without an antenna
        /// number are used.
        /// </summary>
        public Diagnosis_2(Form1 form1, DleProtocol DleDevice, string str_Access)
        {
            Diagnosis_2_Init(form1, DleDevice, str_Access, 1);

        }
        /// <summary>
        /// byt_AntAmount is the number of antennas offered in comboBox_AntNr; any value of 1 or
        /// less hides the box.
        /// </summary>
        public Diagnosis_2(Form1 form1, DleProtocol DleDevice, string str_Access, byte byt_AntAmount)
        {
            Diagnosis_2_Init(form1, DleDevice, str_Access, byt_AntAmount);
        }
        /// <summary>
        /// The order matters: InitializeComponent must create the controls before init and the
        /// access check touch them. The reader and main-form references are stored first so they
        /// are in place for anything the designer triggers.
        /// </summary>
        private void Diagnosis_2_Init(Form1 form1, DleProtocol DleDevice, string str_Access, byte byt_AntAmount)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            InitializeComponent();
            ThreadSafe.Create_Handles(this);
            init(byt_AntAmount);

            this.str_Access = str_Access;
            // Unless the access string equals this exact literal, the log checkbox, the Single
            // button and the FDX-ADV source are hidden, and the averaging in the measurement
            // routines is skipped too.
            if (str_Access != "private priretra")
            {
                checkBox_AverageValuesLog.Visible = false;
                btn_Single.Visible = false;
                radioButton_Sample_FDX_ADV.Visible = false;
            }

            // The average labels stay hidden until the averaging ring has filled once; the
            // measurement routines turn them back on.
            lab_Measurement_0_Average.Visible = false;
            lab_Measurement_1_Average.Visible = false;
            lab_Measurement_2_Average.Visible = false;

            // Forces lab_INFO_Paint to run, which rebuilds the status line from the thread flags.
            lab_INFO.Invalidate();

            Text = str_Diagnosis_Version;

            // Starting the shared stopwatch here means the first poll request after Start waits
            // out whatever remains of 150 ms.
            MyStopwatch.Reset();
            MyStopwatch.Start();
        }
        /// <summary>
        /// Fills the antenna selector and clears the plot before the first paint. The designer
        /// already lists antennas 1 and 2, so the loop adds only entries 3 and up: with
        /// byt_AntAmount = 4 it adds "Ant. Nr. 3" and "Ant. Nr. 4".
        /// </summary>
        private void init(byte byt_AntAmount)
        {
            Set_ComboBox_SelectedIndex(comboBox_AntNr, 0);
            if (byt_AntAmount > 1)
            {
                for (int c = 2; c < byt_AntAmount; c++)
                {
                    Set_ComboBox_SelectedItemAdd(comboBox_AntNr, "Ant. Nr. " + (c + 1).ToString());
                }
            }
            else
            {
                // With one antenna the box is hidden. The poll threads test comboBox_AntNr.Visible
                // to choose the reader overload without an antenna number, and the status line
                // drops its "Ant." prefix.
                Set_ComboBox_Visible(comboBox_AntNr, false);
            }

            // Points is static and so shared by every instance of this form; clearing it keeps an
            // earlier window's frame from showing.
            for (int n = 0; n < 512; n++)
            {
                Points[n] = 0;
            }

            // Writes the delay, sample-rate and time labels and the Y labels for whichever source
            // radio button is checked at start-up (FDX per the designer).
            Refresh_X_Scale();
            Refresh_Y_Scale();
        }
        #region Standard Main

        /// <summary>
        /// Stops every poll, playback and record thread, waiting for each, so no worker keeps
        /// calling Invoke on this form after it closes.
        /// </summary>
        private void Diagnosis_FormClosing(object sender, FormClosingEventArgs e)
        {
            Stop_Thread();
        }
        /// <summary>
        /// KeyPreview is on in the designer, so Ctrl+B reaches this handler even while a child
        /// control has focus, and it refocuses the main form.
        /// </summary>
        private void Diagnosis_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control)
            { }
            else
            {
                if (e.KeyCode == Keys.B)
                { 
                    m_form1.Focus();
                }
            }
        }
        #endregion Standard Main

        #region Diagnosis Thread
        /// <summary>
        /// Each thread kind has a static Run/Stop pair. The start_ method sets Run before launching
        /// the thread, the thread clears Run when it leaves its loop, and the stop_ methods raise
        /// Stop and poll Run. Because the pairs are static they are shared by all instances of this
        /// form.
        /// </summary>
        private static bool bol_FDX_Thread_Run = false;
        private static bool bol_FDX_Thread_Stop = false;

        private static bool bol_HDX_Thread_Run = false;
        private static bool bol_HDX_Thread_Stop = false;

        private static bool bol_RSSI_Thread_Run = false;
        private static bool bol_RSSI_Thread_Stop = false;

        private static bool bol_RSSI_slow_Thread_Run = false;
        private static bool bol_RSSI_slow_Thread_Stop = false;

        private static bool bol_Sample_Record_Thread_Run = false;
        private static bool bol_Sample_Record_Thread_Stop = false;

        private static bool bol_FDX_ADV_Thread_Run = false;
        private static bool bol_FDX_ADV_Thread_Stop = false;

        private static bool bol_Sample_Play_Thread_Run = false;
        private static bool bol_Sample_Play_Thread_Stop = false;

        /// <summary>
        /// Written as the first line of every saved file and used as the window title.
        /// </summary>
        public static string str_Diagnosis_Version = "Diagnosis V2.5";

        /// <summary>
        /// Current 512-sample frame. Poll threads, playback and scrolling write it; both paint
        /// handlers read it.
        /// </summary>
        private static byte[] Points = new byte[512];
        /// <summary>
        /// Write position of the slow RSSI trace; it wraps from 511 back to 0.
        /// </summary>
        private static int RSSI_Thread_Pointer = 0;
        /// <summary>
        /// Last mouse position over the scope. The RSSI branch of the scope paint reads it to place
        /// the millivolt readout under the cursor.
        /// </summary>
        private static long lng_MousPoint_X = 0;
        private static long lng_MousPoint_Y = 0;
        /// <summary>
        /// Draws the grid, the curve for the selected source and the measurement labels from the
        /// current Points. It is triggered by picBox_Diagnosis.Invalidate from the poll threads,
        /// playback, scrolling and mouse moves.
        /// </summary>
        private void picBox_Diagnosis_Paint(object sender, PaintEventArgs e)
        {
            Graphics Graph_Scope = e.Graphics;
            Pen MyPen = new Pen(Color.Black);
            MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            Graph_Scope.DrawLine(MyPen, 50, 30, 710, 30);
            Graph_Scope.DrawLine(MyPen, 50, 57, 710, 57);
            Graph_Scope.DrawLine(MyPen, 50, 102, 710, 102);
            Graph_Scope.DrawLine(MyPen, 50, 148, 710, 148);
            Graph_Scope.DrawLine(MyPen, 50, 193, 710, 193);
            Graph_Scope.DrawLine(MyPen, 50, 239, 710, 239);
            Graph_Scope.DrawLine(MyPen, 50, 284, 710, 284);
            Graph_Scope.DrawLine(MyPen, 50, 330, 710, 330);

            // Sixteen vertical lines every 44 px from x = 50 to 710, one above each lab_X_Scale_n
            // label.
            Graph_Scope.DrawLine(MyPen, 50, 28, 50, 332);
            Graph_Scope.DrawLine(MyPen, 94, 28, 94, 332);
            Graph_Scope.DrawLine(MyPen, 138, 28, 138, 332);
            Graph_Scope.DrawLine(MyPen, 182, 28, 182, 332);
            Graph_Scope.DrawLine(MyPen, 226, 28, 226, 332);
            Graph_Scope.DrawLine(MyPen, 270, 28, 270, 332);
            Graph_Scope.DrawLine(MyPen, 314, 28, 314, 332);
            Graph_Scope.DrawLine(MyPen, 358, 28, 358, 332);
            Graph_Scope.DrawLine(MyPen, 402, 28, 402, 332);
            Graph_Scope.DrawLine(MyPen, 446, 28, 446, 332);
            Graph_Scope.DrawLine(MyPen, 490, 28, 490, 332);
            Graph_Scope.DrawLine(MyPen, 534, 28, 534, 332);
            Graph_Scope.DrawLine(MyPen, 578, 28, 578, 332);
            Graph_Scope.DrawLine(MyPen, 622, 28, 622, 332);
            Graph_Scope.DrawLine(MyPen, 666, 28, 666, 332);
            Graph_Scope.DrawLine(MyPen, 710, 28, 710, 332);

            // One screen point per sample. A source that is not checked leaves its points at
            // (0,0).
            Point[] MyPoints = new Point[512];
            if (radioButton_Sample_FDX.Checked || radioButton_Sample_FDX_ADV.Checked)
            {
                for (int c = 0; c < 512; c++)
                {
                    // Example: sample c = 256 lands at x = 50 + 256 × 1.2890625 = 380, and raw 128
                    // lands at y = 330 − 150 = 180.
                    MyPoints[c].X = Convert.ToInt32(50 + c * X_SCALE_SAMPLE_TO_POINTS);
                    MyPoints[c].Y = Convert.ToInt32(330 - ((double)Points[c] * Y_SCALE_SAMPLE_TO_POINTS));           // Ymax=330 Ymin=30
                }
            }
            // For HDX each byte is converted to a frequency and a duration; the curve plots
            // frequency against the running sum of the durations.
            if (radioButton_Sample_HDX.Checked)
            {
                int[] Hz = new Int32[512];
                int[] pus = new Int32[512];
                for (int c = 0; c < 512; c++)
                {
                    // Frequency = 31134400 / (value + 168). Example: value 64 gives 31134400 / 232
                    // = 134200 Hz, and its duration term is 232 × 32.1188 ≈ 7452.
                    Hz[c] = Convert.ToInt32(31134400.0 / (Points[c] + 168));
                    pus[c] = Convert.ToInt32((Points[c] + 168) * 32.11881391643969);
                }
                int pu = 0;
                double frStep = 0.089;
                // Pixels per duration unit: 0.089 / 512 ≈ 0.000174, so a single 7452-unit sample
                // advances the x position by about 1.3 px.
                double xStep = frStep / 512;
                for (int c = 0; c < 512; c++)
                {
                    // x is taken from the sum before this sample's own duration is added, so
                    // sample 0 always starts at x = 50.
                    MyPoints[c].X = Convert.ToInt32(50 + pu * xStep);
                    pu += (int)pus[c];
                    // y = 148 − (Hz − 134200) × 9.1 / 1000: 134200 Hz maps to 148 and 144200 Hz to
                    // 57, 124200 Hz to 239 and 114200 Hz to 330, matching the grid lines and the
                    // HDX labels from Refresh_Y_Scale.
                    MyPoints[c].Y = Convert.ToInt32((148 - (Hz[c] - 134200.0) * 9.1 / 1000.0));
                    // Once the running time passes the right edge, the point is pinned to x = 710
                    // with the previous point's y, so the rest of the curve collapses onto the
                    // border.
                    if (MyPoints[c].X > 710)
                    {
                        MyPoints[c].X = 710;
                        MyPoints[c].Y = MyPoints[c - 1].Y;
                    }
                    // Only the bottom is clamped: frequencies below 114.2 kHz are drawn on the 330
                    // line.
                    if (MyPoints[c].Y > 330)
                    {
                        MyPoints[c].Y = 330;
                    }
                }
            }
            // RSSI uses the same byte-to-pixel mapping as FDX.
            if (radioButton_Sample_RSSI.Checked)
            {
                for (int c = 0; c < 512; c++)
                {
                    MyPoints[c].X = Convert.ToInt32(50 + c * X_SCALE_SAMPLE_TO_POINTS);
                    MyPoints[c].Y = Convert.ToInt32(330 - ((double)Points[c] * Y_SCALE_SAMPLE_TO_POINTS));          // Ymax=330 Ymin=30
                }
                // The readout is drawn only while the cursor is inside 50 < x < 710 and 50 < y <
                // 350.
                if (50 < lng_MousPoint_X && lng_MousPoint_X < 710 && 50 < lng_MousPoint_Y && lng_MousPoint_Y < 350)
                {
                    int XV_int = (int)(lng_MousPoint_X - 50);
                    // Turns the cursor x into a sample index: x = 380 gives (380 − 50) / 1.2890625
                    // = 256.
                    XV_int = (int)((double)XV_int / X_SCALE_SAMPLE_TO_POINTS);
                    if (XV_int >= 512)
                    {
                        XV_int = 512;
                    }
                    Font defaultFont = new Font("Arial", 10);
                    // Readout in millivolts = raw × 3300 / 256 with integer division; raw 128
                    // gives 1650 mV. It is drawn 20 px above the curve at that sample.
                    int Voltage_mV = (int)(Points[XV_int] * ADC_REF_MV / 256);
                    e.Graphics.DrawString(Voltage_mV.ToString() + "mV", defaultFont, Brushes.Blue, lng_MousPoint_X, MyPoints[XV_int].Y - 20);
                }
            }
            // A tension of 0 makes DrawCurve join the 512 points with straight segments instead of
            // a smoothed spline.
            Graph_Scope.DrawCurve(new Pen(Brushes.Blue, 1), MyPoints, 0);


            // The labels are cleared on every paint; only FDX and fast RSSI fill them again, so
            // HDX, FDX-ADV and slow RSSI show none.
            lab_Measurement_0.Text = "";
            lab_Measurement_1.Text = "";
            lab_Measurement_2.Text = "";

            if (radioButton_Sample_FDX.Checked)
            {
                draw_FDX_Bar_Graphs(ref Graph_Scope);
            }

            if (radioButton_Sample_RSSI.Checked)
            {
                if (!checkBox_RSSI_Slow.Checked)
                {
                    draw_RSSI_Bar_Graphs(ref Graph_Scope);
                }
            }

        }

        /// <summary>
        /// Rings of the last 25 FDX readings in mV, written at int_AverageArrayPointer.
        /// </summary>
        private int[] int_FdxMeanArray = new int[AVERAGE_ARRAY_SIZE];
        private int[] int_FdxUeffArray = new int[AVERAGE_ARRAY_SIZE];
        private int[] int_FdxUssArray = new int[AVERAGE_ARRAY_SIZE];
        /// <summary>
        /// Computes FDX mean, RMS and peak-to-peak voltage over the part of the frame that falls
        /// between 15 ms and 49 ms, and shows them in the labels. The Graphics argument is not
        /// drawn on.
        /// </summary>
        private void draw_FDX_Bar_Graphs(ref Graphics Graph)
        {
            int int_Start = 0;
            int int_Stop = 0;

            // The same Y zoom is sent to the reader by FDX_Tread; each result below is shifted
            // right by it, so one zoom step halves the millivolt value.
            byte byt_Zoom_Y = (byte)Get_TrackBar_Value(trackBar_Zoom_Y);

            // Turns the 15000–49000 µs window into sample indices for the current delay and
            // divider; with the FDX defaults this gives indices 67 to 512.
            calc_Start_Stop_for_Diagnosis(15000, 49000, ref int_Start, ref int_Stop);
            // Mean: raw average × 3300, shifted by the zoom, divided by 255, then moved back
            // around 1643 mV. Zoom 0, average 128: 422400 / 255 = 1656 mV. Zoom 1: (422400 >> 1) /
            // 255 = 828, plus 1643 − 821 = 822, gives 1650 mV.
            int int_FdxMean = ((((int)(MyTools.calc_Average(ref Points, int_Start, int_Stop) * 3300))) >> byt_Zoom_Y) / 255 + (1643 - (1643 >> byt_Zoom_Y));
            // RMS from the standard deviation of the window: a deviation of 25.5 counts gives 25.5
            // × 3300 / 255 = 330 mV at zoom 0 and 165 mV at zoom 1.
            int int_FdxUeff = ((int)((MyTools.calc_Standard_Deviation(ref Points, int_Start, int_Stop) * 3300) / 255)) >> byt_Zoom_Y;
            // Peak-to-peak from the spread of the window: 200 counts gives 200 × 3300 / 255 = 2588
            // mV at zoom 0.
            int int_FdxUss = ((MyTools.calc_Spitze_Spitze(ref Points, int_Start, int_Stop) * ADC_REF_MV / ADC_RES_MAX) >> byt_Zoom_Y);

            lab_Measurement_0.Text = "Vmean: " + Convert.ToString(int_FdxMean) + "mV";
            lab_Measurement_1.Text = "Veff: " + Convert.ToString(int_FdxUeff) + "mV";
            lab_Measurement_2.Text = "Vpp: " + Convert.ToString(int_FdxUss) + "mV";

            // The averaging and logging below run only for the privileged access literal that also
            // unhides the log checkbox.
            if (str_Access == "private priretra")
            {
                // FDX Tests with Average Array
                int_FdxMeanArray[int_AverageArrayPointer] = int_FdxMean;
                int_FdxUeffArray[int_AverageArrayPointer] = int_FdxUeff;
                int_FdxUssArray[int_AverageArrayPointer] = int_FdxUss;
                // Pre-increment and wrap: after the 25th write the pointer returns to 0 and
                // averaging is switched on for good, until a poll thread resets it.
                if (++int_AverageArrayPointer >= AVERAGE_ARRAY_SIZE)
                {
                    bol_AverageArrayReady = true;
                    int_AverageArrayPointer = 0;
                }
                // (a) Mean
                if (bol_AverageArrayReady)
                {
                    // The labels are shown once, on the first frame after the ring fills.
                    if (!lab_Measurement_1_Average.Visible)
                    {
                        lab_Measurement_0_Average.Visible = true;
                        lab_Measurement_1_Average.Visible = true;
                        lab_Measurement_2_Average.Visible = true;
                    }

                    int FdxMean_int;
                    // Plain mean over all 25 ring entries, cast to whole millivolts.
                    FdxMean_int = Convert.ToInt32(MyTools.calc_Average(int_FdxMeanArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_0_Average.Text = "Vmean-avg: " + Convert.ToString(FdxMean_int) + "mV";

                    // (b) Ueff
                    int FdxUeff_int;
                    FdxUeff_int = Convert.ToInt32(MyTools.calc_Average(int_FdxUeffArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_1_Average.Text = "Veff-avg: " + Convert.ToString(FdxUeff_int) + "mV";

                    // (c) Uss
                    int FdxUss_int;
                    FdxUss_int = Convert.ToInt32(MyTools.calc_Average(int_FdxUssArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_2_Average.Text = "Vpp-avg: " + Convert.ToString(FdxUss_int) + "mV";

                    // (d) Logging
                    if (checkBox_AverageValuesLog.Checked)
                    {
                        // Appends one line to the desktop log per frame while the box is checked,
                        // that is roughly every 150 ms.
                        log_AverageValues(FdxMean_int, FdxUeff_int, FdxUss_int);
                    }
                }
            }
        }
        /// <summary>
        /// Rings of the last 25 RSSI average and peak readings in mV. They share the pointer and
        /// ready flag with the FDX rings.
        /// </summary>
        private int[] int_HdxUavgArray = new int[AVERAGE_ARRAY_SIZE];
        private int[] int_HdxUsArray = new int[AVERAGE_ARRAY_SIZE];
        /// <summary>
        /// Computes the average and peak RSSI voltage over the part of the frame between 1 ms and
        /// 15 ms. As with FDX, the Graphics argument is not used.
        /// </summary>
        private void draw_RSSI_Bar_Graphs(ref Graphics Graph)
        {
            int int_Start = 0;
            int int_Stop = 0;

            int int_Uavg;
            int int_Us;

            // With the RSSI defaults (delay 0, divider 4, about 37.3 µs per sample) the window
            // becomes indices 26 to 402.
            calc_Start_Stop_for_Diagnosis(1000, 15000, ref int_Start, ref int_Stop);
            int_Uavg = ((int)((MyTools.calc_Average(ref Points, int_Start, int_Stop) * 3300)) / 255);
            // Peak = largest raw value × 3300 / 255; raw 200 gives 2588 mV.
            int_Us = ((int)((MyTools.Array_find_MAX(ref Points, int_Start, int_Stop) * ADC_REF_MV) / ADC_RES_MAX));

            // Only two of the three measurement labels apply to RSSI, so the first is blanked.
            lab_Measurement_0.Text = "";
            lab_Measurement_1.Text = "Vavg: " + Convert.ToString(int_Uavg) + "mV";
            lab_Measurement_2.Text = "Vp: " + Convert.ToString(int_Us) + "mV";

            if (str_Access == "private priretra")
            {
                // HDX Tests with Average Array
                int_HdxUavgArray[int_AverageArrayPointer] = int_Uavg;
                int_HdxUsArray[int_AverageArrayPointer] = int_Us;
                if (++int_AverageArrayPointer >= AVERAGE_ARRAY_SIZE)
                {
                    bol_AverageArrayReady = true;
                    int_AverageArrayPointer = 0;
                }

                if (bol_AverageArrayReady)
                {
                    // Only labels 1 and 2 are revealed here, because the RSSI averages have no
                    // mean value.
                    if (!lab_Measurement_1_Average.Visible)
                    {
                        lab_Measurement_1_Average.Visible = true;
                        lab_Measurement_2_Average.Visible = true;
                    }

                    int int_RSSIUavg;
                    int_RSSIUavg = Convert.ToInt32(MyTools.calc_Average(int_HdxUavgArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_1_Average.Text = "Vavg-avg: " + Convert.ToString(int_RSSIUavg) + "mV";

                    int int_RSSIUs;
                    int_RSSIUs = Convert.ToInt32(MyTools.calc_Average(int_HdxUsArray, 0, AVERAGE_ARRAY_SIZE));
                    lab_Measurement_2_Average.Text = "Vp-avg: " + Convert.ToString(int_RSSIUs) + "mV";
                }
            }
        }
        /// <summary>
        /// Builds the status line from the thread flags. Later checks overwrite earlier ones,
        /// recording appends a suffix, and playback replaces everything. Example: HDX recording on
        /// the second antenna gives "Ant. 2: HDX Diagnosis run ... recording ...".
        /// </summary>
        private void lab_INFO_Paint(object sender, PaintEventArgs e)
        {
            string str_Text;

            str_Text = " ";
            if (bol_FDX_Thread_Run)
            {
                str_Text = "FDX Diagnosis run ...";
            }
            if (bol_HDX_Thread_Run)
            {
                str_Text = "HDX Diagnosis run ...";
            }
            if (bol_RSSI_Thread_Run)
            {
                str_Text = "RSSI Diagnosis run ...";
            }
            if (bol_RSSI_slow_Thread_Run)
            {
                str_Text = "RSSI Diagnosis (Slow) run ...";
            }
            if (bol_FDX_ADV_Thread_Run)
            {
                str_Text = "FDX-ADV Diagnosis run ...";
            }
            if (bol_Sample_Record_Thread_Run)
            { str_Text += " recording ..."; }
            // The antenna prefix is added only when something is running (the text is no longer a
            // single space) and the antenna box is shown; SelectedIndex is 0-based, hence the + 1.
            if ((str_Text != " ") && (comboBox_AntNr.Visible))
            {
                str_Text = "Ant. " + (comboBox_AntNr.SelectedIndex + 1).ToString() + ": " + str_Text;
            }

            // Playback text wins over any run or record text built above.
            if (bol_Sample_Play_Thread_Run)
            {
                switch (int_Sample_Source)
                {
                    case SOURCE_FDX:
                        str_Text = "FDX Diagnosis playback ...";
                        break;
                    case SOURCE_HDX:
                        str_Text = "HDX Diagnosis playback ...";
                        break;
                    case SOURCE_RSSI:
                        str_Text = "RSSI Diagnosis playback ...";
                        break;
                    case SOURCE_RSSI_SLOW:
                        str_Text = "RSSI Diagnosis (Slow) playback ...";
                        break;
                    case SOURCE_FDX_ADV:
                        str_Text = "FDX-ADV Diagnosis playback ...";
                        break;
                }
            }
            lab_INFO.Text = str_Text;

        }
        /// <summary>
        /// Converts a window given in microseconds from the trigger into sample indices, allowing
        /// for the current delay. Both results are clamped to 0..512, so a window entirely before
        /// the delay gives 0..0 and one past the frame gives 512..512.
        /// </summary>
        private void calc_Start_Stop_for_Diagnosis(int int_StartUs, int int_StopUs, ref int int_Start, ref int int_Stop)
        {
            // Delay in µs read straight from the track bar (value × 100), so callers must run on
            // the UI thread.
            double us_Delay = (double)trackBar_Delay.Value * SAMPLES_MAX_SIZE;
            // Time per sample in µs. Default FDX: (1 + 9) × 1000000 / 134200 ≈ 74.52. Start =
            // (15000 − 10000) / 74.52 ≈ 67; stop = (49000 − 10000) / 74.52 ≈ 523, clamped to 512.
            double t_Sample = ((1 + (double)byt_DiagnoseFrequenzDivider) * 1000000) / X_SCALE_REFERENZ;
            int_Start = (int)((int_StartUs - us_Delay) / t_Sample);
            if (int_Start < 0)
            {
                int_Start = 0;
            }
            if (int_Start > 512)
            {
                int_Start = 512;
            }
            int_Stop = (int)((int_StopUs - us_Delay) / t_Sample);
            if (int_Stop < 0)
            {
                int_Stop = 0;
            }
            if (int_Stop > 512)
            {
                int_Stop = 512;
            }
        }
        #endregion Diagnosis Thread

        #region Sample Mode
        /// <summary>
        /// A radio button's CheckedChanged fires for the one being cleared as well as the one being
        /// set, so each handler acts only when its own button becomes checked.
        /// </summary>
        private void radioButton_Sample_FDX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Sample_FDX.Checked == true)
            {
                // Stops acquisition, playback and recording before the scales are switched to the
                // new source's defaults.
                Stop_Thread();

                checkBox_DFT.Enabled = true;
                checkBox_DFT.Checked = false;
                // The HDX range choice is reset to its first option and hidden, because it applies
                // only to the HDX histogram.
                radioButton_HDX_114kHz_144kHz.Checked = true;
                radioButton_HDX_114kHz_144kHz.Visible = false;
                radioButton_HDX_71kHz_180kHz.Visible = false;
                radioButton_HDX_77kHz_216kHz.Visible = false;

                checkBox_RSSI_Slow.Enabled = false;
                checkBox_RSSI_Slow.Checked = false;
                btn_File_Operation_Record.Enabled = true;
                btn_Scale_X_Reset_Click(sender, e);
                btn_Scale_Y_Reset_Click(sender, e);

                Refresh_Y_Scale();
                picBox_Diagnosis.Invalidate();

                // The Y zoom is enabled only for FDX, since only the FDX labels and measurements
                // use it.
                groupBox_Scale_Y.Enabled = true;
            }
        }
        /// <summary>
        /// Switches to HDX: the 114–144 kHz and 71–180 kHz range options are shown, the 77–216 kHz
        /// option stays hidden, and the Y zoom is disabled because the Y axis now shows frequency.
        /// </summary>
        private void radioButton_Sample_HDX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Sample_HDX.Checked == true)
            {
                Stop_Thread();

                checkBox_DFT.Enabled = true;
                radioButton_HDX_114kHz_144kHz.Checked = true;
                radioButton_HDX_114kHz_144kHz.Visible = true;
                radioButton_HDX_71kHz_180kHz.Visible = true;
                radioButton_HDX_77kHz_216kHz.Visible = false;
                checkBox_DFT.Checked = false;
                checkBox_RSSI_Slow.Enabled = false;
                checkBox_RSSI_Slow.Checked = false;
                btn_File_Operation_Record.Enabled = true;

                btn_Scale_X_Reset_Click(sender, e);
                btn_Scale_Y_Reset_Click(sender, e);

                Refresh_Y_Scale();
                picBox_Diagnosis.Invalidate();

                groupBox_Scale_Y.Enabled = false;
            }
        }
        /// <summary>
        /// Switches to RSSI: the DFT is turned off and disabled, and the Slow option becomes
        /// available.
        /// </summary>
        private void radioButton_Sample_RSSI_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Sample_RSSI.Checked == true)
            {
                Stop_Thread();

                checkBox_DFT.Enabled = false;
                checkBox_DFT.Checked = false;
                radioButton_HDX_114kHz_144kHz.Checked = true;
                radioButton_HDX_114kHz_144kHz.Visible = false;
                radioButton_HDX_71kHz_180kHz.Visible = false;
                radioButton_HDX_77kHz_216kHz.Visible = false;
                checkBox_RSSI_Slow.Enabled = true;
                checkBox_RSSI_Slow.Checked = false;
                btn_File_Operation_Record.Enabled = true;
                btn_Scale_X_Reset_Click(sender, e);
                btn_Scale_Y_Reset_Click(sender, e);

                Refresh_Y_Scale();
                picBox_Diagnosis.Invalidate();

                groupBox_Scale_Y.Enabled = false;
            }

        }
        /// <summary>
        /// The slow mode plots one RSSI reading per poll instead of a sampled frame, so the X-scale
        /// and DFT groups are disabled while it is checked. Any running thread is stopped first
        /// because the thread kind changes.
        /// </summary>
        private void checkBox_RSSI_Slow_CheckedChanged(object sender, EventArgs e)
        {
            Stop_Thread();
            if (checkBox_RSSI_Slow.Checked)
            {
                groupBox_Scale_X.Enabled = false;
                groupBox_Scale_X.Enabled = false;
                groupBox_DFT.Enabled = false;
                checkBox_DFT.Checked = false;
            }
            else
            {
                groupBox_Scale_X.Enabled = true;
                groupBox_Scale_X.Enabled = true;
                groupBox_DFT.Enabled = true;
            }
            btn_File_Operation_Record.Enabled = true;
            btn_Scale_X_Reset_Click(sender, e);
            btn_Scale_Y_Reset_Click(sender, e);
            Refresh_Y_Scale();
        }
        /// <summary>
        /// Switches to FDX-ADV with the FDX-style defaults. Unlike the other handlers it neither
        /// repaints the scope nor changes the Y-scale group.
        /// </summary>
        private void radioButton_Sample_FDX_ADV_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Sample_FDX_ADV.Checked == true)
            {
                Stop_Thread();

                checkBox_DFT.Enabled = true;
                checkBox_DFT.Checked = false;
                radioButton_HDX_114kHz_144kHz.Checked = true;
                radioButton_HDX_114kHz_144kHz.Visible = false;
                radioButton_HDX_71kHz_180kHz.Visible = false;
                radioButton_HDX_77kHz_216kHz.Visible = false;
                checkBox_RSSI_Slow.Enabled = false;
                checkBox_RSSI_Slow.Checked = false;
                btn_File_Operation_Record.Enabled = true;
                btn_Scale_X_Reset_Click(sender, e);
                btn_Scale_Y_Reset_Click(sender, e);
                Refresh_Y_Scale();
            }
        }
        /// <summary>
        /// Only the status line depends on the chosen antenna; the poll threads read the selection
        /// on each request.
        /// </summary>
        private void comboBox_AntNr_SelectedIndexChanged(object sender, EventArgs e)
        {
            lab_INFO.Invalidate();
        }

        #endregion Sample Mode

        #region Buttons
        /// <summary>
        /// Toggles acquisition depending on whether any poll thread's Run flag is set; playback and
        /// recording do not count as running here.
        /// </summary>
        private void btn_Start_Stop_Click(object sender, EventArgs e)
        {
            if (!check_Thread_Run()) // start
            {
                Start_Thread();
            }
            else
            {
                Stop_Thread();
            }
            Thread.Sleep(10);
            lab_INFO.Invalidate();
        }
        /// <summary>
        /// One-shot capture. If nothing is running, acquisition starts. Stop_All_Thread then raises
        /// every stop flag on its own thread about 100 ms later; the poll thread finishes the
        /// request it is pacing towards and exits, leaving one frame on screen.
        /// </summary>
        private void btn_Single_Click(object sender, EventArgs e)
        {
            if (!check_Thread_Run()) // start
            {
                Start_Thread();
            }

            Thread thread = new Thread(Stop_All_Thread);
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Records the source and checks the matching radio button through the Invoke helpers so
        /// that a worker thread can call it. Checking a different button fires that button's
        /// CheckedChanged handler, with its stop and scale reset. RSSI and slow RSSI share one
        /// button and differ only in the Slow checkbox.
        /// </summary>
        private void Refresh_int_Sample_Source(int int_Source)
        {
            int_Sample_Source = int_Source;
            switch (int_Sample_Source)
            {
                case SOURCE_FDX:
                    Set_RadioButton_Checked(radioButton_Sample_FDX, true);
                    break;
                case SOURCE_HDX:
                    Set_RadioButton_Checked(radioButton_Sample_HDX, true);
                    break;
                case SOURCE_RSSI:
                    Set_RadioButton_Checked(radioButton_Sample_RSSI, true);
                    Set_CheckBox_Checked(checkBox_RSSI_Slow, false);
                    break;
                case SOURCE_RSSI_SLOW:
                    Set_RadioButton_Checked(radioButton_Sample_RSSI, true);
                    Set_CheckBox_Checked(checkBox_RSSI_Slow, true);
                    break;
                case SOURCE_FDX_ADV:
                    Set_RadioButton_Checked(radioButton_Sample_FDX_ADV, true);
                    break;
            }
        }
        #endregion Buttons

        #region Scale X
        /// <summary>
        /// Rewrites the delay and sample-rate labels and then the 16 time labels. It is called
        /// after any change to the delay, the divider or the source.
        /// </summary>
        private void Refresh_X_Scale()
        {
            int int_DelayUs = Get_TrackBar_Value(trackBar_Delay);
            // Track bar ticks are tenths of a millisecond: 100 shows "Delay = 10,0ms".
            Set_Label_Text(lab_Delay, "Delay = " + (int_DelayUs / 10) + "," + (int_DelayUs % 10) + "ms");

            // Rate in units of 100 Hz: 134200 / 10 / 100 = 134, shown as "f = 13,4kHz". Divider 0
            // gives 1342, shown as "134,2kHz".
            int int_Frequenz = (int)(X_SCALE_REFERENZ / (1 + byt_DiagnoseFrequenzDivider) / 100);
            Set_Label_Text(lab_f_Sample, "f = " + (int_Frequenz / 10) + "," + (int_Frequenz % 10) + "kHz");

            Refresh_X_Scale_Labels();
        }
        /// <summary>
        /// Labels the 16 vertical grid lines with the time since the trigger. The 15 gaps together
        /// span 511 sample intervals, starting at the delay.
        /// </summary>
        private void Refresh_X_Scale_Labels()
        {
            string[] str_text = new string[16];
            int int_Offset = Get_TrackBar_Value(trackBar_Delay) * SAMPLES_MAX_SIZE;
            double t_Sample = ((1 + (double)byt_DiagnoseFrequenzDivider) * 1000000) / X_SCALE_REFERENZ;
            // Default FDX: 74.516 × 511 / 15 ≈ 2538.5 µs per label.
            double Zeit_per_Label = t_Sample * 511 / 15;
            if ((radioButton_Sample_FDX.Checked || radioButton_Sample_RSSI.Checked || radioButton_Sample_HDX.Checked || radioButton_Sample_FDX_ADV.Checked))
            {
                for (byte ch = 0; ch < 16; ch++)
                {
                    int int_t = Convert.ToInt32(int_Offset + (Zeit_per_Label * ch));
                    // Below 10 ms the time is shown with two decimals (8000 µs gives "8,00ms");
                    // from 10 ms up, with one (10000 µs gives "10,0ms").
                    if (int_t < 10000)
                    {
                        int_t = int_t / 10;
                        str_text[ch] = Convert.ToString((int_t / 100) + "," + (int_t % 100).ToString().PadLeft(2, '0') + "ms");
                    }
                    else
                    {
                        int_t = int_t / 100;
                        str_text[ch] = Convert.ToString((int_t / 10) + "," + (int_t % 10) + "ms");
                    }
                }
            }
            // If no source button is checked, the array entries are still null and are passed on
            // as such.
            Set_Label_Text(lab_X_Scale_0, str_text[0]);
            Set_Label_Text(lab_X_Scale_1, str_text[1]);
            Set_Label_Text(lab_X_Scale_2, str_text[2]);
            Set_Label_Text(lab_X_Scale_3, str_text[3]);
            Set_Label_Text(lab_X_Scale_4, str_text[4]);
            Set_Label_Text(lab_X_Scale_5, str_text[5]);
            Set_Label_Text(lab_X_Scale_6, str_text[6]);
            Set_Label_Text(lab_X_Scale_7, str_text[7]);
            Set_Label_Text(lab_X_Scale_8, str_text[8]);
            Set_Label_Text(lab_X_Scale_9, str_text[9]);
            Set_Label_Text(lab_X_Scale_10, str_text[10]);
            Set_Label_Text(lab_X_Scale_11, str_text[11]);
            Set_Label_Text(lab_X_Scale_12, str_text[12]);
            Set_Label_Text(lab_X_Scale_13, str_text[13]);
            Set_Label_Text(lab_X_Scale_14, str_text[14]);
            Set_Label_Text(lab_X_Scale_15, str_text[15]);
        }
        /// <summary>
        /// Restores the per-source default delay and zoom. FDX and FDX-ADV get a 10 ms delay and
        /// zoom step 5 (divider 9, 13.4 kHz); HDX and RSSI get no delay and zoom step 7 (divider 4,
        /// 26.8 kHz).
        /// </summary>
        private void btn_Scale_X_Reset_Click(object sender, EventArgs e)
        {
            if (radioButton_Sample_FDX.Checked) { trackBar_Delay.Value = 100; }
            if (radioButton_Sample_HDX.Checked) { trackBar_Delay.Value = 0; }
            if (radioButton_Sample_RSSI.Checked) { trackBar_Delay.Value = 0; }
            if (radioButton_Sample_FDX_ADV.Checked) { trackBar_Delay.Value = 100; }
            // trackBar_Delay has only a Scroll handler, which does not fire when Value is set in
            // code, so the stored delay is updated here directly.
            us_DiagnoseDelayUs = Convert.ToUInt16((trackBar_Delay.Value * SAMPLES_MAX_SIZE));

            if (radioButton_Sample_FDX.Checked) { byt_DiagnoseFrequenzDivider = convert_TrackBarZoomValue_to_FrequenzDivider(5); }
            if (radioButton_Sample_HDX.Checked) { byt_DiagnoseFrequenzDivider = convert_TrackBarZoomValue_to_FrequenzDivider(7); }
            if (radioButton_Sample_RSSI.Checked) { byt_DiagnoseFrequenzDivider = convert_TrackBarZoomValue_to_FrequenzDivider(7); }
            if (radioButton_Sample_FDX_ADV.Checked) { byt_DiagnoseFrequenzDivider = convert_TrackBarZoomValue_to_FrequenzDivider(5); }

            // Setting trackBar_Zoom_X.Value raises its ValueChanged event, which runs
            // trackBar_Zoom_Scroll and so refreshes the DFT labels as well.
            SetZoom_X(convert_FrequenzDivider_to_TrackBarZoomValue(byt_DiagnoseFrequenzDivider));
            Refresh_X_Scale();
        }
        /// <summary>
        /// Runs only for user moves of the delay slider.
        /// </summary>
        private void trackBar_Delay_Scroll(object sender, EventArgs e)
        {
            us_DiagnoseDelayUs = Convert.ToUInt16((trackBar_Delay.Value * SAMPLES_MAX_SIZE));
            Refresh_X_Scale();
        }
        /// <summary>
        /// Maps zoom steps 0..11 to dividers 52..0. Step 0 gives 134200 / 53 ≈ 2532 Hz and step 11
        /// gives the full 134200 Hz. Any other step falls through to divider 0.
        /// </summary>
        private byte convert_TrackBarZoomValue_to_FrequenzDivider(int int_Value)
        {
            switch (int_Value)
            {
                case 0:
                    return 52;
                case 1:
                    return 39;
                case 2:
                    return 26;
                case 3:
                    return 19;
                case 4:
                    return 12;
                case 5:
                    return 9;
                case 6:
                    return 6;
                case 7:
                    return 4;
                case 8:
                    return 3;
                case 9:
                    return 2;
                case 10:
                    return 1;
                case 11:
                    return 0;
            }
            return 0;
        }
        /// <summary>
        /// Inverse of the table above for the twelve dividers it produces. Any other divider, such
        /// as one read from a file, maps to zoom step 0.
        /// </summary>
        private byte convert_FrequenzDivider_to_TrackBarZoomValue(byte int_Value)
        {
            switch (int_Value)
            {
                case 52:
                    return 0;
                case 39:
                    return 1;
                case 26:
                    return 2;
                case 19:
                    return 3;
                case 12:
                    return 4;
                case 9:
                    return 5;
                case 6:
                    return 6;
                case 4:
                    return 7;
                case 3:
                    return 8;
                case 2:
                    return 9;
                case 1:
                    return 10;
                case 0:
                    return 11;
            }
            return 0;
        }
        /// <summary>
        /// Wired to both Scroll and ValueChanged of trackBar_Zoom_X, so code-driven zoom changes
        /// from SetZoom_X also update the divider and labels.
        /// </summary>
        private void trackBar_Zoom_Scroll(object sender, EventArgs e)
        {
            byt_DiagnoseFrequenzDivider = convert_TrackBarZoomValue_to_FrequenzDivider(trackBar_Zoom_X.Value);
            Refresh_X_Scale();
            Refresh_DFT_Frequenz_Base();
        }
        #endregion Scale X

        #region Scale Y
        /// <summary>
        /// Writes the eight Y-axis labels for the selected source, plus the full-scale text for
        /// FDX.
        /// </summary>
        private void Refresh_Y_Scale()
        {
            if (radioButton_Sample_FDX.Checked)
            {
                byte int_Zoom = (byte)trackBar_Zoom_Y.Value;
                // FDX labels are centred on 1650 mV. Subtraction binds tighter than the shift, so
                // each label is 1650 + ((level − 1650) >> zoom). Zoom 1 turns the 0 V line into
                // 825 mV and the 3 V line into 2325 mV; a negative difference shifted right rounds
                // down, so at zoom 2 the 0 V line gives 1650 − 413 = 1237 mV.
                int offset = 1650;
                Set_Label_Text(lab_0V_l, MyTools.Convert_Float_to_String(offset + (0 - offset >> int_Zoom), 1000, 2, false) + " V");
                Set_Label_Text(lab_0V_r, MyTools.Convert_Float_to_String(offset + (0 - offset >> int_Zoom), 1000, 2, false) + " V");
                Set_Label_Text(lab_1V_l, MyTools.Convert_Float_to_String(offset + (1000 - offset >> int_Zoom), 1000, 2, false) + " V");
                Set_Label_Text(lab_1V_r, MyTools.Convert_Float_to_String(offset + (1000 - offset >> int_Zoom), 1000, 2, false) + " V");
                Set_Label_Text(lab_2V_l, MyTools.Convert_Float_to_String(offset + (2000 - offset >> int_Zoom), 1000, 2, false) + " V");
                Set_Label_Text(lab_2V_r, MyTools.Convert_Float_to_String(offset + (2000 - offset >> int_Zoom), 1000, 2, false) + " V");
                Set_Label_Text(lab_3V_l, MyTools.Convert_Float_to_String(offset + (3000 - offset >> int_Zoom), 1000, 2, false) + " V");
                Set_Label_Text(lab_3V_r, MyTools.Convert_Float_to_String(offset + (3000 - offset >> int_Zoom), 1000, 2, false) + " V");
                Set_Label_Text(lab_Scale_Y, convert_TrackBar_Zoom_Y_to_Scale(int_Zoom));
            }
            // HDX shows frequencies on the right only; they match the frequency-to-y mapping in
            // the scope paint.
            if (radioButton_Sample_HDX.Checked)
            {
                Set_Label_Text(lab_0V_l, " ");
                Set_Label_Text(lab_0V_r, "114.2kHz");
                Set_Label_Text(lab_1V_l, " ");
                Set_Label_Text(lab_1V_r, "124.2kHz");
                Set_Label_Text(lab_2V_l, " ");
                Set_Label_Text(lab_2V_r, "134.2kHz");
                Set_Label_Text(lab_3V_l, " ");
                Set_Label_Text(lab_3V_r, "144.2kHz");
            }
            if (radioButton_Sample_RSSI.Checked)
            {
                Set_Label_Text(lab_0V_l, "0.00 V");
                Set_Label_Text(lab_0V_r, "0.00 V");
                Set_Label_Text(lab_1V_l, "1.00 V");
                Set_Label_Text(lab_1V_r, "1.00 V");
                Set_Label_Text(lab_2V_l, "2.00 V");
                Set_Label_Text(lab_2V_r, "2.00 V");
                Set_Label_Text(lab_3V_l, "3.00 V");
                Set_Label_Text(lab_3V_r, "3.00 V");
            }

        }
        /// <summary>
        /// Zoom 0 shows the full 0–3.3 V range.
        /// </summary>
        private void btn_Scale_Y_Reset_Click(object sender, EventArgs e)
        {
            trackBar_Zoom_Y.Value = 0;
            Refresh_Y_Scale();
        }
        private void trackBar_Zoom_Y_Scroll(object sender, EventArgs e)
        {
            Refresh_Y_Scale();
        }
        /// <summary>
        /// Full-scale span for each FDX zoom step, roughly halving with each step; out-of-range
        /// steps read as 3.30V.
        /// </summary>
        private string convert_TrackBar_Zoom_Y_to_Scale(int int_Value)
        {
            switch (int_Value)
            {
                case 0:
                    return "3.30V";
                case 1:
                    return "1.65V";
                case 2:
                    return "0.82V";
                case 3:
                    return "0.41V";
                case 4:
                    return "0.20V";
                case 5:
                    return "0.10V";
                default:
                    return "3.30V";
            }
        }
        #endregion Scale Y

        #region File Operation
        /// <summary>
        /// Scrolling while idle loads the chosen row into Points and restores its delay and divider
        /// onto the controls, then repaints. The guard skips this while recording or playing back,
        /// because those threads move the scroll bar themselves and this handler fires then too.
        /// </summary>
        private void hScrollBar_Sample_Amount_ValueChanged(object sender, EventArgs e)
        {
            if (!bol_Sample_Record_Thread_Run && !bol_Sample_Play_Thread_Run)
            {
                Refresh_int_Sample_Source(int_Sample_Source);
                ushort shr_DelayUs = 0;
                int_Sampels_Pointer = hScrollBar_Sample_Amount.Value;
                get_Sample_from_Samples(ref Sampels, ref Points, int_Sampels_Pointer, ref shr_DelayUs, ref byt_DiagnoseFrequenzDivider);
                // The stored delay is in µs and the track bar works in 100 µs ticks: 10000 µs
                // becomes 100.
                trackBar_Delay.Value = (int)shr_DelayUs / 100;
                SetZoom_X(convert_FrequenzDivider_to_TrackBarZoomValue(byt_DiagnoseFrequenzDivider));
                Refresh_X_Scale();
                Refresh_Y_Scale();
                Refresh_DFT_Frequenz_Base();
                picBox_Diagnosis.Invalidate();
                picBox_DFT.Invalidate();
            }

            // During recording the range is pinned to the full table so the recorder can advance
            // the value up to row 99.
            if (bol_Sample_Record_Thread_Run)
            {
                hScrollBar_Sample_Amount.Maximum = 99;
            }
            lab_File_Operation_Playlengt.Invalidate();
        }
        /// <summary>
        /// Toggles playback. Starting it needs at least one row and first stops acquisition and
        /// recording.
        /// </summary>
        private void btn_File_Operation_Play_Click(object sender, EventArgs e)
        {
            if (bol_Sample_Play_Thread_Run)
            {
                stop_SamplePlayThread();
            }
            else
            {
                if (int_Samples_Amount != 0)
                {
                    Stop_Thread();
                    bol_Sample_Play_Thread_Stop = false;
                    Thread thread = new Thread(SamplePlayThread);
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            lab_INFO.Invalidate();
        }
        /// <summary>
        /// Toggles recording. The thread started here only arms recording for the poll thread that
        /// is already running, which does the actual appending.
        /// </summary>
        private void btn_File_Operation_Record_Click(object sender, EventArgs e)
        {
            if (bol_Sample_Record_Thread_Run)
            {
                stop_SampleRecordThread();
            }
            else
            {
                btn_File_Operation_Record.Text = "Record Stop";
                Thread thread = new Thread(SampleRecordThread);
                thread.IsBackground = true;
                thread.Start();
            }
            lab_INFO.Invalidate();
        }
        /// <summary>
        /// Lets the user pick a data file, starting in the last used diagnosis folder.
        /// </summary>
        private void File_Operation_Open_File_Click(object sender, EventArgs e)
        {
            stop_SamplePlayThread();
            stop_SampleRecordThread();

            OpenFileDialog MyOpenFileDialog = new OpenFileDialog();
            MyOpenFileDialog.InitialDirectory = Form1.config.FilePathDiagnosis;
            MyOpenFileDialog.Filter = "ASR Data (*.dat)|*.dat|Alle Dateien (*.*)|*.*";
            if (MyOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                Open_File(MyOpenFileDialog.FileName);
            }
        }
        private void Open_File(string str_FileName)
        {
            stop_SamplePlayThread();
            stop_SampleRecordThread();

            Text = str_FileName;
            // Remembers the folder so the open and save dialogs start there next time.
            Form1.config.FilePathDiagnosis = System.IO.Path.GetDirectoryName(str_FileName);
            StreamReader sr;
            sr = new StreamReader(str_FileName);

            string str_Line_Version = sr.ReadLine();
            string Source = sr.ReadLine();
            switch (Source)
            {
                case SOURCE_FDX_STR:
                    int_Sample_Source = SOURCE_FDX;
                    break;
                case SOURCE_HDX_STR:
                    int_Sample_Source = SOURCE_HDX;
                    break;
                case SOURCE_RSSI_STR:
                    int_Sample_Source = SOURCE_RSSI;
                    break;
                case SOURCE_RSSI_SLOW_STR:
                    int_Sample_Source = SOURCE_RSSI_SLOW;
                    break;
                case SOURCE_FDX_ADV_STR:
                    int_Sample_Source = SOURCE_FDX_ADV;
                    break;
                default:
                    int_Sample_Source = 0;
                    // An unknown source line stops the load before any row is read.
                    System.Windows.Forms.MessageBox.Show("Wrong Source");
                    sr.Close();
                    return;
            }

            switch (int_Sample_Source)
            {
                case SOURCE_FDX:
                case SOURCE_HDX:
                case SOURCE_RSSI:
                case SOURCE_RSSI_SLOW:
                case SOURCE_FDX_ADV:
                    try
                    {
                        char[] charSeparators = new char[] { ',' };
                        string[] Daten_1s = new string[520];
                        string str_Line;
                        int_Samples_Amount = 0;
                        // Reading stops at end of file or after 100 rows. int_Samples_Amount ends
                        // as the number of lines read.
                        for (; int_Samples_Amount < SAMPLES_MAX_SIZE; int_Samples_Amount++)
                        {
                            str_Line = sr.ReadLine();
                            if (str_Line == null)
                            {
                                break;
                            }
                            // Saved rows end with a comma, which leaves an empty 516th field; only
                            // the first 515 fields are converted.
                            Daten_1s = str_Line.Split(charSeparators);
                            try
                            {
                                for (int n = 0; n < 515; n++)
                                {
                                    Sampels[int_Samples_Amount, n] = Convert.ToByte(Daten_1s[n]);
                                }
                            }
                            catch
                            {

                                System.Windows.Forms.MessageBox.Show("Wrong Version");
                            }
                        }
                        // The view returns to the first row. Value is set before Maximum, so the
                        // value is never above the new maximum.
                        int_Sampels_Pointer = 0;

                        try
                        {
                            hScrollBar_Sample_Amount.Value = int_Sampels_Pointer;
                            hScrollBar_Sample_Amount.Maximum = int_Samples_Amount - 1;
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("File is corrupted");
                        }

                        lab_File_Operation_Playlengt.Invalidate();
                        sr.Close();
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("File is corrupted");
                    }
                    break;
            }
            sr.Close();
        }
        /// <summary>
        /// Captures the current date and time as zero-padded strings, for example month 7 as "07".
        /// </summary>
        private void Refresh_Date()
        {
            str_Year = Convert.ToString(System.DateTime.Now.Year);
            str_Month = Convert.ToString(System.DateTime.Now.Month).PadLeft(2, '0');
            str_Day = Convert.ToString(System.DateTime.Now.Day).PadLeft(2, '0');
            str_Hour = Convert.ToString(System.DateTime.Now.Hour).PadLeft(2, '0');
            str_Minute = Convert.ToString(System.DateTime.Now.Minute).PadLeft(2, '0');
            str_Second = Convert.ToString(System.DateTime.Now.Second).PadLeft(2, '0');
        }
        string File_str = "";
        /// <summary>
        /// Saves the recorded or loaded rows under a default name of the form
        /// diagnosis_&lt;source&gt;_&lt;year&gt;-&lt;month&gt;-&lt;day&gt;_&lt;hour&gt;.&lt;minute&gt;.&lt;second&gt;.
        /// </summary>
        private void btn_File_Operation_Save_File_Click(object sender, EventArgs e)
        {
            if (int_Samples_Amount != 0)
            {
                // Playback and recording are stopped first, so no thread is writing to Sampels
                // while it is saved.
                stop_SamplePlayThread();
                stop_SampleRecordThread();
                Refresh_Date();


                SaveFileDialog MySaveFileDialog = new SaveFileDialog();
                MySaveFileDialog.InitialDirectory = Form1.config.FilePathDiagnosis;
                string Source = "";
                switch (int_Sample_Source)
                {
                    case SOURCE_FDX:
                        Source = "FDX";
                        break;
                    case SOURCE_HDX:
                        Source = "HDX";
                        break;
                    case SOURCE_RSSI:
                        Source = "RSSI";
                        break;
                    case SOURCE_RSSI_SLOW:
                        Source = "RSSI_Slow";
                        break;
                    case SOURCE_FDX_ADV:
                        Source = "FDX-ADV";
                        break;
                }
                MySaveFileDialog.FileName = "diagnosis_" + Source + "_" + str_Year + "-" + str_Month + "-" + str_Day + "_"
                                                 + str_Hour + "." + str_Minute + "." + str_Second;
                MySaveFileDialog.Filter = "ASR Data (*.dat)|*.dat|Alle Dateien (*.*)|*.*";
                System.Windows.Forms.DialogResult result = MySaveFileDialog.ShowDialog();
                File_str = MySaveFileDialog.FileName;

                if (result == DialogResult.OK)
                {
                    Form1.config.FilePathDiagnosis = System.IO.Path.GetDirectoryName(MySaveFileDialog.FileName);
                    if (Save_Samples_to_File(MySaveFileDialog.FileName, str_Diagnosis_Version, int_Sample_Source, ref Sampels, int_Samples_Amount) != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Error: save File");
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No samples to save");
            }
        }
        /// <summary>
        /// Writes the version line, the source text line, then n rows of 515 values, each value
        /// followed by a comma. It returns 0 on success and 1 when the source id is unknown or any
        /// write throws. It is public and static, so other code can save a table in the same
        /// format.
        /// </summary>
        public static int Save_Samples_to_File(string SaveFile, string Version, int Source, ref Byte[,] S_buf, int n)
        {
            StreamWriter MyFile = null;
            try
            {
                MyFile = new StreamWriter(SaveFile);
                MyFile.WriteLine(Version);
                switch (Source)
                {
                    case SOURCE_FDX:
                        MyFile.WriteLine(SOURCE_FDX_STR);
                        break;
                    case SOURCE_HDX:
                        MyFile.WriteLine(SOURCE_HDX_STR);
                        break;
                    case SOURCE_RSSI:
                        MyFile.WriteLine(SOURCE_RSSI_STR);
                        break;
                    case SOURCE_RSSI_SLOW:
                        MyFile.WriteLine(SOURCE_RSSI_SLOW_STR);
                        break;
                    case SOURCE_FDX_ADV:
                        MyFile.WriteLine(SOURCE_FDX_ADV_STR);
                        break;
                    default:
                        MyFile.Close();
                        return 1;
                }
                string str_Line;
                for (int Arr = 0; Arr < n; Arr++)
                {
                    str_Line = "";
                    for (int Daten_arr = 0; Daten_arr < 515; Daten_arr++)
                    {
                        str_Line = str_Line + Convert.ToString(S_buf[Arr, Daten_arr]) + ",";
                    }
                    MyFile.Write(str_Line + MyFile.NewLine);
                }
                MyFile.Close();
                return 0;
            }
            catch
            {
                if (MyFile != null)
                {
                    try { MyFile.Close(); }
                    catch { }
                }
                return 1;
            }
        }
        /// <summary>
        /// Playback loop on a background thread. Starting from the scroll bar position, it shows
        /// one row about every 0.7 s by loading it into Points, restoring its delay and zoom,
        /// refreshing all labels and repainting.
        /// </summary>
        private void SamplePlayThread()
        {
            try
            {
                // Selecting the matching source button first makes the scales and paint branches
                // suit the recorded data.
                Refresh_int_Sample_Source(int_Sample_Source);
                switch (int_Sample_Source)
                {
                    case SOURCE_FDX:
                    case SOURCE_HDX:
                    case SOURCE_RSSI:
                    case SOURCE_RSSI_SLOW:
                    case SOURCE_FDX_ADV:
                        break;
                    default:
                        System.Windows.Forms.MessageBox.Show("Wrong Source");
                        bol_Sample_Play_Thread_Run = false;
                        return;
                }
                bol_Sample_Play_Thread_Run = true;
                ThreadSafe.Invalidate(lab_INFO);

                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, (int_Samples_Amount - 1));
                // If the scroll bar already sits at or beyond the last row, playback rewinds to
                // row 0 instead of ending at once.
                if (Get_HScrollBar_Value(hScrollBar_Sample_Amount) >= (int_Samples_Amount - 1))
                { Set_HScrollBar_Value(hScrollBar_Sample_Amount, 0); }
                int_Sampels_Pointer = Get_HScrollBar_Value(hScrollBar_Sample_Amount);
                ushort shr_DelayUs = 0;
                for (; int_Sampels_Pointer < int_Samples_Amount; int_Sampels_Pointer++)
                {
                    if (bol_Sample_Play_Thread_Stop)
                    {
                        // Analyse beendet

                        break;
                    }
                    Set_Button_Text(btn_File_Operation_Play, "Stop");

                    Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);
                    get_Sample_from_Samples(ref Sampels, ref Points, int_Sampels_Pointer, ref shr_DelayUs, ref byt_DiagnoseFrequenzDivider);
                    SetDelay(shr_DelayUs);
                    SetZoom_X(convert_FrequenzDivider_to_TrackBarZoomValue(byt_DiagnoseFrequenzDivider));
                    Refresh_X_Scale();
                    Refresh_Y_Scale();
                    Refresh_DFT_Frequenz_Base();
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                    ThreadSafe.Invalidate(picBox_DFT);
                    // Seven 100 ms sleeps per frame, each followed by a stop check, so a stop
                    // request is seen within about 100 ms.
                    for (int ch = 0; ch < 7; ch++)
                    {
                        if (bol_Sample_Play_Thread_Stop)
                        {
                            // Analyse beendet
                            break;
                        }
                        Thread.Sleep(100);
                    }
                }
                // At the natural end or on stop, the Run flag is cleared and the button returns to
                // "Play".
                bol_Sample_Play_Thread_Run = false;
                Set_Button_Text(btn_File_Operation_Play, "Play");
                ThreadSafe.Invalidate(lab_INFO);
            }
            catch
            {
                bol_Sample_Play_Thread_Run = false;
                try
                {
                    Set_Button_Text(btn_File_Operation_Play, "Play");
                    lab_INFO.Invalidate();
                }
                catch { }
            }
        }
        /// <summary>
        /// Raises the stop flag and, if playback is running, waits up to 1 s in 100 ms steps for it
        /// to end, plus a final 100 ms. The flag stays raised until the next playback starts.
        /// </summary>
        private void stop_SamplePlayThread()
        {
            bol_Sample_Play_Thread_Stop = true;
            if (bol_Sample_Play_Thread_Run)
            {
                for (int i = 0; i < 10; i++)
                {
                    if (!bol_Sample_Play_Thread_Run)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }
        }
        #region Thread Safe
        private delegate void SetDelayCallback(int sl_Value);
        /// <summary>
        /// Clamps a delay in µs to the track bar range × 100 (0..65000 µs with the designer maximum
        /// of 650), then sets the bar to µs / 100 on the UI thread. Clamping happens before the
        /// Invoke, so the UI-thread call receives an in-range value.
        /// </summary>
        private void SetDelay(int sl_DelayUs)
        {
            if (sl_DelayUs > trackBar_Delay.Maximum * 100)
            {
                sl_DelayUs = trackBar_Delay.Maximum * 100;
            }
            if (sl_DelayUs < trackBar_Delay.Minimum * 100)
            {
                sl_DelayUs = trackBar_Delay.Minimum * 100;
            }
            if (trackBar_Delay.InvokeRequired)
            {
                SetDelayCallback d = new SetDelayCallback(SetDelay);
                this.Invoke(d, new object[] { sl_DelayUs });
            }
            else { trackBar_Delay.Value = sl_DelayUs / 100; }
        }
        private delegate void SetZoom_X_Callback(int sl_Value);
        /// <summary>
        /// Clamps the zoom step to the track bar range (0..11) and sets it on the UI thread.
        /// InvokeRequired is tested on trackBar_Delay, which lives on the same UI thread as
        /// trackBar_Zoom_X.
        /// </summary>
        private void SetZoom_X(int sl_Zoom)
        {
            if (sl_Zoom > trackBar_Zoom_X.Maximum)
            {
                sl_Zoom = trackBar_Zoom_X.Maximum;
            }
            if (sl_Zoom < trackBar_Zoom_X.Minimum)
            {
                sl_Zoom = trackBar_Zoom_X.Minimum;
            }
            if (trackBar_Delay.InvokeRequired)
            {
                SetZoom_X_Callback d = new SetZoom_X_Callback(SetZoom_X);
                this.Invoke(d, new object[] { sl_Zoom });
            }
            else { trackBar_Zoom_X.Value = sl_Zoom; }
        }
        #endregion Thread Safe
        /// <summary>
        /// Stores one frame into row n: 512 samples, then the delay split into high and low bytes,
        /// then the divider. Example: 10000 µs = 0x2710 is stored as 39 and 16. Rows above 100 are
        /// ignored, and callers pass only rows below 100.
        /// </summary>
        public static void set_Sample_to_Samples(ref Byte[,] s_buf, ref Byte[] s, int n, ushort shr_DelayUs, byte byt_FrequenzDivider)
        {
            try
            {
                if (n > 100)
                {
                    return;
                }
                for (int i = 0; i < 512; i++)
                {
                    s_buf[n, i] = s[i];
                }
                s_buf[n, 512] = (byte)(shr_DelayUs >> 8);
                s_buf[n, 513] = (byte)(shr_DelayUs);
                s_buf[n, 514] = byt_FrequenzDivider;
            }
            catch { }
        }
        /// <summary>
        /// Inverse of set_Sample_to_Samples: copies row n into s and rebuilds the delay as (39
        /// &lt;&lt; 8) + 16 = 10000 µs. Any exception is reported as a corrupted file.
        /// </summary>
        public static void get_Sample_from_Samples(ref Byte[,] s_buf, ref Byte[] s, int n, ref ushort shr_DelayUs, ref byte byt_FrequenzDivider)
        {
            try
            {
                if (n > 100)
                {
                    return;
                }
                for (int i = 0; i < 512; i++)
                {
                    s[i] = s_buf[n, i];
                }
                shr_DelayUs = (ushort)((s_buf[n, 512] << 8) + s_buf[n, 513]);
                byt_FrequenzDivider = s_buf[n, 514];
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("File is corrupted");
            }
        }
        /// <summary>
        /// Arms recording for whichever poll thread is running and then idles until asked to stop.
        /// The poll threads append frames while bol_Sample_Record_Thread_Run is true and themselves
        /// call stop_SampleRecordThread once 100 rows are stored.
        /// </summary>
        private void SampleRecordThread()
        {
            int int_Old_Source = int_Sample_Source;
            int_Sample_Source = 0;

            if (bol_FDX_Thread_Run)
            {
                int_Sample_Source = SOURCE_FDX;
            }
            if (bol_HDX_Thread_Run)
            {
                int_Sample_Source = SOURCE_HDX;
            }
            if (bol_RSSI_Thread_Run)
            {
                int_Sample_Source = SOURCE_RSSI;
            }
            if (bol_RSSI_slow_Thread_Run)
            {
                int_Sample_Source = SOURCE_RSSI_SLOW;
            }
            if (bol_FDX_ADV_Thread_Run)
            {
                int_Sample_Source = SOURCE_FDX_ADV;
            }

            // With no poll thread running there is nothing to record, so the thread returns
            // without ever setting its Run flag.
            if (int_Sample_Source == 0)
            {
                int_Sample_Source = int_Old_Source;
                Set_Button_Text(btn_File_Operation_Record, "Record");
                //Thread beendet
                return;
            }

            // Starting a recording discards the previous table contents by resetting the count and
            // pointer.
            int_Sampels_Pointer = 0;
            int_Samples_Amount = 0;
            bol_Sample_Record_Thread_Run = true;

            // Checks the stop flag every 100 ms; a poll thread ends the recording by raising this
            // flag through stop_SampleRecordThread.
            while (!bol_Sample_Record_Thread_Stop)
            {
                Thread.Sleep(100);
            }
            //Thread beendet
            bol_Sample_Record_Thread_Run = false;
            // Rewinding the pointer makes scrolling and playback start at the first recorded row.
            int_Sampels_Pointer = 0;
            Set_Button_Text(btn_File_Operation_Record, "Record");
            ThreadSafe.Invalidate(lab_INFO);
            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
        }
        /// <summary>
        /// Same stop-and-wait pattern as stop_SamplePlayThread, up to about 1.1 s. When a poll
        /// thread calls it after row 100, that poll thread is blocked for the wait.
        /// </summary>
        private void stop_SampleRecordThread()
        {
            bol_Sample_Record_Thread_Stop = true;
            if (bol_Sample_Record_Thread_Run)
            {
                for (int i = 0; i < 10; i++)
                {
                    if (!bol_Sample_Record_Thread_Run)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }
            bol_Sample_Record_Thread_Stop = false;
        }

        /// <summary>
        /// Shows the 1-based current row and the row count, which is the scroll bar maximum + 1.
        /// </summary>
        private void lab_File_Operation_Playlengt_Paint(object sender, PaintEventArgs e)
        {
            lab_File_Operation_Playlengt.Text = "Sample: " + Convert.ToString(hScrollBar_Sample_Amount.Value + 1) + " (" + Convert.ToString(hScrollBar_Sample_Amount.Maximum + 1) + ")";
        }
        #endregion File Operation

        #region Start, Stop Thread
        /// <summary>
        /// Starts the poll thread for the checked source. The radio group allows one source, and
        /// the Slow checkbox decides between the two RSSI threads. Playback and recording are
        /// stopped first so Points and Sampels have one writer.
        /// </summary>
        private void Start_Thread()
        {
            lab_Measurement_0_Average.Visible = false;
            lab_Measurement_1_Average.Visible = false;
            lab_Measurement_2_Average.Visible = false;
            stop_SamplePlayThread();
            stop_SampleRecordThread();
            if (radioButton_Sample_FDX.Checked)
            {
                start_FDX_Thread();
            }
            if (radioButton_Sample_HDX.Checked)
            {
                start_HDX_Thread();
            }
            if ((radioButton_Sample_RSSI.Checked) && (!checkBox_RSSI_Slow.Checked))
            {
                start_RSSI_Thread();
            }
            if ((radioButton_Sample_RSSI.Checked) && (checkBox_RSSI_Slow.Checked))
            {
                start_RSSI_Slow_Thread();
            }
            if (radioButton_Sample_FDX_ADV.Checked)
            {
                start_FDX_ADV_Thread();
            }
        }
        /// <summary>
        /// Stops every thread kind in turn; each stop waits only if its own thread is running. Then
        /// the buttons and status line are reset.
        /// </summary>
        private void Stop_Thread()
        {
            stop_FDX_Thread();
            stop_HDX_Thread();
            stop_RSSI_Thread();
            stop_RSSI_Slow_Thread();
            stop_FDX_ADV_Thread();
            stop_SamplePlayThread();
            stop_SampleRecordThread();
            Set_Button_Text(btn_Start_Stop, "Start");
            Set_Button_Text(btn_File_Operation_Play, "Play");
            lab_INFO.Invalidate();
            Thread.Sleep(100);
        }
        /// <summary>
        /// Raises every stop flag without waiting on any Run flag. It runs on its own thread,
        /// started by btn_Single_Click, so the UI keeps responding. The poll threads' own start_
        /// methods clear their Stop flags again on the next start.
        /// </summary>
        private void Stop_All_Thread()
        {
            bol_FDX_Thread_Stop = true;
            bol_HDX_Thread_Stop = true;
            bol_RSSI_Thread_Stop = true;
            bol_RSSI_slow_Thread_Stop = true;
            bol_FDX_ADV_Thread_Stop = true;
            bol_Sample_Play_Thread_Stop = true;
            bol_Sample_Record_Thread_Stop = true;
            Thread.Sleep(100);
            Set_Button_Text(btn_Start_Stop, "Start");
            Set_Button_Text(btn_File_Operation_Play, "Play");
            lab_INFO.Invalidate();
            Thread.Sleep(100);
        }
        /// <summary>
        /// True while any of the five poll threads has its Run flag set; playback and recording are
        /// not counted.
        /// </summary>
        private bool check_Thread_Run()
        {
            bool bol_Check_Thread_Run = false;
            if (bol_FDX_Thread_Run)
            {
                bol_Check_Thread_Run = true;
            }
            if (bol_HDX_Thread_Run)
            {
                bol_Check_Thread_Run = true;
            }
            if (bol_RSSI_Thread_Run)
            {
                bol_Check_Thread_Run = true;
            }
            if (bol_RSSI_slow_Thread_Run)
            {
                bol_Check_Thread_Run = true;
            }
            if (bol_FDX_ADV_Thread_Run)
            {
                bol_Check_Thread_Run = true;
            }
            return bol_Check_Thread_Run;
        }
        #endregion Start, Stop Thread

        #region FDX Thread
        /// <summary>
        /// Stop is cleared and Run is set before the thread starts, so check_Thread_Run and the
        /// status line see it as running immediately.
        /// </summary>
        private void start_FDX_Thread()
        {
            bol_FDX_Thread_Stop = false;
            bol_FDX_Thread_Run = true;
            Thread thread_FDX = new Thread(FDX_Tread);
            thread_FDX.IsBackground = true;
            thread_FDX.Start();
        }
        /// <summary>
        /// FDX poll loop: it reads the delay and Y zoom, paces to 150 ms, requests a frame,
        /// publishes it to Points, appends it to the recording when armed, and repaints both boxes,
        /// until stopped.
        /// </summary>
        private void FDX_Tread()
        {
            byte[] s = new byte[520];
            int[] f = new int[256];
            int ch;
            ushort shr_DelayUs = 0;
            byte byt_Zoom_Y = 0;

            Set_Button_Text(btn_Start_Stop, "Stop");
            // A new run starts averaging from an empty ring, so the averages never mix readings
            // from an earlier run or source.
            int_AverageArrayPointer = 0;
            bol_AverageArrayReady = false;
            while (true)
            {
                // Both controls are read through Invoke each cycle, so slider moves apply to the
                // next request. If reading them throws, the loop ends as if stopped.
                try { shr_DelayUs = (ushort)(Get_TrackBar_Value(trackBar_Delay) * 100); byt_Zoom_Y = (byte)Get_TrackBar_Value(trackBar_Zoom_Y); }
                catch
                {
                    //Thread beendet
                    break;
                }

                // Sleeps in 1 ms steps until the shared stopwatch reaches 150 ms, then restarts
                // it. Together with the other threads' identical waits this keeps reader requests
                // at least 150 ms apart.
                do
                {
                    Thread.Sleep(1);
                }
                while (MyStopwatch.ElapsedMilliseconds < 150);
                MyStopwatch.Reset();
                MyStopwatch.Start();

                if (comboBox_AntNr.Visible)
                {
                    // The reader's antenna numbers are 1-based; the selector index is 0-based.
                    // When the selector is hidden, 0 is passed instead.
                    byte bytAntNr = (byte)(ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_AntNr) + 1);
                    ch = MyDleDevice.get_FDX_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, bytAntNr, byt_Zoom_Y, ref s);
                }
                else
                {
                    ch = MyDleDevice.get_FDX_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, 0, byt_Zoom_Y, ref s);
                }


                // A nonzero return skips both display and recording for this cycle; the loop
                // simply tries again.
                if (ch == 0)
                {
                    for (int c = 0; c < 512; c++)
                    {
                        Points[c] = s[c];
                    }

                    if (bol_Sample_Record_Thread_Run)
                    {
                        // A frame is appended only if the recording was armed for FDX and fewer
                        // than 100 rows exist; otherwise the recording is ended.
                        if ((int_Sample_Source == SOURCE_FDX) && (int_Samples_Amount < 100))
                        {
                            // The stored delay and divider are the values this frame was requested
                            // with, so playback can rebuild the same axes.
                            set_Sample_to_Samples(ref Sampels, ref s, int_Sampels_Pointer, shr_DelayUs, byt_DiagnoseFrequenzDivider);
                            int_Samples_Amount++;
                            int_Sampels_Pointer++;
                            try
                            {
                                // The scroll bar maximum follows the row count and its value
                                // points at the next free row, so the "Sample: x (n)" label tracks
                                // the recording.
                                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, int_Samples_Amount);
                                Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);
                            }
                            catch { }
                            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
                        }
                        else
                        {
                            stop_SampleRecordThread();
                        }
                    }
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                    ThreadSafe.Invalidate(picBox_DFT);
                }
                // The stop flag is checked after each request, so one more request is made after a
                // stop is raised.
                if (bol_FDX_Thread_Stop)
                {
                    // Diagnosis beendet
                    break;
                }
            }

            //Thread beendet
            bol_FDX_Thread_Run = false;
        }
        /// <summary>
        /// Raises the stop flag and, if the thread runs, waits up to 1 s in 100 ms steps plus a
        /// final 100 ms. Run is then cleared whether or not the thread has left its loop, so a new
        /// start is not blocked.
        /// </summary>
        private void stop_FDX_Thread()
        {
            bol_FDX_Thread_Stop = true;
            // Warten bis der Thread aufhört
            if (bol_FDX_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_FDX_Thread_Run; i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }
            bol_FDX_Thread_Run = false;
        }
        #endregion FDX Thread

        #region HDX Thread
        private void start_HDX_Thread()
        {
            bol_HDX_Thread_Stop = false;
            bol_HDX_Thread_Run = true;
            Thread thread_HDX = new Thread(HDX_Thread);
            thread_HDX.IsBackground = true;
            thread_HDX.Start();
        }
        /// <summary>
        /// HDX poll loop, paced like the FDX one. It passes no Y zoom and does no averaging.
        /// </summary>
        private void HDX_Thread()
        {
            byte[] s = new Byte[520];
            int[] f = new int[256];
            int ch;
            ushort shr_DelayUs = 0;

            Set_Button_Text(btn_Start_Stop, "Stop");
            while (true)
            {
                try { shr_DelayUs = (ushort)(Get_TrackBar_Value(trackBar_Delay) * 100); }
                catch
                {
                    //Thread beendet
                    break;
                }

                do
                {
                    Thread.Sleep(1);
                }
                while (MyStopwatch.ElapsedMilliseconds < 150);
                MyStopwatch.Reset();
                MyStopwatch.Start();
                if (comboBox_AntNr.Visible)
                {                    
                    // The HDX branch reads the selector index directly rather than through a
                    // thread-safe getter.
                    ch = MyDleDevice.get_HDX_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, Convert.ToByte(comboBox_AntNr.SelectedIndex + 1), ref s);
                }
                else
                {
                    ch = MyDleDevice.get_HDX_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, ref s);
                }
                if (ch == 0)
                {
                    for (int c = 0; c < 512; c++)
                    {
                        Points[c] = s[c];
                    }

                    if (bol_Sample_Record_Thread_Run)
                    {
                        if ((int_Sample_Source == SOURCE_HDX) && (int_Samples_Amount < 100))
                        {
                            set_Sample_to_Samples(ref Sampels, ref s, int_Sampels_Pointer, shr_DelayUs, byt_DiagnoseFrequenzDivider);
                            int_Samples_Amount++;
                            int_Sampels_Pointer++;
                            try
                            {
                                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, int_Samples_Amount);
                                Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);
                            }
                            catch { }
                            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
                        }
                        else
                        {
                            stop_SampleRecordThread();
                        }
                    }
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                    ThreadSafe.Invalidate(picBox_DFT);
                }
                if (bol_HDX_Thread_Stop)
                {
                    // Diagnosis beendet
                    break;
                }
            }
            //Thread beendet
            bol_HDX_Thread_Run = false;
        }
        private void stop_HDX_Thread()
        {
            bol_HDX_Thread_Stop = true;
            // Warten bis der Thread aufhört
            if (bol_HDX_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_HDX_Thread_Run; i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }
            bol_HDX_Thread_Run = false;
        }
        #endregion HDX Thread

        #region RSSI Thread
        private void start_RSSI_Thread()
        {
            bol_RSSI_Thread_Stop = false;
            bol_RSSI_Thread_Run = true;
            Thread thread_RSSI = new Thread(RSSI_Tread);
            thread_RSSI.IsBackground = true;
            thread_RSSI.Start();
        }
        /// <summary>
        /// RSSI poll loop, paced like the FDX one. Its stop flag is tested at the top of each pass,
        /// before the 150 ms wait.
        /// </summary>
        private void RSSI_Tread()
        {
            byte[] s = new Byte[520];
            int ch;
            // The delay comes from the track bar each cycle.
            ushort shr_DelayUs = 0;  // delay insert
            Set_Button_Text(btn_Start_Stop, "Stop");
            int_AverageArrayPointer = 0;
            bol_AverageArrayReady = false;
            while (!bol_RSSI_Thread_Stop)
            {
                try { shr_DelayUs = (ushort)(Get_TrackBar_Value(trackBar_Delay) * 100); }
                catch
                {
                    //Thread beendet
                    break;
                }

                do
                {
                    Thread.Sleep(1);
                }
                while (MyStopwatch.ElapsedMilliseconds < 150);
                MyStopwatch.Reset();
                MyStopwatch.Start();

                if (comboBox_AntNr.Visible)
                {
                    byte bytAntNr = (byte)(ThreadSafe.Get_ComboBox_SelectedIndex(comboBox_AntNr) + 1);
                    ch = MyDleDevice.get_RSSI_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, bytAntNr, ref s);
                }
                else
                {
                    ch = MyDleDevice.get_RSSI_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, ref s);
                }

                if (ch == 0)
                {
                    for (int c = 0; c < 512; c++)
                    {
                        Points[c] = s[c];

                        // A 520-byte result carries four extra 16-bit values after the samples,
                        // high byte first. They are decoded inside the sample loop, which gives
                        // the same result on every pass.
                        if (s.Length == 520)
                        {
                            g_int_Wirelesssync_Level_mV = (s[512] << 8) + s[513];
                            g_int_Wirelesssync_Level_Max_mV = (s[514] << 8) + s[515];
                            g_int_Wirelesssync_Level_Mean_mV = (s[516] << 8) + s[517];
                            g_int_Wirelesssync_Level_Min_mV = (s[518] << 8) + s[519];
                        }
                    }

                    if (bol_Sample_Record_Thread_Run)
                    {
                        if ((int_Sample_Source == SOURCE_RSSI) && (int_Samples_Amount < 100))
                        {
                            set_Sample_to_Samples(ref Sampels, ref s, int_Sampels_Pointer, shr_DelayUs, byt_DiagnoseFrequenzDivider);
                            int_Samples_Amount++;
                            int_Sampels_Pointer++;
                            try
                            {
                                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, int_Samples_Amount);
                                Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);
                            }
                            catch { }
                            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
                        }
                        else
                        {
                            stop_SampleRecordThread();
                        }
                    }
                    // Only the scope is repainted, since the DFT is disabled for RSSI.
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                }

            }
            //Thread beendet
            bol_RSSI_Thread_Run = false;
        }
        private void stop_RSSI_Thread()
        {
            bol_RSSI_Thread_Stop = true;
            // Warten bis der Thread aufhört
            if (bol_RSSI_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_RSSI_Thread_Run; i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }
            bol_RSSI_Thread_Run = false;
        }
        // RSSI Slow Thread
        private void start_RSSI_Slow_Thread()
        {
            bol_RSSI_slow_Thread_Stop = false;
            bol_RSSI_slow_Thread_Run = true;
            Thread thread_RSSI_slow = new Thread(RSSI_Slow_Thread);
            thread_RSSI_slow.IsBackground = true;
            thread_RSSI_slow.Start();
        }
        /// <summary>
        /// Slow RSSI: one reading per poll is written into a rolling 512-point trace. Spacing comes
        /// from a busy wait on DateTime.Now rather than the shared stopwatch, and no rows are
        /// appended to a recording.
        /// </summary>
        private void RSSI_Slow_Thread()
        {
            RSSI_Thread_Pointer = 0;
            byte RSSI = 0;
            int ch;
            DateTime MyDateTime = new DateTime();
            long Time;
            MyDateTime = DateTime.Now;
            // 1,300,000 ticks of 100 ns each make 130 ms between readings, so a full 512-point
            // sweep takes about 66.6 s.
            Time = MyDateTime.Ticks + 1300000;      // 130ms
            Set_Button_Text(btn_Start_Stop, "Stop");
            while (true)
            {
                do
                {
                    MyDateTime = DateTime.Now;
                }
                while (MyDateTime.Ticks < Time);
                MyDateTime = DateTime.Now;
                Time = MyDateTime.Ticks + 1300000;      // 130ms

                if (comboBox_AntNr.Visible)
                {
                    ch = MyDleDevice.get_RSSI(ref RSSI, Convert.ToByte(comboBox_AntNr.SelectedIndex + 1));
                }
                else
                {
                    ch = MyDleDevice.get_RSSI(ref RSSI);
                }

                if (ch == 0)
                {
                    // The pointer is advanced before writing, so the first reading goes to index 1
                    // and the index wraps from 511 back to 0.
                    RSSI_Thread_Pointer++;
                    if (RSSI_Thread_Pointer == 512)
                    {
                        RSSI_Thread_Pointer = 0;
                    }
                    Points[RSSI_Thread_Pointer] = RSSI;
                    // Everything to the right of the newest reading is zeroed, so the trace grows
                    // from the left and restarts there after each wrap.
                    for (int c = RSSI_Thread_Pointer + 1; c < 512; c++)
                    {
                        Points[c] = 0;
                    }
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                }
                if (bol_RSSI_slow_Thread_Stop)
                {
                    // Diagnosis beendet
                    break;
                }
            }
            //Thread beendet
            bol_RSSI_slow_Thread_Run = false;
        }
        private void stop_RSSI_Slow_Thread()
        {
            bol_RSSI_slow_Thread_Stop = true;
            // Warten bis der Thread aufhört
            if (bol_RSSI_slow_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_RSSI_slow_Thread_Run; i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }
            bol_RSSI_slow_Thread_Run = false;
        }
        #endregion RSSI Thread

        #region FDX ADV Thread
        private void start_FDX_ADV_Thread()
        {
            bol_FDX_ADV_Thread_Stop = false;
            bol_FDX_ADV_Thread_Run = true;
            Thread thread_FDX_ADV = new Thread(FDX_ADV_Tread);
            thread_FDX_ADV.IsBackground = true;
            thread_FDX_ADV.Start();
        }
        /// <summary>
        /// FDX-ADV poll loop: the same as the FDX loop but with the reader's FDX-ADV request and no
        /// Y zoom.
        /// </summary>
        private void FDX_ADV_Tread()
        {
            byte[] s = new byte[520];
            int[] f = new int[256];
            int ch;
            ushort shr_DelayUs = 0;

            Set_Button_Text(btn_Start_Stop, "Stop");
            // This loop shares the averaging state with the FDX measurements.
            int_AverageArrayPointer = 0;
            bol_AverageArrayReady = false;
            while (true)
            {
                try { shr_DelayUs = (ushort)(Get_TrackBar_Value(trackBar_Delay) * 100); }
                catch
                {
                    //Thread beendet
                    break;
                }

                do
                {
                    Thread.Sleep(1);
                }
                while (MyStopwatch.ElapsedMilliseconds < 150);
                MyStopwatch.Reset();
                MyStopwatch.Start();

                if (comboBox_AntNr.Visible)
                {
                    ch = MyDleDevice.get_FDX_ADV_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, Convert.ToByte(comboBox_AntNr.SelectedIndex + 1), ref s);
                }
                else
                {
                    ch = MyDleDevice.get_FDX_ADV_Sample(shr_DelayUs, byt_DiagnoseFrequenzDivider, ref s);
                }


                if (ch == 0)
                {
                    for (int c = 0; c < 512; c++)
                    {
                        Points[c] = s[c];
                    }

                    if (bol_Sample_Record_Thread_Run)
                    {
                        if ((int_Sample_Source == SOURCE_FDX_ADV) && (int_Samples_Amount < 100))
                        {
                            set_Sample_to_Samples(ref Sampels, ref s, int_Sampels_Pointer, shr_DelayUs, byt_DiagnoseFrequenzDivider);
                            int_Samples_Amount++;
                            int_Sampels_Pointer++;
                            try
                            {
                                Set_HScrollBar_Maximum(hScrollBar_Sample_Amount, int_Samples_Amount);
                                Set_HScrollBar_Value(hScrollBar_Sample_Amount, int_Sampels_Pointer);
                            }
                            catch { }
                            ThreadSafe.Invalidate(lab_File_Operation_Playlengt);
                        }
                        else
                        {
                            stop_SampleRecordThread();
                        }
                    }
                    ThreadSafe.Invalidate(picBox_Diagnosis);
                    ThreadSafe.Invalidate(picBox_DFT);
                }
                if (bol_FDX_ADV_Thread_Stop)
                {
                    // Diagnosis beendet
                    break;
                }
            }

            //Thread beendet
            bol_FDX_ADV_Thread_Run = false;
        }
        private void stop_FDX_ADV_Thread()
        {
            bol_FDX_ADV_Thread_Stop = true;
            // Warten bis der Thread aufhört
            if (bol_FDX_ADV_Thread_Run)
            {
                for (int i = 0; i < 10 && bol_FDX_ADV_Thread_Run; i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }
            bol_FDX_ADV_Thread_Run = false;
        }
        #endregion FDX ADV Thread
        #region DFT
        /// <summary>
        /// Draws the spectrum box. For FDX and FDX-ADV it shows a DFT of the current frame. For HDX
        /// it shows a histogram of the sample values placed on a frequency axis. Nothing beyond the
        /// grid is drawn while the DFT box is unchecked.
        /// </summary>
        private void picBox_DFT_Paint(object sender, PaintEventArgs e)
        {
            Graphics Graph_FFT = e.Graphics;
            Pen MyPen = new Pen(Color.Black);
            MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            Graph_FFT.DrawLine(MyPen, 10, 30, 193, 30);
            Graph_FFT.DrawLine(MyPen, 10, 57, 193, 57);
            Graph_FFT.DrawLine(MyPen, 10, 102, 193, 102);
            Graph_FFT.DrawLine(MyPen, 10, 148, 193, 148);
            Graph_FFT.DrawLine(MyPen, 10, 193, 193, 193);
            Graph_FFT.DrawLine(MyPen, 10, 239, 193, 239);
            Graph_FFT.DrawLine(MyPen, 10, 284, 193, 284);
            Graph_FFT.DrawLine(MyPen, 10, 330, 193, 330);

            // Four vertical lines every 61 px, at the positions of the four lab_DFT_n labels.
            Graph_FFT.DrawLine(MyPen, 10, 28, 10, 335);
            Graph_FFT.DrawLine(MyPen, 71, 28, 71, 330);
            Graph_FFT.DrawLine(MyPen, 132, 28, 132, 330);
            Graph_FFT.DrawLine(MyPen, 193, 28, 193, 335);

            if (checkBox_DFT.Checked)
            {
                int[] f = new int[256];

                if (radioButton_Sample_FDX.Checked || radioButton_Sample_FDX_ADV.Checked)
                {
                    // 256 bins from 512 samples, with the mean removed; only the first 92 bins are
                    // drawn.
                    DFT(512, Points, ref f);

                    for (int i = 0; i < 92; i++)
                    {
                        // Bin heights are multiplied by 4 before drawing; they grow upward from y
                        // = 330 without a limit.
                        f[i] = f[i] * 4;

                    }
                    if (radioButton_DFT_Lines.Checked)
                    {
                        int int_p;
                        for (int i = 0; i < 92; i++)
                        {
                            // Bins are 2 px apart: bin 0 at x = 10 and bin 91 at x = 192, matching
                            // the 0..p_f span that Refresh_DFT_Frequenz_Base puts on the labels.
                            int_p = i * 2 + 10;
                            Graph_FFT.DrawLine(new Pen(Brushes.Blue, 1), int_p, 330, int_p, 330 - f[i]);
                        }
                    }
                    if (radioButton_DFT_Curve.Checked)
                    {
                        Point[] MyPoints = new Point[92];

                        for (int i = 0; i < 92; i++)
                        {
                            MyPoints[i].X = Convert.ToInt32(i * 2 + 10);
                            MyPoints[i].Y = 330 - f[i];
                        }
                        Graph_FFT.DrawCurve(new Pen(Brushes.Blue, 1), MyPoints, 0);
                    }
                }

                if (radioButton_Sample_HDX.Checked)
                {
                    // For each possible byte value, the x pixel of the frequency it stands for in
                    // the chosen range.
                    int[] frPoint = new int[256];

                    if (radioButton_HDX_114kHz_144kHz.Checked)
                    {
                        for (int c = 0; c < 256; c++)
                        {
                            // Example for 114–144 kHz: value 64 gives 134200 Hz, and x = 98 +
                            // (134200 − 129500) / 170 ≈ 126. The wider ranges divide by 594 or
                            // 1020, squeezing more frequencies into the same width.
                            frPoint[c] = Convert.ToInt32(98.0 + ((31134400.0 / (c + 168) - 129500.0) / 170));
                        }
                    }
                    if (radioButton_HDX_71kHz_180kHz.Checked)
                    {
                        for (int c = 0; c < 256; c++)
                        {
                            frPoint[c] = Convert.ToInt32(98.0 + ((31134400.0 / (c + 168) - 129500.0) / 594));
                        }
                    }
                    if (radioButton_HDX_77kHz_216kHz.Checked)
                    {
                        for (int c = 0; c < 256; c++)
                        {
                            frPoint[c] = Convert.ToInt32(98.0 + ((31134400.0 / (c + 144) - 129500.0) / 1020));
                        }
                    }

                    for (int c = 0; c < 256; c++)
                    {
                        f[c] = 0;
                    }

                    // Histogram, not a DFT: each sample adds 4 to the count for its value, so a
                    // value seen 10 times gives a 40 px line.
                    for (int c = 0; c < 512; c++)
                    {
                        f[Points[c]] = f[Points[c]] + 4;
                    }

                    if (radioButton_DFT_Lines.Checked)
                    {
                        for (int c = 0; c < 256; c++)
                        {
                            if (f[c] > 0)
                            {
                                // Lines are drawn only for values that occur and whose x falls
                                // between 1 and 209; the curve option plots all 256 values.
                                if (frPoint[c] > 0 && frPoint[c] < 210)
                                {
                                    Graph_FFT.DrawLine(new Pen(Brushes.Blue, 1), frPoint[c], 330, frPoint[c], 330 - f[c]);
                                }
                            }
                        }
                    }
                    if (radioButton_DFT_Curve.Checked)
                    {
                        Point[] MyPoints = new Point[256];

                        for (int c = 0; c < 256; c++)
                        {
                            MyPoints[c].X = frPoint[c];
                            MyPoints[c].Y = 330 - f[c];
                        }
                        Graph_FFT.DrawCurve(new Pen(Brushes.Blue, 1), MyPoints, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Plain discrete Fourier transform: for each output bin f it correlates the mean-removed
        /// samples with a cosine and a sine of f cycles per frame, and stores magnitude × 10 / N. A
        /// sine of amplitude 20 counts lying exactly on a bin gives 20 × 512 / 2 × 10 / 512 = 100.
        /// The mean is removed first, so bin 0 stays near 0.
        /// </summary>
        private void DFT(int Sampels_Amount, byte[] Sampels, ref int[] Frequenzen)
        {
            // The number of bins is taken from the output array: 256 here, with 256 × 512 sine and
            // cosine pairs per paint.
            int n = Frequenzen.Length;
            double alpha = 2 * Math.PI / Sampels_Amount;
            double s, c;
            double mean = 0;
            for (int i = 0; i < Sampels_Amount; i++)
            {
                mean = mean + Sampels[i];
            }
            mean = mean / Sampels_Amount;

            for (int f = 0; f < n; f++)
            {
                s = 0;
                c = 0;
                for (int t = 0; t < Sampels_Amount; t++)
                {
                    c = c + (Sampels[t] - mean) * Math.Cos(alpha * t * f);
                    s = s + (Sampels[t] - mean) * (-1) * Math.Sin(alpha * t * f);
                }

                Frequenzen[f] = Convert.ToInt32(Math.Sqrt(c * c + s * s) * 10 / Sampels_Amount);
            }
        }
        /// <summary>
        /// Widens the window to 1024 px to reveal the spectrum box at x = 786, or shrinks it back
        /// to 800 px.
        /// </summary>
        private void checkBox_DFT_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_DFT_Frequenz_Base();

            if (checkBox_DFT.Checked)
            {
                Size = new System.Drawing.Size(1024, 570);
            }
            else
            {
                Size = new System.Drawing.Size(800, 570);
            }

        }
        /// <summary>
        /// All three HDX range buttons share this handler; only the axis labels need updating,
        /// because the paint reads the buttons directly.
        /// </summary>
        private void radioButton_HDX_114kHz_144kHz_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_DFT_Frequenz_Base();
        }
        /// <summary>
        /// Writes the four frequency labels under the spectrum box.
        /// </summary>
        private void Refresh_DFT_Frequenz_Base()
        {
            if (radioButton_Sample_FDX.Checked || radioButton_Sample_FDX_ADV.Checked)
            {
                int int_FrequenzPoint;
                // For FDX the 92 drawn bins cover 92 / 512 of the sample rate, expressed in units
                // of 100 Hz. Divider 9: 13420 × 92 / 512 / 100 ≈ 24.1, giving labels "0,8kHz",
                // "1,6kHz" and "2,4kHz".
                double p_fs = X_SCALE_REFERENZ / (1 + byt_DiagnoseFrequenzDivider);
                double p_f = p_fs * 92 / 512 / 100;
                Set_Label_Text(lab_DFT_0, "0kHz");

                int_FrequenzPoint = Convert.ToInt32(p_f * 1 / 3);
                Set_Label_Text(lab_DFT_1, Convert.ToString(int_FrequenzPoint / 10) + "," + Convert.ToString(int_FrequenzPoint % 10) + "kHz");

                int_FrequenzPoint = Convert.ToInt32(p_f * 2 / 3);
                Set_Label_Text(lab_DFT_2, Convert.ToString(int_FrequenzPoint / 10) + "," + Convert.ToString(int_FrequenzPoint % 10) + "kHz");

                int_FrequenzPoint = Convert.ToInt32(p_f * 3 / 3);
                Set_Label_Text(lab_DFT_3, Convert.ToString(int_FrequenzPoint / 10) + "," + Convert.ToString(int_FrequenzPoint % 10) + "kHz");
            }
            if (radioButton_Sample_HDX.Checked)
            {
                if (radioButton_HDX_114kHz_144kHz.Checked)
                {
                    Set_Label_Text(lab_DFT_0, "114kHz");
                    Set_Label_Text(lab_DFT_1, "124kHz");
                    Set_Label_Text(lab_DFT_2, "134kHz");
                    Set_Label_Text(lab_DFT_3, "144kHz");
                }
                if (radioButton_HDX_71kHz_180kHz.Checked)
                {
                    Set_Label_Text(lab_DFT_0, "71kHz");
                    Set_Label_Text(lab_DFT_1, "107kHz");
                    Set_Label_Text(lab_DFT_2, "144kHz");
                    Set_Label_Text(lab_DFT_3, "180kHz");
                }
                if (radioButton_HDX_77kHz_216kHz.Checked)
                {
                    Set_Label_Text(lab_DFT_0, "36kHz");
                    Set_Label_Text(lab_DFT_1, "96kHz");
                    Set_Label_Text(lab_DFT_2, "152kHz");
                    Set_Label_Text(lab_DFT_3, "210kHz");
                    Set_Label_Text(lab_DFT_0, "");
                    Set_Label_Text(lab_DFT_1, "55kHz");
                    Set_Label_Text(lab_DFT_2, "177kHz");
                    Set_Label_Text(lab_DFT_3, "300kHz");
                }
            }
        }
        #endregion DFT
        /// <summary>
        /// Appends one semicolon-separated line of averaged mean, RMS and peak-to-peak to
        /// LogData.csv on the user's desktop. The header line is written only when the file does
        /// not exist yet. The file is opened and closed on every call.
        /// </summary>
        private void log_AverageValues(int int_FdxMean, int int_FdxUeff, int int_FdxUss)
        {
            string desktopPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string LogFileName = desktopPath + "\\LogData.csv";
            if (!File.Exists(LogFileName))
            {
                StreamWriter MyFile = new StreamWriter(LogFileName);
                MyFile.Write("Mean;Ueff;Uss;");
                MyFile.Write(MyFile.NewLine);
                MyFile.Close();
            }
            StreamWriter MyFile1 = new StreamWriter(LogFileName, true);
            MyFile1.Write(int_FdxMean.ToString() + ";" + int_FdxUeff.ToString() + ";" + int_FdxUss.ToString() + ";");
            MyFile1.Write(MyFile1.NewLine);
            MyFile1.Close();
        }

        #region Thread Safe
        #region Methods set
        /// <summary>
        /// Delegate types matching each thread-safe helper below, so a helper called from a worker
        /// can wrap itself and re-run on the UI thread.
        /// </summary>
        private delegate void delagate_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color);
        private delegate void delagate_Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value);
        private delegate void delagate_Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox);
        private delegate void delagate_Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value);
        private delegate void delagate_Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value);
        private delegate void delagate_Set_DataGridView_AddRow(DataGridView obj_DataGridView, Object[] obj_Value);
        private delegate void delagate_Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value);
        private delegate void delagate_Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value);
        private delegate void delagate_Set_Panel_Visible(Panel obj_Panel, bool bol_Value);
        private delegate void delagate_Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value);
        private delegate void delagate_Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text);
        private delegate void delagate_Set_RichTextBox_Clear(RichTextBox obj_RichTextBox);
        private delegate void delagate_Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value);
        private delegate void delagate_Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage);
        private delegate void delagate_Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage);
        private delegate void delagate_Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value);
        private delegate void delagate_Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value);
        private delegate void delagate_Set_TextBox_Text(TextBox obj_TextBox, string str_Text);
        private delegate void delagate_Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text);
        private delegate void delagate_Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value);
        private delegate void delagate_Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value);
        // only Form
        private delegate void delegate_Set_Button_Enabled(Button obj_Button, Boolean bol_Value);
        private delegate void delegate_Set_Button_Visible(Button obj_Button, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Checked(CheckBox obj_CheckBox, Boolean bol_Value);
        private delegate void delegate_Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value);
        private delegate void delegate_Set_Label_Text(Label obj_Label, string str_Text);
        private delegate void delegate_Set_RadioButton_Checked(RadioButton obj_RadioButton, Boolean bol_Value);
        private delegate void delegate_Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value);
        private delegate void delegate_Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value);
        #endregion Methods set

        #region Methods get
        private delegate int delagate_Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox);
        private delegate string delagate_Get_ComboBox_SelectedItem(ComboBox obj_ComboBox);
        private delegate int delagate_Get_HScrollBar_Value(HScrollBar obj_HScrollBar);
        private delegate int delagate_Get_TrackBar_Value(TrackBar obj_TrackBar);
        // only Form
        private delegate void delagate_Set_Button_Text(Button obj_Button, string str_Text);
        #endregion Methods get

        #region Methods
        /// <summary>
        /// Every helper below follows the same pattern: if the control belongs to another thread,
        /// it calls itself again through the synchronous Invoke, which blocks the worker until the
        /// UI thread has run it; otherwise it acts directly. Here the MenuStrip is tested, because
        /// ToolStripMenuItem is not a Control and has no InvokeRequired.
        /// </summary>
        private void Set_ToolStripMenuItem_Text(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, string str_Text)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delagate_Set_ToolStripMenuItem_Text d = new delagate_Set_ToolStripMenuItem_Text(Set_ToolStripMenuItem_Text);
                this.Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, str_Text });
            }
            else
            {
                obj_ToolStripMenuItem.Text = str_Text;
            }
        }
        private void Set_ToolStripMenuItem_Visible(MenuStrip odj_MenuStrip, ToolStripMenuItem obj_ToolStripMenuItem, bool bol_Value)
        {
            if (odj_MenuStrip.InvokeRequired)
            {
                delegate_Set_ToolStripMenuItem_Visible d = new delegate_Set_ToolStripMenuItem_Visible(Set_ToolStripMenuItem_Visible);
                this.Invoke(d, new object[] { odj_MenuStrip, obj_ToolStripMenuItem, bol_Value });
            }
            else
            {
                obj_ToolStripMenuItem.Visible = bol_Value;
            }
        }
        private void Set_TextBox_Text(TextBox obj_TextBox, string str_Text)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Text d = new delagate_Set_TextBox_Text(Set_TextBox_Text);
                this.Invoke(d, new object[] { obj_TextBox, str_Text });
            }
            else
            {
                obj_TextBox.Text = str_Text;
            }
        }
        private void Set_TextBox_Enabled(TextBox obj_TextBox, bool bol_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_Enabled d = new delagate_Set_TextBox_Enabled(Set_TextBox_Enabled);
                this.Invoke(d, new object[] { obj_TextBox, bol_Value });
            }
            else
            {
                obj_TextBox.Enabled = bol_Value;
            }
        }
        private void Set_TextBox_BackColor(TextBox obj_TextBox, Color clr_Value)
        {
            if (obj_TextBox.InvokeRequired)
            {
                delagate_Set_TextBox_BackColor d = new delagate_Set_TextBox_BackColor(Set_TextBox_BackColor);
                this.Invoke(d, new object[] { obj_TextBox, clr_Value });
            }
            else
            {
                obj_TextBox.BackColor = clr_Value;
            }
        }
        private void Set_RichTextBox_Clear(RichTextBox obj_RichTextBox)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_Clear d = new delagate_Set_RichTextBox_Clear(Set_RichTextBox_Clear);
                this.Invoke(d, new object[] { obj_RichTextBox });
            }
            else
            {
                obj_RichTextBox.Clear();
            }
        }
        private void Set_RichTextBox_AppendText(RichTextBox obj_RichTextBox, string str_Text)
        {
            if (obj_RichTextBox.InvokeRequired)
            {
                delagate_Set_RichTextBox_AppendText d = new delagate_Set_RichTextBox_AppendText(Set_RichTextBox_AppendText);
                this.Invoke(d, new object[] { obj_RichTextBox, str_Text });
            }
            else
            {
                obj_RichTextBox.AppendText(str_Text);
            }
        }
        /// <summary>
        /// Used by the scale refreshers, which run both on the UI thread and from the playback
        /// thread.
        /// </summary>
        private void Set_Label_Text(Label obj_Label, string str_Text)
        {
            if (obj_Label.InvokeRequired)
            {
                delegate_Set_Label_Text d = new delegate_Set_Label_Text(Set_Label_Text);
                this.Invoke(d, new object[] { obj_Label, str_Text });
            }
            else
            {
                obj_Label.Text = str_Text;
            }
        }
        private void Set_CheckBox_Checked(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Checked d = new delegate_Set_CheckBox_Checked(Set_CheckBox_Checked);
                this.Invoke(d, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Checked = bol_Value;
            }
        }
        private void Set_CheckBox_Visible(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Visible d = new delegate_Set_CheckBox_Visible(Set_CheckBox_Visible);
                this.Invoke(d, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Visible = bol_Value;
            }
        }
        private void Set_CheckBox_Enabled(CheckBox obj_CheckBox, bool bol_Value)
        {
            if (obj_CheckBox.InvokeRequired)
            {
                delegate_Set_CheckBox_Enabled d = new delegate_Set_CheckBox_Enabled(Set_CheckBox_Enabled);
                this.Invoke(d, new object[] { obj_CheckBox, bol_Value });
            }
            else
            {
                obj_CheckBox.Enabled = bol_Value;
            }
        }
        private void Set_GroupBox_Enabled(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Enabled d = new delegate_Set_GroupBox_Enabled(Set_GroupBox_Enabled);
                this.Invoke(d, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Enabled = bol_Value;
            }
        }
        private void Set_GroupBox_Visible(GroupBox obj_GroupBox, bool bol_Value)
        {
            if (obj_GroupBox.InvokeRequired)
            {
                delegate_Set_GroupBox_Visible d = new delegate_Set_GroupBox_Visible(Set_GroupBox_Visible);
                this.Invoke(d, new object[] { obj_GroupBox, bol_Value });
            }
            else
            {
                obj_GroupBox.Visible = bol_Value;
            }
        }
        /// <summary>
        /// Setting Checked raises the button's CheckedChanged on the UI thread, so callers get the
        /// full source-switch handler.
        /// </summary>
        private void Set_RadioButton_Checked(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Checked d = new delegate_Set_RadioButton_Checked(Set_RadioButton_Checked);
                this.Invoke(d, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Checked = bol_Value;
            }
        }
        private void Set_RadioButton_Visible(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Visible d = new delegate_Set_RadioButton_Visible(Set_RadioButton_Visible);
                this.Invoke(d, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Visible = bol_Value;
            }
        }
        private void Set_RadioButton_Enabled(RadioButton obj_RadioButton, bool bol_Value)
        {
            if (obj_RadioButton.InvokeRequired)
            {
                delegate_Set_RadioButton_Enabled d = new delegate_Set_RadioButton_Enabled(Set_RadioButton_Enabled);
                this.Invoke(d, new object[] { obj_RadioButton, bol_Value });
            }
            else
            {
                obj_RadioButton.Enabled = bol_Value;
            }
        }
        private void Set_ProgressBar_Value(ProgressBar obj_ProgressBar, int int_Value)
        {
            if (obj_ProgressBar.InvokeRequired)
            {
                delagate_Set_ProgressBar_Value d = new delagate_Set_ProgressBar_Value(Set_ProgressBar_Value);
                this.Invoke(d, new object[] { obj_ProgressBar, int_Value });
            }
            else
            {
                obj_ProgressBar.Value = int_Value;
            }
        }
        private void Set_ComboBox_SelectedIndex(ComboBox obj_ComboBox, int int_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedIndex d = new delagate_Set_ComboBox_SelectedIndex(Set_ComboBox_SelectedIndex);
                this.Invoke(d, new object[] { obj_ComboBox, int_Value });
            }
            else
            {
                obj_ComboBox.SelectedIndex = int_Value;
            }
        }
        /// <summary>
        /// Returns the 0-based index; the int result is unboxed from the Invoke return value.
        /// </summary>
        private int Get_ComboBox_SelectedIndex(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedIndex d = new delagate_Get_ComboBox_SelectedIndex(Get_ComboBox_SelectedIndex);
                return (int)this.Invoke(d, new object[] { obj_ComboBox });
            }
            else
            {
                return obj_ComboBox.SelectedIndex;
            }
        }
        private void Set_ComboBox_SelectedItemsClear(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemsClear d = new delagate_Set_ComboBox_SelectedItemsClear(Set_ComboBox_SelectedItemsClear);
                this.Invoke(d, new object[] { obj_ComboBox });
            }
            else
            {
                obj_ComboBox.Items.Clear();
            }
        }
        private void Set_ComboBox_SelectedItemAdd(ComboBox obj_ComboBox, string str_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_SelectedItemAdd d = new delagate_Set_ComboBox_SelectedItemAdd(Set_ComboBox_SelectedItemAdd);
                this.Invoke(d, new object[] { obj_ComboBox, str_Value });
            }
            else
            {
                obj_ComboBox.Items.Add(str_Value);
            }
        }
        private string Get_ComboBox_SelectedItem(ComboBox obj_ComboBox)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Get_ComboBox_SelectedItem d = new delagate_Get_ComboBox_SelectedItem(Get_ComboBox_SelectedItem);
                return this.Invoke(d, new object[] { obj_ComboBox }).ToString();
            }
            else
            {
                return obj_ComboBox.SelectedItem.ToString();
            }
        }
        private void Set_ComboBox_Visible(ComboBox obj_ComboBox, bool bol_Value)
        {
            if (obj_ComboBox.InvokeRequired)
            {
                delagate_Set_ComboBox_Visible d = new delagate_Set_ComboBox_Visible(Set_ComboBox_Visible);
                this.Invoke(d, new object[] { obj_ComboBox, bol_Value });
            }
            else
            {
                obj_ComboBox.Visible = bol_Value;
            }
        }
        private void Set_Button_Text(Button obj_Button, string str_Text)
        {
            if (obj_Button.InvokeRequired)
            {
                delagate_Set_Button_Text d = new delagate_Set_Button_Text(Set_Button_Text);
                this.Invoke(d, new object[] { obj_Button, str_Text });
            }
            else
            {
                obj_Button.Text = str_Text;
            }
        }
        private void Set_Button_Visible(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Visible d = new delegate_Set_Button_Visible(Set_Button_Visible);
                this.Invoke(d, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Visible = bol_Value;
            }
        }
        private void Set_Button_Enabled(Button obj_Button, bool bol_Value)
        {
            if (obj_Button.InvokeRequired)
            {
                delegate_Set_Button_Enabled d = new delegate_Set_Button_Enabled(Set_Button_Enabled);
                this.Invoke(d, new object[] { obj_Button, bol_Value });
            }
            else
            {
                obj_Button.Enabled = bol_Value;
            }
        }
        private void Set_TrackBar_Value(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Value d = new delagate_Set_TrackBar_Value(Set_TrackBar_Value);
                this.Invoke(d, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Value = int_Value;
            }
        }
        /// <summary>
        /// Read once per cycle by each poll thread for the delay and the Y zoom.
        /// </summary>
        private int Get_TrackBar_Value(TrackBar obj_TrackBar)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Get_TrackBar_Value d = new delagate_Get_TrackBar_Value(Get_TrackBar_Value);
                return (int)this.Invoke(d, new object[] { obj_TrackBar });
            }
            else
            {
                return obj_TrackBar.Value;
            }
        }
        private void Set_TrackBar_Maximum(TrackBar obj_TrackBar, int int_Value)
        {
            if (obj_TrackBar.InvokeRequired)
            {
                delagate_Set_TrackBar_Maximum d = new delagate_Set_TrackBar_Maximum(Set_TrackBar_Maximum);
                this.Invoke(d, new object[] { obj_TrackBar, int_Value });
            }
            else
            {
                obj_TrackBar.Maximum = int_Value;
            }
        }
        /// <summary>
        /// Setting Value raises hScrollBar_Sample_Amount_ValueChanged on the UI thread; that
        /// handler ignores the change while recording or playing back.
        /// </summary>
        private void Set_HScrollBar_Value(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Value d = new delagate_Set_HScrollBar_Value(Set_HScrollBar_Value);
                this.Invoke(d, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Value = int_Value;
            }
        }
        private int Get_HScrollBar_Value(HScrollBar obj_HScrollBar)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Get_HScrollBar_Value d = new delagate_Get_HScrollBar_Value(Get_HScrollBar_Value);
                return (int)this.Invoke(d, new object[] { obj_HScrollBar });
            }
            else
            {
                return obj_HScrollBar.Value;
            }
        }
        private void Set_HScrollBar_Maximum(HScrollBar obj_HScrollBar, int int_Value)
        {
            if (obj_HScrollBar.InvokeRequired)
            {
                delagate_Set_HScrollBar_Maximum d = new delagate_Set_HScrollBar_Maximum(Set_HScrollBar_Maximum);
                this.Invoke(d, new object[] { obj_HScrollBar, int_Value });
            }
            else
            {
                obj_HScrollBar.Maximum = int_Value;
            }
        }
        private void Set_TabControl_SelectedIndex(TabControl obj_TabControl, int int_Value)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_SelectedIndex d = new delagate_Set_TabControl_SelectedIndex(Set_TabControl_SelectedIndex);
                this.Invoke(d, new object[] { obj_TabControl, int_Value });
            }
            else
            {
                obj_TabControl.SelectedIndex = int_Value;
            }
        }
        private void Set_TabControl_TabPages_Add(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Add d = new delagate_Set_TabControl_TabPages_Add(Set_TabControl_TabPages_Add);
                this.Invoke(d, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Add(obj_TabPage);
            }
        }
        private void Set_TabControl_TabPages_Remove(TabControl obj_TabControl, TabPage obj_TabPage)
        {
            if (obj_TabControl.InvokeRequired)
            {
                delagate_Set_TabControl_TabPages_Remove d = new delagate_Set_TabControl_TabPages_Remove(Set_TabControl_TabPages_Remove);
                this.Invoke(d, new object[] { obj_TabControl, obj_TabPage });
            }
            else
            {
                obj_TabControl.TabPages.Remove(obj_TabPage);
            }
        }
        #endregion Methods

        private void Diagnosis_2_Load(object sender, EventArgs e)
        {

        }
        #endregion Thread Safe

        #region Drag Drop Event
        /// <summary>
        /// Opening a dropped file starts its playback at once. Only the first of several dropped
        /// files is used.
        /// </summary>
        private void Diagnosis_2_DragDrop(object sender, DragEventArgs e)
        {
            string[] s = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (s != null)
            {
                Open_File(s[0]);
                btn_File_Operation_Play_Click(sender, e);
            }
        }
        /// <summary>
        /// Accepts file drops as copies; AllowDrop is enabled on the form in the designer.
        /// </summary>
        private void Diagnosis_2_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }
        #endregion Drag Drop Event

        #region Mouse Event

        /// <summary>
        /// The position is stored on every move, but the scope is repainted only while the cursor
        /// is inside the inner region, which limits repaints as the mouse crosses the rest of the
        /// box.
        /// </summary>
        private void picBox_Diagnosis_MouseMove(object sender, MouseEventArgs e)
        {
            lng_MousPoint_X = e.X;
            lng_MousPoint_Y = e.Y;
            if (60 < lng_MousPoint_X && lng_MousPoint_X < 694 && 30 < lng_MousPoint_Y && lng_MousPoint_Y < 430)
            {
                picBox_Diagnosis.Invalidate();
            }
        }
        #endregion Mouse Event

        #region Thread Safe Usefull
        private void Set_Panel_Visible(Panel obj_Panel, Boolean bol_Value)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (obj_Panel.InvokeRequired)
            {
                delagate_Set_Panel_Visible d = new delagate_Set_Panel_Visible(Set_Panel_Visible);
                this.Invoke(d, new object[] { obj_Panel, bol_Value });
            }
            else
            {
                obj_Panel.Visible = bol_Value;
            }
        }
        private void Set_DataGridView_AddRow(DataGridView obj_DataGridView, object[] obj_Value)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_Set_DataGridView_AddRow d = new delagate_Set_DataGridView_AddRow(Set_DataGridView_AddRow);
                this.Invoke(d, new object[] { obj_DataGridView, obj_Value });
            }
            else
            {
                obj_DataGridView.Rows.Add(obj_Value);
            }
        }
        private void Set_DataGridView_Color(DataGridView obj_DataGridView, int int_Row, int int_Cell, Color col_Color)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (obj_DataGridView.InvokeRequired)
            {
                delagate_DataGridView_Color d = new delagate_DataGridView_Color(Set_DataGridView_Color);
                this.Invoke(d, new object[] { obj_DataGridView, int_Row, int_Cell, col_Color });
            }
            else
            {
                // The row and cell indices must already exist in the grid.
                obj_DataGridView.Rows[int_Row].Cells[int_Cell].Style.BackColor = col_Color;
            }
        }
        #endregion Thread Safe Usefull
    }
}
