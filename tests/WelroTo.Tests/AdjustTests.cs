/*
 * Works the main form's adjustment controls against a StandIn device and checks both what the form
 * shows and what the device then holds. Each test runs on its own thread through OnNewThread,
 * starts a StandIn, opens a Window, connects, and then uses the controls as a user would. Release
 * and Enter raise the protected mouse-up and key-down handlers by reflection and then pump
 * messages, so the form's reaction has run before the next assertion. Device opens a second TCP
 * client to the same StandIn. Through it, the tests set values before the form connects and read
 * back, with Value, what the form sent.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EvnoTra.Controls;
using EvnoTra.Utils;
using Xunit;
using static WelroTo.Tests.FormHelpers;

namespace WelroTo.Tests
{
    public class AdjustTests
    {
        /// <summary>
        /// Sends commands to the stand-in as a second client and returns its last reply.
        /// </summary>
        private static string Device(StandIn device, params string[] commands)
        {
            // Each call opens and closes its own connection, so every call logs in again. The loop
            // always starts with the login, so with no commands the login's reply is returned;
            // otherwise only the reply to the last given command is.
            using (TcpClient client = new TcpClient("127.0.0.1", device.Port))
            {
                NetworkStream stream = client.GetStream();
                string reply = "";
                foreach (string command in new[] { "login user SECRET1" }.Concat(commands))
                {
                    // Each command ends in a carriage return, not a newline.
                    byte[] b = Encoding.ASCII.GetBytes(command + "\r");
                    stream.Write(b, 0, b.Length);
                    // The reply is read one byte at a time until the text built so far ends in
                    // '>', which the loop takes as the end of a reply.
                    StringBuilder text = new StringBuilder();
                    while (!text.ToString().EndsWith(">")) text.Append((char)stream.ReadByte());
                    reply = text.ToString();
                }
                return reply;
            }
        }

        /// <summary>
        /// The stand-in's value of one parameter.
        /// </summary>
        private static string Value(StandIn device, string param)
        {
            // Asks for the 'show' listing and returns the second space-separated word of the first
            // line whose first word equals param. For a line 'agcmaxg 12.00' and param 'agcmaxg',
            // it gives '12.00'. First throws when no line matches, which fails the test.
            return Device(device, "show").Split('\n').Select(l => l.Trim().Split(' ')).First(w => w[0] == param)[1];
        }

        /// <summary>
        /// Raises a control's event as the user's mouse or keyboard does.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs args)
        {
            // OnMouseUp and OnKeyDown are protected members of Control, so they are looked up as
            // non-public instance methods of Control and invoked with the args. This raises the
            // same events real mouse or keyboard input would.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
            // Pumps pending window messages so that anything the handler posted has run before the
            // caller asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// The value is set first and the left-button release comes after, like a drag that ends.
        /// The form reacts at the release: in the first test, it puts the slider back to 7 when not
        /// logged in.
        /// </summary>
        private static void Release(TrackBar bar, int value)
        {
            bar.Value = value;
            Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        private static void Enter(TextBox box, string text)
        {
            // Fails with the box's name if the box is disabled or read-only, so a test cannot pass
            // by writing into a box a user could not type in.
            Assert.True(box.Enabled && !box.ReadOnly, box.Name + " takes no typing");
            box.Text = text;
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void ExpertControlsChangeTheDeviceAndKeepTheLastAcceptedValue()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    // The device's agcmaxg is set to 7 through the second client before the form
                    // connects. The first assertions therefore show that the form reads it at
                    // connect and shows it with two decimals and a dB unit.
                    Device(device, "set agcmaxg 7");
                    ConnectTcp(form, device);
                    TrackBar maxg = Get<TrackBar>(form, "agcmaxgTrackBar");
                    TextBox maxgText = Get<TextBox>(form, "agcmaxgTextBox");
                    Assert.Equal(7, maxg.Value);
                    Assert.Equal("7.00dB", maxgText.Text);

                    // Without a login the release is refused: the status bar says so, the slider
                    // returns to 7, and the device still holds the '7' it was given.
                    ShowPage(form, "AGC Advanced");
                    Release(maxg, 12);
                    Assert.StartsWith("Not logged-in", Get<Label>(form, "statusLabel").Text);
                    Assert.Equal(7, maxg.Value);
                    Assert.Equal("7", Value(device, "agcmaxg"));

                    // After login, the same release reaches the device, which now reports it in
                    // the two-decimal form 12.00.
                    Login(form);
                    ShowPage(form, "AGC Advanced");
                    Release(maxg, 12);
                    Assert.Equal("12.00", Value(device, "agcmaxg"));
                    ShowPage(form, "AGC Basic");
                    TextBox attack = Get<TextBox>(form, "agcaTextBox");
                    // An attack of 2.5 seconds puts the slider at 25, so this slider counts tenths
                    // of a second.
                    Enter(attack, "2.5");
                    Assert.Equal("2.50s", Value(device, "agca"));
                    Assert.Equal(25, Get<TrackBar>(form, "agcaTrackBar").Value);
                    // 25 is out of bounds for this box. The status bar names the problem, and the
                    // box shows the last accepted 2.50s again rather than the typed text.
                    Enter(attack, "25");
                    Assert.Contains("out-of-bounds", Get<Label>(form, "statusLabel").Text);
                    Assert.Equal("2.50s", attack.Text);
                    TextBox gated = Get<TextBox>(form, "agcagTextBox");
                    // The typed 15 ends with a command validation error in the feedback label,
                    // while both the box and the device read 1.00s. The box therefore shows the
                    // value the device holds, not the one typed.
                    Enter(gated, "15");
                    Assert.Equal("1.00s", gated.Text);
                    Assert.Equal("1.00s", Value(device, "agcag"));
                    Assert.Contains("Command Validation Error", Get<Label>(form, "feedbackLabel").Text);

                    ShowPage(form, "Compressor");
                    // The check box and the radio button send their values at once, with no
                    // Release or Enter. The device then reads 0 for cmpon and 2 for hfr.
                    Get<CheckBox>(form, "cmponCheckBox").Checked = false;
                    ShowPage(form, "Limiter HF");
                    Get<RadioButton>(form, "hfrFastRadioButton").PerformClick();
                    Assert.Equal("0", Value(device, "cmpon"));
                    Assert.Equal("2", Value(device, "hfr"));
                }
            });
        }

        [Fact]
        public void EasySliderPositionSendsItsExpertValues()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ConnectTcp(form, device);
                    Login(form);
                    ShowPage(form, "Modes");
                    // The modes button switches to easy mode, where one slider stands for several
                    // expert parameters. Position 6 of the capture-range slider sends both agcmaxg
                    // 15 and agcgate -25.
                    Get<Button>(form, "modesButton").PerformClick();
                    ShowPage(form, "Volume Correction");
                    TrackBar capture = Get<TrackBar>(form, "easyCaptureRangeTrackBar");
                    Release(capture, 6);
                    Assert.Equal("15", Value(device, "agcmaxg"));
                    Assert.Equal("-25", Value(device, "agcgate"));
                    Label echo = Get<Label>(form, "feedbackLabel");
                    // The echo of several commands is joined by double spaces, so more than one
                    // part means more than one command was echoed. The label must also be taller
                    // than two text lines.
                    Assert.True(echo.Text.Split(new[] { "  " }, StringSplitOptions.None).Length > 1, echo.Text);
                    Assert.True(echo.Height > 2 * echo.Font.Height, "the echo shows one line");

                    // The device is given other expert values, and the form disconnects and
                    // reconnects in easy mode. The slider then lands on position 2, so the form
                    // turns device values back into an easy slider position at connect.
                    Device(device, "set agcmaxg 6", "set agcgate -40");
                    Get<Button>(form, "connect_btn").PerformClick();
                    Assert.True(Until(() => Get<Button>(form, "connect_btn").Text == "Connect"));
                    ConnectTcp(form, device, ModeType.Easy);
                    Assert.True(Defaults.Instance.IsModeEasy);
                    Assert.Equal(2, capture.Value);
                }
            });
        }

        [Fact]
        public void ModesButtonSwapsModesAndTheWizardChoosesTheFirstOne()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    // Cleared first, so that a true value afterwards can only come from the
                    // wizard's choice.
                    Defaults.Instance.WizardIsEasy = false;
                    // This WinForms Timer ticks on this thread whenever it pumps messages,
                    // including while the wizard is open during ConnectTcp. It finds the
                    // SetupWizard, picks Easy Mode and presses Finish.
                    Timer timer = new Timer { Interval = 200 };
                    bool opened = false;
                    timer.Tick += (s, e) =>
                    {
                        Form wizard = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is SetupWizard);
                        // Ticks before the wizard opens, and after it closes, find no wizard and
                        // return.
                        if (wizard == null) return;
                        opened = true;
                        wizard.Controls.OfType<RadioButton>().First(r => r.Text == "Easy Mode").Checked = true;
                        wizard.Controls.OfType<Button>().First(b => b.Text == "Finish").PerformClick();
                    };
                    timer.Start();
                    ConnectTcp(form, device, ModeType.NotSet);
                    timer.Stop();
                    Assert.True(opened);
                    Assert.True(Defaults.Instance.WizardIsEasy);
                    Assert.False(Defaults.Instance.IsModeNotSet);

                    Login(form);
                    ShowPage(form, "Modes");
                    Button modes = Get<Button>(form, "modesButton");
                    // The button's text names the mode a click switches to: Easy Mode before the
                    // click that makes the mode easy, and Expert Mode after it.
                    Assert.Equal("Easy Mode", modes.Text);
                    modes.PerformClick();
                    Assert.True(Defaults.Instance.IsModeEasy);
                    Assert.Equal("Expert Mode", modes.Text);
                    Assert.StartsWith("Easy Mode:", Get<RichTextBox>(form, "modesTextBox").Text);
                    // Entering easy mode moves the menu to Volume Correction and disables save.
                    // Modes must therefore be shown again before the click back, which lands on
                    // AGC Basic.
                    Assert.Equal("Volume Correction", Get<TreeView>(form, "menuList").SelectedNode.Text);
                    Assert.False(Get<Button>(form, "saveButton").Enabled);
                    ShowPage(form, "Modes");
                    modes.PerformClick();
                    Assert.True(Defaults.Instance.IsModeExpert);
                    Assert.StartsWith("Expert Mode:", Get<RichTextBox>(form, "modesTextBox").Text);
                    Assert.Equal("AGC Basic", Get<TreeView>(form, "menuList").SelectedNode.Text);
                }
            });
        }

        [Fact]
        public void MetersFollowTheStreamAndKeepTheirSpeed()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    // With the gate at -20 and limmode 0, the AGC meter must reach its gated state
                    // and the limiter bar must turn off. Both are read from the BarsControl's
                    // members by name through Get.
                    Device(device, "set agcgate -20", "set limmode 0");
                    ConnectTcp(form, device);
                    BarsControl input = Get<BarsControl>(form, "inputLeftBarsControl");
                    BarsControl agc = Get<BarsControl>(form, "agcLeftBarsControl");
                    BarsControl limit = Get<BarsControl>(form, "limitLeftBarsControl");
                    // The wait ends once level is a number, which the test takes as meter data
                    // having arrived.
                    Assert.True(Until(() => !double.IsNaN(Get<double>(input, "level"))));
                    Assert.True(Until(() => Get<bool>(agc, "gated") && Get<bool>(limit, "bar_off")));

                    ShowPage(form, "Config");
                    // Both speeds are clicked in turn and checked in Defaults, ending at Fps17
                    // before the gain step.
                    Get<RadioButton>(form, "fps3RadioButton").PerformClick();
                    Assert.Equal(MeterSpeed.Fps3, Defaults.Instance.Meterspeed);
                    Get<RadioButton>(form, "fps17RadioButton").PerformClick();
                    Assert.Equal(MeterSpeed.Fps17, Defaults.Instance.Meterspeed);
                    double before = Get<double>(input, "level");
                    Device(device, "set aingain 14");
                    // Raising the input gain on the device through the second client must lift the
                    // reading by more than 6 over the one before. This shows the meters still
                    // follow the stream after a speed change.
                    Assert.True(Until(() => Get<double>(input, "level") > before + 6));
                }
            });
        }

        [Fact]
        public void UndoSendsThePreviousValueBack()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ConnectTcp(form, device);
                    Login(form);
                    Button undo = Get<Button>(form, "undoButton");
                    // Undo starts disabled because nothing has been sent yet.
                    Assert.False(undo.Enabled);
                    ShowPage(form, "Limiter Basic");
                    TrackBar drive = Get<TrackBar>(form, "wbdriveTrackBar");
                    Release(drive, 20);
                    Assert.Equal("20.00", Value(device, "wbdrive"));
                    Assert.True(undo.Enabled);
                    // One undo sends the previous 10 back, moves the slider to 10 and disables
                    // itself again, so only this one change was held.
                    undo.PerformClick();
                    Assert.Equal("10", Value(device, "wbdrive"));
                    Assert.Equal(10, drive.Value);
                    Assert.False(undo.Enabled);
                }
            });
        }
    }
}
