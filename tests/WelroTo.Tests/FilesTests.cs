using System;
using System.IO;
using System.Reflection;
using EvnoTra.FileIO;
using EvnoTra.Utils;
using Xunit;

namespace WelroTo.Tests
{
    public class FilesTests
    {
        [Fact]
        public void DefaultsValueIsThereAtTheNextLoad()
        {
            string phone = "0123-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Defaults.Instance.ModemPhone = phone;
            Defaults.Instance.IpPort = 61300;
            typeof(Defaults).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Assert.Equal(phone, Defaults.Instance.ModemPhone);
            Assert.Equal(61300, Defaults.Instance.IpPort);
        }

        [Fact]
        public void LogAuditSplitsStoredLogIntoSessions()
        {
            LogAudit audit = new LogAudit();
            audit.Audit("stray line\r\nLOG START: 01/02/2026 10:00:00\r\n Connected\r\nLOG CLOSE: 01/02/2026 10:05:00\r\n" +
                "LOG START: 02/02/2026 09:00:00\r\n Login failed\r\n");
            Assert.Equal(2, audit.GetCount);
            Assert.Equal("01/02/2026 10:00:00", audit.GetLabelAtIndex(0));
            Assert.Equal("LOG START: 02/02/2026 09:00:00\r\n Login failed", audit.GetLogAtIndex(1));
            Assert.DoesNotContain("stray", audit.LogText);
        }

        [Fact]
        public void MasterExceptionIsWrittenToTheErrorLog()
        {
            string mark = Guid.NewGuid().ToString("N");
            MasterException e = new MasterException("Tests.Location", new TimeoutException(mark));
            Assert.Equal(mark, e.Message);
            e.WriteToFile("Don't Panic.");
            using (IOStreamController log = new ErrorLogStream())
            {
                log.Open("ErrorLog.txt");
                string text = log.Read();
                Assert.Contains("Tests.Location System.TimeoutException: " + mark, text);
            }
        }

        [Fact]
        public void MissingLibFolderThrows()
        {
            Assert.Throws<DirectoryNotFoundException>(() => new NewHardwareDspStream());
        }
    }
}
