using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvnoTra.Controls;
using Point=System.Drawing.Point;

namespace WelroTo
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Each default Checked is set before that button's own handler attaches, so setup doesn't
        /// trigger it.
        /// </summary>
        private void InitializePreempLogsLoginAboutPagesAndMeters()
        {
            var resources = new ComponentResourceManager(typeof (MainForm));

            halfoutFullRadioButton.CheckedChanged += halfoutFullRadioButton_CheckedChanged;

            halfoutHalfRadioButton.AutoSize = true;
            halfoutHalfRadioButton.Checked = true;
            halfoutHalfRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold,
                                                   GraphicsUnit.Point, ((Byte) (0)));
            halfoutHalfRadioButton.Location = new Point(85, 35);
            halfoutHalfRadioButton.Margin = new Padding(0);
            halfoutHalfRadioButton.Name = "halfoutHalfRadioButton";
            halfoutHalfRadioButton.RightToLeft = RightToLeft.No;
            halfoutHalfRadioButton.Size = new Size(70, 17);
            halfoutHalfRadioButton.TabIndex = 0;
            halfoutHalfRadioButton.TabStop = true;
            halfoutHalfRadioButton.Text = "48/44.1";
            halfoutHalfRadioButton.UseVisualStyleBackColor = true;
            halfoutHalfRadioButton.CheckedChanged += halfoutHalfRadioButton_CheckedChanged;

            alogoutPanel.Controls.Add(alogouthSliderLabel);
            alogoutPanel.Controls.Add(alogoutTextBox);
            alogoutPanel.Controls.Add(alogoutLabel);
            alogoutPanel.Controls.Add(alogoutTrackBar);
            alogoutPanel.Location = new Point(20, 180);
            alogoutPanel.Margin = new Padding(0);
            alogoutPanel.Name = "alogoutPanel";
            alogoutPanel.Padding = new Padding(0);
            alogoutPanel.Size = new Size(575, 60);
            alogoutPanel.TabIndex = 0;
            alogoutPanel.TabStop = false;
            // 
            // alogouthSliderLabel
            // 
            alogouthSliderLabel.ActualMinimum = "-6";
            alogouthSliderLabel.BackColor = Color.Transparent;
            alogouthSliderLabel.ForeColor = Color.DarkSlateGray;
            alogouthSliderLabel.LabelType = HSliderLabel.LabelTypes.Numbered;
            alogouthSliderLabel.Location = new Point(138, 10);
            alogouthSliderLabel.Margin = new Padding(0);
            alogouthSliderLabel.MaximumValue = 18;
            alogouthSliderLabel.MinimumValue = -6;
            alogouthSliderLabel.Name = "alogouthSliderLabel";
            alogouthSliderLabel.Size = new Size(335, 22);
            alogouthSliderLabel.TabIndex = 0;
            alogouthSliderLabel.TabStop = false;
            alogouthSliderLabel.Ticks = 13;
            alogouthSliderLabel.TickType = HSliderLabel.TickTypes.AllTickMarks;
            alogouthSliderLabel.XPositionFirst = 0;
            alogouthSliderLabel.XPositionLast = 308;
            alogouthSliderLabel.YPosition = 0;
            // 
            // alogoutTextBox
            // 
            alogoutTextBox.BackColor = SystemColors.Window;
            alogoutTextBox.Enabled = false;
            alogoutTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                                           ((Byte) (0)));
            alogoutTextBox.Location = new Point(482, 25);
            alogoutTextBox.Margin = new Padding(0);
            alogoutTextBox.Name = "alogoutTextBox";
            alogoutTextBox.ReadOnly = true;
            alogoutTextBox.Size = new Size(80, 20);
            alogoutTextBox.TabIndex = 0;
            alogoutTextBox.TabStop = false;
            alogoutTextBox.WordWrap = false;
            // 
            // alogoutLabel
            // 
            alogoutLabel.AutoSize = true;
            alogoutLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            alogoutLabel.Location = new Point(5, 27);
            alogoutLabel.Margin = new Padding(0);
            alogoutLabel.Name = "alogoutLabel";
            alogoutLabel.Size = new Size(130, 13);
            alogoutLabel.TabIndex = 0;
            alogoutLabel.Text = "Analog Output Ceiling";
            // 
            // alogoutTrackBar
            // 
            alogoutTrackBar.AutoSize = false;
            alogoutTrackBar.LargeChange = 1;
            alogoutTrackBar.Location = new Point(138, 22);
            alogoutTrackBar.Margin = new Padding(0);
            alogoutTrackBar.Maximum = 18;
            alogoutTrackBar.Minimum = -6;
            alogoutTrackBar.Name = "alogoutTrackBar";
            alogoutTrackBar.Size = new Size(335, 32);
            alogoutTrackBar.TabIndex = 0;
            alogoutTrackBar.TabStop = false;
            alogoutTrackBar.TickStyle = TickStyle.TopLeft;
            alogoutTrackBar.Value = 18;
            // 
            // GBPreemp
            // 
            GBPreemp.Controls.Add(groupBox5);
            GBPreemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            GBPreemp.ForeColor = Color.DarkSlateGray;
            GBPreemp.Location = new Point(172, 215);
            GBPreemp.Margin = new Padding(0);
            GBPreemp.Name = "GBPreemp";
            GBPreemp.Padding = new Padding(0);
            GBPreemp.Size = new Size(615, 275);
            GBPreemp.TabIndex = 0;
            GBPreemp.TabStop = false;
            GBPreemp.Text = "Pre-emphasis";
            GBPreemp.Visible = false;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(preempPanel);
            groupBox5.Controls.Add(preempHelpGroupBox);
            groupBox5.Controls.Add(t50usPanel);
            groupBox5.Location = new Point(157, 50);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(300, 158);
            groupBox5.TabIndex = 0;
            groupBox5.TabStop = false;
            // 
            // preempPanel
            // 
            preempPanel.Controls.Add(preempLabel);
            preempPanel.Controls.Add(preempOffRadioButton);
            preempPanel.Controls.Add(preempOnRadioButton);
            preempPanel.Location = new Point(10, 78);
            preempPanel.Margin = new Padding(0);
            preempPanel.Name = "preempPanel";
            preempPanel.Size = new Size(135, 70);
            preempPanel.TabIndex = 0;
            preempPanel.TabStop = false;
            // 
            // preempLabel
            // 
            preempLabel.AutoSize = true;
            preempLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            preempLabel.Location = new Point(22, 10);
            preempLabel.Name = "preempLabel";
            preempLabel.Size = new Size(92, 15);
            preempLabel.TabIndex = 0;
            preempLabel.Text = "De-emphasis";
            // 
            // preempOffRadioButton
            // 
            preempOffRadioButton.AutoSize = true;
            preempOffRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                                                 ((Byte) (0)));
            preempOffRadioButton.Location = new Point(76, 43);
            preempOffRadioButton.Name = "preempOffRadioButton";
            preempOffRadioButton.RightToLeft = RightToLeft.No;
            preempOffRadioButton.Size = new Size(42, 17);
            preempOffRadioButton.TabIndex = 0;
            preempOffRadioButton.Text = "Off";
            preempOffRadioButton.UseVisualStyleBackColor = true;
            preempOffRadioButton.CheckedChanged += preempOffRadioButton_CheckedChanged;
            // 
            // preempOnRadioButton
            // 
            preempOnRadioButton.AutoSize = true;
            preempOnRadioButton.Checked = true;
            preempOnRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                                                ((Byte) (0)));
            preempOnRadioButton.Location = new Point(12, 43);
            preempOnRadioButton.Name = "preempOnRadioButton";
            preempOnRadioButton.RightToLeft = RightToLeft.No;
            preempOnRadioButton.Size = new Size(41, 17);
            preempOnRadioButton.TabIndex = 0;
            preempOnRadioButton.TabStop = true;
            preempOnRadioButton.Text = "On";
            preempOnRadioButton.UseVisualStyleBackColor = true;
            preempOnRadioButton.CheckedChanged += preempOnRadioButton_CheckedChanged;
            // 
            // preempHelpGroupBox
            // 
            preempHelpGroupBox.Controls.Add(preempTextBox);
            preempHelpGroupBox.Location = new Point(10, 10);
            preempHelpGroupBox.Name = "preempHelpGroupBox";
            preempHelpGroupBox.Size = new Size(280, 65);
            preempHelpGroupBox.TabIndex = 0;
            preempHelpGroupBox.TabStop = false;
            // 
            // preempTextBox
            // 
            preempTextBox.BorderStyle = BorderStyle.None;
            preempTextBox.Cursor = Cursors.Default;
            preempTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (0)));
            preempTextBox.Location = new Point(5, 11);
            preempTextBox.Name = "preempTextBox";
            preempTextBox.Size = new Size(270, 49);
            preempTextBox.TabIndex = 0;
            preempTextBox.Text = "";
            // 
            // t50usPanel
            // 
            t50usPanel.Controls.Add(t50usLabel);
            t50usPanel.Controls.Add(t75usRadioButton);
            t50usPanel.Controls.Add(t50usRadioButton);
            t50usPanel.Location = new Point(155, 78);
            t50usPanel.Margin = new Padding(0);
            t50usPanel.Name = "t50usPanel";
            t50usPanel.Size = new Size(135, 70);
            t50usPanel.TabIndex = 0;
            t50usPanel.TabStop = false;
            // 
            // t50usLabel
            // 
            t50usLabel.AutoSize = true;
            t50usLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            t50usLabel.Location = new Point(18, 10);
            t50usLabel.Name = "t50usLabel";
            t50usLabel.Size = new Size(99, 15);
            t50usLabel.TabIndex = 0;
            t50usLabel.Text = "Time Constant";
            // 
            // t75usRadioButton
            // 
            t75usRadioButton.AutoSize = true;
            t75usRadioButton.Checked = true;
            t75usRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                                             ((Byte) (0)));
            t75usRadioButton.Location = new Point(12, 43);
            t75usRadioButton.Name = "t75usRadioButton";
            t75usRadioButton.RightToLeft = RightToLeft.No;
            t75usRadioButton.Size = new Size(52, 17);
            t75usRadioButton.TabIndex = 0;
            t75usRadioButton.TabStop = true;
            t75usRadioButton.Text = "75us";
            t75usRadioButton.UseVisualStyleBackColor = true;
            t75usRadioButton.CheckedChanged += t75usRadioButton_CheckedChanged;
            // 
            // t50usRadioButton
            // 
            t50usRadioButton.AutoSize = true;
            t50usRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                                             ((Byte) (0)));
            t50usRadioButton.Location = new Point(75, 43);
            t50usRadioButton.Name = "t50usRadioButton";
            t50usRadioButton.RightToLeft = RightToLeft.No;
            t50usRadioButton.Size = new Size(52, 17);
            t50usRadioButton.TabIndex = 0;
            t50usRadioButton.Text = "50us";
            t50usRadioButton.UseVisualStyleBackColor = true;
            t50usRadioButton.CheckedChanged += t50usRadioButton_CheckedChanged;
            // 
            // GBLogs
            // 
            GBLogs.Controls.Add(logsTextBoxPanel);
            GBLogs.Controls.Add(logsComboBox);
            GBLogs.Controls.Add(logsMessageLabel);
            GBLogs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            GBLogs.ForeColor = Color.DarkSlateGray;
            GBLogs.Location = new Point(172, 215);
            GBLogs.Margin = new Padding(0);
            GBLogs.Name = "GBLogs";
            GBLogs.Padding = new Padding(0);
            GBLogs.Size = new Size(615, 275);
            GBLogs.TabIndex = 0;
            GBLogs.TabStop = false;
            GBLogs.Text = "Logs";
            GBLogs.Visible = false;
            // 
            // logsTextBoxPanel
            // 
            logsTextBoxPanel.Controls.Add(logsTextBox);
            logsTextBoxPanel.Location = new Point(10, 40);
            logsTextBoxPanel.Margin = new Padding(0);
            logsTextBoxPanel.Name = "logsTextBoxPanel";
            logsTextBoxPanel.Padding = new Padding(0);
            logsTextBoxPanel.Size = new Size(595, 225);
            logsTextBoxPanel.TabIndex = 0;
            logsTextBoxPanel.TabStop = false;
            // 
            // logsTextBox
            // 
            logsTextBox.BackColor = SystemColors.Window;
            logsTextBox.BorderStyle = BorderStyle.None;
            logsTextBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (0)));
            logsTextBox.Location = new Point(3, 8);
            logsTextBox.Name = "logsTextBox";
            logsTextBox.Size = new Size(589, 214);
            logsTextBox.TabIndex = 0;
            logsTextBox.Text = "";
            // 
            // logsComboBox
            // 
            logsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            logsComboBox.FormattingEnabled = true;
            logsComboBox.Location = new Point(430, 16);
            logsComboBox.Margin = new Padding(0);
            logsComboBox.MaxDropDownItems = 10;
            logsComboBox.Name = "logsComboBox";
            logsComboBox.Size = new Size(175, 21);
            logsComboBox.TabIndex = 0;
            logsComboBox.TabStop = false;
            logsComboBox.Tag = "";
            logsComboBox.SelectedIndexChanged += logsComboBox_SelectedIndexChanged;
            // 
            // logsMessageLabel
            // 
            logsMessageLabel.AutoEllipsis = true;
            logsMessageLabel.AutoSize = true;
            logsMessageLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                             ((Byte) (0)));
            logsMessageLabel.ForeColor = SystemColors.ControlText;
            logsMessageLabel.Location = new Point(10, 19);
            logsMessageLabel.Margin = new Padding(0);
            logsMessageLabel.MaximumSize = new Size(410, 15);
            logsMessageLabel.Name = "logsMessageLabel";
            logsMessageLabel.Size = new Size(56, 13);
            logsMessageLabel.TabIndex = 0;
            logsMessageLabel.Text = "Message: ";
            // 
            // GBLogin
            // 
            GBLogin.Controls.Add(logoutButton);
            GBLogin.Controls.Add(loginPanel);
            GBLogin.Controls.Add(loginErrorLabel);
            GBLogin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            GBLogin.ForeColor = Color.DarkSlateGray;
            GBLogin.Location = new Point(172, 215);
            GBLogin.Margin = new Padding(0);
            GBLogin.Name = "GBLogin";
            GBLogin.Padding = new Padding(0);
            GBLogin.Size = new Size(615, 275);
            GBLogin.TabIndex = 0;
            GBLogin.TabStop = false;
            GBLogin.Text = "Login";
            GBLogin.Visible = false;
            // 
            // logoutButton
            // 
            logoutButton.Enabled = false;
            logoutButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                                         ((Byte) (0)));
            logoutButton.ForeColor = SystemColors.ControlText;
            logoutButton.Location = new Point(263, 160);
            logoutButton.Margin = new Padding(0);
            logoutButton.Name = "logoutButton";
            logoutButton.Size = new Size(100, 25);
            logoutButton.TabIndex = 0;
            logoutButton.TabStop = false;
            logoutButton.Text = "Logout";
            logoutButton.UseVisualStyleBackColor = true;
            logoutButton.Click += logoutButton_Click;
            // 
            // loginPanel
            // 
            loginPanel.Controls.Add(loginButton);
            loginPanel.Controls.Add(loginLabel);
            loginPanel.Controls.Add(loginTextBox);
            loginPanel.Enabled = false;
            loginPanel.Location = new Point(133, 70);
            loginPanel.Name = "loginPanel";
            loginPanel.Size = new Size(350, 55);
            loginPanel.TabIndex = 0;
            loginPanel.TabStop = false;
            // 
            // loginButton
            // 
            loginButton.ForeColor = SystemColors.ControlText;
            loginButton.Location = new Point(253, 20);
            loginButton.Margin = new Padding(0);
            loginButton.Name = "loginButton";
            loginButton.Size = new Size(75, 23);
            loginButton.TabIndex = 0;
            loginButton.Text = "Login";
            loginButton.UseVisualStyleBackColor = true;
            loginButton.Click += loginButton_Click;
            // 
            // loginLabel
            // 
            loginLabel.AutoSize = true;
            loginLabel.Location = new Point(15, 23);
            loginLabel.Margin = new Padding(0);
            loginLabel.Name = "loginLabel";
            loginLabel.Size = new Size(96, 13);
            loginLabel.TabIndex = 0;
            loginLabel.Text = "Login Password";
            // 
            // loginTextBox
            // 
            loginTextBox.Location = new Point(130, 21);
            loginTextBox.Margin = new Padding(0);
            loginTextBox.Name = "loginTextBox";
            loginTextBox.PasswordChar = '*';
            loginTextBox.Size = new Size(100, 20);
            loginTextBox.TabIndex = 0;
            loginTextBox.WordWrap = false;
            // 
            // loginErrorLabel
            // 
            loginErrorLabel.AutoSize = true;
            loginErrorLabel.Location = new Point(195, 38);
            loginErrorLabel.Name = "loginErrorLabel";
            loginErrorLabel.Size = new Size(0, 13);
            loginErrorLabel.TabIndex = 3;
            loginErrorLabel.Visible = false;
            // 
            // GBAbout
            // 
            GBAbout.Controls.Add(aboutPanel);
            GBAbout.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            GBAbout.ForeColor = Color.DarkSlateGray;
            GBAbout.Location = new Point(172, 215);
            GBAbout.Margin = new Padding(0);
            GBAbout.Name = "GBAbout";
            GBAbout.Padding = new Padding(0);
            GBAbout.Size = new Size(615, 275);
            GBAbout.TabIndex = 0;
            GBAbout.TabStop = false;
            GBAbout.Text = "About";
            GBAbout.Visible = false;
            // 
            // aboutPanel
            // 
            aboutPanel.Controls.Add(visitGroupBox);
            aboutPanel.Controls.Add(groupBox2);
            aboutPanel.Controls.Add(aboutRevisionPanel);
            aboutPanel.Controls.Add(aboutProcessorPanel);
            aboutPanel.Controls.Add(aboutTitlePanel);
            aboutPanel.Location = new Point(118, 20);
            aboutPanel.Name = "aboutPanel";
            aboutPanel.Size = new Size(370, 226);
            aboutPanel.TabIndex = 0;
            aboutPanel.TabStop = false;
            // 
            // visitGroupBox
            // 
            visitGroupBox.Controls.Add(selrolioLinkLabel);
            visitGroupBox.Controls.Add(visitLabel);
            visitGroupBox.Location = new Point(10, 182);
            visitGroupBox.Name = "visitGroupBox";
            visitGroupBox.Size = new Size(350, 34);
            visitGroupBox.TabIndex = 0;
            visitGroupBox.TabStop = false;
            // 
            // selrolioLinkLabel
            // 
            selrolioLinkLabel.ActiveLinkColor = Color.Firebrick;
            selrolioLinkLabel.AutoSize = true;
            selrolioLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
            selrolioLinkLabel.LinkColor = Color.FromArgb(0, 66, 56);
            selrolioLinkLabel.LinkVisited = true;
            selrolioLinkLabel.Location = new Point(156, 12);
            selrolioLinkLabel.Name = "selrolioLinkLabel";
            selrolioLinkLabel.Size = new Size(133, 13);
            selrolioLinkLabel.TabIndex = 0;
            selrolioLinkLabel.TabStop = true;
            selrolioLinkLabel.Text = "www.selrolio.example";
            selrolioLinkLabel.VisitedLinkColor = Color.FromArgb(0, 66, 56);
            selrolioLinkLabel.LinkClicked += selrolioLinkLabel_LinkClicked;
            // 
            // visitLabel
            // 
            visitLabel.AutoSize = true;
            visitLabel.Location = new Point(48, 12);
            visitLabel.Name = "visitLabel";
            visitLabel.Size = new Size(108, 13);
            visitLabel.TabIndex = 0;
            visitLabel.Text = "Visit Selrolio:";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(aboutLogoPictureBox);
            groupBox2.Location = new Point(258, 70);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(102, 108);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            // 
            // aboutLogoPictureBox
            // 
            aboutLogoPictureBox.Image = ((Image) (resources.GetObject("aboutLogoPictureBox.Image")));
            aboutLogoPictureBox.Location = new Point(2, 8);
            aboutLogoPictureBox.Name = "aboutLogoPictureBox";
            aboutLogoPictureBox.Size = new Size(97, 97);
            aboutLogoPictureBox.TabIndex = 2;
            aboutLogoPictureBox.TabStop = false;
            // 
            // aboutRevisionPanel
            // 
            aboutRevisionPanel.Controls.Add(dspDateLabel);
            aboutRevisionPanel.Controls.Add(dspRevisionLabel);
            aboutRevisionPanel.Location = new Point(10, 126);
            aboutRevisionPanel.Name = "aboutRevisionPanel";
            aboutRevisionPanel.Size = new Size(240, 52);
            aboutRevisionPanel.TabIndex = 1;
            aboutRevisionPanel.TabStop = false;
            // 
            // dspDateLabel
            // 
            dspDateLabel.AutoSize = true;
            dspDateLabel.Location = new Point(10, 32);
            dspDateLabel.Name = "dspDateLabel";
            dspDateLabel.Size = new Size(196, 13);
            dspDateLabel.TabIndex = 0;
            dspDateLabel.Text = "Revision Date: [ Not Connected ]";
            // 
            // dspRevisionLabel
            // 
            dspRevisionLabel.AutoSize = true;
            dspRevisionLabel.Location = new Point(10, 12);
            dspRevisionLabel.Name = "dspRevisionLabel";
            dspRevisionLabel.Size = new Size(195, 13);
            dspRevisionLabel.TabIndex = 0;
            dspRevisionLabel.Text = "Dsp Revision:  [ Not Connected ]";
            // 
            // aboutProcessorPanel
            // 
            aboutProcessorPanel.Controls.Add(aboutDspLabel);
            aboutProcessorPanel.Controls.Add(aboutControllerLabel);
            aboutProcessorPanel.Location = new Point(10, 70);
            aboutProcessorPanel.Name = "aboutProcessorPanel";
            aboutProcessorPanel.Size = new Size(240, 52);
            aboutProcessorPanel.TabIndex = 0;
            aboutProcessorPanel.TabStop = false;
            // 
            // aboutDspLabel
            // 
            aboutDspLabel.AutoSize = true;
            aboutDspLabel.Location = new Point(10, 12);
            aboutDspLabel.Name = "aboutDspLabel";
            aboutDspLabel.Size = new Size(188, 13);
            aboutDspLabel.TabIndex = 0;
            aboutDspLabel.Text = "Processor Dsp: Alex Morgan.";
            // 
            // aboutControllerLabel
            // 
            aboutControllerLabel.AutoSize = true;
            aboutControllerLabel.Location = new Point(10, 32);
            aboutControllerLabel.Name = "aboutControllerLabel";
            aboutControllerLabel.Size = new Size(217, 13);
            aboutControllerLabel.TabIndex = 0;
            aboutControllerLabel.Text = "Processor Controller: Sam Taylor.";
            // 
            // aboutTitlePanel
            // 
            aboutTitlePanel.Controls.Add(controllerVersionLabel);
            aboutTitlePanel.Controls.Add(aboutDateLabel);
            aboutTitlePanel.Controls.Add(aboutTitleLabel);
            aboutTitlePanel.Location = new Point(10, 10);
            aboutTitlePanel.Name = "aboutTitlePanel";
            aboutTitlePanel.Size = new Size(350, 56);
            aboutTitlePanel.TabIndex = 0;
            aboutTitlePanel.TabStop = false;
            // 
            // controllerVersionLabel
            // 
            controllerVersionLabel.AutoSize = true;
            controllerVersionLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                                   ((Byte) (0)));
            controllerVersionLabel.Location = new Point(241, 12);
            controllerVersionLabel.Name = "controllerVersionLabel";
            controllerVersionLabel.Size = new Size(60, 16);
            controllerVersionLabel.TabIndex = 0;
            controllerVersionLabel.Text = "2.5.3.12";
            // 
            // aboutDateLabel
            // 
            aboutDateLabel.AutoSize = true;
            aboutDateLabel.Location = new Point(74, 35);
            aboutDateLabel.Name = "aboutDateLabel";
            aboutDateLabel.Size = new Size(205, 13);
            aboutDateLabel.TabIndex = 0;
            aboutDateLabel.Text = "Selrolio Ltd. Date: 29.09.2010";
            // 
            // aboutTitleLabel
            // 
            aboutTitleLabel.AutoSize = true;
            aboutTitleLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point,
                                            ((Byte) (0)));
            aboutTitleLabel.Location = new Point(49, 12);
            aboutTitleLabel.Name = "aboutTitleLabel";
            aboutTitleLabel.Size = new Size(191, 16);
            aboutTitleLabel.TabIndex = 0;
            aboutTitleLabel.Text = "VELTAFEN-3 Controller Version:";
            aboutTitleLabel.TextAlign = ContentAlignment.TopCenter;
            // 
            // connect_btn
            // 
            connect_btn.Location = new Point(7, 8);
            connect_btn.Margin = new Padding(0);
            connect_btn.Name = "connect_btn";
            connect_btn.Size = new Size(75, 23);
            connect_btn.TabIndex = 0;
            connect_btn.TabStop = false;
            connect_btn.Text = "Connect";
            connect_btn.UseVisualStyleBackColor = true;
            connect_btn.Click += connect_btn_Click;
            // 
            // menu_btn
            // 
            menu_btn.Location = new Point(87, 8);
            menu_btn.Margin = new Padding(0);
            menu_btn.Name = "menu_btn";
            menu_btn.Size = new Size(75, 23);
            menu_btn.TabIndex = 0;
            menu_btn.TabStop = false;
            menu_btn.Text = "Presets";
            menu_btn.UseVisualStyleBackColor = true;
            menu_btn.Click += menu_btn_Click;
            // 
            // openPresetButton
            // 
            openPresetButton.Enabled = false;
            openPresetButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                             ((Byte) (0)));
            openPresetButton.ForeColor = SystemColors.ControlText;
            openPresetButton.Location = new Point(40, 32);
            openPresetButton.Margin = new Padding(0);
            openPresetButton.Name = "openPresetButton";
            openPresetButton.Size = new Size(75, 23);
            openPresetButton.TabIndex = 0;
            openPresetButton.TabStop = false;
            openPresetButton.Text = "Open File";
            openPresetButton.UseVisualStyleBackColor = true;
            openPresetButton.Click += openPreset_Click;
            // 
            // customPresetTextBox1
            // 
            customPresetTextBox1.Enabled = false;
            customPresetTextBox1.Location = new Point(25, 67);
            customPresetTextBox1.Margin = new Padding(0);
            customPresetTextBox1.Name = "customPresetTextBox1";
            customPresetTextBox1.ReadOnly = true;
            customPresetTextBox1.Size = new Size(120, 20);
            customPresetTextBox1.TabIndex = 0;
            customPresetTextBox1.TabStop = false;
            // 
            // customPresetLabel
            // 
            customPresetLabel.AutoSize = true;
            customPresetLabel.Enabled = false;
            customPresetLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                                              ((Byte) (0)));
            customPresetLabel.Location = new Point(26, 12);
            customPresetLabel.Name = "customPresetLabel";
            customPresetLabel.Size = new Size(103, 13);
            customPresetLabel.TabIndex = 0;
            customPresetLabel.Text = "User Preset Files";
            // 
            // customPresetRadioButton3
            // 
            customPresetRadioButton3.AutoSize = true;
            customPresetRadioButton3.Enabled = false;
            customPresetRadioButton3.Location = new Point(8, 133);
            customPresetRadioButton3.Margin = new Padding(0);
            customPresetRadioButton3.Name = "customPresetRadioButton3";
            customPresetRadioButton3.Size = new Size(14, 13);
            customPresetRadioButton3.TabIndex = 0;
            customPresetRadioButton3.UseVisualStyleBackColor = true;
            customPresetRadioButton3.CheckedChanged += customPresetRadioButton3_CheckedChanged;
            // 
            // customPresetRadioButton2
            // 
            customPresetRadioButton2.AutoSize = true;
            customPresetRadioButton2.Enabled = false;
            customPresetRadioButton2.Location = new Point(8, 101);
            customPresetRadioButton2.Margin = new Padding(0);
            customPresetRadioButton2.Name = "customPresetRadioButton2";
            customPresetRadioButton2.Size = new Size(14, 13);
            customPresetRadioButton2.TabIndex = 0;
            customPresetRadioButton2.UseVisualStyleBackColor = true;
            customPresetRadioButton2.CheckedChanged += customPresetRadioButton2_CheckedChanged;
            // 
            // customPresetTextBox3
            // 
            customPresetTextBox3.Enabled = false;
            customPresetTextBox3.Location = new Point(25, 130);
            customPresetTextBox3.Margin = new Padding(0);
            customPresetTextBox3.Name = "customPresetTextBox3";
            customPresetTextBox3.ReadOnly = true;
            customPresetTextBox3.Size = new Size(120, 20);
            customPresetTextBox3.TabIndex = 0;
            customPresetTextBox3.TabStop = false;
            // 
            // customPresetTextBox2
            // 
            customPresetTextBox2.Enabled = false;
            customPresetTextBox2.Location = new Point(25, 98);
            customPresetTextBox2.Margin = new Padding(0);
            customPresetTextBox2.Name = "customPresetTextBox2";
            customPresetTextBox2.ReadOnly = true;
            customPresetTextBox2.Size = new Size(120, 20);
            customPresetTextBox2.TabIndex = 0;
            customPresetTextBox2.TabStop = false;
            // 
            // customPresetRadioButton1
            // 
            customPresetRadioButton1.AutoSize = true;
            customPresetRadioButton1.Enabled = false;
            customPresetRadioButton1.Location = new Point(8, 70);
            customPresetRadioButton1.Margin = new Padding(0);
            customPresetRadioButton1.Name = "customPresetRadioButton1";
            customPresetRadioButton1.Size = new Size(14, 13);
            customPresetRadioButton1.TabIndex = 0;
            customPresetRadioButton1.UseVisualStyleBackColor = true;
            customPresetRadioButton1.CheckedChanged += customPresetRadioButton1_CheckedChanged;
            // 
            // outputLeftPanel
            // 
            outputLeftPanel.BackColor = SystemColors.Control;
            outputLeftPanel.BorderStyle = BorderStyle.Fixed3D;
            outputLeftPanel.Enabled = false;
            outputLeftPanel.Location = new Point(10, 30);
            outputLeftPanel.Margin = new Padding(0);
            outputLeftPanel.Name = "outputLeftPanel";
            outputLeftPanel.Size = new Size(12, 150);
            outputLeftPanel.TabIndex = 0;
            // 
            // outputRightPanel
            // 
            outputRightPanel.BackColor = SystemColors.Control;
            outputRightPanel.BorderStyle = BorderStyle.Fixed3D;
            outputRightPanel.Location = new Point(83, 30);
            outputRightPanel.Margin = new Padding(0);
            outputRightPanel.Name = "outputRightPanel";
            outputRightPanel.Size = new Size(12, 150);
            outputRightPanel.TabIndex = 0;
            // 
            // outputLabel
            // 
            outputLabel.AutoSize = true;
            outputLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            outputLabel.ForeColor = Color.DarkSlateGray;
            outputLabel.Location = new Point(27, 10);
            outputLabel.Name = "outputLabel";
            outputLabel.Size = new Size(49, 15);
            outputLabel.TabIndex = 0;
            outputLabel.Text = "Output";
            // 
            // outputRightLabel
            // 
            outputRightLabel.AutoSize = true;
            outputRightLabel.ForeColor = Color.DarkSlateGray;
            outputRightLabel.Location = new Point(81, 13);
            outputRightLabel.Name = "outputRightLabel";
            outputRightLabel.Size = new Size(15, 13);
            outputRightLabel.TabIndex = 0;
            outputRightLabel.Text = "R";
            outputRightLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // outputLeftLabel
            // 
            outputLeftLabel.AutoSize = true;
            outputLeftLabel.ForeColor = Color.DarkSlateGray;
            outputLeftLabel.Location = new Point(9, 13);
            outputLeftLabel.Name = "outputLeftLabel";
            outputLeftLabel.Size = new Size(13, 13);
            outputLeftLabel.TabIndex = 0;
            outputLeftLabel.Text = "L";
            outputLeftLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // limitRightPanel
            // 
            limitRightPanel.BackColor = SystemColors.Control;
            limitRightPanel.BorderStyle = BorderStyle.Fixed3D;
            limitRightPanel.Location = new Point(83, 30);
            limitRightPanel.Margin = new Padding(0);
            limitRightPanel.Name = "limitRightPanel";
            limitRightPanel.Size = new Size(12, 150);
            limitRightPanel.TabIndex = 0;
            // 
            // limitLeftPanel
            // 
            limitLeftPanel.BackColor = SystemColors.Control;
            limitLeftPanel.BackgroundImageLayout = ImageLayout.None;
            limitLeftPanel.BorderStyle = BorderStyle.Fixed3D;
            limitLeftPanel.CausesValidation = false;
            limitLeftPanel.Location = new Point(10, 30);
            limitLeftPanel.Margin = new Padding(0);
            limitLeftPanel.Name = "limitLeftPanel";
            limitLeftPanel.Size = new Size(12, 150);
            limitLeftPanel.TabIndex = 0;
            // 
            // limitLabel
            // 
            limitLabel.AutoSize = true;
            limitLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            limitLabel.ForeColor = Color.DarkSlateGray;
            limitLabel.Location = new Point(33, 10);
            limitLabel.Name = "limitLabel";
            limitLabel.Size = new Size(39, 15);
            limitLabel.TabIndex = 0;
            limitLabel.Text = "Limit";
            // 
            // limitRightLabel
            // 
            limitRightLabel.AutoSize = true;
            limitRightLabel.ForeColor = Color.DarkSlateGray;
            limitRightLabel.Location = new Point(81, 13);
            limitRightLabel.Name = "limitRightLabel";
            limitRightLabel.Size = new Size(15, 13);
            limitRightLabel.TabIndex = 0;
            limitRightLabel.Text = "R";
            limitRightLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // limitLeftLabel
            // 
            limitLeftLabel.AutoSize = true;
            limitLeftLabel.ForeColor = Color.DarkSlateGray;
            limitLeftLabel.Location = new Point(9, 13);
            limitLeftLabel.Name = "limitLeftLabel";
            limitLeftLabel.Size = new Size(13, 13);
            limitLeftLabel.TabIndex = 0;
            limitLeftLabel.Text = "L";
            limitLeftLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // compRightPanel
            // 
            compRightPanel.BackColor = SystemColors.Control;
            compRightPanel.BorderStyle = BorderStyle.Fixed3D;
            compRightPanel.Location = new Point(83, 30);
            compRightPanel.Margin = new Padding(0);
            compRightPanel.Name = "compRightPanel";
            compRightPanel.Size = new Size(12, 150);
            compRightPanel.TabIndex = 0;
            // 
            // compLeftPanel
            // 
            compLeftPanel.BackColor = SystemColors.Control;
            compLeftPanel.BackgroundImageLayout = ImageLayout.None;
            compLeftPanel.BorderStyle = BorderStyle.Fixed3D;
            compLeftPanel.CausesValidation = false;
            compLeftPanel.Location = new Point(10, 30);
            compLeftPanel.Margin = new Padding(0);
            compLeftPanel.Name = "compLeftPanel";
            compLeftPanel.Size = new Size(12, 150);
            compLeftPanel.TabIndex = 0;
            // 
            // compLabel
            // 
            compLabel.AutoSize = true;
            compLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            compLabel.ForeColor = Color.DarkSlateGray;
            compLabel.Location = new Point(31, 10);
            compLabel.Name = "compLabel";
            compLabel.Size = new Size(44, 15);
            compLabel.TabIndex = 0;
            compLabel.Text = "Comp";
            // 
            // compRightLabel
            // 
            compRightLabel.AutoSize = true;
            compRightLabel.ForeColor = Color.DarkSlateGray;
            compRightLabel.Location = new Point(81, 13);
            compRightLabel.Name = "compRightLabel";
            compRightLabel.Size = new Size(15, 13);
            compRightLabel.TabIndex = 0;
            compRightLabel.Text = "R";
            compRightLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // compLeftLabel
            // 
            compLeftLabel.AutoSize = true;
            compLeftLabel.ForeColor = Color.DarkSlateGray;
            compLeftLabel.Location = new Point(9, 13);
            compLeftLabel.Name = "compLeftLabel";
            compLeftLabel.Size = new Size(13, 13);
            compLeftLabel.TabIndex = 0;
            compLeftLabel.Text = "L";
            compLeftLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // agcRightPanel
            // 
            agcRightPanel.BackColor = SystemColors.Control;
            agcRightPanel.BorderStyle = BorderStyle.Fixed3D;
            agcRightPanel.Location = new Point(83, 30);
            agcRightPanel.Margin = new Padding(0);
            agcRightPanel.Name = "agcRightPanel";
            agcRightPanel.Size = new Size(12, 150);
            agcRightPanel.TabIndex = 0;
            // 
            // agcLeftPanel
            // 
            agcLeftPanel.BackColor = SystemColors.Control;
            agcLeftPanel.BackgroundImageLayout = ImageLayout.None;
            agcLeftPanel.BorderStyle = BorderStyle.Fixed3D;
            agcLeftPanel.CausesValidation = false;
            agcLeftPanel.Location = new Point(10, 30);
            agcLeftPanel.Margin = new Padding(0);
            agcLeftPanel.Name = "agcLeftPanel";
            agcLeftPanel.Size = new Size(12, 150);
            agcLeftPanel.TabIndex = 0;
            // 
            // agcLabel
            // 
            agcLabel.AutoSize = true;
            agcLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            agcLabel.ForeColor = Color.DarkSlateGray;
            agcLabel.Location = new Point(33, 10);
            agcLabel.Name = "agcLabel";
            agcLabel.Size = new Size(34, 15);
            agcLabel.TabIndex = 0;
            agcLabel.Text = "AGC";
            // 
            // agcRightLabel
            // 
            agcRightLabel.AutoSize = true;
            agcRightLabel.ForeColor = Color.DarkSlateGray;
            agcRightLabel.Location = new Point(81, 13);
            agcRightLabel.Name = "agcRightLabel";
            agcRightLabel.Size = new Size(15, 13);
            agcRightLabel.TabIndex = 0;
            agcRightLabel.Text = "R";
            agcRightLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // agcLeftLabel
            // 
            agcLeftLabel.AutoSize = true;
            agcLeftLabel.ForeColor = Color.DarkSlateGray;
            agcLeftLabel.Location = new Point(9, 13);
            agcLeftLabel.Name = "agcLeftLabel";
            agcLeftLabel.Size = new Size(13, 13);
            agcLeftLabel.TabIndex = 0;
            agcLeftLabel.Text = "L";
            agcLeftLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // inputLeftPanel
            // 
            inputLeftPanel.BackColor = SystemColors.Control;
            inputLeftPanel.BorderStyle = BorderStyle.Fixed3D;
            inputLeftPanel.Location = new Point(10, 30);
            inputLeftPanel.Margin = new Padding(0);
            inputLeftPanel.Name = "inputLeftPanel";
            inputLeftPanel.Size = new Size(12, 150);
            inputLeftPanel.TabIndex = 0;
            // 
            // inputRightPanel
            // 
            inputRightPanel.BackColor = SystemColors.Control;
            inputRightPanel.BorderStyle = BorderStyle.Fixed3D;
            inputRightPanel.Location = new Point(83, 30);
            inputRightPanel.Margin = new Padding(0);
            inputRightPanel.Name = "inputRightPanel";
            inputRightPanel.Size = new Size(12, 150);
            inputRightPanel.TabIndex = 0;
            // 
            // inputLabel
            // 
            inputLabel.AutoSize = true;
            inputLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            inputLabel.ForeColor = Color.DarkSlateGray;
            inputLabel.Location = new Point(33, 10);
            inputLabel.Name = "inputLabel";
            inputLabel.Size = new Size(39, 15);
            inputLabel.TabIndex = 0;
            inputLabel.Text = "Input";
            // 
            // InputRightLabel
            // 
            InputRightLabel.AutoSize = true;
            InputRightLabel.ForeColor = Color.DarkSlateGray;
            InputRightLabel.Location = new Point(81, 13);
            InputRightLabel.Name = "InputRightLabel";
            InputRightLabel.Size = new Size(15, 13);
            InputRightLabel.TabIndex = 0;
            InputRightLabel.Text = "R";
            InputRightLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // InputLeftLabel
            // 
            InputLeftLabel.AutoSize = true;
            InputLeftLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                           ((Byte) (0)));
            InputLeftLabel.ForeColor = Color.DarkSlateGray;
            InputLeftLabel.Location = new Point(9, 13);
            InputLeftLabel.Name = "InputLeftLabel";
            InputLeftLabel.Size = new Size(13, 13);
            InputLeftLabel.TabIndex = 0;
            InputLeftLabel.Text = "L";
            InputLeftLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // menuListPanel
            // 
            menuListPanel.Controls.Add(menuList);
            menuListPanel.Location = new Point(8, 35);
            menuListPanel.Name = "menuListPanel";
            menuListPanel.Size = new Size(155, 383);
            menuListPanel.TabIndex = 0;
            menuListPanel.TabStop = false;
            // 
            // menuList
            // 
            menuList.BackColor = SystemColors.Control;
            menuList.BorderStyle = BorderStyle.None;
            menuList.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (0)));
            menuList.ForeColor = SystemColors.ControlText;
            menuList.HideSelection = false;
            menuList.HotTracking = true;
            menuList.Location = new Point(3, 9);
            menuList.Margin = new Padding(0);
            menuList.Name = "menuList";
            menuList.Scrollable = false;
            menuList.Size = new Size(149, 371);
            menuList.TabIndex = 0;
            menuList.TabStop = false;
            menuList.AfterSelect += menuList_AfterSelect;
            // 
            // easyLoudnessControlsGroupBox
            // 
            easyLoudnessControlsGroupBox.Controls.Add(easyLoudnesshSliderLabel);
            easyLoudnessControlsGroupBox.Controls.Add(easyLoudnessLabel);
            easyLoudnessControlsGroupBox.Controls.Add(easyLoudnessTrackBar);
            easyLoudnessControlsGroupBox.Location = new Point(10, 145);
            easyLoudnessControlsGroupBox.Name = "easyLoudnessControlsGroupBox";
            easyLoudnessControlsGroupBox.Size = new Size(344, 60);
            easyLoudnessControlsGroupBox.TabIndex = 3;
            easyLoudnessControlsGroupBox.TabStop = false;
            // 
            // easyLoudnesshSliderLabel
            // 
            easyLoudnesshSliderLabel.ActualMinimum = "0";
            easyLoudnesshSliderLabel.BackColor = Color.Transparent;
            easyLoudnesshSliderLabel.ForeColor = Color.DarkSlateGray;
            easyLoudnesshSliderLabel.LabelType = HSliderLabel.LabelTypes.Loudness;
            easyLoudnesshSliderLabel.Location = new Point(90, 10);
            easyLoudnesshSliderLabel.Margin = new Padding(0);
            easyLoudnesshSliderLabel.MaximumValue = 7;
            easyLoudnesshSliderLabel.MinimumValue = 1;
            easyLoudnesshSliderLabel.Name = "easyLoudnesshSliderLabel";
            easyLoudnesshSliderLabel.Size = new Size(240, 22);
            easyLoudnesshSliderLabel.TabIndex = 0;
            easyLoudnesshSliderLabel.TabStop = false;
            easyLoudnesshSliderLabel.Ticks = 7;
            easyLoudnesshSliderLabel.TickType = HSliderLabel.TickTypes.AllTickMarks;
            easyLoudnesshSliderLabel.XPositionFirst = 0;
            easyLoudnesshSliderLabel.XPositionLast = 213;
            easyLoudnesshSliderLabel.YPosition = 0;
            easyLoudnesshSliderLabel.MouseEnter += easyLoudnesshSliderLabel_MouseEnter;
            // 
            // easyLoudnessLabel
            // 
            easyLoudnessLabel.AutoSize = true;
            easyLoudnessLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                                              ((Byte) (0)));
            easyLoudnessLabel.Location = new Point(8, 24);
            easyLoudnessLabel.Name = "easyLoudnessLabel";
            easyLoudnessLabel.Size = new Size(61, 13);
            easyLoudnessLabel.TabIndex = 0;
            easyLoudnessLabel.Text = "Loudness";
            easyLoudnessLabel.MouseEnter += easyLoudnessLabel_MouseEnter;
            // 
            // easyLoudnessTrackBar
            // 
            easyLoudnessTrackBar.AutoSize = false;
            easyLoudnessTrackBar.LargeChange = 1;
            easyLoudnessTrackBar.Location = new Point(90, 22);
            easyLoudnessTrackBar.Margin = new Padding(0);
            easyLoudnessTrackBar.Maximum = 7;
            easyLoudnessTrackBar.Minimum = 1;
            easyLoudnessTrackBar.Name = "easyLoudnessTrackBar";
            easyLoudnessTrackBar.Size = new Size(240, 32);
            easyLoudnessTrackBar.TabIndex = 0;
            easyLoudnessTrackBar.TabStop = false;
            easyLoudnessTrackBar.TickStyle = TickStyle.TopLeft;
            easyLoudnessTrackBar.Value = 4;
            easyLoudnessTrackBar.MouseMove += easyLoudnessTrackBar_MouseMove;
            // 
            // echoPanel
            // 
            echoPanel.BackColor = SystemColors.Control;
            echoPanel.Controls.Add(feedbackLabel);
            echoPanel.ForeColor = Color.DarkSlateGray;
            echoPanel.Location = new Point(8, 433);
            echoPanel.Margin = new Padding(0);
            echoPanel.Name = "echoPanel";
            echoPanel.Size = new Size(155, 57);
            echoPanel.TabIndex = 0;
            echoPanel.TabStop = false;
            // 
            // feedbackLabel
            // 
            feedbackLabel.BackColor = Color.Transparent;
            feedbackLabel.Location = new Point(2, 10);
            feedbackLabel.Margin = new Padding(0);
            feedbackLabel.MaximumSize = new Size(145, 45);
            feedbackLabel.Name = "feedbackLabel";
            feedbackLabel.Size = new Size(145, 45);
            feedbackLabel.TabIndex = 0;
            // 
            // commandEchoLabel
            // 
            commandEchoLabel.AutoSize = true;
            commandEchoLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            commandEchoLabel.ForeColor = Color.DarkSlateGray;
            commandEchoLabel.Location = new Point(8, 418);
            commandEchoLabel.MinimumSize = new Size(155, 20);
            commandEchoLabel.Name = "commandEchoLabel";
            commandEchoLabel.Size = new Size(155, 20);
            commandEchoLabel.TabIndex = 0;
            commandEchoLabel.Text = "Command Echo";
            commandEchoLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // customPresetPanel
            // 
            customPresetPanel.Controls.Add(customPresetTextBox1);
            customPresetPanel.Controls.Add(customPresetLabel);
            customPresetPanel.Controls.Add(customPresetRadioButton3);
            customPresetPanel.Controls.Add(openPresetButton);
            customPresetPanel.Controls.Add(customPresetRadioButton2);
            customPresetPanel.Controls.Add(customPresetTextBox3);
            customPresetPanel.Controls.Add(customPresetRadioButton1);
            customPresetPanel.Controls.Add(customPresetTextBox2);
            customPresetPanel.ForeColor = Color.DarkSlateGray;
            customPresetPanel.Location = new Point(8, 330);
            customPresetPanel.Name = "customPresetPanel";
            customPresetPanel.Size = new Size(155, 160);
            customPresetPanel.TabIndex = 0;
            customPresetPanel.TabStop = false;
            // 
            // metersGroupBox
            // 
            metersGroupBox.Controls.Add(OutputPanel);
            metersGroupBox.Controls.Add(LimitPanel);
            metersGroupBox.Controls.Add(CompressorPanel);
            metersGroupBox.Controls.Add(AGCPanel);
            metersGroupBox.Controls.Add(InputPanel);
            metersGroupBox.Location = new Point(172, 3);
            metersGroupBox.Name = "metersGroupBox";
            metersGroupBox.Size = new Size(615, 206);
            metersGroupBox.TabIndex = 0;
            metersGroupBox.TabStop = false;
            // 
            // OutputPanel
            // 
            OutputPanel.Controls.Add(outputRightPanel);
            OutputPanel.Controls.Add(outputLeftPanel);
            OutputPanel.Controls.Add(outputMeterLabel);
            OutputPanel.Controls.Add(outputLeftLabel);
            OutputPanel.Controls.Add(outputRightLabel);
            OutputPanel.Controls.Add(outputLabel);
            OutputPanel.Location = new Point(495, 8);
            OutputPanel.Name = "OutputPanel";
            OutputPanel.Size = new Size(105, 190);
            OutputPanel.TabIndex = 0;
            OutputPanel.TabStop = false;
            // 
            // outputMeterLabel
            // 
            outputMeterLabel.AccessibleRole = AccessibleRole.Text;
            outputMeterLabel.BackColor = Color.Transparent;
            outputMeterLabel.ForeColor = Color.DarkSlateGray;
            outputMeterLabel.Location = new Point(22, 28);
            outputMeterLabel.Margin = new Padding(0);
            outputMeterLabel.MeterType = MeterLabel.MeterLabelTypes.InputOutput;
            outputMeterLabel.Name = "outputMeterLabel";
            outputMeterLabel.Size = new Size(60, 155);
            outputMeterLabel.TabIndex = 0;
            outputMeterLabel.TabStop = false;
            // 
            // LimitPanel
            // 
            LimitPanel.Controls.Add(limitRightPanel);
            LimitPanel.Controls.Add(limitLeftPanel);
            LimitPanel.Controls.Add(limitMeterLabel);
            LimitPanel.Controls.Add(limitLeftLabel);
            LimitPanel.Controls.Add(limitRightLabel);
            LimitPanel.Controls.Add(limitLabel);
            LimitPanel.Location = new Point(375, 8);
            LimitPanel.Name = "LimitPanel";
            LimitPanel.Size = new Size(105, 190);
            LimitPanel.TabIndex = 0;
            LimitPanel.TabStop = false;
            // 
            // limitMeterLabel
            // 
            limitMeterLabel.AccessibleRole = AccessibleRole.Text;
            limitMeterLabel.BackColor = Color.Transparent;
            limitMeterLabel.ForeColor = Color.DarkSlateGray;
            limitMeterLabel.Location = new Point(22, 28);
            limitMeterLabel.Margin = new Padding(0);
            limitMeterLabel.MeterType = MeterLabel.MeterLabelTypes.Limit;
            limitMeterLabel.Name = "limitMeterLabel";
            limitMeterLabel.Size = new Size(60, 155);
            limitMeterLabel.TabIndex = 0;
            limitMeterLabel.TabStop = false;
            // 
            // CompressorPanel
            // 
            CompressorPanel.Controls.Add(compRightPanel);
            CompressorPanel.Controls.Add(compLeftPanel);
            CompressorPanel.Controls.Add(compMeterLabel);
            CompressorPanel.Controls.Add(compLeftLabel);
            CompressorPanel.Controls.Add(compRightLabel);
            CompressorPanel.Controls.Add(compLabel);
            CompressorPanel.Location = new Point(255, 8);
            CompressorPanel.Name = "CompressorPanel";
            CompressorPanel.Size = new Size(105, 190);
            CompressorPanel.TabIndex = 0;
            CompressorPanel.TabStop = false;
            // 
            // compMeterLabel
            // 
            compMeterLabel.AccessibleRole = AccessibleRole.Text;
            compMeterLabel.BackColor = Color.Transparent;
            compMeterLabel.ForeColor = Color.DarkSlateGray;
            compMeterLabel.Location = new Point(22, 28);
            compMeterLabel.Margin = new Padding(0);
            compMeterLabel.MeterType = MeterLabel.MeterLabelTypes.Compressor;
            compMeterLabel.Name = "compMeterLabel";
            compMeterLabel.Size = new Size(60, 155);
            compMeterLabel.TabIndex = 0;
            compMeterLabel.TabStop = false;
            // 
            // AGCPanel
            // 
            AGCPanel.Controls.Add(agcRightPanel);
            AGCPanel.Controls.Add(agcLeftPanel);
            AGCPanel.Controls.Add(agcMeterLabel);
            AGCPanel.Controls.Add(agcLeftLabel);
            AGCPanel.Controls.Add(agcRightLabel);
            AGCPanel.Controls.Add(agcLabel);
            AGCPanel.Location = new Point(135, 8);
            AGCPanel.Name = "AGCPanel";
            AGCPanel.Size = new Size(105, 190);
            AGCPanel.TabIndex = 0;
            AGCPanel.TabStop = false;
            // 
            // agcMeterLabel
            // 
            agcMeterLabel.AccessibleRole = AccessibleRole.Text;
            agcMeterLabel.BackColor = Color.Transparent;
            agcMeterLabel.ForeColor = Color.DarkSlateGray;
            agcMeterLabel.Location = new Point(22, 28);
            agcMeterLabel.Margin = new Padding(0);
            agcMeterLabel.MeterType = MeterLabel.MeterLabelTypes.AGC;
            agcMeterLabel.Name = "agcMeterLabel";
            agcMeterLabel.Size = new Size(60, 155);
            agcMeterLabel.TabIndex = 0;
            agcMeterLabel.TabStop = false;
            // 
            // InputPanel
            // 
            InputPanel.Controls.Add(inputRightPanel);
            InputPanel.Controls.Add(inputLeftPanel);
            InputPanel.Controls.Add(inputMeterLabel);
            InputPanel.Controls.Add(InputLeftLabel);
            InputPanel.Controls.Add(InputRightLabel);
            InputPanel.Controls.Add(inputLabel);
            InputPanel.Location = new Point(15, 8);
            InputPanel.Name = "InputPanel";
            InputPanel.Size = new Size(105, 190);
            InputPanel.TabIndex = 0;
            InputPanel.TabStop = false;
            // 
            // inputMeterLabel
            // 
            inputMeterLabel.AccessibleRole = AccessibleRole.Text;
            inputMeterLabel.BackColor = Color.Transparent;
            inputMeterLabel.ForeColor = Color.DarkSlateGray;
            inputMeterLabel.Location = new Point(22, 28);
            inputMeterLabel.Margin = new Padding(0);
            inputMeterLabel.MeterType = MeterLabel.MeterLabelTypes.InputOutput;
            inputMeterLabel.Name = "inputMeterLabel";
            inputMeterLabel.Size = new Size(60, 155);
            inputMeterLabel.TabIndex = 0;
            inputMeterLabel.TabStop = false;
        }
    }
}
