/*
 * Two dialogs that talk to a modem through a Coms connection. ModemVeltafenWizard reads the
 * modem's current command list when it is built, shows either a fixed default list or that current
 * list, sends the chosen list back, and then reads and shows the list again. ComsTimeoutForm
 * counts down once a second from 30 and closes itself when the count reaches zero. Its
 * DialogResult stays Cancel unless Continue is pressed, so a caller that shows it as a dialog gets
 * OK only from that button.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
    internal class ModemVeltafenWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Windows message asking a window to set the cursor; WndProc watches for it to keep the
        /// wait cursor showing.
        /// </summary>
        private const int WM_SETCURSOR = 0x20;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.GroupBox modemGroupBox;

        private System.Windows.Forms.RadioButton currentSetRadioButton;
        private System.Windows.Forms.RadioButton defaultSetRadioButton;
        private System.Windows.Forms.GroupBox modemHelpGroupBox;
        private System.Windows.Forms.GroupBox modemCommandGroupBox;
        private System.Windows.Forms.RichTextBox modemCommandTextBox;
        private ReadOnlyRichTextBox modemHelpTextBox;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemVeltafenWizard));
            this.closeButton = new System.Windows.Forms.Button();
            this.sendButton = new System.Windows.Forms.Button();
            this.modemGroupBox = new System.Windows.Forms.GroupBox();
            this.currentSetRadioButton = new System.Windows.Forms.RadioButton();
            this.defaultSetRadioButton = new System.Windows.Forms.RadioButton();
            this.modemHelpGroupBox = new System.Windows.Forms.GroupBox();
            this.modemHelpTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.modemCommandGroupBox = new System.Windows.Forms.GroupBox();
            this.modemCommandTextBox = new System.Windows.Forms.RichTextBox();
            this.modemGroupBox.SuspendLayout();
            this.modemHelpGroupBox.SuspendLayout();
            this.modemCommandGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // closeButton
            //
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Location = new System.Drawing.Point(238, 265);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.TabStop = false;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            //
            // sendButton
            //
            this.sendButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sendButton.Location = new System.Drawing.Point(153, 265);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(75, 23);
            this.sendButton.TabIndex = 0;
            this.sendButton.TabStop = false;
            this.sendButton.Text = "Send";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            //
            // modemGroupBox
            //
            this.modemGroupBox.Controls.Add(this.currentSetRadioButton);
            this.modemGroupBox.Controls.Add(this.defaultSetRadioButton);
            this.modemGroupBox.Controls.Add(this.modemHelpGroupBox);
            this.modemGroupBox.Controls.Add(this.modemCommandGroupBox);
            this.modemGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.modemGroupBox.Location = new System.Drawing.Point(10, 5);
            this.modemGroupBox.Name = "modemGroupBox";
            this.modemGroupBox.Size = new System.Drawing.Size(302, 250);
            this.modemGroupBox.TabIndex = 0;
            this.modemGroupBox.TabStop = false;
            this.modemGroupBox.Text = "Modem Setup";
            //
            // currentSetRadioButton
            //
            this.currentSetRadioButton.AutoSize = true;
            this.currentSetRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentSetRadioButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.currentSetRadioButton.Location = new System.Drawing.Point(115, 98);
            this.currentSetRadioButton.Name = "currentSetRadioButton";
            this.currentSetRadioButton.Size = new System.Drawing.Size(90, 17);
            this.currentSetRadioButton.TabIndex = 0;
            this.currentSetRadioButton.Text = "Current List";
            this.currentSetRadioButton.UseVisualStyleBackColor = true;
            this.currentSetRadioButton.CheckedChanged += new System.EventHandler(this.currentSetRadioButton_CheckedChanged);
            //
            // defaultSetRadioButton
            //
            this.defaultSetRadioButton.AutoSize = true;
            this.defaultSetRadioButton.Checked = true;
            this.defaultSetRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defaultSetRadioButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.defaultSetRadioButton.Location = new System.Drawing.Point(10, 98);
            this.defaultSetRadioButton.Name = "defaultSetRadioButton";
            this.defaultSetRadioButton.Size = new System.Drawing.Size(90, 17);
            this.defaultSetRadioButton.TabIndex = 0;
            this.defaultSetRadioButton.TabStop = true;
            this.defaultSetRadioButton.Text = "Default List";
            this.defaultSetRadioButton.UseVisualStyleBackColor = true;
            this.defaultSetRadioButton.CheckedChanged += new System.EventHandler(this.defaultSetRadioButton_CheckedChanged);
            //
            // modemHelpGroupBox
            //
            this.modemHelpGroupBox.Controls.Add(this.modemHelpTextBox);
            this.modemHelpGroupBox.Location = new System.Drawing.Point(10, 14);
            this.modemHelpGroupBox.Name = "modemHelpGroupBox";
            this.modemHelpGroupBox.Size = new System.Drawing.Size(282, 80);
            this.modemHelpGroupBox.TabIndex = 0;
            this.modemHelpGroupBox.TabStop = false;
            //
            // modemHelpTextBox
            //
            this.modemHelpTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.modemHelpTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.modemHelpTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modemHelpTextBox.Location = new System.Drawing.Point(5, 10);
            this.modemHelpTextBox.Name = "modemHelpTextBox";
            this.modemHelpTextBox.Size = new System.Drawing.Size(272, 66);
            this.modemHelpTextBox.TabIndex = 0;
            this.modemHelpTextBox.Text = "";
            //
            // modemCommandGroupBox
            //
            this.modemCommandGroupBox.Controls.Add(this.modemCommandTextBox);
            this.modemCommandGroupBox.Location = new System.Drawing.Point(10, 114);
            this.modemCommandGroupBox.Name = "modemCommandGroupBox";
            this.modemCommandGroupBox.Size = new System.Drawing.Size(282, 125);
            this.modemCommandGroupBox.TabIndex = 0;
            this.modemCommandGroupBox.TabStop = false;
            //
            // modemCommandTextBox
            //
            this.modemCommandTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.modemCommandTextBox.Location = new System.Drawing.Point(3, 9);
            this.modemCommandTextBox.Name = "modemCommandTextBox";
            this.modemCommandTextBox.ReadOnly = true;
            this.modemCommandTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.modemCommandTextBox.Size = new System.Drawing.Size(276, 113);
            this.modemCommandTextBox.TabIndex = 0;
            this.modemCommandTextBox.TabStop = false;
            this.modemCommandTextBox.Text = "";
            //
            // ModemVeltafenWizard
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 296);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.modemGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ModemVeltafenWizard";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modem Setup Wizard";
            this.modemGroupBox.ResumeLayout(false);
            this.modemGroupBox.PerformLayout();
            this.modemHelpGroupBox.ResumeLayout(false);
            this.modemCommandGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Placeholder that becomes the only entry of modem_current when the modem returns an empty
        /// reply while coms is still allowed.
        /// </summary>
        private string not_set = "Not Set";
        /// <summary>
        /// Filled once from ModemDefaultSettings in InitializeControls; this class never edits it.
        /// </summary>
        private ArrayList modem_default = new ArrayList();
        /// <summary>
        /// Rebuilt by GetModemCurrent, which clears it before each refill.
        /// </summary>
        private ArrayList modem_current = new ArrayList();

        private EvnoTra.Connections.Coms coms = null;
        private MainForm form = null;

        public ModemVeltafenWizard(MainForm form, EvnoTra.Connections.Coms coms)
        {
            this.form = form;
            this.coms = coms;
            InitializeComponent();

            // The current list must be read before the controls are set up; if reading fails the
            // form closes and InitializeControls is skipped.
            if (!GetModemCurrent()) {
                if (coms.Allowed) {
                    ErrorMessage("There was an error collecting the current modem setup.");
                }
                Close();
                return;
            }
            InitializeControls();
        }

        private void InitializeControls()
        {
            modemHelpTextBox.Text = "Send a line-delimited list of setup commands to the Modem attached to the VELTAFEN-3. The default list " + 
                "below is for the U.S.Robotics 56K Faxmodem [recommended]. You can edit the current list, but not the default list. See " + 
                "the Controller manual for more details.";
            modemHelpTextBox.SelectionAlignment = HorizontalAlignment.Left;
            // The command box takes the skin back color even when not skinned; the help box only
            // changes colors in the skinned branch below.
            modemCommandTextBox.BackColor = Defaults.Instance.SkinBackColor;

            // The default list is shown first because defaultSetRadioButton starts checked.
            modem_default.AddRange(ModemDefaultSettings.Instance.VeltafenDefault);
            DisplayModemCommands(modem_default);

            if (Defaults.Instance.IsSkinned) {
                modemHelpTextBox.BackColor = Defaults.Instance.SkinBackColor;
                modemHelpTextBox.ForeColor = Defaults.Instance.SkinForeColor;
                modemCommandTextBox.BackColor = Defaults.Instance.SkinBackColor;
                modemCommandTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            }
            SetModemTextBoxProperties();
        }

        private void SetModemTextBoxProperties()
        {
            // The default list is read-only with an arrow cursor, while the current list can be
            // edited with an I-beam cursor.
            if (defaultSetRadioButton.Checked) {
                modemCommandTextBox.ReadOnly = true;
                modemCommandTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            else {
                modemCommandTextBox.ReadOnly = false;
                modemCommandTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            }
        }

        public bool GetModemCurrent()
        {
            string str = coms.ModemShow();
            // An empty reply fails only when coms is no longer allowed; otherwise the list becomes
            // the single "Not Set" entry.
            if (String.IsNullOrEmpty(str)) {
                if (!coms.Allowed) {
                    return false;
                }
                modem_current.Clear();
                modem_current.Add(not_set);
            }
            else {
                // Keeps every token after the first one starting with "Bytes", up to a token
                // starting with "R/x". For example "Bytes 12\r\nATZ\r\nR/x" gives the list 12,
                // ATZ. If "Bytes" never appears, the list stays empty and the method still returns
                // true.
                string[] items = str.Split(new char[] { ' ', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                modem_current.Clear();
                string begin = "Bytes";
                string end = "R/x";
                bool found = false;
                for (int i = 0; i < items.Length; i++) {
                    if (!found && items[i].StartsWith(begin)) {
                        found = true;
                    }
                    else if (found) {
                        if (items[i].StartsWith(end)) {
                            break;
                        }
                        modem_current.Add(items[i]);
                    }
                }
            }
            return true;
        }

        private void DisplayModemCommands(ArrayList list)
        {
            // Each entry is followed by CRLF, and an empty list clears the box.
            string txt = String.Empty;
            if (list.Count > 0) {
                foreach (string s in list) {
                    txt += s + "\r\n";
                }
            }
            modemCommandTextBox.Text = txt;
        }

        private void SetWaitCursor()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }

        private void SetDefaultCursor()
        {
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base handler runs first, so the wait cursor set below is not overwritten by the
            // default cursor handling.
            base.WndProc(ref m);

            // Control loses cursor setting, so have to reapply it on each message if set
            if (m.Msg == WM_SETCURSOR) {
                if (Cursor == System.Windows.Forms.Cursors.WaitCursor) {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                }
            }
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            SetWaitCursor();

            // A command list is built from the default list or from the edited text. The text is
            // split on spaces as well as line breaks, so "AT &F" becomes the two entries "AT" and
            // "&F".
            ArrayList set = new ArrayList();
            if (defaultSetRadioButton.Checked) {
                set.AddRange(modem_default);
            }
            else {
                string str = modemCommandTextBox.Text;
                if (!String.IsNullOrEmpty(str)) {
                    string[] items = str.Split(new char[] { ' ', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string cmd in items) {
                        set.Add(cmd);
                    }
                }
            }
            if (coms.ModemSend(set)) {
                // After a successful send, the current list is read again and shown, even while
                // the default radio button is checked.
                if (GetModemCurrent()) {
                    DisplayModemCommands(modem_current);
                }
            }

            // The cursor is restored before any close. A lost connection shows an error and closes
            // the form; a lost permission closes it without a message.
            SetDefaultCursor();
            if (!coms.Connected) {
                ErrorMessage("Disconnected [shutting down]");
                Close();
            }
            if (!coms.Allowed) {
                Close();
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void defaultSetRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the radio buttons raises CheckedChanged on both of them, so each handler
            // acts only for the button that became checked, and the work runs once.
            if (defaultSetRadioButton.Checked) {
                SetModemTextBoxProperties();
                DisplayModemCommands(modem_default);
            }
        }

        private void currentSetRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (currentSetRadioButton.Checked) {
                SetModemTextBoxProperties();
                DisplayModemCommands(modem_current);
            }
        }

        private void ErrorMessage(string error)
        {
            // MessageForm is used unless it is already disposing or disposed, in which case a
            // standard MessageBox owned by this form shows the same text.
            MessageForm mf = new MessageForm(MessageType.Text, error, "IP Setup Wizard Error", ButtonType.OK, IconType.Exclamation);
            if (!mf.Disposing && !mf.IsDisposed) {
                mf.ShowDialog();
                mf.Dispose();
            }
            else {
                System.Windows.Forms.MessageBox.Show(this, error, "IP Setup Wizard Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }

    internal class ComsTimeoutForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox waitOuterGroupBox;
        private System.Windows.Forms.GroupBox waitInnerGroupBox;
        private System.Windows.Forms.Label waitLabel;
        private System.Windows.Forms.Label timerlabel;
        private System.Windows.Forms.PictureBox waitPictureBox;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button continueButton;
        private System.Windows.Forms.Timer timer_ref;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComsTimeoutForm));
            this.waitOuterGroupBox = new System.Windows.Forms.GroupBox();
            this.stopButton = new System.Windows.Forms.Button();
            this.continueButton = new System.Windows.Forms.Button();
            this.waitPictureBox = new System.Windows.Forms.PictureBox();
            this.waitInnerGroupBox = new System.Windows.Forms.GroupBox();
            this.timerlabel = new System.Windows.Forms.Label();
            this.waitLabel = new System.Windows.Forms.Label();
            this.waitOuterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).BeginInit();
            this.waitInnerGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // waitOuterGroupBox
            //
            this.waitOuterGroupBox.Controls.Add(this.stopButton);
            this.waitOuterGroupBox.Controls.Add(this.continueButton);
            this.waitOuterGroupBox.Controls.Add(this.waitPictureBox);
            this.waitOuterGroupBox.Controls.Add(this.waitInnerGroupBox);
            this.waitOuterGroupBox.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.waitOuterGroupBox.Location = new System.Drawing.Point(6, 1);
            this.waitOuterGroupBox.Name = "waitOuterGroupBox";
            this.waitOuterGroupBox.Size = new System.Drawing.Size(276, 138);
            this.waitOuterGroupBox.TabIndex = 0;
            this.waitOuterGroupBox.TabStop = false;
            //
            // stopButton
            //
            this.stopButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stopButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.stopButton.Location = new System.Drawing.Point(196, 105);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(74, 23);
            this.stopButton.TabIndex = 6;
            this.stopButton.TabStop = false;
            this.stopButton.Text = "Stop";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            //
            // continueButton
            //
            this.continueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.continueButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.continueButton.Location = new System.Drawing.Point(116, 105);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(74, 23);
            this.continueButton.TabIndex = 5;
            this.continueButton.TabStop = false;
            this.continueButton.Text = "Continue";
            this.continueButton.UseVisualStyleBackColor = true;
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            //
            // waitPictureBox
            //
            this.waitPictureBox.Location = new System.Drawing.Point(10, 20);
            this.waitPictureBox.Name = "waitPictureBox";
            this.waitPictureBox.Size = new System.Drawing.Size(40, 40);
            this.waitPictureBox.TabIndex = 4;
            this.waitPictureBox.TabStop = false;
            //
            // waitInnerGroupBox
            //
            this.waitInnerGroupBox.Controls.Add(this.timerlabel);
            this.waitInnerGroupBox.Controls.Add(this.waitLabel);
            this.waitInnerGroupBox.Location = new System.Drawing.Point(60, 8);
            this.waitInnerGroupBox.Name = "waitInnerGroupBox";
            this.waitInnerGroupBox.Size = new System.Drawing.Size(210, 88);
            this.waitInnerGroupBox.TabIndex = 0;
            this.waitInnerGroupBox.TabStop = false;
            //
            // timerlabel
            //
            this.timerlabel.AutoSize = true;
            this.timerlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timerlabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.timerlabel.Location = new System.Drawing.Point(20, 65);
            this.timerlabel.MaximumSize = new System.Drawing.Size(190, 45);
            this.timerlabel.Name = "timerlabel";
            this.timerlabel.Size = new System.Drawing.Size(167, 15);
            this.timerlabel.TabIndex = 0;
            this.timerlabel.Text = "Disconnecting in 30 seconds.";
            this.timerlabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // waitLabel
            //
            this.waitLabel.AutoSize = true;
            this.waitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.waitLabel.Location = new System.Drawing.Point(15, 12);
            this.waitLabel.MaximumSize = new System.Drawing.Size(190, 45);
            this.waitLabel.Name = "waitLabel";
            this.waitLabel.Size = new System.Drawing.Size(183, 45);
            this.waitLabel.TabIndex = 0;
            this.waitLabel.Text = "Your session is about to timeout.\r\nPress Stop to end the session,\r\notherwise p" + 
                "ress Continue.";
            this.waitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // ComsTimeoutForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(288, 146);
            this.Controls.Add(this.waitOuterGroupBox);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComsTimeoutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please Wait";
            this.Load += new System.EventHandler(this.ComsTimeoutForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComsTimeoutForm_FormClosing);
            this.waitOuterGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).EndInit();
            this.waitInnerGroupBox.ResumeLayout(false);
            this.waitInnerGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The countdown starts at 30 to match the label's first text and drops by one on each
        /// timer tick.
        /// </summary>
        private int seconds = 30;

        public ComsTimeoutForm()
        {
            InitializeForm();
        }

        private void InitializeForm()
        {
            InitializeComponent();

            waitPictureBox.Image = System.Drawing.SystemIcons.Information.ToBitmap();
            // Cancel is the default result, so Stop, the timeout and any other close all report
            // Cancel; only continueButton_Click sets OK.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The timer is created here, outside the designer code, and started in Load, so the
            // countdown begins only when the form is shown.
            timer_ref = new System.Windows.Forms.Timer();
            timer_ref.Interval = 1000;
            timer_ref.Tick += new EventHandler(timer_ref_Tick);
        }

        private void ComsTimeoutForm_Load(object sender, EventArgs e)
        {
            timer_ref.Enabled = true;
            timer_ref.Start();
        }

        private void timer_ref_Tick(object sender, EventArgs e)
        {
            seconds--;
            timerlabel.Text = "Disconnecting in " + seconds + " seconds.";
            // At one tick per 1000 ms, the thirtieth tick brings seconds to 0, the label reads
            // "Disconnecting in 0 seconds." and the form closes.
            if (seconds == 0) {
                Close();
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void continueButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void ComsTimeoutForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Disposing the timer on close stops any further ticks, so the countdown cannot reach
            // the closed form.
            timer_ref.Dispose();
        }
    }
}
