using Xunit;

namespace Priretra.Tests
{
    public class FrameAndAlarmTests
    {
        [Fact]
        public void WriteAlarms_FillsCodesAndTextsFromTheRecordList()
        {
            Alarm alarms = new Alarm();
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
            byte[] broken = { 6, 0x0B, 0xB9, (byte)'A', 0 };      // the record runs past the data
            alarms.write_Alarms(ref broken, broken.Length);
            Assert.Equal(0, alarms.get_Amount_of_Alarms());

            byte[] resolved = { 0 };
            alarms.write_Alarms(ref resolved, resolved.Length);
            Assert.True(alarms.AlarmResolved);
        }
    }
}
