/*
 * Checks how the main form connects to a StandIn device over USB serial, TCP/IP and modem, and how
 * it handles logins, timeouts, password changes and failed connects. Each test runs the form
 * inside a Window on a new thread through OnNewThread. Settings kept in the shared
 * Defaults.Instance carry over between two such runs, which lets a test check what a fresh start
 * restores. Tests that change Defaults values put them back, in finally blocks or after the run,
 * because every test reads the same instance. Dialogs the form opens are handled by WinForms
 * Timers or WhenShown callbacks that press their buttons.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Utils;
using Xunit;
using static WelroTo.Tests.FormHelpers;

namespace WelroTo.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ChooseConnectionTypeAndKeepSettings()
        {
            // Both timeouts are saved here because choosing 20000 and 3000 in the combo boxes
            // stores them in Defaults, as the second run shows. The finally block restores them.
            int ip_timeout = Defaults.Instance.IpTimeout;
            int modem_timeout = Defaults.Instance.ModemTimeout;
            // The StandIn is started outside both runs so that its serial port name stays valid
            // for the second run's checks.
            using (StandIn device = StandIn.Start())
            {
                try
                {
                    OnNewThread(() =>
                    {
                        using (Window window = new Window())
                        {
                            MainForm form = window.Form;
                            // Each connection radio button shows its own panel and sets the Coms
                            // connection type. The scan buttons must fill the port lists before a
                            // port can be selected.
                            Get<RadioButton>(form, "connectModemRadioButton").Checked = true;
                            Assert.True(Get<Control>(form, "modemConnectPanel").Visible);
                            Assert.False(Get<Control>(form, "comsConnectPanel").Visible);
                            Assert.Equal(Connection.Modem, Get<Coms>(form, "coms").ConnectionType);
                            Get<Button>(form, "scanModemPortsButton").PerformClick();
                            Get<ComboBox>(form, "modemComPortComboBox").SelectedItem = device.SerialPortName;
                            Get<ComboBox>(form, "modemTimeoutComboBox").SelectedItem = 20000;
                            Get<RadioButton>(form, "connectIPRadioButton").Checked = true;
                            Assert.True(Get<Control>(form, "ipConnectPanel").Visible);
                            Assert.Equal(Connection.TCPIP, Get<Coms>(form, "coms").ConnectionType);
                            Get<ComboBox>(form, "ipTimeoutComboBox").SelectedItem = 3000;
                            // USB is chosen last, so it is the choice the next start must restore.
                            Get<RadioButton>(form, "connectUsbRadioButton").Checked = true;
                            Assert.True(Get<Control>(form, "comsConnectPanel").Visible);
                            Get<Button>(form, "rescanPortsButton").PerformClick();
                            Get<ComboBox>(form, "comportComboBox").SelectedItem = device.SerialPortName;
                        }
                    });
                    // The next start, on a thread of its own as MainForm names its thread
                    OnNewThread(() =>
                    {
                        using (Window window = new Window())
                        {
                            MainForm form = window.Form;
                            // Every choice made in the first run must come back in the new form,
                            // not only the last one.
                            Assert.True(Get<RadioButton>(form, "connectUsbRadioButton").Checked);
                            Assert.Equal(device.SerialPortName, Get<ComboBox>(form, "comportComboBox").SelectedItem);
                            Assert.Equal(device.SerialPortName, Get<ComboBox>(form, "modemComPortComboBox").SelectedItem);
                            Assert.Equal(20000, Get<ComboBox>(form, "modemTimeoutComboBox").SelectedItem);
                            Assert.Equal(3000, Get<ComboBox>(form, "ipTimeoutComboBox").SelectedItem);
                        }
                    });
                }
                finally
                {
                    Defaults.Instance.IpTimeout = ip_timeout;
                    Defaults.Instance.ModemTimeout = modem_timeout;
                }
            }
        }

        [Fact]
        public void ConnectOverSerialShowsTheDevice()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    // Over serial, the form shows Connected in two labels, enables the login panel
                    // and fills presets, sliders and the DSP revision from the device. factory3 is
                    // at index 3 of the zero-based preset button array.
                    ConnectSerial(form, device);
                    Assert.True(Get<Coms>(form, "coms").IsUsbConnection);
                    Assert.Equal("Connected", Get<Label>(form, "connectedLabel").Text);
                    Assert.Equal("Connected", Get<Label>(form, "statusLabel").Text);
                    Assert.True(Get<Control>(form, "loginPanel").Enabled);
                    Assert.Equal("factory3", Get<Button[]>(form, "factory_preset_buttons")[3].Text);
                    Assert.Equal(10, Get<TrackBar>(form, "agcmaxgTrackBar").Value);
                    Assert.Contains("3.12", Get<Label>(form, "dspRevisionLabel").Text);
                    BarsControl input = Get<BarsControl>(form, "inputLeftBarsControl");
                    // This wait shows that meter data also arrives over the serial link.
                    Assert.True(Until(() => !double.IsNaN(Get<double>(input, "level"))));
                }
            });
        }

        [Fact]
        public void ConnectOverTcpAndDisconnect()
        {
            // The StandIn outlives both runs, so its port can be compared with the one the second
            // form restores.
            using (StandIn device = StandIn.Start())
            {
                OnNewThread(() =>
                {
                    using (Window window = new Window())
                    {
                        MainForm form = window.Form;
                        // Config is shown before connecting, and the later assertion that its
                        // group box is still visible shows the connect leaves the current page.
                        ShowPage(form, "Config");
                        ConnectTcp(form, device);
                        Assert.Equal("Connected", Get<Label>(form, "connectedLabel").Text);
                        Assert.True(Get<GroupBox>(form, "GBConfig").Visible, "the page shown before Connect is left");
                        Login(form);
                        // The disconnect comes while logged in. The feedback label must then show
                        // lastsaved and logout OK, the replies the form got on the way out.
                        Get<Button>(form, "connect_btn").PerformClick();
                        Assert.True(Until(() => Get<Button>(form, "connect_btn").Text == "Connect"));
                        Assert.Contains("lastsaved", Get<Label>(form, "feedbackLabel").Text);
                        Assert.Contains("logout OK", Get<Label>(form, "feedbackLabel").Text);
                        Assert.Equal("Not Connected", Get<Label>(form, "statusLabel").Text);
                        Assert.Equal("Disconnected", Get<Label>(form, "connectedLabel").Text);
                    }
                });
                OnNewThread(() =>
                {
                    using (Window window = new Window())
                    {
                        // A new form shows the address and port of the last TCP connection.
                        Assert.Equal("127.0.0.1", Get<TextBox>(window.Form, "ipAddressTextBox").Text);
                        Assert.Equal(device.Port.ToString(), Get<TextBox>(window.Form, "portAddressTextBox").Text);
                    }
                });
            }
        }

        [Fact]
        public void ConnectThroughModemAndHangUp()
        {
            using (StandIn device = StandIn.Start("SECRET1", "--modem"))
            {
                OnNewThread(() =>
                {
                    using (Window window = new Window())
                    {
                        MainForm form = window.Form;
                        // Expert mode is set so the connect avoids the not-set mode, which opens
                        // the setup wizard. ATH0 is set as the hang-up so the StandIn's last
                        // logged line can be matched.
                        Defaults.Instance.CurrentMode = ModeType.Expert;
                        Defaults.Instance.ModemHangup = "ATH0";
                        Get<RadioButton>(form, "connectModemRadioButton").Checked = true;
                        Get<Button>(form, "scanModemPortsButton").PerformClick();
                        Get<ComboBox>(form, "modemComPortComboBox").SelectedItem = device.SerialPortName;
                        Get<TextBox>(form, "modemPhoneTextBox").Text = "5551234";
                        string modem_text = null;
                        bool box_shown = false;
                        // Every 50 ms, this timer copies the modem wait window's text and closes
                        // any message box. A box that appeared makes box_shown true, which fails
                        // the assertion below.
                        Timer watch = new Timer { Interval = 50 };
                        watch.Tick += delegate
                        {
                            ModemWaitForm wait = Application.OpenForms.OfType<ModemWaitForm>().FirstOrDefault();
                            if (wait != null) modem_text = Get<Control>(wait, "waitTextBox").Text;
                            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                            if (box != null) { box_shown = true; box.Invoke((Action)box.Close); }
                        };
                        watch.Start();
                        Get<Button>(form, "connect_btn").PerformClick();
                        // The status text is the assertion message, so a connect that never
                        // finishes shows why.
                        Assert.True(Until(() => Get<Button>(form, "connect_btn").Text == "Disconnect"), Get<Label>(form, "statusLabel").Text);
                        watch.Stop();
                        // The wait window must have shown the tone-dial command followed by the
                        // typed number.
                        Assert.Contains("ATDT5551234", modem_text);
                        Assert.False(box_shown);
                        Assert.Contains("Modem: CONNECT <33600>", Get<RichTextBox>(form, "logsTextBox").Text);
                        Login(form);
                        Get<Button>(form, "connect_btn").PerformClick();
                        Assert.True(Until(() => Get<Button>(form, "connect_btn").Text == "Connect"));
                    }
                });
                // The StandIn's output must contain the dial, and the hang-up must be its last
                // line, so disconnecting ended with hanging up.
                Assert.Contains("modem ATDT5551234", device.Output);
                Assert.Equal("modem ATH0", device.Output.Last());
                // The modem defaults' hang-up is put back before the next start, which must still
                // show the phone number typed in the run before.
                Defaults.Instance.ModemHangup = ModemDefaultSettings.Instance.DefaultHangup;
                OnNewThread(() =>
                {
                    using (Window window = new Window())
                    {
                        Assert.Equal("5551234", Get<TextBox>(window.Form, "modemPhoneTextBox").Text);
                        // USB is chosen again before closing, so the modem is not left as the kept
                        // connection choice.
                        Get<RadioButton>(window.Form, "connectUsbRadioButton").Checked = true;
                    }
                });
            }
        }

        [Fact]
        public void FailingConnectsShowTheReason()
        {
            // A StandIn started and disposed at once leaves a port number with nothing listening,
            // used below for a refused TCP connect.
            StandIn gone = StandIn.Start();
            gone.Dispose();
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    Get<RadioButton>(form, "connectUsbRadioButton").Checked = true;
                    Get<Button>(form, "rescanPortsButton").PerformClick();
                    Get<ComboBox>(form, "comportComboBox").SelectedItem = device.SerialPortName;
                    // The device is disposed after its port was selected, so opening that port
                    // fails with an IOException.
                    device.Dispose();
                    Fails(form, "Coms.Connect Exception [IOException]");
                    Get<RadioButton>(form, "connectIPRadioButton").Checked = true;
                    Get<TextBox>(form, "ipAddressTextBox").Text = "127.0.0.1";
                    // The port comes from Defaults rather than a text box here, and pointing it at
                    // the closed port gives a SocketException.
                    Defaults.Instance.IpPort = gone.Port;
                    Fails(form, "Coms.Connect Exception [SocketException]");
                }
            });
            OnNewThread(() =>
            {
                // This StandIn answers the dial with BUSY. The form reports that as a failed modem
                // connection and logs the modem's reply.
                using (StandIn device = StandIn.Start("SECRET1", "--modem", "--dial", "BUSY"))
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    Get<RadioButton>(form, "connectModemRadioButton").Checked = true;
                    Get<Button>(form, "scanModemPortsButton").PerformClick();
                    Get<ComboBox>(form, "modemComPortComboBox").SelectedItem = device.SerialPortName;
                    Get<TextBox>(form, "modemPhoneTextBox").Text = "5551234";
                    Fails(form, "Coms.Connect Exception [Modem connection failed]");
                    Assert.Contains("Modem: BUSY", Get<Control>(form, "logsTextBox").Text);
                    Get<RadioButton>(form, "connectUsbRadioButton").Checked = true;
                }
            });
        }

        /// <summary>
        /// Connect ends with the reason in the status bar and the log, and the button back to Connect.
        /// </summary>
        private static void Fails(MainForm form, string reason)
        {
            Button connect = Get<Button>(form, "connect_btn");
            connect.PerformClick();
            // The wait needs both the reason in the status bar and the button enabled again, since
            // the status can change before the failed connect has finished. The status text is the
            // message if the wait runs out.
            Assert.True(Until(() => Get<Label>(form, "statusLabel").Text.StartsWith(reason) && connect.Enabled), Get<Label>(form, "statusLabel").Text);
            Assert.Equal("Connect", connect.Text);
            // The reason must also be in the log, not only in the status bar.
            Assert.Contains(reason, Get<Control>(form, "logsTextBox").Text);
        }

        [Fact]
        public void SessionTimeoutContinuesOrStops()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    // A 1.5-second session timeout makes the timeout dialog appear during the
                    // test. finally sets it to 600000 whatever the outcome.
                    Defaults.Instance.SessionTimeout = 1500;
                    try
                    {
                        ConnectTcp(form, device);
                        bool continued = false;
                        // Continue on the first timeout dialog keeps the session: the meters run
                        // again and the button still reads Disconnect.
                        WhenShown<ComsTimeoutForm>(f => { Get<Button>(f, "continueButton").PerformClick(); continued = true; });
                        Assert.True(Until(() => continued));
                        Assert.True(Until(() => Get<bool>(Get<Coms>(form, "coms"), "meter_running")));
                        Assert.Equal("Disconnect", Get<Button>(form, "connect_btn").Text);
                        // Stop on the next dialog ends the connection, and the status returns to
                        // Not Connected.
                        WhenShown<ComsTimeoutForm>(f => Get<Button>(f, "stopButton").PerformClick());
                        Assert.True(Until(() => Get<Button>(form, "connect_btn").Text == "Connect"));
                        Assert.Equal("Not Connected", Get<Label>(form, "statusLabel").Text);
                    }
                    finally
                    {
                        Defaults.Instance.SessionTimeout = 600000;
                    }
                }
            });
        }

        [Fact]
        public void LoginWrongPasswordLogoutAndLoginEndedByDevice()
        {
            OnNewThread(() =>
            {
                // This StandIn ends a login 1500 ms after it starts.
                using (StandIn device = StandIn.Start("SECRET1", "--login-time", "1500"))
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ConnectTcp(form, device);
                    ShowPage(form, "Login");
                    TextBox password = Get<TextBox>(form, "loginTextBox");
                    password.Text = "wrong";
                    Get<Button>(form, "loginButton").PerformClick();
                    // A wrong password shows the retry message and empties the box.
                    Assert.Equal("[ password incorrect: please try again ]", Get<Label>(form, "loginErrorLabel").Text);
                    Assert.Equal("", password.Text);
                    password.Text = " secret1 ";
                    // The password padded with spaces and in a different case must still log in.
                    // It is sent through the Enter key handler, invoked by name with Call.
                    Call(form, "loginTextBox_KeyDown", password, new KeyEventArgs(Keys.Enter));
                    Assert.Equal("Logged-in", Get<Label>(form, "logcheckLabel").Text);
                    Get<Button>(form, "logoutButton").PerformClick();
                    Assert.Equal("Logged-out", Get<Label>(form, "logcheckLabel").Text);
                    Assert.True(Get<Control>(form, "loginPanel").Enabled);
                    // A user's pause: the logout's reply, which Logout does not wait for, goes to the meters
                    Until(() => false, 1000);
                    Login(form);
                    // The pause after this login is longer than the StandIn's 1500 ms login time,
                    // so the next command meets an ended login.
                    Until(() => false, 2000);
                    string shown = null;
                    // The ended login surfaces as a MessageForm titled Login Timeout. The callback
                    // records its title and presses its accept button so the test is not held by
                    // the dialog.
                    WhenShown<MessageForm>(f => { shown = f.Text; f.AcceptButton.PerformClick(); });
                    ShowPage(form, "Compressor");
                    CheckBox compressor = Get<CheckBox>(form, "cmponCheckBox");
                    // Toggling the compressor sends a command, and that command is what meets the
                    // ended login.
                    compressor.Checked = !compressor.Checked;
                    Assert.True(Until(() => shown != null));
                    Assert.Equal("Login Timeout", shown);
                    // After the dialog, both the login label and the status bar show the user
                    // logged out.
                    Assert.Equal("Logged-out", Get<Label>(form, "logcheckLabel").Text);
                    Assert.Equal("Logged out", Get<Label>(form, "statusLabel").Text);
                }
            });
        }

        [Fact]
        public void ChangePasswordShowsEachOutcome()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ConnectTcp(form, device);
                    Login(form);
                    ShowPage(form, "Admin");
                    Label status = Get<Label>(form, "loginStatusLabel");
                    // Fills the three password boxes and presses the change button. Each outcome
                    // is then read from the status label.
                    Action<string, string, string> change = (old_pw, new_pw, retyped) =>
                    {
                        Get<TextBox>(form, "oldPassTextBox").Text = old_pw;
                        Get<TextBox>(form, "newPassTextBox").Text = new_pw;
                        Get<TextBox>(form, "retypePassTextBox").Text = retyped;
                        Get<Button>(form, "changePassButton").PerformClick();
                    };
                    change("wrong", "newpass", "newpass");
                    Assert.Equal("Status: Old password refused", status.Text);
                    // A retyped password one letter short is reported as differing.
                    change("secret1", "newpass", "newpas");
                    Assert.Equal("Status: Retyped password differs", status.Text);
                    Get<TextBox>(form, "oldPassTextBox").Text = "secret1";
                    Get<TextBox>(form, "newPassTextBox").Text = "newpass";
                    TextBox retype = Get<TextBox>(form, "retypePassTextBox");
                    // Retyped in upper case and sent with Enter, the change still succeeds and
                    // empties the retype box. The later login with newpass confirms the new
                    // password took effect.
                    retype.Text = "NEWPASS";
                    Call(form, "retypePassTextBox_KeyDown", retype, new KeyEventArgs(Keys.Enter));
                    Assert.Equal("Status: Password changed", status.Text);
                    Assert.Equal("", retype.Text);
                    Get<Button>(form, "logoutButton").PerformClick();
                    Login(form, "newpass");
                    ShowPage(form, "Admin");
                    // With the device gone, the change reports the lost link, and the form falls
                    // back to Connect.
                    device.Dispose();
                    change("newpass", "other", "other");
                    Assert.Equal("Status: Link lost, password not changed", status.Text);
                    Assert.True(Until(() => Get<Button>(form, "connect_btn").Text == "Connect"));
                }
            });
        }
    }
}
