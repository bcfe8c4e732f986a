/*
 * Provides the tuning, RF activation, RF power, start-up delay, receiver sensitivity and
 * function-pin controls of the main form, and exchanges their values with the reader through
 * MyDleDevice. Button handlers store an int-returning command in the shared MyInfoThreadDelegate
 * field and hand it to StartDleHandleThread. Each command returns 0 on success, and only then does
 * it copy the reader's value into the controls, so a failed read leaves the previous display in
 * place. Two paths use their own threads instead: tuning polling and the tuning-curve measurement.
 * The curve data lives in Autotuning_2's static arrays, which pic_Tuning_Graph_Paint draws.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

#endregion

namespace Priretra
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Poll Tuning Data

        /// <summary>
        /// check if Checkbox get Checked and poll Data from reader
        /// </summary>
        private void checkBox_Current_Tuning_poll_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box starts a new polling thread. Clearing it does nothing here, because
            // the loop in Current_Tuning_poll_Thread watches the same box and ends by itself.
            if (checkBox_Tuning_Data_Poll.Checked == true)
            {
                System.Threading.Thread MyWorkThread = new System.Threading.Thread(new System.Threading.ThreadStart(Current_Tuning_poll_Thread));
                // As a background thread, an active poll does not keep the process alive after the
                // form closes.
                MyWorkThread.IsBackground = true;
                MyWorkThread.Start();
            }
        }

        /// <summary>
        /// idle loop in background thread.
        /// </summary>
        private void Current_Tuning_poll_Thread()
        {
            // get_Tuning is called directly on this thread, so polling does not go through
            // StartDleHandleThread or its timeout. The box is tested after each read and again
            // after the 500 ms pause, so clearing it stops polling within about one read plus half
            // a second.
            do { get_Tuning(); if (checkBox_Tuning_Data_Poll.Checked == false) { break; } System.Threading.Thread.Sleep(500); } while (checkBox_Tuning_Data_Poll.Checked == true);
        }

        #endregion

        #region Tuning

        /// <summary>
        /// get_Tuning_Uant_CP_Status
        /// </summary>
        private void btn_Tuning_get_Tuning_Click(object sender, System.EventArgs e)
        {
            // Every button below uses the same two steps in this order: assign the command to the
            // shared MyInfoThreadDelegate field, then call StartDleHandleThread with a status text
            // and 1000.
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning);
            // get_Tuning fits InfoThreadDelegate because it takes no arguments and returns an int
            // result code.
            StartDleHandleThread("Info: get Uant, Phase, CP and Status:", 1000);
        }

        /// <summary>
        /// get Uant, Phase and CP
        /// </summary>
        private int get_Tuning()
        {
            // Returns 0 on success. Any other value is the reader call's result, or 1 for a device
            // code that no case handles.
            int RetErrorFlag = 0;
            DleProtocol.ReaderStatus Rs = new DleProtocol.ReaderStatus();
            // Two request lists: the newer device group asks for all five antenna properties
            // (voltage, phase, Cp, Cp FDX, status), and the other group asks for voltage and phase
            // only.
            byte[] propertyIndices_Tuning = { Convert.ToByte(DleProtocol.DFID.Antenna_U_mV), Convert.ToByte(DleProtocol.DFID.Antenna_Phase), Convert.ToByte(DleProtocol.DFID.Antenna_Cp), Convert.ToByte(DleProtocol.DFID.Antenna_Cp_Fdx), Convert.ToByte(DleProtocol.DFID.Antenna_Status) }; byte[] propertyIndices_Other = { Convert.ToByte(DleProtocol.DFID.Antenna_U_mV), Convert.ToByte(DleProtocol.DFID.Antenna_Phase) };

            // config.Device chooses the request. For example, device 12 reads all five properties
            // and device 5 reads voltage and phase. Device 4 falls to default and returns 1
            // without any reader traffic.
            switch (config.Device)
            {
                case 1:
                // Devices 1 and 2 use the parameterless get_Tuning_Uant overload and return its
                // result unchanged.
                case 2: return get_Tuning_Uant();
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 16:
                case 19:
                case 20:
                case 21:
                    RetErrorFlag = MyDleDevice.get_ReaderStatus(ref Rs, propertyIndices_Tuning);
                    // The display helpers run only after a successful read, so on failure every
                    // field keeps its last shown value.
                    if (RetErrorFlag == 0)
                    {
                        // Ant_U_mV is divided by 1000 before it is passed to the display helper.
                        get_Tuning_Uant((Rs.Ant_U_mV / 1000));
                        get_Tuning_Phase(Rs.Ant_Phase);
                        get_Tuning_Impedance(Rs.Ant_Impedance);
                        // The same Ant_Cp_Fdx byte feeds both the CP display and
                        // get_Tuning_CP_Test, which mirrors it into checkboxes C0–C6 and the test
                        // track bar.
                        get_Tuning_CP(Convert.ToByte(Rs.Ant_Cp_Fdx)); get_Tuning_CP_Test(Convert.ToByte(Rs.Ant_Cp_Fdx));
                        // The status display also receives the phase value along with the status
                        // byte.
                        get_Tuning_Info(Convert.ToByte(Rs.Ant_Status), Rs.Ant_Phase);
                    }
                    break;
                case 3:
                case 5:
                case 7:
                case 17:
                case 18:
                    RetErrorFlag = MyDleDevice.get_ReaderStatus(ref Rs, propertyIndices_Other);
                    if (RetErrorFlag == 0)
                    {
                        get_Tuning_Uant((Rs.Ant_U_mV / 1000));
                        get_Tuning_Phase(Rs.Ant_Phase);
                    }
                    break;
                default:
                    return 1;
            }
            return RetErrorFlag;
        }

        /// <summary>
        /// get_Graph_Click
        /// </summary>
        private void btn_get_Graph_Click(object sender, EventArgs e)
        {
            // The button toggles. While a measurement runs, a click only lowers the flag and
            // relabels the button. The worker sees the lowered flag and finishes, then restores
            // the label itself.
            if (bool_MyGraphThread_IsRunning == true)
            {
                bool_MyGraphThread_IsRunning = false;
                btn_get_Graph.Text = "get Graph";
            }
            else
            {
                // Starts the measurement thread. The running flag is raised inside Graph_Thread,
                // not here, while the button text changes at once.
                System.Threading.Thread MyGraphThread = new System.Threading.Thread(new System.Threading.ThreadStart(Graph_Thread));
                MyGraphThread.IsBackground = true;
                MyGraphThread.Start();
                btn_get_Graph.Text = "stop";
            }
        }

        /// <summary>
        /// get all graph data
        /// </summary>
        private void Graph_Thread()
        {
            int int_Amplitude = 0;
            byte byt_Phase = 0;
            int RetErrorFlag = 0;
            // The flag stays true for the whole measurement and is lowered at the end, so
            // btn_get_Graph_Click treats the next click as a stop request until then.
            bool_MyGraphThread_IsRunning = true;

            // Zeroes the amplitude and phase arrays first, so values from an earlier run do not
            // remain when this run fetches nothing or fails.
            for (byte i = 0; i < TAG_READ_MASK_HDX_DATA_2; i++)
            {
                Autotuning_2.int_AntennaCurveAmplitude_mV[i] = 0;
                Autotuning_2.sby_AntennaCurvePhase[i] = 0;
            }

            // Only the listed device codes measure a curve. Any other code skips straight to
            // resetting the flag and button.
            switch (config.Device)
            {
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 16:
                case 19:
                case 20:
                case 21:
                    if (byt_MuxTypeSize != 0)
                    {
                        // A nonzero byt_MuxTypeSize selects the overload with a leading argument
                        // of 1, and zero selects the plain overload. Both fill the amplitude,
                        // phase and current arrays by reference.
                        RetErrorFlag = MyDleDevice.start_Autotuning_and_get_Data(Convert.ToByte(1), ref Autotuning_2.int_AntennaCurveAmplitude_mV, ref Autotuning_2.sby_AntennaCurvePhase, ref Autotuning_2.int_AntennaCurveCurrent_mA);
                    }
                    else
                    {
                        RetErrorFlag = MyDleDevice.start_Autotuning_and_get_Data(ref Autotuning_2.int_AntennaCurveAmplitude_mV, ref Autotuning_2.sby_AntennaCurvePhase, ref Autotuning_2.int_AntennaCurveCurrent_mA);
                    }
                    if (RetErrorFlag == 0)
                    {
                        // Invalidating the picture box makes pic_Tuning_Graph_Paint redraw it from
                        // the freshly filled arrays.
                        ThreadSafe.Invalidate(pic_Tuning_Graph);
                    }
                    else
                    {
                        RetErrorFlag = 0;
                        for (byte Index = 0; Index < TAG_READ_MASK_HDX_DATA_2; Index++)
                        {
                            if (bool_MyGraphThread_IsRunning == true && RetErrorFlag == 0)
                            {
                                RetErrorFlag = MyDleDevice.set_CP_and_get_PhaseAmplitude(Index, 58, ref byt_Phase, ref int_Amplitude);
                                Autotuning_2.int_AntennaCurveAmplitude_mV[Index] = (int_Amplitude * 1000);
                                Autotuning_2.sby_AntennaCurvePhase[Index] = unchecked((sbyte)byt_Phase);
                                ThreadSafe.Invalidate(pic_Tuning_Graph);
                            }
                            else
                                break;
                        }
                    }
                    break;
            }
            // Reached for every device and outcome, so the toggle in btn_get_Graph_Click always
            // returns to the start state.
            bool_MyGraphThread_IsRunning = false;
            // The label is reset through Set_Button_Text because this code runs on the worker
            // thread.
            Set_Button_Text(btn_get_Graph, "get Graph");
        }

        /// <summary>
        /// paint tuning graph
        /// </summary>
        private void pic_Tuning_Graph_Paint(object sender, PaintEventArgs e)
        {
            // The grid is drawn on every paint. The curve is drawn only for the listed devices.
            // Device 19 is measured by Graph_Thread but is not in this list, so its curve is not
            // drawn.
            Graphics pic_Graph = e.Graphics;
            pic_Tuning_Graph_Draw_Lines(ref pic_Graph);
            switch (config.Device)
            {
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 16:
                case 20:
                case 21:
                    pic_Tuning_Graph_Draw_Curve_for_New_ASR(ref pic_Graph);
                    break;
            }
        }

        /// <summary>
        /// Draws the fixed dashed grid for a 210 × 160 pixel plot area.
        /// </summary>
        private void pic_Tuning_Graph_Draw_Lines(ref Graphics Graph)
        {
            Pen myPen = new Pen(Color.Black);
            myPen.DashStyle = DashStyle.Dash;

            // Horizontal lines at 40, 80 and 120 split the 160 px height into four 40 px bands. At
            // the 0.0016 px per mV scale used for the curve, each band is 25000 mV.
            Graph.DrawLine(myPen, 0, 40, 210, 40);
            Graph.DrawLine(myPen, 0, 80, 210, 80);
            Graph.DrawLine(myPen, 0, 120, 210, 120);
            // Vertical lines about 26 px apart (26, 52, 79 … 183) split the 210 px width into
            // eight columns of roughly 26.25 px.
            Graph.DrawLine(myPen, 26, 0, 26, 160);
            Graph.DrawLine(myPen, 52, 0, 52, 160);
            Graph.DrawLine(myPen, 79, 0, 79, 160);
            Graph.DrawLine(myPen, 105, 0, 105, 160);
            Graph.DrawLine(myPen, 131, 0, 131, 160);
            Graph.DrawLine(myPen, 157, 0, 157, 160);
            Graph.DrawLine(myPen, 183, 0, 183, 160);
            myPen.Dispose();
        }

        /// <summary>
        /// Turns each entry of the amplitude array into a point and joins the points into one line.
        /// </summary>
        private void pic_Tuning_Graph_Draw_Curve_for_New_ASR(ref Graphics Graph)
        {
            // One point per array entry, with the count TAG_READ_MASK_HDX_DATA_2 matching the
            // arrays Graph_Thread clears and fills.
            Point[] points = new Point[TAG_READ_MASK_HDX_DATA_2];

            for (Byte i = 0; i < TAG_READ_MASK_HDX_DATA_2; i++)
            {
                // Points step 3.28 px to the right from x = 1. For example, index 0 maps to 1, and
                // index 10 gives 33.8, which Convert.ToInt32 rounds to 34.
                points[i].X = Convert.ToInt32((i * 3.280 + 1));
                // The Y axis is flipped so 0 mV sits on the bottom edge at y = 160. At 0.0016 px
                // per mV, 50000 mV lands on the middle line (y = 80) and 100000 mV on the top edge
                // (y = 0). Larger amplitudes get negative Y and fall outside the box.
                points[i].Y = (160 - Convert.ToInt32(Autotuning_2.int_AntennaCurveAmplitude_mV[i] * 0.0016));

            }
                // A tension of 0 makes DrawCurve join the points with straight segments rather
                // than a smoothed spline.
                using (Pen curvePen = new Pen(Brushes.Black, 1)) { Graph.DrawCurve(curvePen, points, 0); }
        }


        /// <summary>
        /// open autotuning window
        /// </summary>
        private void pic_Tuning_Graph_Click(object sender, EventArgs e)
        {
            // Same device list as Graph_Thread, including 19. Other devices ignore clicks on the
            // graph.
            switch (config.Device)
            {
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 16:
                case 19:
                case 20:
                case 21:
                    // A null result means no Autotuning_2 window is open, so one is created.
                    // Otherwise the window kept in MyAutotuning_2 is brought back.
                    if (MyTools.IsFormAlreadyOpen(typeof(Autotuning_2)) == null)
                    {
                        // Only a mux size above 1 is passed to the constructor. Graph_Thread tests
                        // for nonzero instead, so a size of 1 uses the mux autotuning call there
                        // but the plain constructor here.
                        if (byt_MuxTypeSize > 1)
                        {
                            // DeviceToAntnnaTuningSteps supplies the number of tuning steps for
                            // the connected device.
                            MyAutotuning_2 = new Autotuning_2(this, MyDleDevice, DeviceToAntnnaTuningSteps(config.Device), byt_MuxTypeSize);
                            MyAutotuning_2.Show();
                        }
                        else
                        {
                            MyAutotuning_2 = new Autotuning_2(this, MyDleDevice, DeviceToAntnnaTuningSteps(config.Device));
                            MyAutotuning_2.Show();
                        }
                    }
                    else
                    {
                        // Show, then WindowState Normal to restore a minimized window, then Focus
                        // to bring it forward.
                        MyAutotuning_2.Show();
                        MyAutotuning_2.WindowState = FormWindowState.Normal;
                        MyAutotuning_2.Focus();
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Converts a value of decive to steps of AntnnaTuning
        /// </summary>
        /// <param name="int_Device"> the demoapplikation value of device</param>
        private byte DeviceToAntnnaTuningSteps(int int_Device)
        {
            // Device 19 gets TAG_READ_MASK_HDX_DATA_1 steps, and the rest of the group gets
            // TAG_READ_MASK_HDX_DATA_2. Any other code yields 1.
            switch (int_Device)
            {
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 16:
                case 20:
                case 21:
                    return TAG_READ_MASK_HDX_DATA_2;
                case 19:
                    return TAG_READ_MASK_HDX_DATA_1;
                default:
                    return 1;
            }
        }

        #endregion

        #region Current CP and Tmp

        /// <summary>
        /// Checkboxes C0–C6 each own one bit of the capacitor pattern held in
        /// trackBar_Tuning_CP_Test. Each handler reads the slider, sets or clears its bit, writes
        /// the result back, and invalidates the label so lab_Tuning_CP_Paint shows the new number.
        /// </summary>
        private void checkBox_Tuning_C6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                byte Value = Convert.ToByte(trackBar_Tuning_CP_Test.Value);
                // C6 is set with the TAG_READ_MASK_HDX_DATA_2 mask. It is cleared with 0x3F, which
                // keeps only bits 0–5.
                if (checkBox_Tuning_C6.Checked == true)
                { Value = Value |= TAG_READ_MASK_HDX_DATA_2; }
                else
                { Value = Value &= 0x3F; }

                // If the combined value exceeds the slider's Maximum, the slider falls back to
                // 0x3F (bits 0–5 all set) instead of receiving an out-of-range value.
                if (Value > trackBar_Tuning_CP_Test.Maximum) { Value = 0x3F; }

                trackBar_Tuning_CP_Test.Value = Value;
            }
            catch (System.IO.IOException exp)
            {
                if (bol_ShowTryCatchExeption == true)
                { MessageBox.Show(exp.ToString()); }
            }
            lab_Tuning_CP_Test.Invalidate();
        }

        private void checkBox_Tuning_C5_CheckedChanged(object sender, EventArgs e)
        {
            byte Value = Convert.ToByte(trackBar_Tuning_CP_Test.Value);

            // C5 is set with the TAG_READ_MASK_HDX_DATA_1 mask. It is cleared with 0x5F, which
            // drops bit 5 (0x20) and bit 7 and keeps the rest. For example, 0x2A becomes 0x0A.
            if (checkBox_Tuning_C5.Checked == true)
            { Value = Value |= TAG_READ_MASK_HDX_DATA_1; }
            else
            { Value = Value &= 0x5F; }

            trackBar_Tuning_CP_Test.Value = Value;
            lab_Tuning_CP_Test.Invalidate();
        }

        private void checkBox_Tuning_C4_CheckedChanged(object sender, EventArgs e)
        {
            byte Value = Convert.ToByte(trackBar_Tuning_CP_Test.Value);
            // 8 << 1 is 16, which is bit 4. 0x6F clears bit 4, so 0x15 becomes 0x05 when C4 is
            // unchecked.
            if (checkBox_Tuning_C4.Checked == true)
            { Value = Value |= Convert.ToByte(8 << 1); }
            else
            { Value = Value &= 0x6F; }

            trackBar_Tuning_CP_Test.Value = Value;
            lab_Tuning_CP_Test.Invalidate();
        }

        private void checkBox_Tuning_C3_CheckedChanged(object sender, EventArgs e)
        {
            byte Value = Convert.ToByte(trackBar_Tuning_CP_Test.Value);
            // 4 << 1 is 8, which is bit 3. Checking C3 on a value of 5 gives 13, and 0x77 clears
            // the bit again.
            if (checkBox_Tuning_C3.Checked == true)
            { Value = Value |= Convert.ToByte(4 << 1); }
            else
            { Value = Value &= 0x77; }


            trackBar_Tuning_CP_Test.Value = Value;
            lab_Tuning_CP_Test.Invalidate();
        }

        private void checkBox_Tuning_C2_CheckedChanged(object sender, EventArgs e)
        {
            byte Value = Convert.ToByte(trackBar_Tuning_CP_Test.Value);
            // 2 << 1 is 4, which is bit 2. 0x7B clears it, so 6 becomes 2.
            if (checkBox_Tuning_C2.Checked == true)
            { Value = Value |= Convert.ToByte(2 << 1); }
            else
            { Value = Value &= 0x7B; }


            trackBar_Tuning_CP_Test.Value = Value;
            lab_Tuning_CP_Test.Invalidate();
        }

        private void checkBox_Tuning_C1_CheckedChanged(object sender, EventArgs e)
        {
            byte Value = Convert.ToByte(trackBar_Tuning_CP_Test.Value);
            // 1 << 1 is 2, which is bit 1. 0x7D clears it, so 3 becomes 1.
            if (checkBox_Tuning_C1.Checked == true)
            { Value = Value |= Convert.ToByte(1 << 1); }
            else
            { Value = Value &= 0x7D; }

            trackBar_Tuning_CP_Test.Value = Value;
            lab_Tuning_CP_Test.Invalidate();
        }

        private void checkBox_Tuning_C0_CheckedChanged(object sender, EventArgs e)
        {
            byte Value = Convert.ToByte(trackBar_Tuning_CP_Test.Value);
            // Bit 0 uses 0x1 to set and 0x7E to clear. For example, 13 becomes 12 when C0 is
            // unchecked.
            if (checkBox_Tuning_C0.Checked == true)
            { Value = Value |= 0x1; }
            else
            { Value = Value &= 0x7E; }

            trackBar_Tuning_CP_Test.Value = Value;
            lab_Tuning_CP_Test.Invalidate();
        }

        /// <summary>
        /// The label text is rebuilt from the slider on every repaint, which is why each handler
        /// that changes the slider invalidates the label.
        /// </summary>
        private void lab_Tuning_CP_Paint(object sender, PaintEventArgs e)
        {
            lab_Tuning_CP_Test.Text = "CP = " + trackBar_Tuning_CP_Test.Value;
        }

        /// <summary>
        /// WinForms raises Scroll only when the user moves the slider, not when code sets Value, so
        /// the checkbox handlers' writes do not loop back here. The value is mirrored into the
        /// seven boxes. For example, 19 (0x13) checks C0, C1 and C4. Each box's CheckedChanged then
        /// rewrites the same value.
        /// </summary>
        private void trackBar_Tuning_Scroll(object sender, EventArgs e)
        {
            if ((Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x1) > 0)
            { checkBox_Tuning_C0.Checked = true; }
            else
            { checkBox_Tuning_C0.Checked = false; }

            if ((Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x2) > 0)
            { checkBox_Tuning_C1.Checked = true; }
            else
            { checkBox_Tuning_C1.Checked = false; }

            if ((Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x4) > 0)
            { checkBox_Tuning_C2.Checked = true; }
            else
            { checkBox_Tuning_C2.Checked = false; }

            if ((Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x8) > 0)
            { checkBox_Tuning_C3.Checked = true; }
            else
            { checkBox_Tuning_C3.Checked = false; }

            if ((Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & 0x10) > 0)
            { checkBox_Tuning_C4.Checked = true; }
            else
            { checkBox_Tuning_C4.Checked = false; }

            if ((Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & TAG_READ_MASK_HDX_DATA_1) > 0)
            { checkBox_Tuning_C5.Checked = true; }
            else
            { checkBox_Tuning_C5.Checked = false; }

            if ((Convert.ToInt32(trackBar_Tuning_CP_Test.Value) & TAG_READ_MASK_HDX_DATA_2) > 0)
            { checkBox_Tuning_C6.Checked = true; }
            else
            { checkBox_Tuning_C6.Checked = false; }

            lab_Tuning_CP_Test.Invalidate();
        }

        /// <summary>
        /// set set_Tuning_CP_Test
        /// </summary>
        private void btn_Tuning_set_CP_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Tuning_CP);
            StartDleHandleThread("Info: set capacitor pattern test:", 1000);
        }

        /// <summary>
        /// Runs on the command thread. It reads the slider's current pattern and sends it to the
        /// reader as a single byte through set_Tuning.
        /// </summary>
        private int set_Tuning_CP()
        {
            int byt_Value = Get_TrackBar_Value(trackBar_Tuning_CP_Test);
            return MyDleDevice.set_Tuning(Convert.ToByte(byt_Value));
        }

        /// <summary>
        /// get_Tuning_CP_Test
        /// </summary>
        private void btn_Tuning_get_CP_Test_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_Tuning_CP);
            StartDleHandleThread("Info: get capacitor pattern test:", 1000);
        }

        /// <summary>
        /// Value of CP
        /// </summary>
        private void get_Tuning_CP_Test(Byte CpFdx)
        {

            // Only the listed devices update the checkboxes and slider. Other devices only repaint
            // the label.
            switch (config.Device)
            {
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 16:
                case 20:
                case 21:
                    // Each checkbox mirrors one bit of CpFdx. For example, 0x0B (11) checks C0, C1
                    // and C3 and clears the others.
                    Set_CheckBox_Checked(checkBox_Tuning_C0, ((CpFdx & 1) > 0));
                    Set_CheckBox_Checked(checkBox_Tuning_C1, ((CpFdx & 2) > 0));
                    Set_CheckBox_Checked(checkBox_Tuning_C2, ((CpFdx & 4) > 0));
                    Set_CheckBox_Checked(checkBox_Tuning_C3, ((CpFdx & 8) > 0));
                    Set_CheckBox_Checked(checkBox_Tuning_C4, ((CpFdx & 16) > 0));
                    Set_CheckBox_Checked(checkBox_Tuning_C5, ((CpFdx & TAG_READ_MASK_HDX_DATA_1) > 0));
                    Set_CheckBox_Checked(checkBox_Tuning_C6, ((CpFdx & TAG_READ_MASK_HDX_DATA_2) > 0));
                    // The slider moves only when the pattern fits within its Maximum. A larger
                    // pattern still shows in the checkboxes, but the slider keeps its old value.
                    if ((!(CpFdx > trackBar_Tuning_CP_Test.Maximum)))
                    {
                        Set_TrackBar_Value(trackBar_Tuning_CP_Test, CpFdx);
                    }
                    break;
                default: break;
            }
            ThreadSafe.Invalidate(lab_Tuning_CP_Test);
        }

        #endregion

        #region RF Activation

        /// <summary>
        /// set_RF_Activation
        /// </summary>
        private void btn_set_RF_Activation_Click(System.Object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RF_Activation);
            StartDleHandleThread("Info: set RF Activation:", 1000);
        }

        /// <summary>
        /// Sends true only when the On radio button is checked. Off, or no selection, sends false.
        /// </summary>
        private int set_RF_Activation()
        {
            return MyDleDevice.set_RF_Activation(get_RF_Activation_from_Demo());
        }

        private bool get_RF_Activation_from_Demo()
        {
            return radioButton_RF_Activation_On.Checked;
        }

        /// <summary>
        /// get_RF_Activation
        /// </summary>
        private void btn_get_RF_Activation_Click(System.Object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_RF_Activation);
            StartDleHandleThread("Info: get RF Activation:", 1000);
        }

        private int get_RF_Activation()
        {
            bool Value = false;
            // Value starts as false and is only shown when the call returns 0.
            int RetErrorFlag = MyDleDevice.get_RF_Activation(ref Value);
            if (RetErrorFlag == 0)
            {
                get_RF_Activation(Value);
            }
            return RetErrorFlag;
        }

        /// <summary>
        /// Checks only the button that matches the read-back state. This method unchecks nothing
        /// itself.
        /// </summary>
        private void get_RF_Activation(bool bol_Value)
        {
            if (bol_Value)
            {
                Set_RadioButton_Checked(radioButton_RF_Activation_On, true);
            }
            else
            {
                Set_RadioButton_Checked(radioButton_RF_Activation_Off, true);
            }
        }

        
        /// <summary>
        /// set_RF_Activation_On
        /// </summary>
        private void btn_set_RF_Activation_On_Click(System.Object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RF_Activation_On);
            StartDleHandleThread("Info: set RF Activation On:", 1000);
        }

        private int set_RF_Activation_On()
        {
            int RetErrorFlag = MyDleDevice.set_RF_Activation(true);
            // The radio button is marked only after the reader accepted the change, so the display
            // never shows a state the reader refused.
            if (RetErrorFlag == 0)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Activation_On, true);
            }
            return RetErrorFlag;
        }

        /// <summary>
        /// set_RF_Activation_Off
        /// </summary>
        private void btn_set_RF_Activation_Off_Click(System.Object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RF_Activation_Off);
            StartDleHandleThread("Info: set RF Activation Off:", 1000);
        }

        private int set_RF_Activation_Off()
        {
            int RetErrorFlag = MyDleDevice.set_RF_Activation(false);
            if (RetErrorFlag == 0)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Activation_Off, true);
            }
            return RetErrorFlag;
        }

        #endregion

        #region RF Power

        /// <summary>
        /// set_RF_Power
        /// </summary>
        private void btn_set_RF_Power_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RF_Power);
            StartDleHandleThread("Info: set RF Power:", 1000);
        }

        /// <summary>
        /// The RF_Power configuration byte comes from whichever control set matches the device,
        /// chosen by get_RF_Power_from_Demo.
        /// </summary>
        private int set_RF_Power()
        {
            return MyDleDevice.set_Configuration(Convert.ToByte(DleProtocol.DFID.RF_Power), get_RF_Power_from_Demo());
        }

        private byte get_RF_Power_from_Demo()
        {
            // Device 12 uses the four V1 steps. Devices 13, 20 and 21 use the six V2 steps with
            // the adjust slider. All others use the plain percentage slider.
            switch (config.Device)
            {
                case 12:
                    return get_RF_Power_ASR650_V1_from_Demo();
                case 13:
                case 20:
                case 21:
                    return get_RF_Power_ASR650_V2_from_Demo();
                default:
                    return Convert.ToByte(ThreadSafe.Get_TrackBar_Value(trackBar_RF_Power));
            }
        }

        /// <summary>
        /// get_RF_Power
        /// </summary>
        private void btn_get_RF_Power_Click(System.Object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_RF_Power);
            StartDleHandleThread("Info: get RF Power:", 1000);
        }

        /// <summary>
        /// Shows one read-back power value in all three control sets at once, so the visible panel
        /// is current whichever device is connected.
        /// </summary>
        private void get_RF_Power(byte byt_Power)
        {
            // The value is clamped to the slider's range first, and the radio selections below
            // then use the clamped value.
            if (byt_Power < trackBar_RF_Power.Minimum) { byt_Power = Convert.ToByte(trackBar_RF_Power.Minimum); }
            if (byt_Power > trackBar_RF_Power.Maximum) { byt_Power = Convert.ToByte(trackBar_RF_Power.Maximum); }
            ThreadSafe.Set_TrackBar_Value(trackBar_RF_Power, byt_Power);

            // V1 ranges: 0–39 selects step 1, 40–59 step 2, 60–79 step 3 and 80 up to
            // int_TIMEOUT_FAKTOR step 4, so each value get_RF_Power_ASR650_V1_from_Demo sends (25,
            // 50, 75, 100) lands back in its own step when read.
            if (0 <= byt_Power && byt_Power < 40)
            { ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V1_Step_1, true); }
            if (40 <= byt_Power && byt_Power < 60)
            { ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V1_Step_2, true); }
            if (60 <= byt_Power && byt_Power < 80)
            { ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V1_Step_3, true); }
            if (80 <= byt_Power && byt_Power <= int_TIMEOUT_FAKTOR)
            { ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V1_Step_4, true); }

            // V2 ranges: below 20 selects step 1 and also copies the exact value to the adjust
            // slider, 20–29 selects step 2, and 70–89 selects step 5. For example, a power of 25
            // selects V1 step 1 and V2 step 2.
            if (0 <= byt_Power && byt_Power < 20)
            {
                ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_1, true);
                ThreadSafe.Set_TrackBar_Value(trackBar_RF_Power_ASR650_V2_Adj, byt_Power);
            }
            if (20 <= byt_Power && byt_Power < 30)
            { ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_2, true); }
            if (30 <= byt_Power && byt_Power < int_DELAYTIME_FAKTOR)
            { ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_3, true); }
            if (int_DELAYTIME_FAKTOR <= byt_Power && byt_Power < 70)
            { ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_4, true); }
            if (70 <= byt_Power && byt_Power < 90)
            { ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_5, true); }
            if (90 <= byt_Power && byt_Power <= int_TIMEOUT_FAKTOR)
            { ThreadSafe.Set_RadioButton_Checked(radioButton_RF_Power_ASR650_V2_Step_6, true); }
        }

        private int get_RF_Power()
        {
            // The initial value is passed by reference and is shown only if the call returns 0. On
            // failure it is discarded.
            byte Value = int_TIMEOUT_FAKTOR;
            int Ret = MyDleDevice.get_Configuration(Convert.ToByte(DleProtocol.DFID.RF_Power), ref Value);
            if (Ret == 0)
            {
                get_RF_Power(Value);
            }
            return Ret;
        }

        private void trackBar_RF_Power_ValueChanged(object sender, EventArgs e)
        {
            // Shows the slider value as a percentage label, for example "60%".
            lab_RF_Power.Text = trackBar_RF_Power.Value.ToString() + "%";
        }

        /// <summary>
        /// set_RF_Power_ASR650_V1
        /// </summary>
        private void btn_set_RF_Power_ASR650_V1_Click(System.Object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RF_Power_ASR650_V1);
            StartDleHandleThread("Info: set RF Power:", 1000);
        }

        private int set_RF_Power_ASR650_V1()
        {
            return MyDleDevice.set_Configuration(Convert.ToByte(DleProtocol.DFID.RF_Power), get_RF_Power_ASR650_V1_from_Demo());
        }

        byte get_RF_Power_ASR650_V1_from_Demo()
        {
            // Each V1 radio maps to a fixed power: 25, int_DELAYTIME_FAKTOR, 75 or
            // int_TIMEOUT_FAKTOR. If none is checked, 75 is sent.
            if (radioButton_RF_Power_ASR650_V1_Step_1.Checked)
            { return Convert.ToByte(25); }
            else if (radioButton_RF_Power_ASR650_V1_Step_2.Checked)
            { return Convert.ToByte(int_DELAYTIME_FAKTOR); }
            else if (radioButton_RF_Power_ASR650_V1_Step_3.Checked)
            { return Convert.ToByte(75); }
            else if (radioButton_RF_Power_ASR650_V1_Step_4.Checked)
            { return Convert.ToByte(int_TIMEOUT_FAKTOR); }
            else return Convert.ToByte(75); // 75 as default value
        }

        /// <summary>
        /// get_RF_Power_ASR650_V1
        /// </summary>
        private void btn_get_RF_Power_ASR650_V1_Click(System.Object sender, System.EventArgs e)
        {
            // Reuses the generic read, because get_RF_Power(byte) also sets the V1 radio buttons.
            btn_get_RF_Power_Click(sender, e);
        }

        /// <summary>
        /// set_RF_Power_ASR650_V2
        /// </summary>
        private void btn_set_RF_Power_ASR650_V2_Click(System.Object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RF_Power_ASR650_V2);
            StartDleHandleThread("Info: set RF Power:", 1000);
        }

        private int set_RF_Power_ASR650_V2()
        {
            return MyDleDevice.set_Configuration(Convert.ToByte(DleProtocol.DFID.RF_Power), get_RF_Power_ASR650_V2_from_Demo());
        }

        private byte get_RF_Power_ASR650_V2_from_Demo()
        {
            // V2 step 1 sends the adjust slider's value, and steps 2–5 send 20, 40, 60 and 80.
            // Step 6, or no selection, sends int_TIMEOUT_FAKTOR. Read back, 20 selects step 2 and
            // 80 selects step 5 again.
            if (radioButton_RF_Power_ASR650_V2_Step_1.Checked)
            { return Convert.ToByte(ThreadSafe.Get_TrackBar_Value(trackBar_RF_Power_ASR650_V2_Adj)); }
            else if (radioButton_RF_Power_ASR650_V2_Step_2.Checked)
            { return Convert.ToByte(20); }
            else if (radioButton_RF_Power_ASR650_V2_Step_3.Checked)
            { return Convert.ToByte(40); }
            else if (radioButton_RF_Power_ASR650_V2_Step_4.Checked)
            { return Convert.ToByte(60); }
            else if (radioButton_RF_Power_ASR650_V2_Step_5.Checked)
            { return Convert.ToByte(80); }
            else if (radioButton_RF_Power_ASR650_V2_Step_6.Checked)
            { return Convert.ToByte(int_TIMEOUT_FAKTOR); }
            else return Convert.ToByte(int_TIMEOUT_FAKTOR);
        }

        /// <summary>
        /// get_RF_Power_ASR650_V2
        /// </summary>
        private void btn_get_RF_Power_ASR650_V2_Click(System.Object sender, System.EventArgs e)
        {
            // Reuses the generic read, which also sets the V2 radio buttons and adjust slider.
            btn_get_RF_Power_Click(sender, e);
        }

        private void radioButton_RF_Power_ASR650_V2_CheckedChanged(object sender, EventArgs e)
        {
            // The adjust slider and its label are usable only while step 1 is checked, the only
            // step that reads them.
            trackBar_RF_Power_ASR650_V2_Adj.Enabled = radioButton_RF_Power_ASR650_V2_Step_1.Checked;
            lab_RF_Power_ASR650_V2_Adj.Visible = radioButton_RF_Power_ASR650_V2_Step_1.Checked;
        }

        private void trackBar_RF_Power_ASR650_V2_Adj_ValueChanged(object sender, EventArgs e)
        {
            lab_RF_Power_ASR650_V2_Adj.Text = trackBar_RF_Power_ASR650_V2_Adj.Value.ToString();
        }
        #endregion

        #region RF Startup Delay

        /// <summary>
        /// set_RF_StartUp_Delay
        /// </summary>
        private void btn_set_RF_StartUp_Delay_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RF_StartUp_Delay);
            StartDleHandleThread("Info: set Startup delay:", 1000);
        }

        private int set_RF_StartUp_Delay()
        {
            // Writes the StartUp_Delay configuration byte taken from the numeric up-down.
            return MyDleDevice.set_Configuration(Convert.ToByte(DleProtocol.DFID.StartUp_Delay), get_RF_StartUp_Delay_from_Demo());
        }

        private byte get_RF_StartUp_Delay_from_Demo()
        {
            // Convert.ToByte rounds the decimal to the nearest whole number, with ties going to
            // the even value (2.5 gives 2). It throws for values outside 0–255.
            return Convert.ToByte(numericUpDown_RF_StartUp_Delay.Value);
        }

        /// <summary>
        /// get_RF_StartUp_Delay
        /// </summary>
        private void btn_get_RF_StartUp_Delay_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_RF_StartUp_Delay);
            StartDleHandleThread("Info: get Startup delay:", 1000);
        }

        private void get_RF_StartUp_Delay(byte byt_Value)
        {
            ThreadSafe.Set_NumericUpDown_Value(numericUpDown_RF_StartUp_Delay, byt_Value);
        }

        private int get_RF_StartUp_Delay()
        {
            // Value is shown only when the read succeeds. On failure it is discarded.
            byte Value = 0;
            int Ret = MyDleDevice.get_Configuration(Convert.ToByte(DleProtocol.DFID.StartUp_Delay), ref Value);
            if (Ret == 0)
            {
                get_RF_StartUp_Delay(Value);
            }
            return Ret;
        }
        #endregion

        #region RX Sensitivity

        /// <summary>
        /// set_RX_Sensitivity_FDX
        /// </summary>
        private void btn_set_RX_Sensitivity_FDX_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RX_Sensitivity_FDX);
            StartDleHandleThread("Info: set RX Sensitivity FDX:", 1000);
        }

        private int set_RX_Sensitivity_FDX()
        {
            return MyDleDevice.set_Configuration(Convert.ToByte(DleProtocol.DFID.RX_Sensitivity_FDX), get_RX_Sensitivity_FDX_from_Demo());
        }

        private byte get_RX_Sensitivity_FDX_from_Demo()
        {
            // The FDX sensitivity slider value is sent as one configuration byte.
            return Convert.ToByte(ThreadSafe.Get_TrackBar_Value(trackBar_RX_Sensitivity_FDX));
        }

        /// <summary>
        /// get_RX_Sensitivity_FDX
        /// </summary>
        private void btn_get_RX_Sensitivity_FDX_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_RX_Sensitivity_FDX);
            StartDleHandleThread("Info: get RX Sensitivity FDX:", 1000);
        }

        private void get_RX_Sensitivity_FDX(byte byt_Sensitivity)
        {
            // Clamps the read-back value into the slider's Minimum–Maximum range before showing
            // it.
            if (byt_Sensitivity < trackBar_RX_Sensitivity_FDX.Minimum) { byt_Sensitivity = Convert.ToByte(trackBar_RX_Sensitivity_FDX.Minimum); }
            if (byt_Sensitivity > trackBar_RX_Sensitivity_FDX.Maximum)
            {
                byt_Sensitivity = Convert.ToByte(trackBar_RX_Sensitivity_FDX.Maximum);
            }
            ThreadSafe.Set_TrackBar_Value(trackBar_RX_Sensitivity_FDX, byt_Sensitivity);
        }

        private int get_RX_Sensitivity_FDX()
        {
            byte Value = int_TIMEOUT_FAKTOR;
            // The starting value is passed by reference and displayed only if the call returns 0.
            int Ret = MyDleDevice.get_Configuration(Convert.ToByte(DleProtocol.DFID.RX_Sensitivity_FDX), ref Value);
            if (Ret == 0)
            {
                get_RX_Sensitivity_FDX(Value);
            }
            return Ret;
        }

        private void trackBar_RX_Sensitivity_FDX_ValueChanged(object sender, EventArgs e)
        {
            lab_RX_Sensitivity_FDX.Text = trackBar_RX_Sensitivity_FDX.Value.ToString() + "%";
        }

        /// <summary>
        /// start_RX_Sensitivity_FDX_autoadjust
        /// </summary>
        private void btn_start_RX_Sensitivity_FDX_autoadjust_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(start_RX_Sensitivity_FDX_auto_adj);
            StartDleHandleThread("Info: start RX Sensitivity FDX auto adjust:", 1000);
        }

        private int start_RX_Sensitivity_FDX_auto_adj()
        {
            byte byt_Value = int_TIMEOUT_FAKTOR;
            // Receiver auto-adjust with argument 0 for FDX. The value the reader settles on is
            // returned by reference and shown on the FDX slider.
            int RetErrorFlag = MyDleDevice.start_Receiver_auto_adjust(0, ref byt_Value);
            if (RetErrorFlag == 0)
            {
                get_RX_Sensitivity_FDX(byt_Value);
            }
            return RetErrorFlag;
        }

        /// <summary>
        /// set_RX_Sensitivity_HDX
        /// </summary>
        private void btn_set_RX_Sensitivity_HDX_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(set_RX_Sensitivity_HDX);
            StartDleHandleThread("Info: set RX Sensitivity HDX:", 1000);
        }

        private int set_RX_Sensitivity_HDX()
        {
            // Writes the HDX sensitivity slider value as the RX_Sensitivity_HDX configuration
            // byte.
            return MyDleDevice.set_Configuration(Convert.ToByte(DleProtocol.DFID.RX_Sensitivity_HDX), get_RX_Sensitivity_HDX_from_Demo());
        }

        private byte get_RX_Sensitivity_HDX_from_Demo()
        {
            return Convert.ToByte(ThreadSafe.Get_TrackBar_Value(trackBar_RX_Sensitivity_HDX));
        }

        /// <summary>
        /// get_RX_Sensitivity_HDX
        /// </summary>
        private void btn_get_RX_Sensitivity_HDX_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_RX_Sensitivity_HDX);
            StartDleHandleThread("Info: get RX Sensitivity HDX:", 1000);
        }

        private void get_RX_Sensitivity_HDX(byte byt_Sensitivity)
        {
            // Same clamping as for FDX, using the HDX slider's own range.
            if (byt_Sensitivity < trackBar_RX_Sensitivity_HDX.Minimum) { byt_Sensitivity = Convert.ToByte(trackBar_RX_Sensitivity_HDX.Minimum); }
            if (byt_Sensitivity > trackBar_RX_Sensitivity_HDX.Maximum) { byt_Sensitivity = Convert.ToByte(trackBar_RX_Sensitivity_HDX.Maximum); }
            ThreadSafe.Set_TrackBar_Value(trackBar_RX_Sensitivity_HDX, byt_Sensitivity);
        }

        private int get_RX_Sensitivity_HDX()
        {
            byte Value = int_TIMEOUT_FAKTOR;
            int Ret = MyDleDevice.get_Configuration(Convert.ToByte(DleProtocol.DFID.RX_Sensitivity_HDX), ref Value);
            if (Ret == 0)
            {
                get_RX_Sensitivity_HDX(Value);
            }
            return Ret;
        }

        private void trackBar_RX_Sensitivity_HDX_ValueChanged(object sender, EventArgs e)
        {
            lab_RX_Sensitivity_HDX.Text = trackBar_RX_Sensitivity_HDX.Value.ToString() + "%";
        }

        /// <summary>
        /// start_RX_Sensitivity_HDX_autoadjust
        /// </summary>
        private void btn_start_RX_Sensitivity_HDX_autoadjust_Click(object sender, System.EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(start_RX_Sensitivity_HDX_auto_adj);
            StartDleHandleThread("Info: start RX Sensitivity HDX auto adjust:", 1000);
        }

        private int start_RX_Sensitivity_HDX_auto_adj()
        {
            byte byt_Value = int_TIMEOUT_FAKTOR;
            // Receiver auto-adjust with argument 1 for HDX. On success the adjusted value is shown
            // on the HDX slider.
            int RetErrorFlag = MyDleDevice.start_Receiver_auto_adjust(1, ref byt_Value);
            if (RetErrorFlag == 0)
            {
                get_RX_Sensitivity_HDX(byt_Value);
            }
            return RetErrorFlag;
        }
        #endregion

        #region Function-Pin

        #region set_Function_Pin_4_Function!

        /// <summary>
        /// set_Function_Pin_4
        /// </summary>
        private void btn_set_Function_Pin_4_Click(System.Object sender, System.EventArgs e)
        {
            // Follows the same delegate-then-start order as the other buttons, with
            // set_Function_Pin_4 as the command.
            MyInfoThreadDelegate = new InfoThreadDelegate(set_Function_Pin_4);
            StartDleHandleThread("Info: set Function Pin 4:", 1000);
        }
        #endregion
        #endregion
    }
}
