/*
 * Model numbers under the names that read-all (Defines) and the HDX simulation menu (DeviceTyp)
 * use. Both resolve to Form1.PRIRETRA_DEVICE, the numbering of config.Device. DeviceTyp names
 * without a model of that numbering get values above it, which no config.Device holds.
 * DemoTools names the columns of the MUX status grid.
 */
namespace Priretra
{
    public static class Defines
    {
        public const int DEVICE_ABR200 = Form1.DEVICE_ABR200;
        public const int DEVICE_ARM200 = Form1.DEVICE_ABR200bs2;
        public const int DEVICE_ASR550 = Form1.DEVICE_ASR550;
        public const int DEVICE_ASR550C = Form1.DEVICE_ASR550i;
        public const int DEVICE_ARR800V2 = Form1.DEVICE_ASR550bs2;
        public const int DEVICE_ASR650_V1 = Form1.DEVICE_ASR650_V1;
        public const int DEVICE_ASR650_V2 = Form1.DEVICE_ASR650_V2;
        public const int DEVICE_ASR850 = Form1.DEVICE_ASR650_V2i;
        public const int DEVICE_AWR300 = Form1.DEVICE_AWR300;
        public const int DEVICE_AWR251 = Form1.DEVICE_AWL200;
        public const int DEVICE_AWR250 = Form1.DEVICE_AWR250;
        public const int DEVICE_AST100 = Form1.DEVICE_AST100;
        public const int DEVICE_APR250 = Form1.DEVICE_APR250;
        public const int DEVICE_APR600 = Form1.DEVICE_APR600;
        public const int DEVICE_APR800 = Form1.DEVICE_APR800;
        public const int DEVICE_ARM1 = Form1.DEVICE_RM1;
        public const int DEVICE_AHPR = Form1.DEVICE_HPR;
    }

    public enum DeviceTyp : byte
    {
        ID_B = Form1.DEVICE_ABR200,
        ID_BS2 = Form1.DEVICE_ABR200bs2,
        ASR_530x = Form1.DEVICE_ASR550,
        ASR_530x_Antcont = Form1.DEVICE_ASR550i,
        ASR_530x_BS2 = Form1.DEVICE_ASR550bs2,
        ASR_600x = Form1.DEVICE_ASR650_V1,
        ASR_650x = Form1.DEVICE_ASR650_V2,
        ASR_650x_Antcont = Form1.DEVICE_ASR650_V2i,
        ASR_530x_BS2_Antcont = 0x80,
        ASR_530x_BTLE,
        ASR_530x_BTLE_Antcont,
        ASR_600x_Antcont,
        ASR_650x_BS2,
    }

    public static class DemoTools
    {
        public enum DataGridView_Mux_Columns
        {
            Number,
            Amplitude,
            Phase,
            CP,
            Impedance,
            Status,
            Ena,
            FDX,
            HDX,
            BKG,
        }
    }
}
