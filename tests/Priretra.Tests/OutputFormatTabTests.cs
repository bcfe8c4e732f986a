extern alias standin;
using System.Linq;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// Output Format tab on an ASR650 V2 at level complete.
    /// </summary>
    [Collection(Asr650Program.Name)]
    public class OutputFormatTabTests
    {
        private readonly Asr650Program p;
        private StandIn reader { get { return p.Reader; } }

        public OutputFormatTabTests(Asr650Program program) { p = program; }

        [Fact]
        public void OutputFormat_SetThenGet()
        {
            p.Tick("radioButton_OutputFormat_NLIS");
            p.Run("tabPage_Output_Format", "btn_set_Output_Format");
            // Config[50] holds the output-format code, and NLIS must be sent as 0x08.
            Assert.Equal(0x08, reader.Config[50]);

            reader.Config[50] = 0x21;
            p.Run("tabPage_Output_Format", "btn_get_Output_Format");
            Assert.True(p.Ticked("radioButton_OutputFormat_ASCII_SCP"));
            Assert.Equal(0x21, p.App.Get<DleProtocol>("MyDleDevice").MyOutputFormatConverter.OutputFormat);
        }

        [Fact]
        public void StartCharacter_SetThenGet()
        {
            p.Tick("radioButton_OutputFormat_ISO24631");
            p.Type("txt_OutputFormat_StartCharacter", "0x0D");
            p.Run("tabPage_Output_Format", "btn_OutputFormat_set_Start_character");
            // The box takes hex text, so "0x0D" must arrive as the single byte 0x0D in Config[62].
            Assert.Equal(0x0D, reader.Config[62]);

            reader.Config[62] = 'A';
            p.Run("tabPage_Output_Format", "btn_OutputFormat_get_Start_character");
            // On get the byte comes back as its character, so 'A' shows as "A" and not as hex
            // text.
            Assert.Equal("A", p.App.Text("txt_OutputFormat_StartCharacter"));

            p.Type("txt_OutputFormat_StartCharacter", "");                    // an empty box sends STX
            p.Run("tabPage_Output_Format", "btn_OutputFormat_set_Start_character");
            Assert.Equal(0x02, reader.Config[62]);
            // After the set, the box is rewritten in hex form with the byte actually sent.
            Assert.Equal("0x02", p.App.Text("txt_OutputFormat_StartCharacter"));
        }

        [Fact]
        public void CustomFormat_ThreeBytesSetThenGet()
        {
            string[] byte0 = { "IdCode", "NumberFormat", "TagType", "ReservedField", "Retagging", "UserCode", "DataBlock" };
            string[] byte1 = { "ExtendedCode", "CountryCode", "LeadingZeros", "CommandPrompt", "AnimalFlag", "FieldDelimiter" };
            p.Tick("radioButton_OutputFormat_CustomFormat");
            // These are the indexes chosen per combo, in the same order as the names in byte0 and
            // byte1. Together with the initial character and the antenna they must produce the
            // three bytes asserted below.
            int[] set0 = { 1, 0, 2, 0, 1, 0, 1 }, set1 = { 1, 1, 0, 1, 0, 3 };
            for (int i = 0; i < byte0.Length; i++) p.Select("comboBox_CustomFormat_" + byte0[i], set0[i]);
            for (int i = 0; i < byte1.Length; i++) p.Select("comboBox_CustomFormat_" + byte1[i], set1[i]);
            p.Select("comboBox_CustomFormat_InitialCharacter", 1);      // "#"
            p.Select("comboBox_CustomFormat_AntennaNr", 1);
            p.Run("tabPage_Output_Format", "btn_set_Custom_Format");
            // Config[59] to Config[61] receive the three custom-format bytes.
            Assert.Equal(new[] { 0xA9, 0x6B, 0xA3 }, new[] { reader.Config[59], reader.Config[60], reader.Config[61] });

            reader.Config[59] = 0x15;                                   // ID, tag type 1, reserved
            reader.Config[60] = 0x44;                                   // leading zeros, delimiter 2
            reader.Config[61] = 0x58;                                   // "X", no antenna
            p.Run("tabPage_Output_Format", "btn_get_Custom_Format");
            // Each combo's index is read back in the name order of byte0 and byte1 and compared as
            // a whole array.
            Assert.Equal(new[] { 1, 0, 1, 1, 0, 0, 0 }, byte0.Select(c => p.Index("comboBox_CustomFormat_" + c)).ToArray());
            Assert.Equal(new[] { 0, 0, 1, 0, 0, 2 }, byte1.Select(c => p.Index("comboBox_CustomFormat_" + c)).ToArray());
            // Writing 'X' into Config[61] selects index 3 and puts "X" into the text box beside
            // the combo.
            Assert.Equal(3, p.Index("comboBox_CustomFormat_InitialCharacter"));
            Assert.Equal("X", p.App.Text("txt_CustomFormat_InitialCharacter"));
            Assert.Equal(0, p.Index("comboBox_CustomFormat_AntennaNr"));
            // The example label must follow the values just read.
            Assert.Equal("Example: XT;RR;000010010224", p.App.Text("lab_CustomFormat_Example"));
        }

        [Fact]
        public void RssiOutput_SetThenGet()
        {
            try
            {
                p.Tick("radioButton_OutputFormat_ByteStructure");
                p.Tick("radioButton_OutputFormat_RSSI_Output_On");
                p.Run("tabPage_Output_Format", "radioButton_OutputFormat_set_RSSI_Output");
                Assert.Equal(1, reader.Config[71]);

                reader.Config[71] = 0;
                p.Run("tabPage_Output_Format", "radioButton_OutputFormat_get_RSSI_Output");
                Assert.True(p.Ticked("radioButton_OutputFormat_RSSI_Output_Off"));
                Assert.False(p.Ticked("radioButton_OutputFormat_RSSI_Output_On"));
            }
            finally
            {
                reader.Config[71] = 0;
            }
        }

        [Fact]
        public void ZeroTagOutput_SetThenGet()
        {
            p.Tick("radioButton_Mode_Continuous_ID_output");             // zero-tag output is a continuous-mode switch
            p.Tick("checkBox_ZeroTagOutput_On");
            p.Tick("checkBox_ZeroTagOutput_HDX");
            p.Run("tabPage_Output_Format", "btn_set_ZeroTagOutput");
            // With On and HDX ticked the byte is 5. Writing 4 below leaves only HDX ticked, so On
            // accounts for the difference of 1.
            Assert.Equal(5, reader.Config[48]);

            reader.Config[48] = 4;
            p.Run("tabPage_Output_Format", "btn_get_ZeroTagOutput");
            Assert.False(p.Ticked("checkBox_ZeroTagOutput_On"));
            Assert.True(p.Ticked("checkBox_ZeroTagOutput_HDX"));
        }
    }

    /// <summary>
    /// Temperature output, offered by the ABR200 layout only.
    /// </summary>
    [Collection(Abr200Program.Name)]
    public class OutputFormatTabAbr200Tests
    {
        private readonly Abr200Program p;

        public OutputFormatTabAbr200Tests(Abr200Program program) { p = program; }

        [Fact]
        public void TemperatureOutput_SetThenGet()
        {
            // Index 2 is written as the value 2, and the value 4 selects index 4: the combo index
            // and Config[85] are the same number in both directions.
            p.Select("comboBox_TemperatureOutput", 2);
            p.Run("tabPage_Output_Format", "btn_OutputFormat_set_TemperatureOutput");
            Assert.Equal(2, p.Reader.Config[85]);

            p.Reader.Config[85] = 4;
            p.Run("tabPage_Output_Format", "btn_OutputFormat_get_TemperatureOutput");
            Assert.Equal(4, p.Index("comboBox_TemperatureOutput"));
        }
    }
}
