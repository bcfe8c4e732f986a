/*
 * Antenna tuning curves. The three static arrays hold the last curve measured by the reader:
 * Form1's Graph_Thread clears and fills them (passing them by ref to
 * DleProtocol.start_Autotuning_and_get_Data) and its tuning graph draws the amplitude. This window
 * is opened by a click on that graph and draws all three arrays, redrawing on a timer so it
 * follows a measurement that is still running. Save_Tuning_to_File writes such curves to a file
 * in the layout of Diagnosis_2.Save_Samples_to_File; Auto_Diagnosis saves its Tuning.dat with it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Priretra
{
    public partial class Autotuning_2 : Form
    {
        /// <summary>
        /// One entry per tuning step (64 at most). They exist from program start, because Form1
        /// clears and indexes them before any window is open, and they are not readonly, because
        /// they are passed by ref.
        /// </summary>
        public static int[] int_AntennaCurveAmplitude_mV = new int[64];
        public static sbyte[] sby_AntennaCurvePhase = new sbyte[64];
        public static int[] int_AntennaCurveCurrent_mA = new int[64];

        /// <summary>
        /// Second line of a tuning file, after the version line.
        /// </summary>
        private const string SOURCE_TUNING_STR = "Tuning";

        private Form1 m_form1;
        private DleProtocol MyDleDevice;
        /// <summary>
        /// Number of valid points in the arrays (DeviceToAntnnaTuningSteps: 64, or 32 for device
        /// 19).
        /// </summary>
        private byte byt_Steps;
        /// <summary>
        /// Multiplexer size; 0 when the window is opened without a multiplexer.
        /// </summary>
        private byte byt_MuxTypeSize = 0;

        public Autotuning_2(Form1 form1, DleProtocol DleDevice, byte steps)
        {
            m_form1 = form1;
            MyDleDevice = DleDevice;
            byt_Steps = steps;

            InitializeComponent();
        }

        public Autotuning_2(Form1 form1, DleProtocol DleDevice, byte steps, byte byt_MuxTypeSize)
            : this(form1, DleDevice, steps)
        {
            this.byt_MuxTypeSize = byt_MuxTypeSize;
        }

        /// <summary>
        /// Writes the version line, the source line, then one row per curve (amplitude in mV,
        /// phase, current in mA), each value followed by a comma. Returns 0 on success and 1 when
        /// an array is missing or the file cannot be written.
        /// </summary>
        public static int Save_Tuning_to_File(string file, ref int[] amplitude_mV, ref sbyte[] phase, ref int[] current_mA)
        {
            try
            {
                using (StreamWriter MyFile = new StreamWriter(file))
                {
                    MyFile.WriteLine(Diagnosis_2.str_Diagnosis_Version);
                    MyFile.WriteLine(SOURCE_TUNING_STR);
                    MyFile.WriteLine(string.Join(",", amplitude_mV) + ",");
                    MyFile.WriteLine(string.Join(",", phase) + ",");
                    MyFile.WriteLine(string.Join(",", current_mA) + ",");
                }
                return 0;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Form1 fills the arrays from its own thread and does not tell this window, so the window
        /// redraws itself.
        /// </summary>
        private void timer_Refresh_Tick(object sender, EventArgs e)
        {
            pic_Curves.Invalidate();
        }

        /// <summary>
        /// Draws the first byt_Steps points of each array across the full width: amplitude
        /// (black) and current (red) from 0 at the bottom to their largest value at the top, phase
        /// (blue) from -128 at the bottom to 127 at the top. The legend labels give the scales.
        /// </summary>
        private void pic_Curves_Paint(object sender, PaintEventArgs e)
        {
            // Local copies, because Form1 may replace the arrays through ref while this runs.
            int[] amplitude = int_AntennaCurveAmplitude_mV;
            sbyte[] phase = sby_AntennaCurvePhase;
            int[] current = int_AntennaCurveCurrent_mA;

            int n = Math.Min(byt_Steps, Math.Min(amplitude.Length, Math.Min(phase.Length, current.Length)));
            int[] int_Phase = new int[n];
            int int_MaxAmplitude = 1, int_MaxCurrent = 1;
            for (int i = 0; i < n; i++)
            {
                int_Phase[i] = phase[i];
                int_MaxAmplitude = Math.Max(int_MaxAmplitude, amplitude[i]);
                int_MaxCurrent = Math.Max(int_MaxCurrent, current[i]);
            }
            lab_Amplitude.Text = "Amplitude: 0 .. " + int_MaxAmplitude.ToString() + " mV";
            lab_Phase.Text = "Phase: -128 .. 127";
            lab_Current.Text = "Current: 0 .. " + int_MaxCurrent.ToString() + " mA";

            if (n < 2) return;
            Draw_Curve(e.Graphics, Pens.Black, amplitude, n, 0, int_MaxAmplitude);
            Draw_Curve(e.Graphics, Pens.Blue, int_Phase, n, -128, 127);
            Draw_Curve(e.Graphics, Pens.Red, current, n, 0, int_MaxCurrent);
        }

        /// <summary>
        /// Joins n values with straight lines, value int_Min at the bottom edge and int_Max at the
        /// top edge of the picture box.
        /// </summary>
        private void Draw_Curve(Graphics Graph, Pen myPen, int[] values, int n, int int_Min, int int_Max)
        {
            int w = pic_Curves.ClientSize.Width - 1;
            int h = pic_Curves.ClientSize.Height - 1;
            Point[] points = new Point[n];
            for (int i = 0; i < n; i++)
            {
                points[i].X = i * w / (n - 1);
                points[i].Y = h - (int)((long)(values[i] - int_Min) * h / (int_Max - int_Min));
            }
            Graph.DrawLines(myPen, points);
        }
    }
}
