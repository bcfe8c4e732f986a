/*
 * Queries a connected reader for groups of status values, grouped by reader model, and writes the
 * formatted results into the form's text boxes. Each button handler stores a worker method in the
 * shared MyInfoThreadDelegate field and then calls StartDleHandleThread with a title and a number,
 * so the delegate must be assigned first. The worker creates a new DleProtocol.ReaderStatus and
 * fills it through MyDleDevice.get_ReaderStatus, passing an array of request codes. Only when the
 * call returns DRE_OK does the worker hand the status to a display overload of the same name. The
 * display overloads format each field with MyTools.Convert_Float_to_String and write it through
 * ThreadSafe.Set_TextBox_Text, and the worker returns the device error code unchanged.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports; // serial port class
using System.Threading; // for Thread.Sleep
using System.Runtime.InteropServices; // for COM Port handling (DllImport)

namespace Priretra
{
    public partial class Form1 : Form
    {



        /// <summary>
        /// Fills the ASR550 antenna boxes from a status that has already been queried. It reads the
        /// same six fields in the same formats as the ASR650 antenna display, so the two methods
        /// differ only in the text boxes they target.
        /// </summary>
        private void get_ReaderStatus_ASR550_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Ant_U_mV is a millivolt field. It is passed with a factor of 1000 and one decimal
            // place and is labelled in volts.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_U_Ant, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000.0f, 1, false) + " V");
            // Phase uses a factor of 1 with no decimals and gets a degree sign. The false flag
            // matches the other antenna fields.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_Phase, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Phase, 1.0f, 0, false) + "°");
            // The FDX tuning value is shown as a bare number with no unit.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_CP_FDX, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Cp_Fdx, 1.0f, 0, false));
            // The antenna number bypasses the float formatter and is shown with plain ToString.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_Nr, MyReaderStatus.Ant_Nr.ToString());
            // The numeric antenna status code is turned into text before display, rather than
            // showing the raw value.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_Status, convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status));
            // Impedance uses a factor of 1 with no decimals and is labelled in ohms.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR550_Antenna_Impedance, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Impedance, 1.0f, 0, false) + " Ω");
        }


        /// <summary>
        /// The worker to run reaches StartDleHandleThread only through the shared
        /// MyInfoThreadDelegate field. That is why the field is assigned first; a later click
        /// replaces it with that button's worker.
        /// </summary>
        private void btn_ReaderStatus_ASR650_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ASR650_PowerSupplyVoltage);
            // The first argument is this query's title. Every ASR, AWR, AWL and AST query here
            // passes 3000; only the wireless sync handler passes 1000.
            StartDleHandleThread(@"Info: get Reader Status - Pover Supply Voltage:", 3000);
        }


        /// <summary>
        /// Runs as the worker. It requests the input and RF supply voltages in a single device call
        /// and returns the device error code. On any code other than DRE_OK nothing is written, so
        /// the text boxes keep whatever they showed before.
        /// </summary>
        private int get_ReaderStatus_ASR650_PowerSupplyVoltage()
        {
            // A new status object is made for every query, so no field from an earlier query is
            // carried into this one.
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Each request code selects one reading. The display overload reads named fields of
            // the status rather than positions in this array, so every field it shows needs its
            // code here.
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_U_In, DleProtocol.DLE_READER_STATUS_U_Rf };
            // Passing by ref lets get_ReaderStatus fill the status object, or replace it, for the
            // caller.
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            // The display step is gated on DRE_OK, so partly filled data from a failed exchange is
            // never shown.
            if (ec == MyDleDevice.DRE_OK)
            {
                // This resolves to the void overload that takes the status; it is not a recursive
                // call, because the argument lists differ.
                get_ReaderStatus_ASR650_PowerSupplyVoltage(MyReaderStatus);
            }
            // The error code is returned unchanged to whatever invokes MyInfoThreadDelegate, which
            // keeps its int result.
            return ec;
        }


        /// <summary>
        /// Shows the ASR650 supply voltages. U_In has one decimal and U_Rf has two; both are
        /// millivolt fields scaled by 1000 and labelled in volts.
        /// </summary>
        private void get_ReaderStatus_ASR650_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_In, MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, 1000.0f, 1, true) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_PowerSupplyVoltage_U_Rf, MyTools.Convert_Float_to_String(MyReaderStatus.U_Rf_mV, 1000.0f, 2, true) + " V");
        }



        /// <summary>
        /// Same pattern as the voltage button: assign the worker, then start the thread with this
        /// query's title.
        /// </summary>
        private void btn_ReaderStatus_ASR650_PowerSupplyCurrent_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ASR650_PowerSupplyCurrent);
            StartDleHandleThread(@"Info: get Reader Status - Pover Supply Current:", 3000);
        }


        /// <summary>
        /// Requests only the RF current. A failed query leaves the current box unchanged.
        /// </summary>
        private int get_ReaderStatus_ASR650_PowerSupplyCurrent()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_I_Rf };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_ASR650_PowerSupplyCurrent(MyReaderStatus);
            }
            return ec;
        }


        private void get_ReaderStatus_ASR650_PowerSupplyCurrent(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // I_Rf_mA stays in milliamps, with a factor of 1 and no decimals.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_PowerSupplyCurrent_I_Rf, MyTools.Convert_Float_to_String(MyReaderStatus.I_Rf_mA, 1.0f, 0, true) + " mA");
        }


        /// <summary>
        /// Starts the ASR650 temperature query on the worker thread.
        /// </summary>
        private void btn_ReaderStatus_ASR650_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ASR650_Temperature);
            StartDleHandleThread(@"Info: get Reader Status - Temperature:", 3000);
        }


        /// <summary>
        /// A single request code, so only the controller temperature is read.
        /// </summary>
        private int get_ReaderStatus_ASR650_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_T_uC };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_ASR650_Temperature(MyReaderStatus);
            }
            return ec;
        }


        private void get_ReaderStatus_ASR650_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // T_uC_mC is in thousandths of a degree. The factor of 1000 and one decimal give a
            // reading in °C.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Temperature_µC, MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, 1000.0f, 1, false) + " °C");
        }



        /// <summary>
        /// Starts the ASR650 antenna query. It is the largest antenna request among these models.
        /// </summary>
        private void btn_ReaderStatus_ASR650_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ASR650_Antenna);
            StartDleHandleThread(@"Info: get Reader Status - Antenna:", 3000);
        }


        /// <summary>
        /// Requests all six antenna readings in one device call. The display overload fills one box
        /// per code.
        /// </summary>
        private int get_ReaderStatus_ASR650_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            // Adding an antenna box means adding its code to this array; otherwise the box would
            // show a field that was never requested in this query.
            byte[] Requests = {
                DleProtocol.DLE_READER_STATUS_U_Ant,
                DleProtocol.DLE_READER_STATUS_Phase,
                DleProtocol.DLE_READER_STATUS_Cp_FDX,
                DleProtocol.DLE_READER_STATUS_Ant_Nr,
                DleProtocol.DLE_READER_STATUS_Ant_Status,
                DleProtocol.DLE_READER_STATUS_Impedance};
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_ASR650_Antenna(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Same formats as the ASR550 antenna display: volts with one decimal, degrees, bare tuning
        /// value, number, status text and ohms.
        /// </summary>
        private void get_ReaderStatus_ASR650_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_U_Ant, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000.0f, 1, false) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_Phase, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Phase, 1.0f, 0, false) + "°");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_CP_FDX, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Cp_Fdx, 1.0f, 0, false));
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_Nr, MyReaderStatus.Ant_Nr.ToString());
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_Status, convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status));
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Antenna_Impedance, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Impedance, 1.0f, 0, false) + " Ω");
        }



        /// <summary>
        /// Starts the ASR650 synchronisation query.
        /// </summary>
        private void btn_ReaderStatus_ASR650_Synchronisation_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_ASR650_Synchronisation);
            StartDleHandleThread(@"Info: get Reader Status - Synchronisation:", 3000);
        }


        /// <summary>
        /// Requests only the synchronisation mode code. The code is mapped to text by the display
        /// overload.
        /// </summary>
        private int get_ReaderStatus_ASR650_Synchronisation()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_Synchronisation_Status };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_ASR650_Synchronisation(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Maps synchronisation codes 0 to 4 to mode names. Any other value shows "???" without the
        /// raw number, unlike the charger status text, which appends the value.
        /// </summary>
        private void get_ReaderStatus_ASR650_Synchronisation(DleProtocol.ReaderStatus MyReaderStatus)
        {
            switch (MyReaderStatus.Synchronisation_Status)
            {
                // 0 means synchronisation is off.
                case(0):
                    ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Synchronisation_Status, "Off");
                    break;
                // 1 is the source (master) role; codes 2 to 4 are sink variants.
                case(1):
                    ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Synchronisation_Status, "Source (Master)");
                    break;
                case(2):
                    ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Synchronisation_Status, "Sink (Slave)");
                    break;
                case (3):
                    ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Synchronisation_Status, "Sink (SearchHDX)");
                    break;
                case (4):
                    ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Synchronisation_Status, "Sink (SearchFDX)");
                    break;
                // Codes outside 0 to 4 land here, so a new mode code reported by a reader would
                // show only "???".
                default:
                    ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_ASR650_Synchronisation_Status, "???");
                    break;
            }
        }






        /// <summary>
        /// Starts the AWR300 supply voltage query.
        /// </summary>
        private void btn_ReaderStatus_AWR300_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWR300_PowerSupplyVoltage);
            StartDleHandleThread(@"Info: get Reader Status - Pover Supply Voltage:", 3000);
        }


        /// <summary>
        /// The AWR300 reports three supply voltages in one call: input, USB and battery. It has no
        /// RF voltage, unlike the ASR650.
        /// </summary>
        private int get_ReaderStatus_AWR300_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_U_In, DleProtocol.DLE_READER_STATUS_U_USB, DleProtocol.DLE_READER_STATUS_U_Bat };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWR300_PowerSupplyVoltage(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// All three AWR300 voltages use two decimals, compared with the ASR650 input voltage's
        /// one.
        /// </summary>
        private void get_ReaderStatus_AWR300_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_In, MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, 1000.0f, 2, true) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_USB, MyTools.Convert_Float_to_String(MyReaderStatus.U_USB_mV, 1000.0f, 2, true) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_PowerSupplyVoltage_U_Bat, MyTools.Convert_Float_to_String(MyReaderStatus.U_Bat_mV, 1000.0f, 2, true) + " V");
        }



        /// <summary>
        /// Starts the AWR300 temperature query.
        /// </summary>
        private void btn_ReaderStatus_AWR300_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWR300_Temperature);
            StartDleHandleThread(@"Info: get Reader Status - Temperature:", 3000);
        }


        /// <summary>
        /// Requests two temperatures in one call: controller and battery.
        /// </summary>
        private int get_ReaderStatus_AWR300_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_T_uC, DleProtocol.DLE_READER_STATUS_T_Bat };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWR300_Temperature(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Both temperature fields are in thousandths of a degree and are shown in °C with one
        /// decimal.
        /// </summary>
        private void get_ReaderStatus_AWR300_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Temperature_T_Uc, MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, 1000.0f, 1, false) + " °C");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Temperature_T_Bat, MyTools.Convert_Float_to_String(MyReaderStatus.T_Bat_mC, 1000.0f, 1, false) + " °C");
        }



        /// <summary>
        /// Starts the AWR300 antenna query.
        /// </summary>
        private void btn_ReaderStatus_AWR300_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWR300_Antenna);
            StartDleHandleThread(@"Info: get Reader Status - Antenna:", 3000);
        }


        /// <summary>
        /// Four antenna codes. The AWR300 display has no antenna number or impedance box, so those
        /// codes are not requested.
        /// </summary>
        private int get_ReaderStatus_AWR300_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = {
                DleProtocol.DLE_READER_STATUS_U_Ant,
                DleProtocol.DLE_READER_STATUS_Phase,
                DleProtocol.DLE_READER_STATUS_Cp_FDX,
                DleProtocol.DLE_READER_STATUS_Ant_Status};
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWR300_Antenna(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Uses the same antenna formats as the ASR models, but only for the four requested fields.
        /// </summary>
        private void get_ReaderStatus_AWR300_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Antenna_U_Ant, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000.0f, 1, false) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Antenna_Phase, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Phase, 1.0f, 0, false) + "°");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Antenna_CP_FDX, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Cp_Fdx, 1.0f, 0, false));
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Antenna_Status, convert_Antenna_Status_to_String(MyReaderStatus.Ant_Status));
        }



        /// <summary>
        /// Starts the AWR300 status query, which covers only the battery charger state.
        /// </summary>
        private void btn_ReaderStatus_AWR300_Status_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWR300_Status);
            StartDleHandleThread(@"Info: get Reader Status - Status:", 3000);
        }


        /// <summary>
        /// Requests the battery charger status code. It is converted to text by
        /// convert_Status_Bat_Charger_to_String.
        /// </summary>
        private int get_ReaderStatus_AWR300_Status()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_Status_Bat_Charger };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWR300_Status(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Shows the charger state as text rather than as a raw number.
        /// </summary>
        private void get_ReaderStatus_AWR300_Status(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_Status_Bat_Charger, convert_Status_Bat_Charger_to_String(MyReaderStatus.Status_Bat_Charger));
        }


        /// <summary>
        /// Shared by the AWR300 and AWL200 status displays. Codes 0 to 2 map to fixed phrases, and
        /// any other code keeps its value visible, for example 5 becomes "??? 5".
        /// </summary>
        private String convert_Status_Bat_Charger_to_String(int ul_Value)
        {
            switch(ul_Value)
            {
                case(0):
                    return "Off";
                case(1):
                    return "Charge complete";
                case(2):
                    return "Charge-in-progress";
                default:
                    // Appending the raw value lets an unexpected code still be read off the
                    // screen.
                    return "??? " + ul_Value.ToString();
            }
        }


        /// <summary>
        /// Starts the AWR300 current query. Its title string is the same one the status query uses.
        /// </summary>
        private void btn_ReaderStatus_AWR300_PowerSupplyCurrent_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWR300_PowerSupplyCurrent);
            StartDleHandleThread(@"Info: get Reader Status - Status:", 3000);
        }


        /// <summary>
        /// Requests only the RF current, the same code the ASR650 current query uses.
        /// </summary>
        private int get_ReaderStatus_AWR300_PowerSupplyCurrent()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_I_Rf };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWR300_PowerSupplyCurrent(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// RF current is shown in milliamps, with a factor of 1 and no decimals.
        /// </summary>
        private void get_ReaderStatus_AWR300_PowerSupplyCurrent(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWR300_PowerSupplyCurrent_I_Rf, MyTools.Convert_Float_to_String(MyReaderStatus.I_Rf_mA, 1.0f, 0, true) + " mA");
        }





        /// <summary>
        /// Starts the AWL200 supply voltage query.
        /// </summary>
        private void btn_ReaderStatus_AWL200_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWL200_PowerSupplyVoltage);
            StartDleHandleThread(@"Info: get Reader Status - Pover Supply Voltage:", 3000);
        }


        /// <summary>
        /// The AWL200 is queried for USB and battery voltage only; no input voltage is requested.
        /// </summary>
        private int get_ReaderStatus_AWL200_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_U_USB, DleProtocol.DLE_READER_STATUS_U_Bat };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWL200_PowerSupplyVoltage(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Both voltages are millivolt fields shown in volts with two decimals.
        /// </summary>
        private void get_ReaderStatus_AWL200_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_USB, MyTools.Convert_Float_to_String(MyReaderStatus.U_USB_mV, 1000.0f, 2, true) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_PowerSupplyVoltage_U_Bat, MyTools.Convert_Float_to_String(MyReaderStatus.U_Bat_mV, 1000.0f, 2, true) + " V");
        }


        /// <summary>
        /// Starts the AWL200 antenna query.
        /// </summary>
        private void btn_ReaderStatus_AWL200_Antenna_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWL200_Antenna);
            StartDleHandleThread(@"Info: get Reader Status - Antenna:", 3000);
        }


        /// <summary>
        /// Only antenna voltage and phase are requested, because the AWL200 display has just these
        /// two boxes.
        /// </summary>
        private int get_ReaderStatus_AWL200_Antenna()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_U_Ant,
                DleProtocol.DLE_READER_STATUS_Phase};
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWL200_Antenna(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Shows the AWL200 antenna readings.
        /// </summary>
        private void get_ReaderStatus_AWL200_Antenna(DleProtocol.ReaderStatus MyReaderStatus)
        {
            // Unlike the other models' antenna voltage, this one is formatted with zero decimals.
            // The same 1000 factor still applies.
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_Antenna_U_Ant, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000.0f, 0, false) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_Antenna_Phase, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Phase, 1.0f, 0, false) + "°");
        }


        /// <summary>
        /// Starts the AWL200 temperature query.
        /// </summary>
        private void btn_ReaderStatus_AWL200_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWL200_Temperature);
            StartDleHandleThread(@"Info: get Reader Status - Temperature:", 3000);
        }


        /// <summary>
        /// Requests only the controller temperature.
        /// </summary>
        private int get_ReaderStatus_AWL200_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_T_uC };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWL200_Temperature(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Shows the controller temperature in °C with one decimal, from thousandths of a degree.
        /// </summary>
        private void get_ReaderStatus_AWL200_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_Temperature_T_Uc, MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, 1000.0f, 1, false) + " °C");
        }


        /// <summary>
        /// Starts the AWL200 status query.
        /// </summary>
        private void btn_ReaderStatus_AWL200_Status_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWL200_Status);
            StartDleHandleThread(@"Info: get Reader Status - Status:", 3000);
        }


        /// <summary>
        /// Requests the battery charger code. It uses the same converter as the AWR300.
        /// </summary>
        private int get_ReaderStatus_AWL200_Status()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_Status_Bat_Charger};
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWL200_Status(MyReaderStatus);
            }
            return ec;
        }


        private void get_ReaderStatus_AWL200_Status(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_Status_Bat_Charger, convert_Status_Bat_Charger_to_String(MyReaderStatus.Status_Bat_Charger));
        }


        /// <summary>
        /// Starts the AWL200 current query. Like the AWR300 current query, it reuses the status
        /// title.
        /// </summary>
        private void btn_ReaderStatus_AWL200_PowerSupplyCurrent_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AWL200_PowerSupplyCurrent);
            StartDleHandleThread(@"Info: get Reader Status - Status:", 3000);
        }


        /// <summary>
        /// The AWL200 reports battery current rather than RF current, so it requests I_Bat.
        /// </summary>
        private int get_ReaderStatus_AWL200_PowerSupplyCurrent()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_I_Bat};
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AWL200_PowerSupplyCurrent(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Battery current is shown in milliamps with no decimals.
        /// </summary>
        private void get_ReaderStatus_AWL200_PowerSupplyCurrent(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AWL200_PowerSupplyCurrent_I_BAT, MyTools.Convert_Float_to_String(MyReaderStatus.I_Bat_mA, 1.0f, 0, true) + " mA");
        }



        /// <summary>
        /// Starts the AST100 supply voltage query.
        /// </summary>
        private void btn_ReaderStatus_AST100_PowerSupplyVoltage_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AST100_PowerSupplyVoltage);
            StartDleHandleThread(@"Info: get Reader Status - Pover Supply Voltage:", 3000);
        }


        /// <summary>
        /// The AST100 is queried for input and USB voltage; no battery or RF voltage is requested.
        /// </summary>
        private int get_ReaderStatus_AST100_PowerSupplyVoltage()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_U_In, DleProtocol.DLE_READER_STATUS_U_USB };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AST100_PowerSupplyVoltage(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Both AST100 voltages are shown in volts with two decimals.
        /// </summary>
        private void get_ReaderStatus_AST100_PowerSupplyVoltage(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AST100_PowerSupplyVoltage_U_IN, MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, 1000.0f, 2, true) + " V");
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AST100_PowerSupplyVoltage_U_USB, MyTools.Convert_Float_to_String(MyReaderStatus.U_USB_mV, 1000.0f, 2, true) + " V");
        }


        /// <summary>
        /// Starts the AST100 temperature query.
        /// </summary>
        private void btn_ReaderStatus_AST100_Temperature_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_AST100_Temperature);
            StartDleHandleThread(@"Info: get Reader Status - Temperature:", 3000);
        }


        /// <summary>
        /// Requests only the controller temperature.
        /// </summary>
        private int get_ReaderStatus_AST100_Temperature()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_T_uC };
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_AST100_Temperature(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Shows the controller temperature in °C with one decimal.
        /// </summary>
        private void get_ReaderStatus_AST100_Temperature(DleProtocol.ReaderStatus MyReaderStatus)
        {
            ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_AST100_Temperature_T_Uc, MyTools.Convert_Float_to_String(MyReaderStatus.T_uC_mC, 1000.0f, 1, false) + " °C");
        }





        /// <summary>
        /// Gathers every value of the RM1 panel with one device call of twelve request codes,
        /// covering supply, RF, antenna and receiver levels. Two of the entries are literal byte
        /// values rather than named DleProtocol constants.
        /// </summary>
        private int get_ReaderStatus_RM1()
        {
            DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
            byte[] Requests = { DleProtocol.DLE_READER_STATUS_U_In, DleProtocol.DLE_READER_STATUS_U_Rf, DleProtocol.DLE_READER_STATUS_I_Rf, 148,
                68, DleProtocol.DLE_READER_STATUS_U_Ant, DleProtocol.DLE_READER_STATUS_Phase, DleProtocol.DLE_READER_STATUS_Impedance,
                DleProtocol.DLE_READER_STATUS_Cp_FDX, DleProtocol.DLE_READER_STATUS_U_Pkpk_FDX, DleProtocol.DLE_READER_STATUS_U_Mean_HDX, DleProtocol.DLE_READER_STATUS_U_Mean_bkg};
            int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
            if (ec == MyDleDevice.DRE_OK)
            {
                get_ReaderStatus_RM1(MyReaderStatus);
            }
            return ec;
        }


        /// <summary>
        /// Fills the whole RM1 panel from one status. The fields span RF supply, antenna tuning,
        /// receiver levels and input voltage.
        /// </summary>
        private void get_ReaderStatus_RM1(DleProtocol.ReaderStatus MyReaderStatus)
        {
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_Voltage, MyTools.Convert_Float_to_String(MyReaderStatus.U_Rf_mV, 1000.0f, 1, true) + " V");
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_Current, MyTools.Convert_Float_to_String(MyReaderStatus.I_Rf_mA, 1.0f, 0, true) + " mA");
                // P_Rf_mW is a milliwatt field. It is passed with a factor of 1000 and two
                // decimals and is labelled in watts.
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_Power, MyTools.Convert_Float_to_String(MyReaderStatus.P_Rf_mW, 1000.0f, 2, true) + " W");
                // The RF temperature uses the same thousandths-to-°C scaling as the controller
                // temperatures.
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_Temp, MyTools.Convert_Float_to_String(MyReaderStatus.T_Rf_mC, 1000.0f, 1, true) + "°C");
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_Amplitude, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_U_mV, 1000.0f, 1, false) + " V");
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_Phase, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Phase, 1.0f, 0, false) + "°");
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_Impedance, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Impedance, 1.0f, 0, false) + " Ω");
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_Tuning, MyTools.Convert_Float_to_String(MyReaderStatus.Ant_Cp_Fdx, 1.0f, 0, false) );
                // Shows the FDX peak-to-peak level twice, first as raw mV and then as a
                // percentage. The percentage multiplies the value by int_TIMEOUT_FAKTOR before
                // dividing by 3300, and the result is formatted with no decimals.
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_FDX, MyTools.Convert_Float_to_String(MyReaderStatus.FDX_U_Pkpk_mV, 1, 0, true) + " mV / " + MyTools.Convert_Float_to_String((MyReaderStatus.FDX_U_Pkpk_mV * int_TIMEOUT_FAKTOR)/3300, 1, 0, true) + " %");
                // The HDX mean level uses the same mV and percentage pair with the same formula as
                // the FDX line.
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_HDX, MyTools.Convert_Float_to_String(MyReaderStatus.HDX_Rssi_Mean_mV, 1, 0, true) + " mV / " + MyTools.Convert_Float_to_String((MyReaderStatus.HDX_Rssi_Mean_mV * int_TIMEOUT_FAKTOR) / 3300, 1, 0, true) + " %");
                // The HDX background level uses the same pair, which lets it be compared directly
                // with the HDX mean on screen.
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_BKG, MyTools.Convert_Float_to_String(MyReaderStatus.HDX_Rssi_Bkg_Mean_mV, 1, 0, true) + " mV / " + MyTools.Convert_Float_to_String((MyReaderStatus.HDX_Rssi_Bkg_Mean_mV * int_TIMEOUT_FAKTOR) / 3300, 1, 0, true) + " %");
                // The input voltage is shown with one decimal, as in the ASR650 voltage display.
                ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_RM1_U_IN, MyTools.Convert_Float_to_String(MyReaderStatus.U_In_mV, 1000.0f, 1, true) + " V");
        }




		/// <summary>
		/// Starts the FDX receiver query.
		/// </summary>
		private void btn_ReaderStatus_Receiver_FDX_Click(object sender, EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_Receiver_FDX);
            StartDleHandleThread(@"Info: get Reader Status - Receiver FDX:", 3000);
		}


		/// <summary>
		/// Requests the mean, RMS and peak-to-peak FDX receiver levels in one call.
		/// </summary>
		private int get_ReaderStatus_Receiver_FDX()
		{
			DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
			byte[] Requests = { DleProtocol.DLE_READER_STATUS_U_Mean_FDX, DleProtocol.DLE_READER_STATUS_U_RMS_FDX, DleProtocol.DLE_READER_STATUS_U_Pkpk_FDX };
			int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
			if (ec == MyDleDevice.DRE_OK)
			{
				get_ReaderStatus_Receiver_FDX(MyReaderStatus);
			}
			return ec;
		}


		/// <summary>
		/// All three FDX levels stay in millivolts, with a factor of 1 and no decimals.
		/// </summary>
		private void get_ReaderStatus_Receiver_FDX(DleProtocol.ReaderStatus MyReaderStatus)
		{
			ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_FDX_Mean, MyTools.Convert_Float_to_String(MyReaderStatus.FDX_U_Mean_mV, 1, 0, true) + " mV");
			ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_FDX_RMS, MyTools.Convert_Float_to_String(MyReaderStatus.FDX_U_RMS_mV, 1, 0, true) + " mV");
			ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_FDX_Pkpk, MyTools.Convert_Float_to_String(MyReaderStatus.FDX_U_Pkpk_mV, 1, 0, true) + " mV");
		}




		/// <summary>
		/// Starts the HDX receiver query. The worker may repeat the query, depending on the Mean 10
		/// checkbox.
		/// </summary>
		private void btn_ReaderStatus_Receiver_HDX_Click(object sender, EventArgs e)
		{
			MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_Receiver_HDX);
            StartDleHandleThread(@"Info: get Reader Status - Receiver HDX:", 3000);
		}


		/// <summary>
		/// Reads the HDX mean and max levels. When checkBox_ReaderStatus_Mean_10 is checked, it
		/// averages ten readings; otherwise it shows the single reading. The ec that decides
		/// display is the result of the last device call made.
		/// </summary>
		private int get_ReaderStatus_Receiver_HDX()
		{
			DleProtocol.ReaderStatus MyReaderStatus = new DleProtocol.ReaderStatus();
			byte[] Requests = { DleProtocol.DLE_READER_STATUS_U_Mean_HDX, DleProtocol.DLE_READER_STATUS_U_Max_HDX };
			// The first reading goes straight into MyReaderStatus and becomes the starting sum for
			// the average.
			int ec = MyDleDevice.get_ReaderStatus(ref MyReaderStatus, Requests);
			// get Mean 10
			if( checkBox_ReaderStatus_Mean_10.Checked == true && ec == MyDleDevice.DRE_OK)
			{
				// A separate status receives each repeated reading, so the running sums in
				// MyReaderStatus are not overwritten.
				DleProtocol.ReaderStatus MyMeanReaderStatus = new DleProtocol.ReaderStatus();
				int cnt;
				// Starting at 1 makes nine more queries, for ten readings in all together with the
				// first.
				for (cnt = 1; cnt < 10;cnt++ )
				{
					ec = MyDleDevice.get_ReaderStatus(ref MyMeanReaderStatus, Requests);
					if (ec != MyDleDevice.DRE_OK)
					{
						// On a failed query the loop stops with cnt equal to the number of
						// readings summed so far. Because ec is then not DRE_OK, the averaged
						// values are not shown.
						break;
					}
					// Only the two HDX fields are summed. Every other field keeps its value from
					// the first reading.
					MyReaderStatus.HDX_Rssi_Mean_mV += MyMeanReaderStatus.HDX_Rssi_Mean_mV;
					MyReaderStatus.HDX_Rssi_Max_mV += MyMeanReaderStatus.HDX_Rssi_Max_mV;
				}
				// Example: if all calls succeed, cnt ends at 10, so the sum of ten readings is
				// divided by 10. If the third loop pass fails, cnt is 3, so three readings are
				// divided by 3.
				MyReaderStatus.HDX_Rssi_Mean_mV /= cnt;
				MyReaderStatus.HDX_Rssi_Max_mV /= cnt;
			}

			// When the checkbox is unchecked or the first call failed, this tests the first
			// call's result; otherwise it tests the last repeated call's result.
			if (ec == MyDleDevice.DRE_OK)
			{
				get_ReaderStatus_Receiver_HDX(MyReaderStatus);
			}
			return ec;
		}


		/// <summary>
		/// Shows the HDX mean and max in millivolts with no decimals. The values are either single
		/// readings or ten-reading averages.
		/// </summary>
		private void get_ReaderStatus_Receiver_HDX(DleProtocol.ReaderStatus MyReaderStatus)
		{
			ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_HDX_Mean, MyTools.Convert_Float_to_String(MyReaderStatus.HDX_Rssi_Mean_mV, 1, 0, true) + " mV");
			ThreadSafe.Set_TextBox_Text(txt_ReaderStatus_Receiver_HDX_Max, MyTools.Convert_Float_to_String(MyReaderStatus.HDX_Rssi_Max_mV, 1, 0, true) + " mV");
		}



        /// <summary>
        /// Starts the wireless sync query. It passes 1000 to StartDleHandleThread where every other
        /// handler here passes 3000.
        /// </summary>
        private void btn_ReaderStatus_Wirelesssync_Click(object sender, EventArgs e)
        {
            MyInfoThreadDelegate = new InfoThreadDelegate(get_ReaderStatus_Wirelesssync);
            StartDleHandleThread(@"Info: get Reader Status - Wirelesssny:", 1000);
        }

    }
}
