extern alias standin;
using System;
using Xunit;
using StandIn = standin::ReaderStandIn.Reader;

namespace Priretra.Tests
{
    /// <summary>
    /// DleProtocol against the reader stand-in, in process over TCP 127.0.0.1 (free port): the branch of
    /// the connection thread's link check that the program's own runs never take.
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

        [Fact]
        public void CheckConnection_IsOkOnlyForTheOpenLinkWithItsOwnSettings()
        {
            Assert.Equal(0, dle.CheckConnectionTcpClient("127.0.0.1", reader.Port, 240, 255));
            Assert.NotEqual(0, dle.CheckConnectionTcpClient("127.0.0.1", reader.Port + 1, 240, 255));
            Assert.NotEqual(0, dle.CheckConnectionTcpClient("127.0.0.1", reader.Port, 240, 7));

            dle.Disconnect();
            Assert.Equal(1007, dle.CheckConnectionTcpClient("127.0.0.1", reader.Port, 240, 255));
        }
    }
}
