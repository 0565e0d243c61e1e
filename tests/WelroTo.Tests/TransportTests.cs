/*
 * Runs TcpComs directly against a StandIn device, with Defaults.Instance set to the loopback
 * address and the port StandIn reported. A 300 ms read timeout on text that never arrives must
 * surface as a MasterException wrapping a TimeoutException.
 */
using System;
using EvnoTra.Connections;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    /// <summary>
    /// TcpComs against the stand-in, through its IComs members.
    /// </summary>
    public class TransportTests
    {
        [Fact]
        public void TcpReadTimeoutIsMasterException()
        {
            using (StandIn dsp = StandIn.Start())
            {
                Defaults.Instance.IpAddress = "127.0.0.1";
                Defaults.Instance.IpPort = dsp.Port;
                IComs coms = new TcpComs(2000);
                coms.Open();
                coms.SetTimeout(300);
                MasterException e = Assert.Throws<MasterException>(() => coms.ReadTo("never"));
                Assert.IsType<TimeoutException>(e.InnerException);
                coms.Dispose();
            }
        }
    }
}
