extern alias standin;
using System;
using System.Diagnostics;
using System.Threading;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// DleProtocol against the reader stand-in, in process over TCP 127.0.0.1 (free port).
    /// </summary>
    public class DleProtocolTests : IDisposable
    {
        private readonly StandIn reader = new StandIn("ASR650");
        private readonly DleProtocol dle = new DleProtocol();

        public DleProtocolTests()
        {
            reader.Config[49] = 1;                              // requested-ID mode: no continuous tags
            reader.Start(0);
            Assert.Equal(0, dle.Connect_TcpClient("127.0.0.1", reader.Port));
            Assert.Equal(0, dle.ConnectDevice(240, 255));
        }

        public void Dispose()
        {
            dle.Disconnect();
            reader.Stop();
        }

        private static void WaitFor(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < 3000) Thread.Sleep(20);
        }

        [Fact]
        public void ConnectDevice_LinkIsCheckedAndClosed()
        {
            byte byt_Type = 0;
            Assert.True(dle.IsConnectionOk());
            Assert.Equal(0, dle.CheckConnectionTcpClient("127.0.0.1", reader.Port, 240, 255));
            Assert.NotEqual(0, dle.CheckConnectionTcpClient("127.0.0.1", reader.Port + 1, 240, 255));
            Assert.Equal(0, dle.get_Connection_Request());
            Assert.Equal(0, dle.get_ConnectionType(ref byt_Type));
            Assert.Equal(6, byt_Type);                          // ETHERNET

            dle.Disconnect();
            dle.Disconnect();
            Assert.False(dle.IsConnectionOk());
            Assert.Equal(1007, dle.get_Connection_Request());
        }

        [Fact]
        public void Configuration_WrittenThenReadBack()
        {
            byte byt_Value = 0;
            byte[] block = null;
            Assert.Equal(0, dle.set_Configuration(50, 0x04));
            Assert.Equal(0, dle.get_Configuration(50, ref byt_Value));
            Assert.Equal(0x04, byt_Value);
            Assert.Equal(0, dle.get_Configuration(ref block));
            Assert.True(block.Length >= 27);
            Assert.Equal(0x04, block[50 - 46]);
            Assert.Equal(reader.Node, block[54 - 46]);

            DleProtocol.ConfigPlus[] list = { new DleProtocol.ConfigPlus(51, 0x12), new DleProtocol.ConfigPlus(0xA0, 11000) };
            Assert.Equal(0, dle.set_ConfigurationPlus(list));
            list = new DleProtocol.ConfigPlus[] { null, new DleProtocol.ConfigPlus(0xA0), new DleProtocol.ConfigPlus(51) };
            int int_Index = -1;
            Assert.Equal(0, dle.get_ConfigurationPlus(ref list));
            Assert.Equal(0, dle.get_ConfigurationPlusIndex(ref list, 51, ref int_Index));
            Assert.Equal(2, int_Index);
            Assert.Equal(0x12, list[2].int_Value);
            Assert.Equal(11000, list[1].int_Value);

            Assert.Equal(0, dle.save_Configuration());
            Assert.Equal(0x04, reader.Eeprom[50]);
            Assert.Equal(0, dle.reset_Configuration());
            Assert.Equal(0, dle.get_Configuration(50, ref byt_Value));
            Assert.Equal(0x01, byt_Value);                      // factory value
        }

        [Fact]
        public void Identification_IsWhatTheReaderHolds()
        {
            string str_Version = "", str_Name = "";
            long lng_SerialNr = 0;
            reader.SerialNr = 3000000001;
            Assert.Equal(0, dle.get_Version(ref str_Version));
            Assert.Equal("ASR650 V2.40", str_Version);
            Assert.Equal(0, dle.get_SerialNr(ref lng_SerialNr));
            Assert.Equal(3000000001, lng_SerialNr);
            Assert.Equal(0, dle.set_DeviceName("Barn 3"));
            Assert.Equal(0, dle.get_DeviceName(ref str_Name));
            Assert.Equal("Barn 3", str_Name);
            Assert.Equal("Barn 3", reader.DeviceName);
        }

        [Fact]
        public void ReaderStatus_FillsTheRequestedIdsOnly()
        {
            DleProtocol.ReaderStatus rs = new DleProtocol.ReaderStatus();
            Assert.Equal(0, dle.get_ReaderStatus(ref rs, new byte[] { DleProtocol.DLE_READER_STATUS_U_In, DleProtocol.DLE_READER_STATUS_Cp_FDX, DleProtocol.DLE_READER_STATUS_Phase }));
            Assert.Equal(12000, rs.U_In_mV);
            Assert.Equal(reader.Cp, rs.Ant_Cp_Fdx);
            Assert.Equal(reader.Phase(reader.Cp, 0), rs.Ant_Phase);
            Assert.Equal(-1, rs.Ant_U_mV);
            Assert.Equal(-1, rs.T_uC_mC);
            Assert.Equal(-1, rs.Synchronisation_Status);

            Assert.Equal(0, dle.start_Autotuning());
            Assert.Equal(0, dle.get_ReaderStatus(ref rs, new byte[0]));   // all values
            Assert.Equal(reader.CpResonance, rs.Ant_Cp_Fdx);
            Assert.Equal(0, rs.Ant_Phase);
            Assert.True(rs.T_uC_mC > 0);
        }

        [Fact]
        public void FdxAdv_BlockWrittenReadBackAndLocked()
        {
            byte[] uid = new byte[6], data = null;
            Assert.Equal(0, dle.Fdx_Adv_Read_Uid(ref uid));
            Assert.Equal(reader.FdxAdv.Uid, uid);
            Assert.Equal(0, dle.Fdx_Adv_Write_Single_Block(uid, 5, new byte[] { 0x10, 0x02, 0x03, 0xAA }));
            Assert.Equal(0, dle.Fdx_Adv_Read_Multiple_Blocks(uid, 5, 2, ref data));
            Assert.Equal(8, data.Length);
            Assert.Equal(new byte[] { 0x10, 0x02, 0x03, 0xAA }, new[] { data[0], data[1], data[2], data[3] });

            Assert.Equal(0, dle.Fdx_Adv_Lock_Block(uid, 5));
            Assert.True(reader.FdxAdv.Locked[5]);
            Assert.Equal(1013, dle.Fdx_Adv_Write_Single_Block(uid, 5, new byte[4]));
            Assert.Equal(0, dle.Fdx_Adv_Read_Multiple_Blocks(uid, 5, 1, ref data));
            Assert.Equal(0xAA, data[3]);
        }

        [Fact]
        public void Tags_SentByTheReaderLandInTheTagBuffer()
        {
            OutputFormatConverter.Tag tag = new OutputFormatConverter.Tag();
            reader.PushTag(DleProtocol.TAG_FDX_B, 2, 276, 250000012345);
            WaitFor(() => dle.MyOutputFormatConverter.TagBuffer_get_Amount_of_Tags() > 0);
            dle.MyOutputFormatConverter.TagBuffer_read(ref tag);
            Assert.Equal(276, tag.ss_CountryCode);
            Assert.Equal(250000012345, tag.sd_Id);
            Assert.Equal(2, tag.sb_AntennaNo);
            Assert.Equal("FDX-B", dle.MyOutputFormatConverter.convert_TagType_To_String(tag.sb_TagType));

            Assert.Equal(0, dle.get_Last_ID());                 // mode 1: the tag follows the reply
            WaitFor(() => dle.MyOutputFormatConverter.TagBuffer_get_Amount_of_Tags() > 0);
            dle.MyOutputFormatConverter.TagBuffer_read(ref tag);
            Assert.Equal(reader.TagId, tag.sd_Id);
            Assert.Equal(1013, dle.get_Singel_ID());            // not in trigger mode
        }

        [Fact]
        public void Alarm_SentByTheReaderLandsInMyAlarms()
        {
            reader.PushAlarm(3001, "Antenna is not connected");
            WaitFor(() => dle.MyAlarms.get_Amount_of_Alarms() > 0);
            Assert.Equal(1, dle.MyAlarms.get_Amount_of_Alarms());
            Assert.Equal(3001, dle.MyAlarms.AlarmEvent_Buffer[0].ss_Code);
            Assert.Equal("Antenna is not connected", dle.MyAlarms.AlarmEvent_Buffer[0].str_Text);
        }

        [Fact]
        public void ErrorPaths_SilenceNakAndBadCrc()
        {
            reader.Answer = StandIn.AnswerMode.Silent;
            Assert.Equal(1009, dle.get_Connection_Request());
            reader.Answer = StandIn.AnswerMode.Nak;
            Assert.Equal(1013, dle.get_Connection_Request());
            reader.Answer = StandIn.AnswerMode.BadCrc;
            Assert.Equal(1009, dle.get_Connection_Request());  // the frame is ignored
            reader.Answer = StandIn.AnswerMode.Normal;
            Assert.Equal(0, dle.get_Connection_Request());
        }
    }
}
