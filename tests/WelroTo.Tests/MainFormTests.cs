/*
 * Checks the main window's opening state: the menu tree has a Connections node, the status reads
 * Not Connected and the connect button reads Connect. It then checks that selecting the Logs node
 * shows GBLogs and hides GBConnections. Application.DoEvents lets the selection's handlers run
 * before visibility is read.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static WelroTo.Tests.FormHelpers;

namespace WelroTo.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindowOpensWithMenuAndShowsNotConnected()
        {
            OnNewThread(() =>
            {
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    TreeView menu = Get<TreeView>(form, "menuList");
                    Assert.Contains("Connections", menu.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal("Not Connected", Get<Label>(form, "statusLabel").Text);
                    Assert.Equal("Connect", Get<Button>(form, "connect_btn").Text);

                    menu.SelectedNode = menu.Nodes.Cast<TreeNode>().First(n => n.Text == "Logs");
                    Application.DoEvents();
                    Assert.True(Get<GroupBox>(form, "GBLogs").Visible);
                    Assert.False(Get<GroupBox>(form, "GBConnections").Visible);
                }
            });
        }
    }
}
