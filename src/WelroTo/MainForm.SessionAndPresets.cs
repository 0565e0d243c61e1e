/*
 * Handles the main form's start and close, status and error reporting, the log page, the
 * connection page, login state, password change, control updates, undo and the preset panels.
 * Choices made in the controls go straight to Defaults.Instance, which writes a value to its file
 * only when it differs from the stored one. The init methods load the controls from those
 * settings. Connecting runs by connection type; while the link stays up, the version, factory
 * presets, menu and meters follow. The coms object reports back through UpdateConnectButton, which
 * falls into UpdateLogout when the link is gone. Preset buttons fetch tables from p_control and
 * hand them to ShowPreset, and UpdateControls shows device values with sending suspended.
 */
namespace WelroTo
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.ComponentModel;
    using EvnoTra.Connections;
    using EvnoTra.Controls;
    using EvnoTra.Controls.Utils;
    using EvnoTra.Preset;
    using EvnoTra.Utils;
    using DMSoft;

    /// <summary>
    /// Main Form: delegate targets, connection, session, preset and log handlers
    /// </summary>
    internal partial class MainForm : Form
    {
        #region Load and Close

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // InitStartup made the Connections box the first one shown
            this.last_groupbox.LastMenuBox.Show();
        }

        private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The form previews every key (KeyPreview) and leaves each to the control that has focus
        }

        private void MainForm_Closed(object sender, System.EventArgs e)
        {
            this.ShutDown();
        }

        /// <summary>
        /// Ends the session (save as last, logout, end-session, modem hang-up) and closes the log
        /// </summary>
        private void ShutDown()
        {
            this.coms.Exit();
            this.view_log.Close();
        }

        #endregion

        #region Status, Errors and Logs

        private void UpdateStatus(string message)
        {
            this.statusLabel.Text = message;
        }

        /// <summary>
        /// Status: status bar. StatusLog: status bar and log. All: also a message box. Preset: the
        /// preset panel and the log. None: not shown.
        /// </summary>
        private void BlanketErrorReport(string error, ErrorType type)
        {
            // Each type goes to its own set of outputs. For example, ErrorType.All reaches the
            // status bar, the log and a message box but not the preset panel, while Preset reaches
            // the log and the preset panel but not the status bar. None matches no branch, so
            // nothing is shown.
            if (type == ErrorType.Status || type == ErrorType.StatusLog || type == ErrorType.All)
            {
                this.UpdateStatus(error);
            }
            if (type == ErrorType.StatusLog || type == ErrorType.All || type == ErrorType.Preset)
            {
                this.UpdateLog(error);
            }
            if (type == ErrorType.All)
            {
                // The box is owned by the form, so it stays above it and blocks it until OK is
                // pressed.
                MessageBox.Show(this, error, "VELTAFEN-3 Controller", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (type == ErrorType.Preset)
            {
                this.presetText.Error = error;
            }
        }

        private void UpdateComMessage(string message)
        {
            // The echo controller gets the label's current text together with the new message, and
            // the label shows whatever it returns.
            this.feedbackLabel.Text = this.echo_controller.Echo(this.feedbackLabel.Text, message);
        }

        private void UpdateLog(string text)
        {
            this.view_log.WriteLog(text);
        }

        private void UpdateLogLabel(string text)
        {
            this.logsMessageLabel.Text = "Message: " + text;
        }

        private void UpdateLogText(string text)
        {
            // AppendText keeps the earlier text and adds one line at the end; RewriteLogText below
            // replaces the whole box instead.
            this.logsTextBox.AppendText(text + "\r\n");
        }

        private void RewriteLogText(string text)
        {
            this.logsTextBox.Text = text;
        }

        /// <summary>
        /// Entry 0 is this session, the stored logs follow (see LogView.ShowLog)
        /// </summary>
        private void UpdateLogComboBox(ArrayList list)
        {
            this.logsComboBox.Items.Clear();
            // Because this entry is added first, item n of the list ends up at combo index n + 1.
            this.logsComboBox.Items.Add("This Session");
            this.logsComboBox.Items.AddRange(list.ToArray());
        }

        private void InitLogs()
        {
            // When the index actually changes, logsComboBox_SelectedIndexChanged fires and shows
            // this session's log through ShowLog(0).
            this.logsComboBox.SelectedIndex = 0;
        }

        private void logsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.view_log.ShowLog(this.logsComboBox.SelectedIndex);
        }

        #endregion

        #region Connections

        /// <summary>
        /// Loads the stored connection settings into the controls
        /// </summary>
        private void InitConnections()
        {
            // The stored port is selected only when the freshly listed ports include it.
            this.LoadPorts(this.comportComboBox, Defaults.Instance.ComPort);
            this.LoadPorts(this.modemComPortComboBox, Defaults.Instance.ModemComPort);
            this.LoadTimeouts(this.ipTimeoutComboBox, Defaults.Instance.IpTimeout);
            this.LoadTimeouts(this.modemTimeoutComboBox, Defaults.Instance.ModemTimeout);
            // A null or empty stored address shows the text "Not Set" instead of a blank box.
            this.ipAddressTextBox.Text = string.IsNullOrEmpty(Defaults.Instance.IpAddress) ? "Not Set" : Defaults.Instance.IpAddress;
            this.portAddressTextBox.Text = Defaults.Instance.IpPort.ToString();
            this.modemPhoneTextBox.Text = Defaults.Instance.ModemPhone;
            // These labels keep their designer caption and get the value appended after it. Data
            // bits, stop bits, parity and handshake are fixed text here and are not read from
            // Defaults.
            this.baudrateLabel.Text += " " + Defaults.Instance.BaudRate;
            this.timeoutLabel.Text += " " + Defaults.Instance.SerialTimeout;
            this.dataBitsLabel.Text += " 8";
            this.stopbitsLabel.Text += " One";
            this.parityLabel.Text += " None";
            this.handshakeLabel.Text += " None";
            // Setting Checked raises CheckedChanged, so the checked button's handler runs
            // ShowConnectPanel. That call stores the same connection back, and Defaults.Set skips
            // the write because the value is unchanged.
            this.connectUsbRadioButton.Checked = Defaults.Instance.Connection == Connection.Serial;
            this.connectIPRadioButton.Checked = Defaults.Instance.Connection == Connection.TCPIP;
            this.connectModemRadioButton.Checked = Defaults.Instance.Connection == Connection.Modem;
        }

        private void LoadPorts(ComboBox box, string port)
        {
            // The box is cleared first, so a rescan replaces the port list instead of adding to
            // it.
            box.Items.Clear();
            box.Items.AddRange(this.coms.ComsList.ToArray());
            // When the selection changes, the box's SelectedIndexChanged handler writes the port
            // back to Defaults.
            box.SelectedItem = port;
        }

        /// <summary>
        /// Timeouts in ms; a stored value that is not in the list is added
        /// </summary>
        private void LoadTimeouts(ComboBox box, int timeout)
        {
            // The items are boxed ints, so Contains compares them by value. For example, a stored
            // 45000 is not in this list, so it is added at the end and selected. The box is not
            // cleared here, so each box is meant to be filled once.
            box.Items.AddRange(new object[] { 1000, 2000, 3000, 5000, 10000, 20000, 30000, 60000 });
            if (!box.Items.Contains(timeout))
            {
                box.Items.Add(timeout);
            }
            // Selecting raises the SelectedIndexChanged handler, whose cast to int holds because
            // every item in the box is an int.
            box.SelectedItem = timeout;
        }

        private void ShowConnectPanel(Connection type)
        {
            // Exactly one panel is visible for Serial, TCPIP or Modem; any other value hides all
            // three.
            this.comsConnectPanel.Visible = type == Connection.Serial;
            this.ipConnectPanel.Visible = type == Connection.TCPIP;
            this.modemConnectPanel.Visible = type == Connection.Modem;
            this.coms.ConnectionType = type;
            // This is saved at once; the file is rewritten only when the type differs from the
            // stored one.
            Defaults.Instance.Connection = type;
        }

        private void connectUsbRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires for the button being unchecked as well as the one being
            // checked. Only the checked one acts, so each switch runs ShowConnectPanel once.
            if (this.connectUsbRadioButton.Checked)
            {
                this.ShowConnectPanel(Connection.Serial);
            }
        }

        private void connectIPRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.connectIPRadioButton.Checked)
            {
                this.ShowConnectPanel(Connection.TCPIP);
            }
        }

        private void connectModemRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.connectModemRadioButton.Checked)
            {
                this.ShowConnectPanel(Connection.Modem);
            }
        }

        private void rescanPortsButton_Click(object sender, System.EventArgs e)
        {
            this.LoadPorts(this.comportComboBox, Defaults.Instance.ComPort);
        }

        private void scanModemPortsButton_Click(object sender, System.EventArgs e)
        {
            this.LoadPorts(this.modemComPortComboBox, Defaults.Instance.ModemComPort);
        }

        private void comportComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An index of -1 means no selection; SelectedItem would then be null, so nothing is
            // stored.
            if (this.comportComboBox.SelectedIndex > -1)
            {
                Defaults.Instance.ComPort = this.comportComboBox.SelectedItem.ToString();
            }
        }

        private void modemComPortComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.modemComPortComboBox.SelectedIndex > -1)
            {
                Defaults.Instance.ModemComPort = this.modemComPortComboBox.SelectedItem.ToString();
            }
        }

        private void ipTimeoutComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The cast holds because LoadTimeouts fills this box with ints only.
            Defaults.Instance.IpTimeout = (int)this.ipTimeoutComboBox.SelectedItem;
        }

        private void modemTimeoutComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Defaults.Instance.ModemTimeout = (int)this.modemTimeoutComboBox.SelectedItem;
        }

        /// <summary>
        /// Tries each listed port; the one whose connect finds the USB link (the @ipshow probe) is selected
        /// </summary>
        private void selectUsbButton_Click(object sender, System.EventArgs e)
        {
            // The scan opens and closes a link on every port, so it does nothing while a link is
            // already open.
            if (this.coms.Connected)
            {
                return;
            }
            // The stored port is kept so it can be restored when no listed port proves to be the
            // USB link.
            string usb_port = Defaults.Instance.ComPort;
            foreach (string port in this.coms.ComsList)
            {
                // Each candidate port is stored in Defaults before Connect is called, and every
                // such change rewrites the settings file.
                Defaults.Instance.ComPort = port;
                this.coms.Connect();
                // The USB check is read before Close, while the link to this port is still open.
                bool usb = this.coms.Connected && this.coms.IsUsbConnection;
                if (this.coms.Connected)
                {
                    this.coms.Close();
                }
                // The first USB port wins. For example, with COM1, COM3 and COM4 listed and USB on
                // COM3, COM4 is never tried, and COM3 is stored and selected.
                if (usb)
                {
                    usb_port = port;
                    break;
                }
            }
            Defaults.Instance.ComPort = usb_port;
            // The list is reloaded with the found port selected, or with the original port when
            // none was found.
            this.LoadPorts(this.comportComboBox, usb_port);
        }

        /// <summary>
        /// Connects by the chosen type, or disconnects. The IP and modem wait forms connect in the
        /// background and are closed by UpdateConnectButton. On success the presets, the controls,
        /// the DSP version and the meters follow.
        /// </summary>
        private void connect_btn_Click(object sender, System.EventArgs e)
        {
            if (this.coms.Connected)
            {
                // When connected, the same button only disconnects, and nothing below runs.
                this.coms.Close();
                return;
            }

            // The button stays disabled until UpdateConnectButton sets its state again from the
            // coms report.
            this.connect_btn.Enabled = false;
            if (this.coms.ConnectionType == Connection.TCPIP)
            {
                // The typed address is trimmed and stored before the wait form opens; the phone
                // number below is handled the same way.
                Defaults.Instance.IpAddress = this.ipAddressTextBox.Text.Trim();
                this.ip_form = new EvnoTra.Controls.IpWaitForm("Connecting to " + Defaults.Instance.IpAddress + " ...", this.coms);
                // ShowDialog blocks until the form is closed, so the Connected checks below see
                // how the connect ended.
                this.ip_form.ShowDialog();
            }
            else if (this.coms.ConnectionType == Connection.Modem)
            {
                Defaults.Instance.ModemPhone = this.modemPhoneTextBox.Text.Trim();
                this.modem_form = new ModemWaitForm(this.coms);
                this.modem_form.ShowDialog();
            }
            else
            {
                // A serial connect runs on the UI thread with only the wait cursor and no wait
                // form.
                this.SetWaitCursor();
                this.coms.Connect();
                this.SetDefaultCursor();
            }

            if (this.coms.Connected)
            {
                this.p_control.StartFactoryPresets();
            }
            // StartFactoryPresets closes the link when the device gives no presets. Version needs the
            // meters stopped; SwapFactoryPresets may start them, so they are restarted, not started.
            if (this.coms.Connected)
            {
                // The version reply also stores the DSP revision in Defaults (see
                // UpdateVersionText).
                this.UpdateVersionText(this.coms.Version());
                this.p_control.SwapFactoryPresets();
                // Only a stored Easy mode gives the easy menu; Expert and NotSet both give the
                // expert menu.
                this.SwapMenu(Defaults.Instance.IsModeEasy ? ModeType.Easy : ModeType.Expert);
                this.coms.RestartBars();
                this.UpdateStatus("Connected");
            }
        }

        /// <summary>
        /// Coms reports here when a connect ends and when the link closes: the button, the wait
        /// forms, the Connected indicator and, with the link gone, the logged-out state follow
        /// </summary>
        private void UpdateConnectButton(bool active, string name)
        {
            // The enabled state and caption come from the coms report, not from this form.
            this.connect_btn.Enabled = active;
            this.connect_btn.Text = name;
            // Each open wait form is told the wait is over and then dropped, so later reports and
            // UpdateModemText no longer reach a closed form.
            if (this.ip_form != null)
            {
                this.ip_form.DoneWaiting();
                this.ip_form = null;
            }
            if (this.modem_form != null)
            {
                this.modem_form.DoneWaiting();
                this.modem_form = null;
            }

            // The indicator reads coms.Connected itself, not the active flag passed in.
            this.connectedLabel.Text = this.coms.Connected ? "Connected" : "Disconnected";
            this.connectedPictureBox.Visible = this.coms.Connected;
            this.disconnectedPictureBox.Visible = !this.coms.Connected;
            // A live link only opens the login panel. A lost link gives the full logged-out state,
            // with the login panel closed because false is passed.
            if (this.coms.Connected)
            {
                this.loginPanel.Enabled = true;
            }
            else
            {
                this.UpdateLogout(false);
            }
        }

        private void UpdateModemText(string text)
        {
            // Modem text is shown only while the modem wait form is open; otherwise it is dropped.
            if (this.modem_form != null)
            {
                this.modem_form.AddText(text);
            }
        }

        private void UpdateIpAddresses(string ip)
        {
            this.ipAddressTextBox.Text = ip;
        }

        /// <summary>
        /// The session timer fired: true (Continue) keeps the session
        /// </summary>
        private bool ComsCountdown()
        {
            // The using block disposes the dialog. Any result but OK, including closing the box,
            // gives false.
            using (ComsTimeoutForm countdown = new ComsTimeoutForm())
            {
                return countdown.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// Shows the revision and date of a "vers" reply; an empty one shows not connected
        /// </summary>
        private void UpdateVersionText(string version_reply)
        {
            string revision = "[ Not Connected ]";
            string date = "[ Not Connected ]";
            // "Revision Date" is tested first because such a line also contains "Revision". For
            // example, "DSP Revision 3.1" takes the text after the 8 characters of "Revision" and
            // trims it to "3.1".
            foreach (string line in version_reply.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.Contains("Revision Date"))
                {
                    // 13 is the length of "Revision Date".
                    date = line.Substring(line.IndexOf("Revision Date") + 13).Trim();
                }
                else if (line.Contains("Revision"))
                {
                    revision = line.Substring(line.IndexOf("Revision") + 8).Trim();
                    // The revision is stored on each Revision line, so the last one wins. A reply
                    // with no such line leaves DspVersion unchanged and both labels at Not
                    // Connected.
                    Defaults.Instance.DspVersion = revision;
                }
            }
            this.dspRevisionLabel.Text = "Dsp Revision:  " + revision;
            this.dspDateLabel.Text = "Revision Date: " + date;
        }

        private void modemSetupButton_Click(object sender, System.EventArgs e)
        {
            ModemVeltafenWizard mw = new ModemVeltafenWizard(this, this.coms);
            // The wizard closes itself in its constructor when it cannot read the modem setup
            if (!mw.Disposing && !mw.IsDisposed)
            {
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after the dialog returns.
                mw.ShowDialog();
                mw.Dispose();
            }
        }

        private void configurePCModemButton_Click(object sender, System.EventArgs e)
        {
            using (ModemPCWizard pw = new ModemPCWizard())
            {
                // The using block disposes the wizard once its dialog returns.
                pw.ShowDialog();
            }
        }

        private void ipSetupButton_Click(object sender, System.EventArgs e)
        {
            IpSetupWizard iw = new IpSetupWizard(this, this.coms);
            // The wizard closes itself in its constructor when it cannot read the IP setup
            if (!iw.Disposing && !iw.IsDisposed)
            {
                iw.ShowDialog();
                iw.Dispose();
            }
        }

        #endregion

        #region Login, Logout and Password

        /// <summary>
        /// The logged-out state; the login panel stays open while connected
        /// </summary>
        private void UpdateLogout(bool connected)
        {
            // Everything that needs a login is turned off here whatever the argument; only the
            // login panel follows connected.
            this.logcheckLabel.Text = "Logged-out";
            this.loggedoutPictureBox.Show();
            this.loggedinPictureBox.Hide();
            this.logoutButton.Enabled = false;
            this.loginPanel.Enabled = connected;
            this.modesButton.Enabled = false;
            this.modemSetupButton.Enabled = false;
            this.ipSetupButton.Enabled = false;
            this.updateDspButton.Enabled = false;
            this.undoButton.Enabled = false;
            this.UpdateChangePass(false);
            // This also disables every custom preset button and textbox, whether or not its slot
            // holds a preset.
            this.PresetControls(false);
        }

        /// <summary>
        /// The device ended the login by itself
        /// </summary>
        private void UpdateTimeout(bool connected)
        {
            // The logged-out state is set first; the message below then blocks until OK is
            // pressed.
            this.UpdateLogout(connected);
            MessageForm mf = new MessageForm(MessageType.RichText, this.help_text.LoginTimeout, "Login Timeout", ButtonType.OK, IconType.Exclamation);
            if (!mf.Disposing && !mf.IsDisposed)
            {
                mf.ShowDialog();
                mf.Dispose();
            }
        }

        private void UpdateChangePass(bool enable)
        {
            // The chained assignment gives every control in the group the same enabled state.
            this.changePassLabel.Enabled = this.loginStatusLabel.Enabled = this.changePassButton.Enabled = enable;
            this.oldPassLabel.Enabled = this.newPassLabel.Enabled = this.retypePassLabel.Enabled = enable;
            this.oldPassTextBox.Enabled = this.newPassTextBox.Enabled = this.retypePassTextBox.Enabled = enable;
        }

        private void changePassButton_Click(object sender, System.EventArgs e)
        {
            this.ChangePass();
        }

        private void retypePassTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                this.ChangePass();
            }
        }

        /// <summary>
        /// Passwords are trimmed and upper-cased as in Login; the outcome is shown in the status box
        /// </summary>
        private void ChangePass()
        {
            // The result indexes this array, so ChangePassword must return 0 to 3; 2 is also used
            // here for a mismatch. For example, new "abc " and retyped "ABC" both become "ABC" and
            // are sent, while "ABC" against "ABD" shows "Retyped password differs" without
            // contacting the device.
            string[] outcome = { "Password changed", "Old password refused", "Retyped password differs", "Link lost, password not changed" };
            string pnew = this.newPassTextBox.Text.Trim().ToUpper();
            int result = 2;
            if (pnew.Equals(this.retypePassTextBox.Text.Trim().ToUpper()))
            {
                result = this.coms.ChangePassword(this.oldPassTextBox.Text.Trim().ToUpper(), pnew);
            }
            this.loginStatusLabel.Text = "Status: " + outcome[result];
            // All three boxes are cleared whatever the outcome.
            this.oldPassTextBox.Text = this.newPassTextBox.Text = this.retypePassTextBox.Text = string.Empty;
        }

        #endregion

        #region Controls and Undo

        /// <summary>
        /// Sends a device value to the helpers of its parameter, with sending suspended
        /// </summary>
        private void UpdateControls(string param, string value)
        {
            // A parameter that matches no case changes nothing; Suspend is set back to false after
            // the switch either way.
            this.suspend_update.Suspend = true;
            switch (param)
            {
                case "agca": this.agcaDecimalUpdate.Update(value); break;
                case "agcag": this.agcagDecimalUpdate.Update(value); break;
                case "agcr": this.agcrDecimalUpdate.Update(value); break;
                case "agcrg": this.agcrgDecimalUpdate.Update(value); break;
                case "agcgate": this.agcgateDecimalUpdate.Update(value); break;
                case "agcmaxg": this.agcmaxgDecimalUpdate.Update(value); break;
                case "agcmode": this.agcmodeButtonUpdate.Update(value); break;
                case "agcpslop": this.agcpslopIntegerUpdate.Update(value); break;
                case "agcnslop": this.agcnslopIntegerUpdate.Update(value); break;
                case "cmpa": this.cmpaIntegerUpdate.Update(value); break;
                case "cmpr": this.cmprIntegerUpdate.Update(value); break;
                case "cmpon": this.cmponCheckBoxUpdate.Update(value); break;
                case "wblim": this.wblimDecimalUpdate.Update(value); break;
                case "wbgate": this.wbgateDecimalUpdate.Update(value); break;
                case "wbdrive": this.wbdriveDecimalUpdate.Update(value); break;
                case "wbfa": this.wbfaDecimalUpdate.Update(value); break;
                case "wbfr": this.wbfrDecimalUpdate.Update(value); break;
                case "wbsa": this.wbsaDecimalUpdate.Update(value); break;
                case "wbsr": this.wbsrDecimalUpdate.Update(value); break;
                case "wbrg": this.wbrgDecimalUpdate.Update(value); break;
                case "hflim": this.hflimDecimalUpdate.Update(value); break;
                case "hfr": this.hfrButtonUpdate.Update(value); break;
                case "hpfilno": this.hpfilnoIntegerUpdate.Update(value); break;
                case "preemp": this.preempButtonUpdate.Update(value); break;
                case "alml": this.almlDecimalUpdate.Update(value); break;
                case "almr": this.almrDecimalUpdate.Update(value); break;
                case "almt": this.almtDecimalUpdate.Update(value); break;
                case "limknee": this.kneeButtonUpdate.Update(value); break;
                // These parameters have both an expert control and an easy control, and both are
                // updated so each view shows the device value.
                case "limmode": this.limmodeButtonUpdate.Update(value); this.easyLimmodeButtonUpdate.Update(value); break;
                case "aesin": this.aesinButtonUpdate.Update(value); this.easyAesinButtonUpdate.Update(value); break;
                case "aesout": this.aesoutDecimalUpdate.Update(value); this.easyAesoutUpdate.Update(value); break;
                case "dingain": this.dingainDecimalUpdate.Update(value); this.easyDingainUpdate.Update(value); break;
                case "halfout": this.halfoutButtonUpdate.Update(value); this.easyHalfoutButtonUpdate.Update(value); break;
                case "rate88": this.rate88ButtonUpdate.Update(value); this.easyRate88ButtonUpdate.Update(value); break;
                case "aingain": this.aingainDecimalUpdate.Update(value); this.easyAingainUpdate.Update(value); break;
                case "alogout": this.alogoutDecimalUpdate.Update(value); this.easyAlogoutUpdate.Update(value); break;
                case "t50us": this.t50usButtonUpdate.Update(value); this.easyt50usButtonUpdate.Update(value); break;
                case "link": this.linkButtonUpdate.Update(value); this.easyLinkButtonUpdate.Update(value); break;
                // The easy slider parameters have only easy controls.
                case "capture_range": this.easyCaptureRangeUpdate.Update(value); break;
                case "correction": this.easyCorrectionUpdate.Update(value); break;
                case "correction_speed": this.easyCorrectionSpeedUpdate.Update(value); break;
                case "loudness": this.easyLoudnessUpdate.Update(value); break;
            }
            this.suspend_update.Suspend = false;
        }

        /// <summary>
        /// Sends an easy preset; the setup values only with load_setup. Stops when the link is lost.
        /// </summary>
        private bool LoadMultiValueList(EasyModePreset preset, bool load_setup)
        {
            // The result starts true only for a non-empty preset. A failed item sets it false
            // while sending goes on as long as the link is up. For example, if item 3 of 10 fails
            // with the link up, the other seven are still sent and false is returned; if the link
            // is down, false is returned at once.
            bool result = !preset.Empty;
            foreach (PresetItem item in preset)
            {
                // Thanks to short-circuiting, a setup item skipped because load_setup is false is
                // never sent and cannot fail.
                if ((load_setup || !preset.IsSetupControl(item)) && !this.LoadMultiValueItem(preset, item))
                {
                    if (!this.coms.Connected)
                    {
                        return false;
                    }
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Sends one item: an easy slider position as its set of parameters, any other item as it is
        /// </summary>
        private bool LoadMultiValueItem(EasyModePreset preset, PresetItem p_item)
        {
            switch (p_item.Param)
            {
                case "capture_range": return this.easyCaptureRangeUpdate.UpdateComs(preset, p_item.Value);
                case "correction": return this.easyCorrectionUpdate.UpdateComs(preset, p_item.Value);
                case "correction_speed": return this.easyCorrectionSpeedUpdate.UpdateComs(preset, p_item.Value);
                case "loudness": return this.easyLoudnessUpdate.UpdateComs(preset, p_item.Value);
                // Any other item is sent as "name value" in one command, such as "agca" followed
                // by its value.
                default: return this.coms.ManualSet(p_item.Param + " " + p_item.Value);
            }
        }

        /// <summary>
        /// A change the device accepted, which makes a loaded preset the working one
        /// </summary>
        private void UpdateUndoStack(string command)
        {
            // The call without an argument comes first. Only the result of the call with the
            // command enables the undo button; false leaves the button as it was.
            this.p_control.UpdateUndoStack();
            if (this.p_control.UpdateUndoStack(command))
            {
                this.undoButton.Enabled = true;
            }
        }

        private void undoButton_Click(object sender, System.EventArgs e)
        {
            this.p_control.PopStack();
            // The button stays enabled while the stack still holds entries.
            this.undoButton.Enabled = this.p_control.UndoStackSize() > 0;
        }

        #endregion

        #region Presets

        private void InitPresets()
        {
            this.loadSetupCheckBox.Checked = Defaults.Instance.LoadSetupValues;
        }

        /// <summary>
        /// Swaps the menu view (menu and command echo) for the presets view and back
        /// </summary>
        private void menu_btn_Click(object sender, System.EventArgs e)
        {
            // The menu panel's visibility decides the direction: true means the menu is showing
            // and the presets view comes in. The button caption then names the view it switches
            // to.
            bool presets = this.menuListPanel.Visible;
            this.menuListPanel.Visible = !presets;
            this.commandEchoLabel.Visible = !presets;
            this.echoPanel.Visible = !presets;
            this.last_groupbox.LastMenuBox.Visible = !presets;
            this.factoryPresetPanel.Visible = presets;
            this.userPresetPanel.Visible = presets;
            this.customPresetPanel.Visible = presets;
            this.GBPresets.Visible = presets;
            this.menu_btn.Text = presets ? "Menu" : "Presets";
        }

        /// <summary>
        /// Called at login: the preset controls, the custom preset names and, in expert mode, the
        /// device's user presets
        /// </summary>
        private void EnablePresetControls()
        {
            this.PresetControls(true);
            // Only slots 0 to count-1 hold presets. PresetControls(true) has just disabled every
            // custom button, so empty slots stay disabled.
            for (int i = 0; i < this.p_control.GetCustomCount(); i++)
            {
                this.custom_preset_textboxes[i].Text = this.p_control.GetCustomName(i);
                this.custom_preset_textboxes[i].Enabled = true;
                this.custom_preset_buttons[i].Enabled = true;
            }
            if (Defaults.Instance.IsModeExpert)
            {
                this.UpdateUserPresets();
            }
        }

        private void PresetControls(bool enable)
        {
            foreach (Button button in this.factory_preset_buttons)
            {
                button.Enabled = enable;
            }
            for (int i = 0; i < this.custom_preset_buttons.Length; i++)
            {
                // Custom controls are disabled here whatever enable is; EnablePresetControls and
                // openPreset_Click re-enable the filled slots.
                this.custom_preset_buttons[i].Enabled = this.custom_preset_textboxes[i].Enabled = false;
            }
            this.factoryPresetLabel.Enabled = this.customPresetLabel.Enabled = this.openPresetButton.Enabled = enable;
            this.saveToFileButton.Enabled = this.presetNameLabel.Enabled = this.presetNameTextBox.Enabled = enable;
            this.loadSetupCheckBox.Enabled = this.presetText.Enabled = enable;
            // The device's own user presets are offered only in expert mode.
            this.saveButton.Enabled = this.loadRcbPresetButton.Enabled = this.deleteRcbPresetButton.Enabled = enable && Defaults.Instance.IsModeExpert;
            this.userPresetLabel.Enabled = this.userPresetComboBox.Enabled = enable && Defaults.Instance.IsModeExpert;
            this.daypartGroupBox.Enabled = enable;
        }

        private void UpdateUserPresets()
        {
            this.userPresetComboBox.Items.Clear();
            this.userPresetComboBox.Items.AddRange(this.p_control.GetRemoteList().ToArray());
        }

        private void UpdateFactoryButtonText(int index, string name)
        {
            this.factory_preset_buttons[index].Text = name;
        }

        /// <summary>
        /// Shows a loaded preset's table and name; it becomes the working preset (the one Unload
        /// returns to) with the first change
        /// </summary>
        private void ShowPreset(ArrayList table, string name)
        {
            // An empty table, for example a preview that produced nothing, leaves the panel, the
            // name and the undo button as they were.
            if (table.Count > 0)
            {
                this.presetText.PresetList = table;
                this.presetNameTextBox.Text = name;
                this.undoButton.Enabled = this.p_control.UndoStackSize() > 0;
            }
        }

        private void FactoryPreset(int index)
        {
            this.ShowPreset(this.p_control.PreviewFactoryPreset(index), this.p_control.GetFactoryName(index));
        }

        private void factoryPresetButton0_Click(object sender, System.EventArgs e)
        {
            // Button 0 shows the last saved preset, not a preview of factory slot 0, under slot
            // 0's name.
            this.ShowPreset(this.p_control.LoadLastSavedPreset(), this.p_control.GetFactoryName(0));
        }

        private void factoryPreset1_Click(object sender, System.EventArgs e) { this.FactoryPreset(1); }
        private void factoryPreset2_Click(object sender, System.EventArgs e) { this.FactoryPreset(2); }
        private void factoryPreset3_Click(object sender, System.EventArgs e) { this.FactoryPreset(3); }
        private void factoryPreset4_Click(object sender, System.EventArgs e) { this.FactoryPreset(4); }
        private void factoryPreset5_Click(object sender, System.EventArgs e) { this.FactoryPreset(5); }
        private void factoryPreset6_Click(object sender, System.EventArgs e) { this.FactoryPreset(6); }
        private void factoryPreset7_Click(object sender, System.EventArgs e) { this.FactoryPreset(7); }
        private void factoryPreset8_Click(object sender, System.EventArgs e) { this.FactoryPreset(8); }
        private void factoryPreset9_Click(object sender, System.EventArgs e) { this.FactoryPreset(9); }

        private void CustomPreset(int index)
        {
            // CheckedChanged also fires for the radio button being unchecked, so only the checked
            // one previews its slot.
            if (this.custom_preset_buttons[index].Checked)
            {
                this.ShowPreset(this.p_control.PreviewCustomPreset(index), this.p_control.GetCustomName(index));
            }
        }

        /// <summary>
        /// Radio buttons 1 to 3 map to custom slots 0 to 2.
        /// </summary>
        private void customPresetRadioButton1_CheckedChanged(object sender, System.EventArgs e) { this.CustomPreset(0); }
        private void customPresetRadioButton2_CheckedChanged(object sender, System.EventArgs e) { this.CustomPreset(1); }
        private void customPresetRadioButton3_CheckedChanged(object sender, System.EventArgs e) { this.CustomPreset(2); }

        private void openPreset_Click(object sender, System.EventArgs e)
        {
            int index = this.p_control.OpenPresetFile();
            // -1 means no preset was added; any other value is taken as the custom slot that was
            // filled, and that slot's name and controls are shown.
            if (index > -1)
            {
                this.custom_preset_textboxes[index].Text = this.p_control.GetCustomName(index);
                this.custom_preset_textboxes[index].Enabled = true;
                this.custom_preset_buttons[index].Enabled = true;
            }
        }

        private void saveToFileButton_Click(object sender, System.EventArgs e)
        {
            this.p_control.SaveToFile();
        }

        private void loadSetupCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // The choice is saved to the settings file at once when it changes.
            Defaults.Instance.LoadSetupValues = this.loadSetupCheckBox.Checked;
        }

        private void saveButton_Click(object sender, System.EventArgs e)
        {
            using (RemotePresetName rp = new RemotePresetName(this, this.coms))
            {
                // The user preset list is read again only when the dialog ends with OK.
                if (rp.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateUserPresets();
                }
            }
        }

        private void loadPresetButton_Click(object sender, System.EventArgs e)
        {
            // The combo box's text, whether typed or chosen, names the device preset to preview
            // and is also used as the shown name.
            this.ShowPreset(this.p_control.PreviewRemotePreset(this.userPresetComboBox.Text), this.userPresetComboBox.Text);
        }

        private void deleteButton_Click(object sender, System.EventArgs e)
        {
            // The list is refreshed only when the device reports the delete succeeded.
            if (this.coms.RemotePredel(this.userPresetComboBox.Text))
            {
                this.UpdateUserPresets();
            }
        }

        #endregion
    }
}
