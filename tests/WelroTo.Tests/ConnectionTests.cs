using System.Windows.Forms;
using Xunit;
using static WelroTo.Tests.FormHelpers;

namespace WelroTo.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectOverTcpAndDisconnect()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ConnectTcp(form, device);
                    Assert.Equal("Disconnect", Get<Button>(form, "connect_btn").Text);
                    Assert.Equal("Connected", Get<Label>(form, "connectedLabel").Text);
                    Login(form);
                    Get<Button>(form, "connect_btn").PerformClick();
                    Assert.True(Until(() => Get<Button>(form, "connect_btn").Text == "Connect"));
                }
            });
        }
    }
}
