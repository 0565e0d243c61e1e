using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvnoTra.Controls;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

namespace WelroTo
{
	internal partial class MainForm : Form
	{
		/// <summary>
		/// Setting panels all sit at 172,215 and start hidden; show only one at once.
		/// </summary>
		private void InitializeStatusAdminModesEasySetupPages()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.statusGroupBox.Controls.Add(this.statusLabel);
			this.statusGroupBox.Location = new System.Drawing.Point(7, 493);
			this.statusGroupBox.Name = "statusGroupBox";
			this.statusGroupBox.Size = new System.Drawing.Size(544, 28);
			this.statusGroupBox.TabIndex = 0;
			this.statusGroupBox.TabStop = false;
			this.statusLabel.AutoEllipsis = true;
			this.statusLabel.AutoSize = true;
			this.statusLabel.Location = new System.Drawing.Point(2, 10);
			this.statusLabel.MaximumSize = new System.Drawing.Size(540, 15);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(40, 13);
			this.statusLabel.TabIndex = 0;
			this.statusLabel.Text = "Status:";
			this.connectedGroupBox.Controls.Add(this.connectedLabel);
			this.connectedGroupBox.Controls.Add(this.disconnectedPictureBox);
			this.connectedGroupBox.Controls.Add(this.connectedPictureBox);
			this.connectedGroupBox.Location = new System.Drawing.Point(693, 493);
			this.connectedGroupBox.Name = "connectedGroupBox";
			this.connectedGroupBox.Size = new System.Drawing.Size(94, 28);
			this.connectedGroupBox.TabIndex = 0;
			this.connectedGroupBox.TabStop = false;
			this.connectedLabel.AutoSize = true;
			this.connectedLabel.Location = new System.Drawing.Point(18, 11);
			this.connectedLabel.Name = "connectedLabel";
			this.connectedLabel.Size = new System.Drawing.Size(73, 13);
			this.connectedLabel.TabIndex = 0;
			this.connectedLabel.Text = "Disconnected";
			// 
			// disconnectedPictureBox
			// 
			this.disconnectedPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.disconnectedPictureBox.Image = (System.Drawing.Image)(resources.GetObject("disconnectedPictureBox.Image"));
			this.disconnectedPictureBox.Location = new System.Drawing.Point(5, 11);
			this.disconnectedPictureBox.Margin = new System.Windows.Forms.Padding(0);
			this.disconnectedPictureBox.Name = "disconnectedPictureBox";
			this.disconnectedPictureBox.Size = new System.Drawing.Size(12, 12);
			this.disconnectedPictureBox.TabIndex = 0;
			this.disconnectedPictureBox.TabStop = false;
			// 
			// connectedPictureBox
			// 
			this.connectedPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.connectedPictureBox.Image = (System.Drawing.Image)(resources.GetObject("connectedPictureBox.Image"));
			this.connectedPictureBox.Location = new System.Drawing.Point(5, 11);
			this.connectedPictureBox.Margin = new System.Windows.Forms.Padding(0);
			this.connectedPictureBox.Name = "connectedPictureBox";
			this.connectedPictureBox.Size = new System.Drawing.Size(12, 12);
			this.connectedPictureBox.TabIndex = 0;
			this.connectedPictureBox.TabStop = false;
			// 
			// GBAdmin
			// 
			this.GBAdmin.Controls.Add(this.changePassPanel);
			this.GBAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBAdmin.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBAdmin.Location = new System.Drawing.Point(172, 215);
			this.GBAdmin.Margin = new System.Windows.Forms.Padding(0);
			this.GBAdmin.Name = "GBAdmin";
			this.GBAdmin.Padding = new System.Windows.Forms.Padding(0);
			this.GBAdmin.Size = new System.Drawing.Size(615, 275);
			this.GBAdmin.TabIndex = 0;
			this.GBAdmin.TabStop = false;
			this.GBAdmin.Text = "Admin";
			this.GBAdmin.Visible = false;
			// 
			// changePassPanel
			// 
			this.changePassPanel.Controls.Add(this.loginStatusGroupBox);
			this.changePassPanel.Controls.Add(this.changePassGroupBox);
			this.changePassPanel.Controls.Add(this.changePassHelpGroupBox);
			this.changePassPanel.Location = new System.Drawing.Point(82, 25);
			this.changePassPanel.Margin = new System.Windows.Forms.Padding(0);
			this.changePassPanel.Name = "changePassPanel";
			this.changePassPanel.Padding = new System.Windows.Forms.Padding(0);
			this.changePassPanel.Size = new System.Drawing.Size(450, 225);
			this.changePassPanel.TabIndex = 0;
			this.changePassPanel.TabStop = false;
			// 
			// loginStatusGroupBox
			// 
			this.loginStatusGroupBox.Controls.Add(this.loginStatusLabel);
			this.loginStatusGroupBox.Location = new System.Drawing.Point(10, 185);
			this.loginStatusGroupBox.Name = "loginStatusGroupBox";
			this.loginStatusGroupBox.Size = new System.Drawing.Size(430, 30);
			this.loginStatusGroupBox.TabIndex = 0;
			this.loginStatusGroupBox.TabStop = false;
			// 
			// loginStatusLabel
			// 
			this.loginStatusLabel.AutoEllipsis = true;
			this.loginStatusLabel.AutoSize = true;
			this.loginStatusLabel.Enabled = false;
			this.loginStatusLabel.Location = new System.Drawing.Point(5, 11);
			this.loginStatusLabel.Margin = new System.Windows.Forms.Padding(0);
			this.loginStatusLabel.MaximumSize = new System.Drawing.Size(390, 15);
			this.loginStatusLabel.Name = "loginStatusLabel";
			this.loginStatusLabel.Size = new System.Drawing.Size(47, 13);
			this.loginStatusLabel.TabIndex = 0;
			this.loginStatusLabel.Text = "Status:";
			// 
			// changePassGroupBox
			// 
			this.changePassGroupBox.Controls.Add(this.oldPassTextBox);
			this.changePassGroupBox.Controls.Add(this.oldPassLabel);
			this.changePassGroupBox.Controls.Add(this.changePassLabel);
			this.changePassGroupBox.Controls.Add(this.newPassLabel);
			this.changePassGroupBox.Controls.Add(this.newPassTextBox);
			this.changePassGroupBox.Controls.Add(this.changePassButton);
			this.changePassGroupBox.Controls.Add(this.retypePassLabel);
			this.changePassGroupBox.Controls.Add(this.retypePassTextBox);
			this.changePassGroupBox.Location = new System.Drawing.Point(10, 10);
			this.changePassGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.changePassGroupBox.Name = "changePassGroupBox";
			this.changePassGroupBox.Size = new System.Drawing.Size(210, 170);
			this.changePassGroupBox.TabIndex = 0;
			this.changePassGroupBox.TabStop = false;
			// 
			// oldPassTextBox
			// 
			this.oldPassTextBox.Enabled = false;
			this.oldPassTextBox.Location = new System.Drawing.Point(130, 40);
			this.oldPassTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.oldPassTextBox.Name = "oldPassTextBox";
			this.oldPassTextBox.PasswordChar = '*';
			this.oldPassTextBox.Size = new System.Drawing.Size(70, 20);
			this.oldPassTextBox.TabIndex = 1;
			this.oldPassTextBox.WordWrap = false;
			// 
			// oldPassLabel
			// 
			this.oldPassLabel.AutoSize = true;
			this.oldPassLabel.Enabled = false;
			this.oldPassLabel.Location = new System.Drawing.Point(10, 45);
			this.oldPassLabel.Margin = new System.Windows.Forms.Padding(0);
			this.oldPassLabel.Name = "oldPassLabel";
			this.oldPassLabel.Size = new System.Drawing.Size(84, 13);
			this.oldPassLabel.TabIndex = 0;
			this.oldPassLabel.Text = "Old Password";
			// 
			// changePassLabel
			// 
			this.changePassLabel.AutoSize = true;
			this.changePassLabel.Enabled = false;
			this.changePassLabel.Location = new System.Drawing.Point(52, 15);
			this.changePassLabel.Name = "changePassLabel";
			this.changePassLabel.Size = new System.Drawing.Size(108, 13);
			this.changePassLabel.TabIndex = 0;
			this.changePassLabel.Text = "Change Password";
			// 
			// newPassLabel
			// 
			this.newPassLabel.AutoSize = true;
			this.newPassLabel.Enabled = false;
			this.newPassLabel.Location = new System.Drawing.Point(10, 75);
			this.newPassLabel.Margin = new System.Windows.Forms.Padding(0);
			this.newPassLabel.Name = "newPassLabel";
			this.newPassLabel.Size = new System.Drawing.Size(90, 13);
			this.newPassLabel.TabIndex = 0;
			this.newPassLabel.Text = "New Password";
			// 
			// newPassTextBox
			// 
			this.newPassTextBox.Enabled = false;
			this.newPassTextBox.Location = new System.Drawing.Point(130, 70);
			this.newPassTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.newPassTextBox.Name = "newPassTextBox";
			this.newPassTextBox.PasswordChar = '*';
			this.newPassTextBox.Size = new System.Drawing.Size(70, 20);
			this.newPassTextBox.TabIndex = 2;
			this.newPassTextBox.WordWrap = false;
			// 
			// changePassButton
			// 
			this.changePassButton.Enabled = false;
			this.changePassButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.changePassButton.Location = new System.Drawing.Point(68, 135);
			this.changePassButton.Margin = new System.Windows.Forms.Padding(0);
			this.changePassButton.Name = "changePassButton";
			this.changePassButton.Size = new System.Drawing.Size(75, 23);
			this.changePassButton.TabIndex = 0;
			this.changePassButton.TabStop = false;
			this.changePassButton.Text = "Change";
			this.changePassButton.UseVisualStyleBackColor = true;
			this.changePassButton.Click += new System.EventHandler(this.changePassButton_Click);
			// 
			// retypePassLabel
			// 
			this.retypePassLabel.AutoSize = true;
			this.retypePassLabel.Enabled = false;
			this.retypePassLabel.Location = new System.Drawing.Point(10, 105);
			this.retypePassLabel.Name = "retypePassLabel";
			this.retypePassLabel.Size = new System.Drawing.Size(105, 13);
			this.retypePassLabel.TabIndex = 0;
			this.retypePassLabel.Text = "Retype Password";
			// 
			// retypePassTextBox
			// 
			this.retypePassTextBox.Enabled = false;
			this.retypePassTextBox.Location = new System.Drawing.Point(130, 100);
			this.retypePassTextBox.Name = "retypePassTextBox";
			this.retypePassTextBox.PasswordChar = '*';
			this.retypePassTextBox.Size = new System.Drawing.Size(70, 20);
			this.retypePassTextBox.TabIndex = 3;
			this.retypePassTextBox.WordWrap = false;
			// 
			// changePassHelpGroupBox
			// 
			this.changePassHelpGroupBox.Controls.Add(this.changePasswordTextBox);
			this.changePassHelpGroupBox.Location = new System.Drawing.Point(230, 10);
			this.changePassHelpGroupBox.Name = "changePassHelpGroupBox";
			this.changePassHelpGroupBox.Size = new System.Drawing.Size(210, 170);
			this.changePassHelpGroupBox.TabIndex = 0;
			this.changePassHelpGroupBox.TabStop = false;
			// 
			// changePasswordTextBox
			// 
			this.changePasswordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.changePasswordTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.changePasswordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.changePasswordTextBox.Location = new System.Drawing.Point(5, 16);
			this.changePasswordTextBox.Name = "changePasswordTextBox";
			this.changePasswordTextBox.Size = new System.Drawing.Size(200, 144);
			this.changePasswordTextBox.TabIndex = 0;
			this.changePasswordTextBox.Text = "";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.logcheckLabel);
			this.groupBox1.Controls.Add(this.loggedoutPictureBox);
			this.groupBox1.Controls.Add(this.loggedinPictureBox);
			this.groupBox1.Location = new System.Drawing.Point(606, 493);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(82, 28);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// logcheckLabel
			// 
			this.logcheckLabel.AutoSize = true;
			this.logcheckLabel.Location = new System.Drawing.Point(18, 11);
			this.logcheckLabel.Name = "logcheckLabel";
			this.logcheckLabel.Size = new System.Drawing.Size(61, 13);
			this.logcheckLabel.TabIndex = 0;
			this.logcheckLabel.Text = "Logged-out";
			// 
			// loggedoutPictureBox
			// 
			this.loggedoutPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.loggedoutPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("loggedoutPictureBox.Image")));
			this.loggedoutPictureBox.Location = new System.Drawing.Point(5, 11);
			this.loggedoutPictureBox.Margin = new System.Windows.Forms.Padding(0);
			this.loggedoutPictureBox.Name = "loggedoutPictureBox";
			this.loggedoutPictureBox.Size = new System.Drawing.Size(12, 12);
			this.loggedoutPictureBox.TabIndex = 0;
			this.loggedoutPictureBox.TabStop = false;
			// 
			// loggedinPictureBox
			// 
			this.loggedinPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.loggedinPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("loggedinPictureBox.Image")));
			this.loggedinPictureBox.Location = new System.Drawing.Point(5, 11);
			this.loggedinPictureBox.Margin = new System.Windows.Forms.Padding(0);
			this.loggedinPictureBox.Name = "loggedinPictureBox";
			this.loggedinPictureBox.Size = new System.Drawing.Size(12, 12);
			this.loggedinPictureBox.TabIndex = 0;
			this.loggedinPictureBox.TabStop = false;
			// 
			// undoButton
			// 
			this.undoButton.Enabled = false;
			this.undoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.undoButton.Location = new System.Drawing.Point(556, 498);
			this.undoButton.Margin = new System.Windows.Forms.Padding(0);
			this.undoButton.Name = "undoButton";
			this.undoButton.Size = new System.Drawing.Size(45, 24);
			this.undoButton.TabIndex = 0;
			this.undoButton.TabStop = false;
			this.undoButton.Text = "Undo";
			this.undoButton.UseVisualStyleBackColor = true;
			this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
			// 
			// GBModes
			// 
			this.GBModes.Controls.Add(this.modesButtonGroupBox);
			this.GBModes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBModes.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBModes.Location = new System.Drawing.Point(172, 215);
			this.GBModes.Margin = new System.Windows.Forms.Padding(0);
			this.GBModes.Name = "GBModes";
			this.GBModes.Padding = new System.Windows.Forms.Padding(0);
			this.GBModes.Size = new System.Drawing.Size(615, 275);
			this.GBModes.TabIndex = 0;
			this.GBModes.TabStop = false;
			this.GBModes.Text = "Modes";
			this.GBModes.Visible = false;
			// 
			// modesButtonGroupBox
			// 
			this.modesButtonGroupBox.Controls.Add(this.modesTextGroupBox);
			this.modesButtonGroupBox.Controls.Add(this.modesButton);
			this.modesButtonGroupBox.Location = new System.Drawing.Point(127, 40);
			this.modesButtonGroupBox.Name = "modesButtonGroupBox";
			this.modesButtonGroupBox.Size = new System.Drawing.Size(360, 185);
			this.modesButtonGroupBox.TabIndex = 0;
			this.modesButtonGroupBox.TabStop = false;
			// 
			// modesTextGroupBox
			// 
			this.modesTextGroupBox.Controls.Add(this.modesTextBox);
			this.modesTextGroupBox.Location = new System.Drawing.Point(10, 10);
			this.modesTextGroupBox.Name = "modesTextGroupBox";
			this.modesTextGroupBox.Size = new System.Drawing.Size(340, 130);
			this.modesTextGroupBox.TabIndex = 0;
			this.modesTextGroupBox.TabStop = false;
			// 
			// modesTextBox
			// 
			this.modesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.modesTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.modesTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.modesTextBox.Location = new System.Drawing.Point(5, 12);
			this.modesTextBox.Name = "modesTextBox";
			this.modesTextBox.Size = new System.Drawing.Size(330, 112);
			this.modesTextBox.TabIndex = 0;
			this.modesTextBox.Text = "";
			// 
			// modesButton
			// 
			this.modesButton.Enabled = false;
			this.modesButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.modesButton.Location = new System.Drawing.Point(10, 150);
			this.modesButton.Name = "modesButton";
			this.modesButton.Size = new System.Drawing.Size(90, 23);
			this.modesButton.TabIndex = 0;
			this.modesButton.TabStop = false;
			this.modesButton.Text = "Expert Mode";
			this.modesButton.UseVisualStyleBackColor = true;
			this.modesButton.Click += new System.EventHandler(this.modesMenuButton_Click);
			// 
			// GBEasyAudioCorrection
			// 
			this.GBEasyAudioCorrection.Controls.Add(this.easyAudioCorrectionGroupBox);
			this.GBEasyAudioCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBEasyAudioCorrection.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBEasyAudioCorrection.Location = new System.Drawing.Point(172, 215);
			this.GBEasyAudioCorrection.Margin = new System.Windows.Forms.Padding(0);
			this.GBEasyAudioCorrection.Name = "GBEasyAudioCorrection";
			this.GBEasyAudioCorrection.Padding = new System.Windows.Forms.Padding(0);
			this.GBEasyAudioCorrection.Size = new System.Drawing.Size(615, 275);
			this.GBEasyAudioCorrection.TabIndex = 0;
			this.GBEasyAudioCorrection.TabStop = false;

			this.GBEasyAudioCorrection.Text = "Volume Correction";
			this.GBEasyAudioCorrection.Visible = false;
			this.GBEasyAudioCorrection.MouseHover += new EventHandler(this.GBEasyAudioCorrection_MouseHover);
			// 
			// easyAudioCorrectionGroupBox
			// 
			this.easyAudioCorrectionGroupBox.Controls.Add(this.easyAudioCorrectionControlsGroupBox);
			this.easyAudioCorrectionGroupBox.Controls.Add(this.easyAudioCorrectionTextGroupBox);
			this.easyAudioCorrectionGroupBox.Location = new System.Drawing.Point(25, 25);
			this.easyAudioCorrectionGroupBox.Name = "easyAudioCorrectionGroupBox";
			this.easyAudioCorrectionGroupBox.Size = new System.Drawing.Size(565, 225);
			this.easyAudioCorrectionGroupBox.TabIndex = 0;
			this.easyAudioCorrectionGroupBox.TabStop = false;
			// 
			// easyAudioCorrectionControlsGroupBox
			// 
			this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCaptureRangehSliderLabel);
			this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionSpeedhSliderLabel);
			this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCaptureRangeLabel);
			this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionhSliderLabel);
			this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCaptureRangeTrackBar);
			this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionLabel);
			this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionSpeedLabel);
			this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionSpeedTrackBar);
			this.easyAudioCorrectionControlsGroupBox.Controls.Add(this.easyCorrectionTrackBar);
			this.easyAudioCorrectionControlsGroupBox.Location = new System.Drawing.Point(10, 10);
			this.easyAudioCorrectionControlsGroupBox.Name = "easyAudioCorrectionControlsGroupBox";
			this.easyAudioCorrectionControlsGroupBox.Size = new System.Drawing.Size(320, 205);
			this.easyAudioCorrectionControlsGroupBox.TabIndex = 0;
			this.easyAudioCorrectionControlsGroupBox.TabStop = false;
			// 
			// easyCaptureRangehSliderLabel
			// 
			this.easyCaptureRangehSliderLabel.ActualMinimum = "0";
			this.easyCaptureRangehSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.easyCaptureRangehSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.easyCaptureRangehSliderLabel.LabelType = HSliderLabel.LabelTypes.CaptureRange;
			this.easyCaptureRangehSliderLabel.Location = new System.Drawing.Point(85, 10);
			this.easyCaptureRangehSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyCaptureRangehSliderLabel.MaximumValue = 7;
			this.easyCaptureRangehSliderLabel.MinimumValue = 1;
			this.easyCaptureRangehSliderLabel.Name = "easyCaptureRangehSliderLabel";
			this.easyCaptureRangehSliderLabel.Size = new System.Drawing.Size(220, 22);
			this.easyCaptureRangehSliderLabel.TabIndex = 0;
			this.easyCaptureRangehSliderLabel.TabStop = false;
			this.easyCaptureRangehSliderLabel.Ticks = 7;
			this.easyCaptureRangehSliderLabel.TickType = HSliderLabel.TickTypes.AllTickMarks;
			this.easyCaptureRangehSliderLabel.XPositionFirst = 0;
			this.easyCaptureRangehSliderLabel.XPositionLast = 193;
			this.easyCaptureRangehSliderLabel.YPosition = 0;
			this.easyCaptureRangehSliderLabel.MouseEnter += new System.EventHandler(this.easyCaptureRangehSliderLabel_MouseEnter);
			// 
			// easyCorrectionSpeedhSliderLabel
			// 
			this.easyCorrectionSpeedhSliderLabel.ActualMinimum = "0";
			this.easyCorrectionSpeedhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.easyCorrectionSpeedhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.easyCorrectionSpeedhSliderLabel.LabelType = HSliderLabel.LabelTypes.CorrectionSpeed;
			this.easyCorrectionSpeedhSliderLabel.Location = new System.Drawing.Point(85, 140);
			this.easyCorrectionSpeedhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyCorrectionSpeedhSliderLabel.MaximumValue = 7;
			this.easyCorrectionSpeedhSliderLabel.MinimumValue = 1;
			this.easyCorrectionSpeedhSliderLabel.Name = "easyCorrectionSpeedhSliderLabel";
			this.easyCorrectionSpeedhSliderLabel.Size = new System.Drawing.Size(220, 22);
			this.easyCorrectionSpeedhSliderLabel.TabIndex = 0;
			this.easyCorrectionSpeedhSliderLabel.TabStop = false;
			this.easyCorrectionSpeedhSliderLabel.Ticks = 7;
			this.easyCorrectionSpeedhSliderLabel.TickType = HSliderLabel.TickTypes.AllTickMarks;
			this.easyCorrectionSpeedhSliderLabel.XPositionFirst = 0;
			this.easyCorrectionSpeedhSliderLabel.XPositionLast = 193;
			this.easyCorrectionSpeedhSliderLabel.YPosition = 0;
			this.easyCorrectionSpeedhSliderLabel.MouseEnter += new System.EventHandler(this.easyCorrectionSpeedhSliderLabel_MouseEnter);
			// 
			// easyCaptureRangeLabel
			// 
			this.easyCaptureRangeLabel.AutoSize = true;
			this.easyCaptureRangeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyCaptureRangeLabel.Location = new System.Drawing.Point(5, 25);
			this.easyCaptureRangeLabel.Name = "easyCaptureRangeLabel";
			this.easyCaptureRangeLabel.Size = new System.Drawing.Size(51, 26);
			this.easyCaptureRangeLabel.TabIndex = 0;
			this.easyCaptureRangeLabel.Text = "Capture\r\nRange";
			this.easyCaptureRangeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.easyCaptureRangeLabel.MouseEnter += new System.EventHandler(this.easyCaptureRangeLabel_MouseEnter);
			// 
			// easyCorrectionhSliderLabel
			// 
			this.easyCorrectionhSliderLabel.ActualMinimum = "0";
			this.easyCorrectionhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.easyCorrectionhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.easyCorrectionhSliderLabel.LabelType = HSliderLabel.LabelTypes.Correction;
			this.easyCorrectionhSliderLabel.Location = new System.Drawing.Point(85, 75);
			this.easyCorrectionhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyCorrectionhSliderLabel.MaximumValue = 7;
			this.easyCorrectionhSliderLabel.MinimumValue = 1;
			this.easyCorrectionhSliderLabel.Name = "easyCorrectionhSliderLabel";
			this.easyCorrectionhSliderLabel.Size = new System.Drawing.Size(220, 22);
			this.easyCorrectionhSliderLabel.TabIndex = 0;
			this.easyCorrectionhSliderLabel.TabStop = false;
			this.easyCorrectionhSliderLabel.Ticks = 7;
			this.easyCorrectionhSliderLabel.TickType = HSliderLabel.TickTypes.AllTickMarks;
			this.easyCorrectionhSliderLabel.XPositionFirst = 0;
			this.easyCorrectionhSliderLabel.XPositionLast = 193;
			this.easyCorrectionhSliderLabel.YPosition = 0;
			this.easyCorrectionhSliderLabel.MouseEnter += new System.EventHandler(this.easyCorrectionhSliderLabel_MouseEnter);
			// 
			// easyCaptureRangeTrackBar
			// 
			this.easyCaptureRangeTrackBar.AutoSize = false;
			this.easyCaptureRangeTrackBar.LargeChange = 1;
			this.easyCaptureRangeTrackBar.Location = new System.Drawing.Point(85, 22);
			this.easyCaptureRangeTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.easyCaptureRangeTrackBar.Maximum = 7;
			this.easyCaptureRangeTrackBar.Minimum = 1;
			this.easyCaptureRangeTrackBar.Name = "easyCaptureRangeTrackBar";
			this.easyCaptureRangeTrackBar.Size = new System.Drawing.Size(220, 32);
			this.easyCaptureRangeTrackBar.TabIndex = 0;
			this.easyCaptureRangeTrackBar.TabStop = false;
			this.easyCaptureRangeTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.easyCaptureRangeTrackBar.Value = 4;
			this.easyCaptureRangeTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyCaptureRangeTrackBar_MouseMove);
			// 
			// easyCorrectionLabel
			// 
			this.easyCorrectionLabel.AutoSize = true;
			this.easyCorrectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyCorrectionLabel.Location = new System.Drawing.Point(5, 90);
			this.easyCorrectionLabel.Name = "easyCorrectionLabel";
			this.easyCorrectionLabel.Size = new System.Drawing.Size(65, 26);
			this.easyCorrectionLabel.TabIndex = 0;
			this.easyCorrectionLabel.Text = "Amount of\r\nCorrection";
			this.easyCorrectionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.easyCorrectionLabel.MouseEnter += new System.EventHandler(this.easyCorrectionLabel_MouseEnter);
			// 
			// easyCorrectionSpeedLabel
			// 
			this.easyCorrectionSpeedLabel.AutoSize = true;
			this.easyCorrectionSpeedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyCorrectionSpeedLabel.Location = new System.Drawing.Point(5, 155);
			this.easyCorrectionSpeedLabel.Name = "easyCorrectionSpeedLabel";
			this.easyCorrectionSpeedLabel.Size = new System.Drawing.Size(65, 26);
			this.easyCorrectionSpeedLabel.TabIndex = 0;
			this.easyCorrectionSpeedLabel.Text = "Correction\r\nSpeed";
			this.easyCorrectionSpeedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.easyCorrectionSpeedLabel.MouseEnter += new System.EventHandler(this.easyCorrectionSpeedLabel_MouseEnter);
			// 
			// easyCorrectionSpeedTrackBar
			// 
			this.easyCorrectionSpeedTrackBar.AutoSize = false;
			this.easyCorrectionSpeedTrackBar.BackColor = System.Drawing.SystemColors.Control;
			this.easyCorrectionSpeedTrackBar.LargeChange = 1;
			this.easyCorrectionSpeedTrackBar.Location = new System.Drawing.Point(85, 152);
			this.easyCorrectionSpeedTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.easyCorrectionSpeedTrackBar.Maximum = 7;
			this.easyCorrectionSpeedTrackBar.Minimum = 1;
			this.easyCorrectionSpeedTrackBar.Name = "easyCorrectionSpeedTrackBar";
			this.easyCorrectionSpeedTrackBar.Size = new System.Drawing.Size(220, 32);
			this.easyCorrectionSpeedTrackBar.TabIndex = 0;
			this.easyCorrectionSpeedTrackBar.TabStop = false;
			this.easyCorrectionSpeedTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.easyCorrectionSpeedTrackBar.Value = 4;
			this.easyCorrectionSpeedTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyCorrectionSpeedTrackBar_MouseMove);
			// 
			// easyCorrectionTrackBar
			// 
			this.easyCorrectionTrackBar.AutoSize = false;
			this.easyCorrectionTrackBar.LargeChange = 1;
			this.easyCorrectionTrackBar.Location = new System.Drawing.Point(85, 87);
			this.easyCorrectionTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.easyCorrectionTrackBar.Maximum = 7;
			this.easyCorrectionTrackBar.Minimum = 1;
			this.easyCorrectionTrackBar.Name = "easyCorrectionTrackBar";
			this.easyCorrectionTrackBar.Size = new System.Drawing.Size(220, 32);
			this.easyCorrectionTrackBar.TabIndex = 0;
			this.easyCorrectionTrackBar.TabStop = false;
			this.easyCorrectionTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.easyCorrectionTrackBar.Value = 4;
			this.easyCorrectionTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyCorrectionTrackBar_MouseMove);
			// 
			// easyAudioCorrectionTextGroupBox
			// 
			this.easyAudioCorrectionTextGroupBox.Controls.Add(this.easyCorrectionTextBox);
			this.easyAudioCorrectionTextGroupBox.Location = new System.Drawing.Point(340, 10);
			this.easyAudioCorrectionTextGroupBox.Name = "easyAudioCorrectionTextGroupBox";
			this.easyAudioCorrectionTextGroupBox.Size = new System.Drawing.Size(215, 205);
			this.easyAudioCorrectionTextGroupBox.TabIndex = 0;
			this.easyAudioCorrectionTextGroupBox.TabStop = false;
			// 
			// easyCorrectionTextBox
			// 
			this.easyCorrectionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.easyCorrectionTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.easyCorrectionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyCorrectionTextBox.Location = new System.Drawing.Point(5, 12);
			this.easyCorrectionTextBox.Name = "easyCorrectionTextBox";
			this.easyCorrectionTextBox.Size = new System.Drawing.Size(205, 187);
			this.easyCorrectionTextBox.TabIndex = 0;
			this.easyCorrectionTextBox.Text = "";
			// 
			// GBEasyInputSetup
			// 
			this.GBEasyInputSetup.Controls.Add(this.easyInputSetupGroupBox);
			this.GBEasyInputSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBEasyInputSetup.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBEasyInputSetup.Location = new System.Drawing.Point(172, 215);
			this.GBEasyInputSetup.Margin = new System.Windows.Forms.Padding(0);
			this.GBEasyInputSetup.Name = "GBEasyInputSetup";
			this.GBEasyInputSetup.Padding = new System.Windows.Forms.Padding(0);
			this.GBEasyInputSetup.Size = new System.Drawing.Size(615, 275);
			this.GBEasyInputSetup.TabIndex = 0;
			this.GBEasyInputSetup.TabStop = false;
			this.GBEasyInputSetup.Text = "Input Setup";
			this.GBEasyInputSetup.Visible = false;
			// 
			// easyInputSetupGroupBox
			// 
			this.easyInputSetupGroupBox.Controls.Add(this.easyLinkGroupBox);
			this.easyInputSetupGroupBox.Controls.Add(this.easyRate88GroupBox);
			this.easyInputSetupGroupBox.Controls.Add(this.easyInputSetupTextGroupBox);
			this.easyInputSetupGroupBox.Controls.Add(this.easyAesinGroupBox);
			this.easyInputSetupGroupBox.Controls.Add(this.easyInputSetupControlsGroupBox);
			this.easyInputSetupGroupBox.Location = new System.Drawing.Point(20, 18);
			this.easyInputSetupGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyInputSetupGroupBox.Name = "easyInputSetupGroupBox";
			this.easyInputSetupGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.easyInputSetupGroupBox.Size = new System.Drawing.Size(575, 240);
			this.easyInputSetupGroupBox.TabIndex = 0;
			this.easyInputSetupGroupBox.TabStop = false;
			// 
			// easyLinkGroupBox
			// 
			this.easyLinkGroupBox.Controls.Add(this.easyLinkLabel);
			this.easyLinkGroupBox.Controls.Add(this.easyLinkMonoRadioButton);
			this.easyLinkGroupBox.Controls.Add(this.easyLinkStereoRadioButton);
			this.easyLinkGroupBox.Location = new System.Drawing.Point(206, 10);
			this.easyLinkGroupBox.Name = "easyLinkGroupBox";
			this.easyLinkGroupBox.Size = new System.Drawing.Size(96, 95);
			this.easyLinkGroupBox.TabIndex = 0;
			this.easyLinkGroupBox.TabStop = false;
			// 
			// easyLinkLabel
			// 
			this.easyLinkLabel.AutoSize = true;
			this.easyLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyLinkLabel.Location = new System.Drawing.Point(31, 10);
			this.easyLinkLabel.Name = "easyLinkLabel";
			this.easyLinkLabel.Size = new System.Drawing.Size(31, 13);
			this.easyLinkLabel.TabIndex = 0;
			this.easyLinkLabel.Text = "Link";
			this.easyLinkLabel.MouseEnter += new System.EventHandler(this.easyLinkLabel_MouseEnter);
			// 
			// easyLinkMonoRadioButton
			// 
			this.easyLinkMonoRadioButton.AutoSize = true;
			this.easyLinkMonoRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyLinkMonoRadioButton.Location = new System.Drawing.Point(6, 40);
			this.easyLinkMonoRadioButton.Name = "easyLinkMonoRadioButton";
			this.easyLinkMonoRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easyLinkMonoRadioButton.Size = new System.Drawing.Size(86, 17);
			this.easyLinkMonoRadioButton.TabIndex = 0;
			this.easyLinkMonoRadioButton.Text = "Dual Mono";
			this.easyLinkMonoRadioButton.UseVisualStyleBackColor = true;
			this.easyLinkMonoRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyLinkMonoRadioButton_MouseMove);
			this.easyLinkMonoRadioButton.CheckedChanged += new System.EventHandler(this.easyLinkMonoRadioButton_CheckedChanged);
			// 
			// easyLinkStereoRadioButton
			// 
			this.easyLinkStereoRadioButton.AutoSize = true;
			this.easyLinkStereoRadioButton.Checked = true;
			this.easyLinkStereoRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyLinkStereoRadioButton.Location = new System.Drawing.Point(6, 68);
			this.easyLinkStereoRadioButton.Name = "easyLinkStereoRadioButton";
			this.easyLinkStereoRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easyLinkStereoRadioButton.Size = new System.Drawing.Size(62, 17);
			this.easyLinkStereoRadioButton.TabIndex = 0;
			this.easyLinkStereoRadioButton.TabStop = true;
			this.easyLinkStereoRadioButton.Text = "Stereo";
			this.easyLinkStereoRadioButton.UseVisualStyleBackColor = true;
			this.easyLinkStereoRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyLinkStereoRadioButton_MouseMove);
			this.easyLinkStereoRadioButton.CheckedChanged += new System.EventHandler(this.easyLinkStereoRadioButton_CheckedChanged);
			// 
			// easyRate88GroupBox
			// 
			this.easyRate88GroupBox.Controls.Add(this.easyRate88Label);
			this.easyRate88GroupBox.Controls.Add(this.easyRate88ZeroRadioButton);
			this.easyRate88GroupBox.Controls.Add(this.easyRate88OneRadioButton);
			this.easyRate88GroupBox.Location = new System.Drawing.Point(108, 10);
			this.easyRate88GroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyRate88GroupBox.Name = "easyRate88GroupBox";
			this.easyRate88GroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.easyRate88GroupBox.Size = new System.Drawing.Size(90, 95);
			this.easyRate88GroupBox.TabIndex = 0;
			this.easyRate88GroupBox.TabStop = false;
			// 
			// easyRate88Label
			// 
			this.easyRate88Label.AutoSize = true;
			this.easyRate88Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyRate88Label.Location = new System.Drawing.Point(8, 10);
			this.easyRate88Label.Name = "easyRate88Label";
			this.easyRate88Label.Size = new System.Drawing.Size(74, 13);
			this.easyRate88Label.TabIndex = 0;
			this.easyRate88Label.Text = "Digital Rate";
			this.easyRate88Label.MouseEnter += new System.EventHandler(this.easyRate88Label_MouseEnter);
			// 
			// easyRate88ZeroRadioButton
			// 
			this.easyRate88ZeroRadioButton.AutoSize = true;
			this.easyRate88ZeroRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyRate88ZeroRadioButton.Location = new System.Drawing.Point(6, 40);
			this.easyRate88ZeroRadioButton.Margin = new System.Windows.Forms.Padding(0);
			this.easyRate88ZeroRadioButton.Name = "easyRate88ZeroRadioButton";
			this.easyRate88ZeroRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easyRate88ZeroRadioButton.Size = new System.Drawing.Size(59, 17);
			this.easyRate88ZeroRadioButton.TabIndex = 0;
			this.easyRate88ZeroRadioButton.Text = "96/48";
			this.easyRate88ZeroRadioButton.UseVisualStyleBackColor = true;
			this.easyRate88ZeroRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyRate88ZeroRadioButton_MouseMove);
			this.easyRate88ZeroRadioButton.CheckedChanged += new System.EventHandler(this.easyRate88ZeroRadioButton_CheckedChanged);
			// 
			// easyRate88OneRadioButton
			// 
			this.easyRate88OneRadioButton.AutoSize = true;
			this.easyRate88OneRadioButton.Checked = true;
			this.easyRate88OneRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyRate88OneRadioButton.Location = new System.Drawing.Point(6, 68);
			this.easyRate88OneRadioButton.Margin = new System.Windows.Forms.Padding(0);
			this.easyRate88OneRadioButton.Name = "easyRate88OneRadioButton";
			this.easyRate88OneRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easyRate88OneRadioButton.Size = new System.Drawing.Size(81, 17);
			this.easyRate88OneRadioButton.TabIndex = 0;
			this.easyRate88OneRadioButton.TabStop = true;
			this.easyRate88OneRadioButton.Text = "88.2/44.1";
			this.easyRate88OneRadioButton.UseVisualStyleBackColor = true;
			this.easyRate88OneRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyRate88OneRadioButton_MouseMove);
			this.easyRate88OneRadioButton.CheckedChanged += new System.EventHandler(this.easyRate88OneRadioButton_CheckedChanged);
			// 
			// easyInputSetupTextGroupBox
			// 
			this.easyInputSetupTextGroupBox.Controls.Add(this.easyInputSetupTextBox);
			this.easyInputSetupTextGroupBox.Location = new System.Drawing.Point(310, 10);
			this.easyInputSetupTextGroupBox.Name = "easyInputSetupTextGroupBox";
			this.easyInputSetupTextGroupBox.Size = new System.Drawing.Size(255, 95);
			this.easyInputSetupTextGroupBox.TabIndex = 0;
			this.easyInputSetupTextGroupBox.TabStop = false;
			// 
			// easyInputSetupTextBox
			// 
			this.easyInputSetupTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.easyInputSetupTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.easyInputSetupTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyInputSetupTextBox.Location = new System.Drawing.Point(5, 12);
			this.easyInputSetupTextBox.Name = "easyInputSetupTextBox";
			this.easyInputSetupTextBox.Size = new System.Drawing.Size(246, 77);
			this.easyInputSetupTextBox.TabIndex = 0;
			this.easyInputSetupTextBox.Text = "";
			// 
			// easyAesinGroupBox
			// 
			this.easyAesinGroupBox.Controls.Add(this.easyAesinLabel);
			this.easyAesinGroupBox.Controls.Add(this.easyAesinAnalogRadioButton);
			this.easyAesinGroupBox.Controls.Add(this.easyAesinDigitalRadioButton);
			this.easyAesinGroupBox.Location = new System.Drawing.Point(10, 10);
			this.easyAesinGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyAesinGroupBox.Name = "easyAesinGroupBox";
			this.easyAesinGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.easyAesinGroupBox.Size = new System.Drawing.Size(90, 95);
			this.easyAesinGroupBox.TabIndex = 0;
			this.easyAesinGroupBox.TabStop = false;
			// 
			// easyAesinLabel
			// 
			this.easyAesinLabel.AutoSize = true;
			this.easyAesinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyAesinLabel.Location = new System.Drawing.Point(5, 10);
			this.easyAesinLabel.Name = "easyAesinLabel";
			this.easyAesinLabel.Size = new System.Drawing.Size(80, 13);
			this.easyAesinLabel.TabIndex = 0;
			this.easyAesinLabel.Text = "Input Source";
			this.easyAesinLabel.MouseEnter += new System.EventHandler(this.easyAesinLabel_MouseEnter);
			// 
			// easyAesinAnalogRadioButton
			// 
			this.easyAesinAnalogRadioButton.AutoSize = true;
			this.easyAesinAnalogRadioButton.Checked = true;
			this.easyAesinAnalogRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyAesinAnalogRadioButton.Location = new System.Drawing.Point(6, 40);
			this.easyAesinAnalogRadioButton.Margin = new System.Windows.Forms.Padding(0);
			this.easyAesinAnalogRadioButton.Name = "easyAesinAnalogRadioButton";
			this.easyAesinAnalogRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easyAesinAnalogRadioButton.Size = new System.Drawing.Size(78, 17);
			this.easyAesinAnalogRadioButton.TabIndex = 0;
			this.easyAesinAnalogRadioButton.TabStop = true;
			this.easyAesinAnalogRadioButton.Text = "Analogue";
			this.easyAesinAnalogRadioButton.UseVisualStyleBackColor = true;
			this.easyAesinAnalogRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesinAnalogRadioButton_MouseMove);
			this.easyAesinAnalogRadioButton.CheckedChanged += new System.EventHandler(this.easyAesinAnalogRadioButton_CheckedChanged);
			// 
			// easyAesinDigitalRadioButton
			// 
			this.easyAesinDigitalRadioButton.AutoSize = true;
			this.easyAesinDigitalRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyAesinDigitalRadioButton.Location = new System.Drawing.Point(6, 68);
			this.easyAesinDigitalRadioButton.Margin = new System.Windows.Forms.Padding(0);
			this.easyAesinDigitalRadioButton.Name = "easyAesinDigitalRadioButton";
			this.easyAesinDigitalRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easyAesinDigitalRadioButton.Size = new System.Drawing.Size(61, 17);
			this.easyAesinDigitalRadioButton.TabIndex = 0;
			this.easyAesinDigitalRadioButton.Text = "Digital";
			this.easyAesinDigitalRadioButton.UseVisualStyleBackColor = true;
			this.easyAesinDigitalRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesinDigitalRadioButton_MouseMove);
			this.easyAesinDigitalRadioButton.CheckedChanged += new System.EventHandler(this.easyAesinDigitalRadioButton_CheckedChanged);
			// 
			// easyInputSetupControlsGroupBox
			// 
			this.easyInputSetupControlsGroupBox.Controls.Add(this.easyDingainTextBox);
			this.easyInputSetupControlsGroupBox.Controls.Add(this.easyAingainTextBox);
			this.easyInputSetupControlsGroupBox.Controls.Add(this.easyAingainhSliderLabel);
			this.easyInputSetupControlsGroupBox.Controls.Add(this.easyDingainhSliderLabel);
			this.easyInputSetupControlsGroupBox.Controls.Add(this.easyAingainTrackBar);
			this.easyInputSetupControlsGroupBox.Controls.Add(this.easyAingainLabel);
			this.easyInputSetupControlsGroupBox.Controls.Add(this.easyDingainLabel);
			this.easyInputSetupControlsGroupBox.Controls.Add(this.easyDingainTrackBar);
			this.easyInputSetupControlsGroupBox.Location = new System.Drawing.Point(10, 108);
			this.easyInputSetupControlsGroupBox.Name = "easyInputSetupControlsGroupBox";
			this.easyInputSetupControlsGroupBox.Size = new System.Drawing.Size(555, 122);
			this.easyInputSetupControlsGroupBox.TabIndex = 0;
			this.easyInputSetupControlsGroupBox.TabStop = false;
			// 
			// easyDingainTextBox
			// 
			this.easyDingainTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.easyDingainTextBox.Enabled = false;
			this.easyDingainTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyDingainTextBox.Location = new System.Drawing.Point(478, 90);
			this.easyDingainTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyDingainTextBox.Name = "easyDingainTextBox";
			this.easyDingainTextBox.ReadOnly = true;
			this.easyDingainTextBox.Size = new System.Drawing.Size(64, 20);
			this.easyDingainTextBox.TabIndex = 0;
			this.easyDingainTextBox.TabStop = false;
			this.easyDingainTextBox.WordWrap = false;
			// 
			// easyAingainTextBox
			// 
			this.easyAingainTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.easyAingainTextBox.Enabled = false;
			this.easyAingainTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyAingainTextBox.Location = new System.Drawing.Point(478, 35);
			this.easyAingainTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyAingainTextBox.Name = "easyAingainTextBox";
			this.easyAingainTextBox.ReadOnly = true;
			this.easyAingainTextBox.Size = new System.Drawing.Size(64, 20);
			this.easyAingainTextBox.TabIndex = 0;
			this.easyAingainTextBox.TabStop = false;
			this.easyAingainTextBox.WordWrap = false;
			// 
			// easyAingainhSliderLabel
			// 
			this.easyAingainhSliderLabel.ActualMinimum = "-8";
			this.easyAingainhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.easyAingainhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.easyAingainhSliderLabel.LabelType = HSliderLabel.LabelTypes.Numbered;
			this.easyAingainhSliderLabel.Location = new System.Drawing.Point(150, 15);
			this.easyAingainhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyAingainhSliderLabel.MaximumValue = 14;
			this.easyAingainhSliderLabel.MinimumValue = -8;
			this.easyAingainhSliderLabel.Name = "easyAingainhSliderLabel";
			this.easyAingainhSliderLabel.Size = new System.Drawing.Size(320, 22);
			this.easyAingainhSliderLabel.TabIndex = 0;
			this.easyAingainhSliderLabel.TabStop = false;
			this.easyAingainhSliderLabel.Ticks = 12;
			this.easyAingainhSliderLabel.TickType = HSliderLabel.TickTypes.AllTickMarks;
			this.easyAingainhSliderLabel.XPositionFirst = 0;
			this.easyAingainhSliderLabel.XPositionLast = 293;
			this.easyAingainhSliderLabel.YPosition = 0;
			this.easyAingainhSliderLabel.MouseEnter += new System.EventHandler(this.easyAingainhSliderLabel_MouseEnter);
			// 
			// easyDingainhSliderLabel
			// 
			this.easyDingainhSliderLabel.ActualMinimum = "-12";
			this.easyDingainhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.easyDingainhSliderLabel.Enabled = false;
			this.easyDingainhSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.easyDingainhSliderLabel.LabelType = HSliderLabel.LabelTypes.Numbered;
			this.easyDingainhSliderLabel.Location = new System.Drawing.Point(150, 70);
			this.easyDingainhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyDingainhSliderLabel.MaximumValue = 6;
			this.easyDingainhSliderLabel.MinimumValue = -12;
			this.easyDingainhSliderLabel.Name = "easyDingainhSliderLabel";
			this.easyDingainhSliderLabel.Size = new System.Drawing.Size(320, 22);
			this.easyDingainhSliderLabel.TabIndex = 0;
			this.easyDingainhSliderLabel.TabStop = false;
			this.easyDingainhSliderLabel.Ticks = 10;
			this.easyDingainhSliderLabel.TickType = HSliderLabel.TickTypes.AllTickMarks;
			this.easyDingainhSliderLabel.XPositionFirst = 0;
			this.easyDingainhSliderLabel.XPositionLast = 293;
			this.easyDingainhSliderLabel.YPosition = 0;
			this.easyDingainhSliderLabel.MouseEnter += new System.EventHandler(this.easyDingainhSliderLabel_MouseEnter);
			// 
			// easyAingainTrackBar
			// 
			this.easyAingainTrackBar.AutoSize = false;
			this.easyAingainTrackBar.LargeChange = 1;
			this.easyAingainTrackBar.Location = new System.Drawing.Point(150, 27);
			this.easyAingainTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.easyAingainTrackBar.Maximum = 14;
			this.easyAingainTrackBar.Minimum = -8;
			this.easyAingainTrackBar.Name = "easyAingainTrackBar";
			this.easyAingainTrackBar.Size = new System.Drawing.Size(320, 32);
			this.easyAingainTrackBar.TabIndex = 0;
			this.easyAingainTrackBar.TabStop = false;
			this.easyAingainTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.easyAingainTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAingainTrackBar_MouseMove);
			// 
			// easyAingainLabel
			// 
			this.easyAingainLabel.AutoSize = true;
			this.easyAingainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyAingainLabel.Location = new System.Drawing.Point(8, 30);
			this.easyAingainLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyAingainLabel.Name = "easyAingainLabel";
			this.easyAingainLabel.Size = new System.Drawing.Size(137, 13);
			this.easyAingainLabel.TabIndex = 0;
			this.easyAingainLabel.Text = "Analog Input Gain Trim";
			this.easyAingainLabel.MouseEnter += new System.EventHandler(this.easyAingainLabel_MouseEnter);
			// 
			// easyDingainLabel
			// 
			this.easyDingainLabel.AutoSize = true;
			this.easyDingainLabel.Enabled = false;
			this.easyDingainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyDingainLabel.Location = new System.Drawing.Point(8, 85);
			this.easyDingainLabel.Margin = new System.Windows.Forms.Padding(0);
			this.easyDingainLabel.Name = "easyDingainLabel";
			this.easyDingainLabel.Size = new System.Drawing.Size(134, 13);
			this.easyDingainLabel.TabIndex = 0;
			this.easyDingainLabel.Text = "Digital Input Gain Trim";
			this.easyDingainLabel.MouseEnter += new System.EventHandler(this.easyDingainLabel_MouseEnter);
			// 
			// easyDingainTrackBar
			// 
			this.easyDingainTrackBar.AutoSize = false;
			this.easyDingainTrackBar.Enabled = false;
			this.easyDingainTrackBar.LargeChange = 1;
			this.easyDingainTrackBar.Location = new System.Drawing.Point(150, 82);
			this.easyDingainTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.easyDingainTrackBar.Maximum = 6;
			this.easyDingainTrackBar.Minimum = -12;
			this.easyDingainTrackBar.Name = "easyDingainTrackBar";
			this.easyDingainTrackBar.Size = new System.Drawing.Size(320, 32);
			this.easyDingainTrackBar.TabIndex = 0;
			this.easyDingainTrackBar.TabStop = false;
			this.easyDingainTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.easyDingainTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyDingainTrackBar_MouseMove);
			// 
			// GBEasyOutputSetup
			// 
			this.GBEasyOutputSetup.Controls.Add(this.outputSetupGroupBox);
			this.GBEasyOutputSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBEasyOutputSetup.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBEasyOutputSetup.Location = new System.Drawing.Point(172, 215);
			this.GBEasyOutputSetup.Margin = new System.Windows.Forms.Padding(0);
			this.GBEasyOutputSetup.Name = "GBEasyOutputSetup";
			this.GBEasyOutputSetup.Padding = new System.Windows.Forms.Padding(0);
			this.GBEasyOutputSetup.Size = new System.Drawing.Size(615, 275);
			this.GBEasyOutputSetup.TabIndex = 0;
			this.GBEasyOutputSetup.TabStop = false;
			this.GBEasyOutputSetup.Text = "Output Setup";
			this.GBEasyOutputSetup.Visible = false;
			// 
			// outputSetupGroupBox
			// 
			this.outputSetupGroupBox.Controls.Add(this.easyOutputSetupTextGroupBox);
			this.outputSetupGroupBox.Controls.Add(this.easyTimeConstantGroupBox);
			this.outputSetupGroupBox.Controls.Add(this.easyHalfoutGroupBox);
			this.outputSetupGroupBox.Controls.Add(this.easyOutputSetupControlsGroupBox);
			this.outputSetupGroupBox.Controls.Add(this.easyLimmodeGroupBox);
			this.outputSetupGroupBox.Location = new System.Drawing.Point(20, 18);
			this.outputSetupGroupBox.Name = "outputSetupGroupBox";
			this.outputSetupGroupBox.Size = new System.Drawing.Size(575, 240);
			this.outputSetupGroupBox.TabIndex = 0;
			this.outputSetupGroupBox.TabStop = false;
			// 
			// easyOutputSetupTextGroupBox
			// 
			this.easyOutputSetupTextGroupBox.Controls.Add(this.easyOutputSetupTextBox);
			this.easyOutputSetupTextGroupBox.Location = new System.Drawing.Point(268, 10);
			this.easyOutputSetupTextGroupBox.Name = "easyOutputSetupTextGroupBox";
			this.easyOutputSetupTextGroupBox.Size = new System.Drawing.Size(297, 95);
			this.easyOutputSetupTextGroupBox.TabIndex = 0;
			this.easyOutputSetupTextGroupBox.TabStop = false;
			// 
			// easyOutputSetupTextBox
			// 
			this.easyOutputSetupTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.easyOutputSetupTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.easyOutputSetupTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyOutputSetupTextBox.Location = new System.Drawing.Point(5, 12);
			this.easyOutputSetupTextBox.Name = "easyOutputSetupTextBox";
			this.easyOutputSetupTextBox.Size = new System.Drawing.Size(287, 77);
			this.easyOutputSetupTextBox.TabIndex = 0;
			this.easyOutputSetupTextBox.Text = "";
			// 
			// easyTimeConstantGroupBox
			// 
			this.easyTimeConstantGroupBox.Controls.Add(this.easy50usRadioButton);
			this.easyTimeConstantGroupBox.Controls.Add(this.easy75usRadioButton);
			this.easyTimeConstantGroupBox.Controls.Add(this.easyt50usLabel);
			this.easyTimeConstantGroupBox.Location = new System.Drawing.Point(188, 10);
			this.easyTimeConstantGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyTimeConstantGroupBox.Name = "easyTimeConstantGroupBox";
			this.easyTimeConstantGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.easyTimeConstantGroupBox.Size = new System.Drawing.Size(72, 95);
			this.easyTimeConstantGroupBox.TabIndex = 1;
			this.easyTimeConstantGroupBox.TabStop = false;
			// 
			// easy50usRadioButton
			// 
			this.easy50usRadioButton.AutoSize = true;
			this.easy50usRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easy50usRadioButton.Location = new System.Drawing.Point(10, 68);
			this.easy50usRadioButton.Name = "easy50usRadioButton";
			this.easy50usRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easy50usRadioButton.Size = new System.Drawing.Size(52, 17);
			this.easy50usRadioButton.TabIndex = 0;
			this.easy50usRadioButton.Text = "50us";
			this.easy50usRadioButton.UseVisualStyleBackColor = true;
			this.easy50usRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easy50usRadioButton_MouseMove);
			this.easy50usRadioButton.CheckedChanged += new System.EventHandler(this.easy50usRadioButton_CheckedChanged);
			// 
			// easy75usRadioButton
			// 
			this.easy75usRadioButton.AutoSize = true;
			this.easy75usRadioButton.Checked = true;
			this.easy75usRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easy75usRadioButton.Location = new System.Drawing.Point(10, 45);
			this.easy75usRadioButton.Name = "easy75usRadioButton";
			this.easy75usRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easy75usRadioButton.Size = new System.Drawing.Size(52, 17);
			this.easy75usRadioButton.TabIndex = 0;
			this.easy75usRadioButton.TabStop = true;
			this.easy75usRadioButton.Text = "75us";
			this.easy75usRadioButton.UseVisualStyleBackColor = true;
			this.easy75usRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easy75usRadioButton_MouseMove);
			this.easy75usRadioButton.CheckedChanged += new System.EventHandler(this.easy75usRadioButton_CheckedChanged);
			// 
			// easyt50usLabel
			// 
			this.easyt50usLabel.AutoSize = true;
			this.easyt50usLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyt50usLabel.Location = new System.Drawing.Point(8, 10);
			this.easyt50usLabel.Name = "easyt50usLabel";
			this.easyt50usLabel.Size = new System.Drawing.Size(57, 26);
			this.easyt50usLabel.TabIndex = 0;
			this.easyt50usLabel.Text = "Time\r\nConstant";
			this.easyt50usLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.easyt50usLabel.MouseEnter += new System.EventHandler(this.easyt50usLabel_MouseEnter);
			// 
			// easyHalfoutGroupBox
			// 
			this.easyHalfoutGroupBox.Controls.Add(this.easyHalfoutLabel);
			this.easyHalfoutGroupBox.Controls.Add(this.easyHalfoutFullRadioButton);
			this.easyHalfoutGroupBox.Controls.Add(this.easyHalfoutHalfRadioButton);
			this.easyHalfoutGroupBox.Location = new System.Drawing.Point(94, 10);
			this.easyHalfoutGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.easyHalfoutGroupBox.Name = "easyHalfoutGroupBox";
			this.easyHalfoutGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.easyHalfoutGroupBox.Size = new System.Drawing.Size(86, 95);
			this.easyHalfoutGroupBox.TabIndex = 2;
			this.easyHalfoutGroupBox.TabStop = false;
			// 
			// easyHalfoutLabel
			// 
			this.easyHalfoutLabel.AutoSize = true;
			this.easyHalfoutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyHalfoutLabel.Location = new System.Drawing.Point(5, 10);
			this.easyHalfoutLabel.Name = "easyHalfoutLabel";
			this.easyHalfoutLabel.Size = new System.Drawing.Size(76, 26);
			this.easyHalfoutLabel.TabIndex = 0;
			this.easyHalfoutLabel.Text = "Digital\r\nOutput Rate";
			this.easyHalfoutLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.easyHalfoutLabel.MouseEnter += new System.EventHandler(this.easyHalfoutLabel_MouseEnter);
			// 
			// easyHalfoutFullRadioButton
			// 
			this.easyHalfoutFullRadioButton.AutoSize = true;
			this.easyHalfoutFullRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyHalfoutFullRadioButton.Location = new System.Drawing.Point(10, 45);
			this.easyHalfoutFullRadioButton.Margin = new System.Windows.Forms.Padding(0);
			this.easyHalfoutFullRadioButton.Name = "easyHalfoutFullRadioButton";
			this.easyHalfoutFullRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easyHalfoutFullRadioButton.Size = new System.Drawing.Size(70, 17);
			this.easyHalfoutFullRadioButton.TabIndex = 0;
			this.easyHalfoutFullRadioButton.Text = "96/88.2";
			this.easyHalfoutFullRadioButton.UseVisualStyleBackColor = true;
			this.easyHalfoutFullRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyHalfoutFullRadioButton_MouseMove);
			this.easyHalfoutFullRadioButton.CheckedChanged += new System.EventHandler(this.easyHalfoutFullRadioButton_CheckedChanged);
			// 
			// easyHalfoutHalfRadioButton
			// 
			this.easyHalfoutHalfRadioButton.AutoSize = true;
			this.easyHalfoutHalfRadioButton.Checked = true;
			this.easyHalfoutHalfRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.easyHalfoutHalfRadioButton.Location = new System.Drawing.Point(10, 68);
			this.easyHalfoutHalfRadioButton.Margin = new System.Windows.Forms.Padding(0);
			this.easyHalfoutHalfRadioButton.Name = "easyHalfoutHalfRadioButton";
			this.easyHalfoutHalfRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.easyHalfoutHalfRadioButton.Size = new System.Drawing.Size(70, 17);
			this.easyHalfoutHalfRadioButton.TabIndex = 0;
			this.easyHalfoutHalfRadioButton.TabStop = true;
			this.easyHalfoutHalfRadioButton.Text = "48/44.1";
			this.easyHalfoutHalfRadioButton.UseVisualStyleBackColor = true;
			this.easyHalfoutHalfRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyHalfoutHalfRadioButton_MouseMove);
			this.easyHalfoutHalfRadioButton.CheckedChanged += new System.EventHandler(this.easyHalfoutHalfRadioButton_CheckedChanged);
			// 
			// easyOutputSetupControlsGroupBox
			// 
			this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAesoutTextBox);
			this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAlogoutTextBox);
			this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAesouthSliderLabel);
			this.easyOutputSetupControlsGroupBox.Controls.Add(this.easyAesoutTrackBar);
		}
	}
}
