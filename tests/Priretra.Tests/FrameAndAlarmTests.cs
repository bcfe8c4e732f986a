extern alias standin;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    public class FrameAndAlarmTests
    {
        /// <summary>
        /// A reader frame whose text holds SOM, DLE and EOM bytes, escaped on the wire, as the reader stand-in sends it.
        /// </summary>
        private static byte[] Frame(out byte[] byt_Payload)
        {
            byt_Payload = new byte[] { DleProtocol.EVT_DEBUG, (byte)'a', 0x02, 0x10, 0x03, (byte)'b' };
            return new StandIn("ASR650").debug_Frame("a\u0002\u0010\u0003b");
        }

        private static DleRxHandlerHost Parse(byte[] byt_Frame)
        {
            DleRxHandlerHost parser = new DleRxHandlerHost();
            // Feeding one byte per call exercises the parser's state across calls, as bytes arrive
            // from a stream.
            foreach (byte b in byt_Frame) parser.update(b);
            return parser;
        }

        [Fact]
        public void ReplyFrame_CompletesWithTheEscapedBytesThrough()
        {
            byte[] payload;
            DleRxHandlerHost parser = Parse(Frame(out payload));

            Assert.True(parser.NewMessageComplite);
            Assert.Equal(DleProtocol.DLE_REPLY, parser.CMD);
            Assert.Equal(payload, parser.Data);
        }

        [Fact]
        public void ReplyFrame_WithABadCrcIsDropped()
        {
            byte[] payload;
            byte[] frame = Frame(out payload);
            // Flipping the lowest bit of the second-to-last byte leaves the framing intact, so
            // only the CRC check can reject the message.
            frame[frame.Length - 2] ^= 0x01;                                      // the CRC byte

            Assert.False(Parse(frame).NewMessageComplite);
        }

        [Fact]
        public void WriteAlarms_FillsCodesAndTextsFromTheRecordList()
        {
            Alarm alarms = new Alarm();
            // Each record is a length byte counting itself, a big-endian code and the text: 6
            // gives 0x0BB9 = 3001 with "Ant", 5 gives 0x0CE4 = 3300 with "TH", and the final 0
            // ends the list.
            byte[] records = { 6, 0x0B, 0xB9, (byte)'A', (byte)'n', (byte)'t', 5, 0x0C, 0xE4, (byte)'T', (byte)'H', 0 };

            alarms.write_Alarms(ref records, records.Length);

            Assert.Equal(2, alarms.get_Amount_of_Alarms());
            Assert.Equal(3001, alarms.AlarmEvent_Buffer[0].ss_Code);
            Assert.Equal("Ant", alarms.AlarmEvent_Buffer[0].str_Text);
            Assert.Equal(3300, alarms.AlarmEvent_Buffer[1].ss_Code);
            Assert.Equal("TH", alarms.AlarmEvent_Buffer[1].str_Text);
            Assert.False(alarms.AlarmResolved);
        }

        [Fact]
        public void WriteAlarms_IgnoresABrokenRecordListAndMarksAResolvedOne()
        {
            Alarm alarms = new Alarm();
            // The length byte says 6, but only 5 bytes remain from it, so no alarm may be stored.
            byte[] broken = { 6, 0x0B, 0xB9, (byte)'A', 0 };      // the record runs past the data
            alarms.write_Alarms(ref broken, broken.Length);
            Assert.Equal(0, alarms.get_Amount_of_Alarms());

            // A list holding only its terminating zero carries no records, which the asserts
            // expect to set AlarmResolved.
            byte[] resolved = { 0 };
            alarms.write_Alarms(ref resolved, resolved.Length);
            Assert.True(alarms.AlarmResolved);
        }
    }
}
