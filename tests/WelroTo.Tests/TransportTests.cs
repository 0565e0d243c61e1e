using System;
using EvnoTra.Connections;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    /// <summary>
    /// TcpComs and SerialComs against the stand-in, through their IComs members.
    /// </summary>
    public class TransportTests
    {
        private static IComs Tcp(StandIn dsp)
        {
            Defaults.Instance.IpAddress = "127.0.0.1";
            Defaults.Instance.IpPort = dsp.Port;
            IComs coms = new TcpComs(2000);
            coms.Open();
            return coms;
        }

        private static IComs Serial(StandIn dsp, int timeout)
        {
            Defaults.Instance.ComPort = dsp.SerialPortName;
            Defaults.Instance.ModemComPort = dsp.SerialPortName;
            IComs coms = new SerialComs(timeout);
            coms.Open();
            return coms;
        }

        [Fact]
        public void TcpEchoesCommandUpToPrompt()
        {
            using (StandIn dsp = StandIn.Start())
            {
                IComs coms = Tcp(dsp);
                coms.WriteLine("m 0");
                Assert.Contains("m 0", coms.ReadTo(">"));
                coms.WriteLine("show 0");
                string show = coms.ReadTo(">");
                Assert.Contains("agca", show);
                Assert.Contains("hfr", show);
                coms.Dispose();
            }
        }

        [Fact]
        public void TcpReadTimeoutIsMasterException()
        {
            using (StandIn dsp = StandIn.Start())
            {
                IComs coms = Tcp(dsp);
                coms.SetTimeout(300);
                MasterException e = Assert.Throws<MasterException>(() => coms.ReadTo("never"));
                Assert.IsType<TimeoutException>(e.InnerException);
                coms.Dispose();
            }
        }

        [Fact]
        public void SerialEchoesCommandUpToPrompt()
        {
            using (StandIn dsp = StandIn.Start())
            {
                Assert.Contains(dsp.SerialPortName, new ComPorts(null).ComsList.ToArray());
                IComs coms = Serial(dsp, Defaults.Instance.SerialTimeout);
                coms.WriteLine("login user secret1");
                Assert.Contains("user OK", coms.ReadTo("A/x>"));
                coms.WriteLine("set wbdrive 12");
                Assert.Contains("write wbdrive 12", coms.ReadTo(">"));
                coms.SetTimeout(300);
                MasterException e = Assert.Throws<MasterException>(() => coms.ReadLine());
                Assert.NotNull(e.InnerException);
                coms.Dispose();
            }
        }

        [Fact]
        public void SerialModemDialogue()
        {
            using (StandIn dsp = StandIn.Start("Secret1", "--modem"))
            {
                IComs coms = Serial(dsp, Defaults.Instance.ModemTimeout);
                coms.WriteLine("AT");
                Assert.Contains("OK", coms.ReadLine());
                coms.WriteLine("ATDT5551234");
                Assert.Contains("CONNECT 33600", coms.ReadLine());
                coms.WriteLine("vers");
                Assert.Contains("Revision", coms.ReadTo("A/G>"));
                System.Threading.Thread.Sleep(500);
                coms.WriteString("+++");
                Assert.Contains("OK", coms.ReadLine());
                coms.WriteLine("ATH");
                Assert.Contains("OK", coms.ReadLine());
                coms.Dispose();
            }
        }

        [Fact]
        public void SerialModemBusy()
        {
            using (StandIn dsp = StandIn.Start("Secret1", "--modem", "--dial", "BUSY"))
            {
                IComs coms = Serial(dsp, Defaults.Instance.ModemTimeout);
                coms.WriteLine("ATDT5551234");
                Assert.Contains("BUSY", coms.ReadLine());
                coms.Dispose();
            }
        }
    }
}
