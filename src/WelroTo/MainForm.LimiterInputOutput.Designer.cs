namespace WelroTo
{
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    using EvnoTra.Controls;


    internal partial class MainForm
    {
        private void InitializeLimiterInputOutputPages()
        {
            this.wbgateTrackBar.Margin = new Padding(0);
            this.wbgateTrackBar.Maximum = -10;
            this.wbgateTrackBar.Minimum = -40;
            this.wbgateTrackBar.Name = "wbgateTrackBar";
            this.wbgateTrackBar.Orientation = Orientation.Vertical;
            this.wbgateTrackBar.Size = new Size(32, 187);
            this.wbgateTrackBar.TabIndex = 0;
            this.wbgateTrackBar.TabStop = false;
            this.wbgateTrackBar.TickStyle = TickStyle.TopLeft;
            this.wbgateTrackBar.Value = -10;

            this.wbgateLabel.AutoSize = true;
            this.wbgateLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.wbgateLabel.Location = new Point(16, 10);
            this.wbgateLabel.Margin = new Padding(0);
            this.wbgateLabel.Name = "wbgateLabel";
            this.wbgateLabel.Size = new Size(58, 13);
            this.wbgateLabel.TabIndex = 0;
            this.wbgateLabel.Text = "WB Gate";

            //
            // wbdrivePanel
            //
            this.wbdrivePanel.Controls.Add(this.wbdriveTextBox);
            this.wbdrivePanel.Controls.Add(this.wbdriveSliderLabel);
            this.wbdrivePanel.Controls.Add(this.wbdriveLabel);
            this.wbdrivePanel.Controls.Add(this.wbdriveTrackBar);
            this.wbdrivePanel.Location = new Point(210, 18);
            this.wbdrivePanel.Margin = new Padding(0);
            this.wbdrivePanel.Name = "wbdrivePanel";
            this.wbdrivePanel.Padding = new Padding(0);
            this.wbdrivePanel.Size = new Size(86, 239);
            this.wbdrivePanel.TabIndex = 0;
            this.wbdrivePanel.TabStop = false;

            //
            // wbdriveTextBox
            //
            this.wbdriveTextBox.BackColor = SystemColors.Window;
            this.wbdriveTextBox.Cursor = Cursors.Arrow;
            this.wbdriveTextBox.Enabled = false;
            this.wbdriveTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.wbdriveTextBox.Location = new Point(11, 212);
            this.wbdriveTextBox.Margin = new Padding(0);
            this.wbdriveTextBox.Name = "wbdriveTextBox";
            this.wbdriveTextBox.ReadOnly = true;
            this.wbdriveTextBox.Size = new Size(64, 20);
            this.wbdriveTextBox.TabIndex = 0;
            this.wbdriveTextBox.TabStop = false;
            this.wbdriveTextBox.WordWrap = false;

            //
            // wbdriveSliderLabel
            //
            this.wbdriveSliderLabel.BackColor = Color.Transparent;
            this.wbdriveSliderLabel.ForeColor = Color.DarkSlateGray;
            this.wbdriveSliderLabel.LabelType =
                VSliderLabel.LabelTypes.Numbered;
            this.wbdriveSliderLabel.Location = new Point(17, 26);
            this.wbdriveSliderLabel.Margin = new Padding(0);
            this.wbdriveSliderLabel.MaximumValue = 25;
            this.wbdriveSliderLabel.MinimumValue = 0;
            this.wbdriveSliderLabel.Name = "wbdriveSliderLabel";
            this.wbdriveSliderLabel.Size = new Size(33, 187);
            this.wbdriveSliderLabel.TabIndex = 0;
            this.wbdriveSliderLabel.TabStop = false;
            this.wbdriveSliderLabel.Ticks = 6;
            this.wbdriveSliderLabel.TickType =
                VSliderLabel.TickTypes.AllTickMarks;
            this.wbdriveSliderLabel.YPositionFirst = 6;
            this.wbdriveSliderLabel.YPositionLast = 166;

            //
            // wbdriveLabel
            //
            this.wbdriveLabel.AutoSize = true;
            this.wbdriveLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.wbdriveLabel.Location = new Point(12, 10);
            this.wbdriveLabel.Margin = new Padding(0);
            this.wbdriveLabel.Name = "wbdriveLabel";
            this.wbdriveLabel.Size = new Size(61, 13);
            this.wbdriveLabel.TabIndex = 0;
            this.wbdriveLabel.Text = "WB Drive";
            this.wbdriveLabel.TextAlign = ContentAlignment.TopCenter;

            //
            // wbdriveTrackBar
            //
            this.wbdriveTrackBar.AutoSize = false;
            this.wbdriveTrackBar.LargeChange = 1;
            this.wbdriveTrackBar.Location = new Point(40, 25);
            this.wbdriveTrackBar.Margin = new Padding(0);
            this.wbdriveTrackBar.Maximum = 25;
            this.wbdriveTrackBar.Name = "wbdriveTrackBar";
            this.wbdriveTrackBar.Orientation = Orientation.Vertical;
            this.wbdriveTrackBar.RightToLeft = RightToLeft.No;
            this.wbdriveTrackBar.Size = new Size(32, 187);
            this.wbdriveTrackBar.TabIndex = 0;
            this.wbdriveTrackBar.TabStop = false;
            this.wbdriveTrackBar.TickStyle = TickStyle.TopLeft;
            this.wbdriveTrackBar.Value = 25;

            //
            // limmodePanel
            //
            this.limmodePanel.Controls.Add(this.limmodeLabel);
            this.limmodePanel.Controls.Add(this.limmodeOffRadioButton);
            this.limmodePanel.Controls.Add(this.limmodeWbhfRadioButton);
            this.limmodePanel.Controls.Add(this.limmodeWbRadioButton);
            this.limmodePanel.Location = new Point(45, 30);
            this.limmodePanel.Margin = new Padding(0);
            this.limmodePanel.Name = "limmodePanel";
            this.limmodePanel.Padding = new Padding(0);
            this.limmodePanel.Size = new Size(130, 112);
            this.limmodePanel.TabIndex = 0;
            this.limmodePanel.TabStop = false;

            //
            // limmodeLabel
            //
            this.limmodeLabel.AutoSize = true;
            this.limmodeLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.limmodeLabel.Location = new Point(44, 10);
            this.limmodeLabel.Name = "limmodeLabel";
            this.limmodeLabel.Size = new Size(43, 15);
            this.limmodeLabel.TabIndex = 0;
            this.limmodeLabel.Text = "Mode";

            //
            // limmodeOffRadioButton
            //
            this.limmodeOffRadioButton.AutoSize = true;
            this.limmodeOffRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.limmodeOffRadioButton.Location = new Point(10, 35);
            this.limmodeOffRadioButton.Name = "limmodeOffRadioButton";
            this.limmodeOffRadioButton.RightToLeft = RightToLeft.No;
            this.limmodeOffRadioButton.Size = new Size(42, 17);
            this.limmodeOffRadioButton.TabIndex = 0;
            this.limmodeOffRadioButton.Text = "Off";
            this.limmodeOffRadioButton.UseVisualStyleBackColor = true;
            this.limmodeOffRadioButton.CheckedChanged += new System.EventHandler(this.limmodeOffRadioButton_CheckedChanged);

            //
            // limmodeWbhfRadioButton
            //
            this.limmodeWbhfRadioButton.AutoSize = true;
            this.limmodeWbhfRadioButton.Checked = true;
            this.limmodeWbhfRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.limmodeWbhfRadioButton.Location = new Point(10, 85);
            this.limmodeWbhfRadioButton.Name = "limmodeWbhfRadioButton";
            this.limmodeWbhfRadioButton.Size = new Size(113, 17);
            this.limmodeWbhfRadioButton.TabIndex = 0;
            this.limmodeWbhfRadioButton.TabStop = true;
            this.limmodeWbhfRadioButton.Text = "Wideband + HF";
            this.limmodeWbhfRadioButton.UseVisualStyleBackColor = true;
            this.limmodeWbhfRadioButton.CheckedChanged += new System.EventHandler(this.limmodeWbhfRadioButton_CheckedChanged);

            //
            // limmodeWbRadioButton
            //
            this.limmodeWbRadioButton.AutoSize = true;
            this.limmodeWbRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.limmodeWbRadioButton.Location = new Point(10, 60);
            this.limmodeWbRadioButton.Name = "limmodeWbRadioButton";
            this.limmodeWbRadioButton.RightToLeft = RightToLeft.No;
            this.limmodeWbRadioButton.Size = new Size(82, 17);
            this.limmodeWbRadioButton.TabIndex = 0;
            this.limmodeWbRadioButton.Text = "Wideband";
            this.limmodeWbRadioButton.UseVisualStyleBackColor = true;
            this.limmodeWbRadioButton.CheckedChanged += new System.EventHandler(this.limmodeWbRadioButton_CheckedChanged);

            //
            // kneeGroupBox
            //
            this.kneeGroupBox.Controls.Add(this.kneeLabel);
            this.kneeGroupBox.Controls.Add(this.softKneeRadioButton);
            this.kneeGroupBox.Controls.Add(this.hardKneeRadioButton);
            this.kneeGroupBox.Location = new Point(45, 146);
            this.kneeGroupBox.Margin = new Padding(0);
            this.kneeGroupBox.Name = "kneeGroupBox";
            this.kneeGroupBox.Padding = new Padding(0);
            this.kneeGroupBox.Size = new Size(130, 85);
            this.kneeGroupBox.TabIndex = 0;
            this.kneeGroupBox.TabStop = false;

            //
            // kneeLabel
            //
            this.kneeLabel.AutoSize = true;
            this.kneeLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.kneeLabel.Location = new Point(45, 10);
            this.kneeLabel.Name = "kneeLabel";
            this.kneeLabel.Size = new Size(40, 15);
            this.kneeLabel.TabIndex = 0;
            this.kneeLabel.Text = "Knee";

            //
            // softKneeRadioButton
            //
            this.softKneeRadioButton.AutoSize = true;
            this.softKneeRadioButton.Checked = true;
            this.softKneeRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.softKneeRadioButton.Location = new Point(10, 35);
            this.softKneeRadioButton.Name = "softKneeRadioButton";
            this.softKneeRadioButton.RightToLeft = RightToLeft.No;
            this.softKneeRadioButton.Size = new Size(48, 17);
            this.softKneeRadioButton.TabIndex = 0;
            this.softKneeRadioButton.TabStop = true;
            this.softKneeRadioButton.Text = "Soft";
            this.softKneeRadioButton.UseVisualStyleBackColor = true;
            this.softKneeRadioButton.CheckedChanged += new System.EventHandler(this.softKneeRadioButton_CheckedChanged);

            //
            // hardKneeRadioButton
            //
            this.hardKneeRadioButton.AutoSize = true;
            this.hardKneeRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.hardKneeRadioButton.Location = new Point(10, 60);
            this.hardKneeRadioButton.Name = "hardKneeRadioButton";
            this.hardKneeRadioButton.RightToLeft = RightToLeft.No;
            this.hardKneeRadioButton.Size = new Size(52, 17);
            this.hardKneeRadioButton.TabIndex = 0;
            this.hardKneeRadioButton.Text = "Hard";
            this.hardKneeRadioButton.UseVisualStyleBackColor = true;
            this.hardKneeRadioButton.CheckedChanged += new System.EventHandler(this.hardKneeRadioButton_CheckedChanged);
            //
            // GBLimiterAdvanced
            //
            this.GBLimiterAdvanced.Controls.Add(this.groupBox3);
            this.GBLimiterAdvanced.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.GBLimiterAdvanced.ForeColor = Color.DarkSlateGray;
            this.GBLimiterAdvanced.Location = new Point(172, 215);
            this.GBLimiterAdvanced.Margin = new Padding(0);
            this.GBLimiterAdvanced.Name = "GBLimiterAdvanced";
            this.GBLimiterAdvanced.Padding = new Padding(0);
            this.GBLimiterAdvanced.Size = new Size(615, 275);
            this.GBLimiterAdvanced.TabIndex = 0;
            this.GBLimiterAdvanced.TabStop = false;
            this.GBLimiterAdvanced.Text = "Limiter Advanced";
            this.GBLimiterAdvanced.Visible = false;
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.limiterAdvancedBack);
            this.groupBox3.Location = new Point(21, 23);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(573, 230);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            //
            // limiterAdvancedBack
            //
            this.limiterAdvancedBack.AutoScroll = true;
            this.limiterAdvancedBack.Controls.Add(this.limiterAdvancePanel);
            this.limiterAdvancedBack.Location = new Point(3, 10);
            this.limiterAdvancedBack.Name = "limiterAdvancedBack";
            this.limiterAdvancedBack.Size = new Size(565, 215);
            this.limiterAdvancedBack.TabIndex = 0;
            //
            // limiterAdvancePanel
            //
            this.limiterAdvancePanel.AutoScroll = true;
            this.limiterAdvancePanel.Controls.Add(this.wbsrPanel);
            this.limiterAdvancePanel.Controls.Add(this.wbrgPanel);
            this.limiterAdvancePanel.Controls.Add(this.wbsaPanel);
            this.limiterAdvancePanel.Controls.Add(this.wbfrPanel);
            this.limiterAdvancePanel.Controls.Add(this.wbfaPanel);
            this.limiterAdvancePanel.Location = new Point(0, 0);
            this.limiterAdvancePanel.Name = "limiterAdvancePanel";
            this.limiterAdvancePanel.Size = new Size(548, 355);
            this.limiterAdvancePanel.TabIndex = 1;
            //
            // wbsrPanel
            //
            this.wbsrPanel.Controls.Add(this.wbsrLabel);
            this.wbsrPanel.Controls.Add(this.wbsrhSliderLabel);
            this.wbsrPanel.Controls.Add(this.wbsrTextBox);
            this.wbsrPanel.Controls.Add(this.wbsrTrackBar);
            this.wbsrPanel.Location = new Point(7, 215);
            this.wbsrPanel.Margin = new Padding(0);
            this.wbsrPanel.Name = "wbsrPanel";
            this.wbsrPanel.Padding = new Padding(0);
            this.wbsrPanel.Size = new Size(532, 60);
            this.wbsrPanel.TabIndex = 5;
            this.wbsrPanel.TabStop = false;
            //
            // wbsrLabel
            //
            this.wbsrLabel.AutoSize = true;
            this.wbsrLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.wbsrLabel.Location = new Point(5, 27);
            this.wbsrLabel.Name = "wbsrLabel";
            this.wbsrLabel.Size = new Size(127, 13);
            this.wbsrLabel.TabIndex = 0;
            this.wbsrLabel.Text = "WB Platform Release";
            this.wbsrLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // wbsrhSliderLabel
            //
            this.wbsrhSliderLabel.ActualMinimum = "0";
            this.wbsrhSliderLabel.BackColor = Color.Transparent;
            this.wbsrhSliderLabel.ForeColor = SystemColors.ControlText;
            this.wbsrhSliderLabel.LabelType =
                HSliderLabel.LabelTypes.Numbered;
            this.wbsrhSliderLabel.Location = new Point(130, 10);
            this.wbsrhSliderLabel.Margin = new Padding(0);
            this.wbsrhSliderLabel.MaximumValue = 50;
            this.wbsrhSliderLabel.MinimumValue = 0;
            this.wbsrhSliderLabel.Name = "wbsrhSliderLabel";
            this.wbsrhSliderLabel.Size = new Size(330, 22);
            this.wbsrhSliderLabel.TabIndex = 0;
            this.wbsrhSliderLabel.TabStop = false;
            this.wbsrhSliderLabel.Ticks = 11;
            this.wbsrhSliderLabel.TickType =
                HSliderLabel.TickTypes.AllTickMarks;
            this.wbsrhSliderLabel.XPositionFirst = 0;
            this.wbsrhSliderLabel.XPositionLast = 303;
            this.wbsrhSliderLabel.YPosition = 0;
            //
            // wbsrTextBox
            //
            this.wbsrTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wbsrTextBox.Location = new Point(468, 25);
            this.wbsrTextBox.Name = "wbsrTextBox";
            this.wbsrTextBox.Size = new Size(54, 20);
            this.wbsrTextBox.TabIndex = 0;
            this.wbsrTextBox.TabStop = false;
            //
            // wbsrTrackBar
            //
            this.wbsrTrackBar.AutoSize = false;
            this.wbsrTrackBar.LargeChange = 1;
            this.wbsrTrackBar.Location = new Point(130, 22);
            this.wbsrTrackBar.Margin = new Padding(0);
            this.wbsrTrackBar.Maximum = 1000;
            this.wbsrTrackBar.Name = "wbsrTrackBar";
            this.wbsrTrackBar.Size = new Size(330, 32);
            this.wbsrTrackBar.TabIndex = 0;
            this.wbsrTrackBar.TabStop = false;
            this.wbsrTrackBar.TickStyle = TickStyle.TopLeft;
            this.wbsrTrackBar.Value = 2;

            //
            // wbrgPanel
            //
            this.wbrgPanel.Controls.Add(this.wbrghSliderLabel);
            this.wbrgPanel.Controls.Add(this.wbrgTextBox);
            this.wbrgPanel.Controls.Add(this.wbrgLabel);
            this.wbrgPanel.Controls.Add(this.wbrgTrackBar);
            this.wbrgPanel.Location = new Point(7, 285);
            this.wbrgPanel.Margin = new Padding(0);
            this.wbrgPanel.Name = "wbrgPanel";
            this.wbrgPanel.Padding = new Padding(0);
            this.wbrgPanel.Size = new Size(532, 60);
            this.wbrgPanel.TabIndex = 4;
            this.wbrgPanel.TabStop = false;
            //
            // wbrghSliderLabel
            //
            this.wbrghSliderLabel.ActualMinimum = "0";
            this.wbrghSliderLabel.BackColor = Color.Transparent;
            this.wbrghSliderLabel.ForeColor = SystemColors.ControlText;
            this.wbrghSliderLabel.LabelType =
                HSliderLabel.LabelTypes.Numbered;
            this.wbrghSliderLabel.Location = new Point(130, 10);
            this.wbrghSliderLabel.Margin = new Padding(0);
            this.wbrghSliderLabel.MaximumValue = 300;
            this.wbrghSliderLabel.MinimumValue = 0;
            this.wbrghSliderLabel.Name = "wbrghSliderLabel";
            this.wbrghSliderLabel.Size = new Size(330, 22);
            this.wbrghSliderLabel.TabIndex = 0;
            this.wbrghSliderLabel.TabStop = false;
            this.wbrghSliderLabel.Ticks = 13;
            this.wbrghSliderLabel.TickType =
                HSliderLabel.TickTypes.HalfTickMarks;
            this.wbrghSliderLabel.XPositionFirst = 0;
            this.wbrghSliderLabel.XPositionLast = 303;
            this.wbrghSliderLabel.YPosition = 0;
            //
            // wbrgTextBox
            //
            this.wbrgTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wbrgTextBox.Location = new Point(468, 25);
            this.wbrgTextBox.Name = "wbrgTextBox";
            this.wbrgTextBox.Size = new Size(54, 20);
            this.wbrgTextBox.TabIndex = 0;
            this.wbrgTextBox.TabStop = false;
            //
            // wbrgLabel
            //
            this.wbrgLabel.AutoSize = true;
            this.wbrgLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.wbrgLabel.Location = new Point(5, 27);
            this.wbrgLabel.Name = "wbrgLabel";
            this.wbrgLabel.Size = new Size(115, 13);
            this.wbrgLabel.TabIndex = 0;
            this.wbrgLabel.Text = "WB Gated Release";
            //
            // wbrgTrackBar
            //
            this.wbrgTrackBar.AutoSize = false;
            this.wbrgTrackBar.LargeChange = 1;
            this.wbrgTrackBar.Location = new Point(130, 22);
            this.wbrgTrackBar.Margin = new Padding(0);
            this.wbrgTrackBar.Maximum = 6000;
            this.wbrgTrackBar.Name = "wbrgTrackBar";
            this.wbrgTrackBar.Size = new Size(330, 32);
            this.wbrgTrackBar.TabIndex = 0;
            this.wbrgTrackBar.TabStop = false;
            this.wbrgTrackBar.TickStyle = TickStyle.TopLeft;
            this.wbrgTrackBar.Value = 20;
            //
            // wbsaPanel
            //
            this.wbsaPanel.Controls.Add(this.wbsaLabel);
            this.wbsaPanel.Controls.Add(this.wbsahSliderLabel);
            this.wbsaPanel.Controls.Add(this.wbsaTextBox);
            this.wbsaPanel.Controls.Add(this.wbsaTrackBar);
            this.wbsaPanel.Location = new Point(7, 145);
            this.wbsaPanel.Margin = new Padding(0);
            this.wbsaPanel.Name = "wbsaPanel";
            this.wbsaPanel.Padding = new Padding(0);
            this.wbsaPanel.Size = new Size(532, 60);
            this.wbsaPanel.TabIndex = 3;
            this.wbsaPanel.TabStop = false;
            //
            // wbsaLabel
            //
            this.wbsaLabel.AutoSize = true;
            this.wbsaLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.wbsaLabel.Location = new Point(5, 27);
            this.wbsaLabel.Name = "wbsaLabel";
            this.wbsaLabel.Size = new Size(118, 13);
            this.wbsaLabel.TabIndex = 0;
            this.wbsaLabel.Text = "WB Platform Attack";
            //
            // wbsahSliderLabel
            //
            this.wbsahSliderLabel.ActualMinimum = "0";
            this.wbsahSliderLabel.BackColor = Color.Transparent;
            this.wbsahSliderLabel.ForeColor = SystemColors.ControlText;
            this.wbsahSliderLabel.LabelType =
                HSliderLabel.LabelTypes.Numbered;
            this.wbsahSliderLabel.Location = new Point(130, 10);
            this.wbsahSliderLabel.Margin = new Padding(0);
            this.wbsahSliderLabel.MaximumValue = 5;
            this.wbsahSliderLabel.MinimumValue = 0;
            this.wbsahSliderLabel.Name = "wbsahSliderLabel";
            this.wbsahSliderLabel.Size = new Size(330, 22);
            this.wbsahSliderLabel.TabIndex = 0;
            this.wbsahSliderLabel.TabStop = false;
            this.wbsahSliderLabel.Ticks = 11;
            this.wbsahSliderLabel.TickType =
                HSliderLabel.TickTypes.HalfTickMarks;
            this.wbsahSliderLabel.XPositionFirst = 0;
            this.wbsahSliderLabel.XPositionLast = 303;
            this.wbsahSliderLabel.YPosition = 0;
            //
            // wbsaTextBox
            //
            this.wbsaTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wbsaTextBox.Location = new Point(468, 25);
            this.wbsaTextBox.Name = "wbsaTextBox";
            this.wbsaTextBox.Size = new Size(54, 20);
            this.wbsaTextBox.TabIndex = 0;
            this.wbsaTextBox.TabStop = false;
            //
            // wbsaTrackBar
            //
            this.wbsaTrackBar.AutoSize = false;
            this.wbsaTrackBar.LargeChange = 10;
            this.wbsaTrackBar.Location = new Point(130, 22);
            this.wbsaTrackBar.Margin = new Padding(0);
            this.wbsaTrackBar.Maximum = 5000;
            this.wbsaTrackBar.Name = "wbsaTrackBar";
            this.wbsaTrackBar.Size = new Size(330, 32);
            this.wbsaTrackBar.TabIndex = 0;
            this.wbsaTrackBar.TabStop = false;
            this.wbsaTrackBar.TickStyle = TickStyle.TopLeft;
            this.wbsaTrackBar.Value = 50;
            //
            // wbfrPanel
            //
            this.wbfrPanel.Controls.Add(this.wbfrLabel);
            this.wbfrPanel.Controls.Add(this.wbfrhSliderLabel);
            this.wbfrPanel.Controls.Add(this.wbfrTextBox);
            this.wbfrPanel.Controls.Add(this.wbfrTrackBar);
            this.wbfrPanel.Location = new Point(7, 75);
            this.wbfrPanel.Margin = new Padding(0);
            this.wbfrPanel.Name = "wbfrPanel";
            this.wbfrPanel.Padding = new Padding(0);
            this.wbfrPanel.Size = new Size(532, 60);
            this.wbfrPanel.TabIndex = 2;
            this.wbfrPanel.TabStop = false;
            //
            // wbfrLabel
            //
            this.wbfrLabel.AutoSize = true;
            this.wbfrLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.wbfrLabel.Location = new Point(5, 27);
            this.wbfrLabel.Margin = new Padding(0);
            this.wbfrLabel.Name = "wbfrLabel";
            this.wbfrLabel.Size = new Size(110, 13);
            this.wbfrLabel.TabIndex = 0;
            this.wbfrLabel.Text = "WB Peak Release";
            //
            // wbfrhSliderLabel
            //
            this.wbfrhSliderLabel.ActualMinimum = "0";
            this.wbfrhSliderLabel.BackColor = Color.Transparent;
            this.wbfrhSliderLabel.ForeColor = Color.DarkSlateGray;
            this.wbfrhSliderLabel.LabelType =
                HSliderLabel.LabelTypes.Numbered;
            this.wbfrhSliderLabel.Location = new Point(130, 10);
            this.wbfrhSliderLabel.Margin = new Padding(0);
            this.wbfrhSliderLabel.MaximumValue = 5;
            this.wbfrhSliderLabel.MinimumValue = 0;
            this.wbfrhSliderLabel.Name = "wbfrhSliderLabel";
            this.wbfrhSliderLabel.Size = new Size(330, 22);
            this.wbfrhSliderLabel.TabIndex = 0;
            this.wbfrhSliderLabel.TabStop = false;
            this.wbfrhSliderLabel.Ticks = 11;
            this.wbfrhSliderLabel.TickType =
                HSliderLabel.TickTypes.HalfTickMarks;
            this.wbfrhSliderLabel.XPositionFirst = 0;
            this.wbfrhSliderLabel.XPositionLast = 303;
            this.wbfrhSliderLabel.YPosition = 0;
            //
            // wbfrTextBox
            //
            this.wbfrTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wbfrTextBox.Location = new Point(468, 25);
            this.wbfrTextBox.Margin = new Padding(0);
            this.wbfrTextBox.Name = "wbfrTextBox";
            this.wbfrTextBox.Size = new Size(54, 20);
            this.wbfrTextBox.TabIndex = 0;
            this.wbfrTextBox.TabStop = false;
            this.wbfrTextBox.WordWrap = false;
            //
            // wbfrTrackBar
            //
            this.wbfrTrackBar.AutoSize = false;
            this.wbfrTrackBar.LargeChange = 1;
            this.wbfrTrackBar.Location = new Point(130, 22);
            this.wbfrTrackBar.Margin = new Padding(0);
            this.wbfrTrackBar.Maximum = 5000;
            this.wbfrTrackBar.Name = "wbfrTrackBar";
            this.wbfrTrackBar.Size = new Size(330, 32);
            this.wbfrTrackBar.TabIndex = 0;
            this.wbfrTrackBar.TabStop = false;
            this.wbfrTrackBar.TickStyle = TickStyle.TopLeft;
            this.wbfrTrackBar.Value = 10;
            //
            // wbfaPanel
            //
            this.wbfaPanel.Controls.Add(this.wbfahSliderLabel);
            this.wbfaPanel.Controls.Add(this.wbfaTextBox);
            this.wbfaPanel.Controls.Add(this.wbfaLabel);
            this.wbfaPanel.Controls.Add(this.wbfaTrackBar);
            this.wbfaPanel.Location = new Point(7, 5);
            this.wbfaPanel.Margin = new Padding(0);
            this.wbfaPanel.Name = "wbfaPanel";
            this.wbfaPanel.Padding = new Padding(0);
            this.wbfaPanel.Size = new Size(532, 60);
            this.wbfaPanel.TabIndex = 1;
            this.wbfaPanel.TabStop = false;
            //
            // wbfahSliderLabel
            //
            this.wbfahSliderLabel.ActualMinimum = "0";
            this.wbfahSliderLabel.BackColor = Color.Transparent;
            this.wbfahSliderLabel.ForeColor = Color.DarkSlateGray;
            this.wbfahSliderLabel.LabelType =
                HSliderLabel.LabelTypes.Numbered;
            this.wbfahSliderLabel.Location = new Point(130, 10);
            this.wbfahSliderLabel.Margin = new Padding(0);
            this.wbfahSliderLabel.MaximumValue = 250;
            this.wbfahSliderLabel.MinimumValue = 0;
            this.wbfahSliderLabel.Name = "wbfahSliderLabel";
            this.wbfahSliderLabel.Size = new Size(330, 22);
            this.wbfahSliderLabel.TabIndex = 0;
            this.wbfahSliderLabel.TabStop = false;
            this.wbfahSliderLabel.Ticks = 11;
            this.wbfahSliderLabel.TickType =
                HSliderLabel.TickTypes.HalfTickMarks;
            this.wbfahSliderLabel.XPositionFirst = 0;
            this.wbfahSliderLabel.XPositionLast = 303;
            this.wbfahSliderLabel.YPosition = 0;
            //
            // wbfaTextBox
            //
            this.wbfaTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.wbfaTextBox.Location = new Point(468, 25);
            this.wbfaTextBox.Margin = new Padding(0);
            this.wbfaTextBox.Name = "wbfaTextBox";
            this.wbfaTextBox.Size = new Size(54, 20);
            this.wbfaTextBox.TabIndex = 0;
            this.wbfaTextBox.TabStop = false;
            this.wbfaTextBox.WordWrap = false;
            //
            // wbfaLabel
            //
            this.wbfaLabel.AutoSize = true;
            this.wbfaLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.wbfaLabel.Location = new Point(5, 27);
            this.wbfaLabel.Margin = new Padding(0);
            this.wbfaLabel.Name = "wbfaLabel";
            this.wbfaLabel.Size = new Size(101, 13);
            this.wbfaLabel.TabIndex = 0;
            this.wbfaLabel.Text = "WB Peak Attack\r\n";
            //
            // wbfaTrackBar
            //
            this.wbfaTrackBar.AutoSize = false;
            this.wbfaTrackBar.LargeChange = 1;
            this.wbfaTrackBar.Location = new Point(130, 22);
            this.wbfaTrackBar.Margin = new Padding(0);
            this.wbfaTrackBar.Maximum = 500;
            this.wbfaTrackBar.Minimum = 1;
            this.wbfaTrackBar.Name = "wbfaTrackBar";
            this.wbfaTrackBar.Size = new Size(330, 32);
            this.wbfaTrackBar.TabIndex = 0;
            this.wbfaTrackBar.TabStop = false;
            this.wbfaTrackBar.TickFrequency = 20;
            this.wbfaTrackBar.TickStyle = TickStyle.TopLeft;
            this.wbfaTrackBar.Value = 1;
            //
            // GBLimiterHF
            //
            this.GBLimiterHF.Controls.Add(this.hflimPanel);
            this.GBLimiterHF.Controls.Add(this.hfrPanel);
            this.GBLimiterHF.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.GBLimiterHF.ForeColor = Color.DarkSlateGray;
            this.GBLimiterHF.Location = new Point(172, 215);
            this.GBLimiterHF.Margin = new Padding(0);
            this.GBLimiterHF.Name = "GBLimiterHF";
            this.GBLimiterHF.Padding = new Padding(0);
            this.GBLimiterHF.Size = new Size(615, 275);
            this.GBLimiterHF.TabIndex = 0;
            this.GBLimiterHF.TabStop = false;
            this.GBLimiterHF.Text = "Limiter HF";
            this.GBLimiterHF.Visible = false;
            //
            // hflimPanel
            //
            this.hflimPanel.Controls.Add(this.hflimhSliderLabel);
            this.hflimPanel.Controls.Add(this.hflimTextBox);
            this.hflimPanel.Controls.Add(this.hflimLabel);
            this.hflimPanel.Controls.Add(this.hflimTrackBar);
            this.hflimPanel.Location = new Point(32, 130);
            this.hflimPanel.Margin = new Padding(0);
            this.hflimPanel.Name = "hflimPanel";
            this.hflimPanel.Padding = new Padding(0);
            this.hflimPanel.Size = new Size(550, 60);
            this.hflimPanel.TabIndex = 0;
            this.hflimPanel.TabStop = false;
            //
            // hflimhSliderLabel
            //
            this.hflimhSliderLabel.ActualMinimum = "-30";
            this.hflimhSliderLabel.BackColor = Color.Transparent;
            this.hflimhSliderLabel.ForeColor = Color.DarkSlateGray;
            this.hflimhSliderLabel.LabelType =
                HSliderLabel.LabelTypes.Numbered;
            this.hflimhSliderLabel.Location = new Point(100, 10);
            this.hflimhSliderLabel.Margin = new Padding(0);
            this.hflimhSliderLabel.MaximumValue = 0;
            this.hflimhSliderLabel.MinimumValue = -30;
            this.hflimhSliderLabel.Name = "hflimhSliderLabel";
            this.hflimhSliderLabel.Size = new Size(360, 22);
            this.hflimhSliderLabel.TabIndex = 0;
            this.hflimhSliderLabel.TabStop = false;
            this.hflimhSliderLabel.Ticks = 7;
            this.hflimhSliderLabel.TickType =
                HSliderLabel.TickTypes.AllTickMarks;
            this.hflimhSliderLabel.XPositionFirst = 0;
            this.hflimhSliderLabel.XPositionLast = 333;
            this.hflimhSliderLabel.YPosition = 0;
            //
            // hflimTextBox
            //
            this.hflimTextBox.BackColor = SystemColors.Window;
            this.hflimTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.hflimTextBox.Location = new Point(470, 25);
            this.hflimTextBox.Margin = new Padding(0);
            this.hflimTextBox.Name = "hflimTextBox";
            this.hflimTextBox.Size = new Size(68, 20);
            this.hflimTextBox.TabIndex = 0;
            this.hflimTextBox.TabStop = false;
            this.hflimTextBox.WordWrap = false;
            //
            // hflimLabel
            //
            this.hflimLabel.AutoSize = true;
            this.hflimLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.hflimLabel.Location = new Point(8, 25);
            this.hflimLabel.Margin = new Padding(0);
            this.hflimLabel.Name = "hflimLabel";
            this.hflimLabel.Size = new Size(83, 13);
            this.hflimLabel.TabIndex = 0;
            this.hflimLabel.Text = "HF Threshold";
            //
            // hflimTrackBar
            //
            this.hflimTrackBar.AutoSize = false;
            this.hflimTrackBar.LargeChange = 1;
            this.hflimTrackBar.Location = new Point(100, 22);
            this.hflimTrackBar.Margin = new Padding(0);
            this.hflimTrackBar.Maximum = 0;
            this.hflimTrackBar.Minimum = -300;
            this.hflimTrackBar.Name = "hflimTrackBar";
            this.hflimTrackBar.Size = new Size(360, 32);
            this.hflimTrackBar.TabIndex = 0;
            this.hflimTrackBar.TabStop = false;
            this.hflimTrackBar.TickStyle = TickStyle.TopLeft;
            //
            // hfrPanel
            //
            this.hfrPanel.Controls.Add(this.hfrLabel);
            this.hfrPanel.Controls.Add(this.hfrSlowRadioButton);
            this.hfrPanel.Controls.Add(this.hfrFastRadioButton);
            this.hfrPanel.Controls.Add(this.hfrMediumRadioButton);
            this.hfrPanel.ForeColor = Color.DarkSlateGray;
            this.hfrPanel.Location = new Point(32, 55);
            this.hfrPanel.Name = "hfrPanel";
            this.hfrPanel.Size = new Size(210, 64);
            this.hfrPanel.TabIndex = 0;
            this.hfrPanel.TabStop = false;
            //
            // hfrLabel
            //
            this.hfrLabel.AutoSize = true;
            this.hfrLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.hfrLabel.Location = new Point(64, 10);
            this.hfrLabel.Name = "hfrLabel";
            this.hfrLabel.Size = new Size(82, 15);
            this.hfrLabel.TabIndex = 0;
            this.hfrLabel.Text = "HF Release";
            //
            // hfrSlowRadioButton
            //
            this.hfrSlowRadioButton.AutoSize = true;
            this.hfrSlowRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.hfrSlowRadioButton.Location = new Point(12, 39);
            this.hfrSlowRadioButton.Name = "hfrSlowRadioButton";
            this.hfrSlowRadioButton.RightToLeft = RightToLeft.No;
            this.hfrSlowRadioButton.Size = new Size(52, 17);
            this.hfrSlowRadioButton.TabIndex = 0;
            this.hfrSlowRadioButton.Text = "Slow";
            this.hfrSlowRadioButton.UseVisualStyleBackColor = true;
            this.hfrSlowRadioButton.CheckedChanged += new System.EventHandler(this.hfrSlowRadioButton_CheckedChanged);
            //
            // hfrFastRadioButton
            //
            this.hfrFastRadioButton.AutoSize = true;
            this.hfrFastRadioButton.Checked = true;
            this.hfrFastRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.hfrFastRadioButton.Location = new Point(149, 39);
            this.hfrFastRadioButton.Name = "hfrFastRadioButton";
            this.hfrFastRadioButton.Size = new Size(49, 17);
            this.hfrFastRadioButton.TabIndex = 0;
            this.hfrFastRadioButton.TabStop = true;
            this.hfrFastRadioButton.Text = "Fast";
            this.hfrFastRadioButton.UseVisualStyleBackColor = true;
            this.hfrFastRadioButton.CheckedChanged += new System.EventHandler(this.hfrFastRadioButton_CheckedChanged);
            //
            // hfrMediumRadioButton
            //
            this.hfrMediumRadioButton.AutoSize = true;
            this.hfrMediumRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.hfrMediumRadioButton.Location = new Point(73, 39);
            this.hfrMediumRadioButton.Name = "hfrMediumRadioButton";
            this.hfrMediumRadioButton.RightToLeft = RightToLeft.No;
            this.hfrMediumRadioButton.Size = new Size(68, 17);
            this.hfrMediumRadioButton.TabIndex = 0;
            this.hfrMediumRadioButton.Text = "Medium";
            this.hfrMediumRadioButton.UseVisualStyleBackColor = true;
            this.hfrMediumRadioButton.CheckedChanged += new System.EventHandler(this.hfrMediumRadioButton_CheckedChanged);
            //
            // GBInput
            //
            this.GBInput.Controls.Add(this.dingainPanel);
            this.GBInput.Controls.Add(this.aingainPanel);
            this.GBInput.Controls.Add(this.hpfilnoPanel);
            this.GBInput.Controls.Add(this.rate88Panel);
            this.GBInput.Controls.Add(this.aesinPanel);
            this.GBInput.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.GBInput.ForeColor = Color.DarkSlateGray;
            this.GBInput.Location = new Point(172, 215);
            this.GBInput.Margin = new Padding(0);
            this.GBInput.Name = "GBInput";
            this.GBInput.Padding = new Padding(0);
            this.GBInput.Size = new Size(615, 275);
            this.GBInput.TabIndex = 0;
            this.GBInput.TabStop = false;
            this.GBInput.Text = "Input";
            this.GBInput.Visible = false;
            //
            // dingainPanel
            //
            this.dingainPanel.Controls.Add(this.dingainhSliderLabel);
            this.dingainPanel.Controls.Add(this.dingainTextBox);
            this.dingainPanel.Controls.Add(this.dingainLabel);
            this.dingainPanel.Controls.Add(this.dingainTrackBar);
            this.dingainPanel.Location = new Point(20, 180);
            this.dingainPanel.Margin = new Padding(0);
            this.dingainPanel.Name = "dingainPanel";
            this.dingainPanel.Padding = new Padding(0);
            this.dingainPanel.Size = new Size(575, 60);
            this.dingainPanel.TabIndex = 0;
            this.dingainPanel.TabStop = false;
            //
            // dingainhSliderLabel
            //
            this.dingainhSliderLabel.ActualMinimum = "-20";
            this.dingainhSliderLabel.BackColor = Color.Transparent;
            this.dingainhSliderLabel.ForeColor = Color.DarkSlateGray;
            this.dingainhSliderLabel.LabelType =
                HSliderLabel.LabelTypes.Numbered;
            this.dingainhSliderLabel.Location = new Point(145, 10);
            this.dingainhSliderLabel.Margin = new Padding(0);
            this.dingainhSliderLabel.MaximumValue = 6;
            this.dingainhSliderLabel.MinimumValue = -20;
            this.dingainhSliderLabel.Name = "dingainhSliderLabel";
            this.dingainhSliderLabel.Size = new Size(340, 22);
            this.dingainhSliderLabel.TabIndex = 0;
            this.dingainhSliderLabel.TabStop = false;
            this.dingainhSliderLabel.Ticks = 14;
            this.dingainhSliderLabel.TickType =
                HSliderLabel.TickTypes.AllTickMarks;
            this.dingainhSliderLabel.XPositionFirst = 0;
            this.dingainhSliderLabel.XPositionLast = 313;
            this.dingainhSliderLabel.YPosition = 0;
            //
            // dingainTextBox
            //
            this.dingainTextBox.BackColor = SystemColors.Window;
            this.dingainTextBox.Enabled = false;
            this.dingainTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dingainTextBox.Location = new Point(495, 25);
            this.dingainTextBox.Margin = new Padding(0);
            this.dingainTextBox.Name = "dingainTextBox";
            this.dingainTextBox.ReadOnly = true;
            this.dingainTextBox.Size = new Size(68, 20);
            this.dingainTextBox.TabIndex = 0;
            this.dingainTextBox.TabStop = false;
            this.dingainTextBox.WordWrap = false;
            //
            // dingainLabel
            //
            this.dingainLabel.AutoSize = true;
            this.dingainLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dingainLabel.Location = new Point(5, 27);
            this.dingainLabel.Margin = new Padding(0);
            this.dingainLabel.Name = "dingainLabel";
            this.dingainLabel.Size = new Size(134, 13);
            this.dingainLabel.TabIndex = 0;
            this.dingainLabel.Text = "Digital Input Gain Trim";
            //
            // dingainTrackBar
            //
            this.dingainTrackBar.AutoSize = false;
            this.dingainTrackBar.LargeChange = 1;
            this.dingainTrackBar.Location = new Point(145, 22);
            this.dingainTrackBar.Margin = new Padding(0);
            this.dingainTrackBar.Maximum = 6;
            this.dingainTrackBar.Minimum = -20;
            this.dingainTrackBar.Name = "dingainTrackBar";
            this.dingainTrackBar.Size = new Size(340, 32);
            this.dingainTrackBar.TabIndex = 0;
            this.dingainTrackBar.TabStop = false;
            this.dingainTrackBar.TickStyle = TickStyle.TopLeft;
            this.dingainTrackBar.Value = 6;
            //
            // aingainPanel
            //
            this.aingainPanel.Controls.Add(this.aingainhSliderLabel);
            this.aingainPanel.Controls.Add(this.aingainTextBox);
            this.aingainPanel.Controls.Add(this.aingainLabel);
            this.aingainPanel.Controls.Add(this.aingainTrackBar);
            this.aingainPanel.Location = new Point(20, 105);
            this.aingainPanel.Margin = new Padding(0);
            this.aingainPanel.Name = "aingainPanel";
            this.aingainPanel.Padding = new Padding(0);
            this.aingainPanel.Size = new Size(575, 60);
            this.aingainPanel.TabIndex = 0;
            this.aingainPanel.TabStop = false;
            //
            // aingainhSliderLabel
            //
            this.aingainhSliderLabel.ActualMinimum = "-8";
            this.aingainhSliderLabel.BackColor = Color.Transparent;
            this.aingainhSliderLabel.ForeColor = Color.DarkSlateGray;
            this.aingainhSliderLabel.LabelType =
                HSliderLabel.LabelTypes.Numbered;
            this.aingainhSliderLabel.Location = new Point(145, 10);
            this.aingainhSliderLabel.Margin = new Padding(0);
            this.aingainhSliderLabel.MaximumValue = 14;
            this.aingainhSliderLabel.MinimumValue = -8;
            this.aingainhSliderLabel.Name = "aingainhSliderLabel";
            this.aingainhSliderLabel.Size = new Size(340, 22);
            this.aingainhSliderLabel.TabIndex = 0;
            this.aingainhSliderLabel.TabStop = false;
            this.aingainhSliderLabel.Ticks = 12;
            this.aingainhSliderLabel.TickType =
                HSliderLabel.TickTypes.AllTickMarks;
            this.aingainhSliderLabel.XPositionFirst = 0;
            this.aingainhSliderLabel.XPositionLast = 313;
            this.aingainhSliderLabel.YPosition = 0;
            //
            // aingainTextBox
            //
            this.aingainTextBox.BackColor = SystemColors.Window;
            this.aingainTextBox.Enabled = false;
            this.aingainTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.aingainTextBox.Location = new Point(495, 25);
            this.aingainTextBox.Margin = new Padding(0);
            this.aingainTextBox.Name = "aingainTextBox";
            this.aingainTextBox.ReadOnly = true;
            this.aingainTextBox.Size = new Size(68, 20);
            this.aingainTextBox.TabIndex = 0;
            this.aingainTextBox.TabStop = false;
            this.aingainTextBox.WordWrap = false;
            //
            // aingainLabel
            //
            this.aingainLabel.AutoSize = true;
            this.aingainLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.aingainLabel.Location = new Point(5, 27);
            this.aingainLabel.Margin = new Padding(0);
            this.aingainLabel.Name = "aingainLabel";
            this.aingainLabel.Size = new Size(137, 13);
            this.aingainLabel.TabIndex = 0;
            this.aingainLabel.Text = "Analog Input Gain Trim";
            //
            // aingainTrackBar
            //
            this.aingainTrackBar.AutoSize = false;
            this.aingainTrackBar.LargeChange = 1;
            this.aingainTrackBar.Location = new Point(145, 22);
            this.aingainTrackBar.Margin = new Padding(0);
            this.aingainTrackBar.Maximum = 14;
            this.aingainTrackBar.Minimum = -8;
            this.aingainTrackBar.Name = "aingainTrackBar";
            this.aingainTrackBar.Size = new Size(340, 32);
            this.aingainTrackBar.TabIndex = 0;
            this.aingainTrackBar.TabStop = false;
            this.aingainTrackBar.TickStyle = TickStyle.TopLeft;
            this.aingainTrackBar.Value = 14;

            //
            // hpfilnoPanel
            //
            this.hpfilnoPanel.Controls.Add(this.hpfilnoSliderLabel);
            this.hpfilnoPanel.Controls.Add(this.hpfilnoLabel);
            this.hpfilnoPanel.Controls.Add(this.hpfilnoTrackBar);
            this.hpfilnoPanel.Location = new Point(350, 30);
            this.hpfilnoPanel.Name = "hpfilnoPanel";
            this.hpfilnoPanel.Size = new Size(245, 60);
            this.hpfilnoPanel.TabIndex = 0;
            this.hpfilnoPanel.TabStop = false;
            //
            // hpfilnoSliderLabel
            //
            this.hpfilnoSliderLabel.ActualMinimum = "0";
            this.hpfilnoSliderLabel.BackColor = Color.Transparent;
            this.hpfilnoSliderLabel.ForeColor = Color.DarkSlateGray;
            this.hpfilnoSliderLabel.LabelType =
                HSliderLabel.LabelTypes.HighPass;
            this.hpfilnoSliderLabel.Location = new Point(68, 10);
            this.hpfilnoSliderLabel.Margin = new Padding(0);
            this.hpfilnoSliderLabel.MaximumValue = 4;
            this.hpfilnoSliderLabel.MinimumValue = 0;
            this.hpfilnoSliderLabel.Name = "hpfilnoSliderLabel";
            this.hpfilnoSliderLabel.Size = new Size(170, 22);
            this.hpfilnoSliderLabel.TabIndex = 0;
            this.hpfilnoSliderLabel.TabStop = false;
            this.hpfilnoSliderLabel.Ticks = 5;
            this.hpfilnoSliderLabel.TickType =
                HSliderLabel.TickTypes.AllTickMarks;
            this.hpfilnoSliderLabel.XPositionFirst = 0;
            this.hpfilnoSliderLabel.XPositionLast = 143;
            this.hpfilnoSliderLabel.YPosition = 0;
            //
            // hpfilnoLabel
            //
            this.hpfilnoLabel.AutoSize = true;
            this.hpfilnoLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.hpfilnoLabel.Location = new Point(8, 20);
            this.hpfilnoLabel.Name = "hpfilnoLabel";
            this.hpfilnoLabel.Size = new Size(59, 26);
            this.hpfilnoLabel.TabIndex = 0;
            this.hpfilnoLabel.Text = "Highpass\r\nFilter  Hz";
            //
            // hpfilnoTrackBar
            //
            this.hpfilnoTrackBar.AutoSize = false;
            this.hpfilnoTrackBar.LargeChange = 1;
            this.hpfilnoTrackBar.Location = new Point(68, 22);
            this.hpfilnoTrackBar.Margin = new Padding(0);
            this.hpfilnoTrackBar.Maximum = 4;
            this.hpfilnoTrackBar.Name = "hpfilnoTrackBar";
            this.hpfilnoTrackBar.Size = new Size(170, 32);
            this.hpfilnoTrackBar.TabIndex = 0;
            this.hpfilnoTrackBar.TabStop = false;
            this.hpfilnoTrackBar.TickStyle = TickStyle.TopLeft;
            //
            // rate88Panel
            //
            this.rate88Panel.Controls.Add(this.rate88Label);
            this.rate88Panel.Controls.Add(this.rate88zeroRadioButton);
            this.rate88Panel.Controls.Add(this.rate88oneRadioButton);
            this.rate88Panel.Location = new Point(185, 30);
            this.rate88Panel.Margin = new Padding(0);
            this.rate88Panel.Name = "rate88Panel";
            this.rate88Panel.Padding = new Padding(0);
            this.rate88Panel.Size = new Size(155, 60);
            this.rate88Panel.TabIndex = 0;
            this.rate88Panel.TabStop = false;
            //
            // rate88Label
            //
            this.rate88Label.AutoSize = true;
            this.rate88Label.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rate88Label.Location = new Point(40, 12);
            this.rate88Label.Name = "rate88Label";
            this.rate88Label.Size = new Size(74, 13);
            this.rate88Label.TabIndex = 0;
            this.rate88Label.Text = "Digital Rate";
            //
            // rate88zeroRadioButton
            //
            this.rate88zeroRadioButton.AutoSize = true;
            this.rate88zeroRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rate88zeroRadioButton.Location = new Point(8, 33);
            this.rate88zeroRadioButton.Margin = new Padding(0);
            this.rate88zeroRadioButton.Name = "rate88zeroRadioButton";
            this.rate88zeroRadioButton.RightToLeft = RightToLeft.No;
            this.rate88zeroRadioButton.Size = new Size(59, 17);
            this.rate88zeroRadioButton.TabIndex = 0;
            this.rate88zeroRadioButton.Text = "96/48";
            this.rate88zeroRadioButton.UseVisualStyleBackColor = true;
            this.rate88zeroRadioButton.CheckedChanged += new System.EventHandler(this.rate88zeroRadioButton_CheckedChanged);
            //
            // rate88oneRadioButton
            //
            this.rate88oneRadioButton.AutoSize = true;
            this.rate88oneRadioButton.Checked = true;
            this.rate88oneRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rate88oneRadioButton.Location = new Point(72, 33);
            this.rate88oneRadioButton.Margin = new Padding(0);
            this.rate88oneRadioButton.Name = "rate88oneRadioButton";
            this.rate88oneRadioButton.RightToLeft = RightToLeft.No;
            this.rate88oneRadioButton.Size = new Size(81, 17);
            this.rate88oneRadioButton.TabIndex = 0;
            this.rate88oneRadioButton.TabStop = true;
            this.rate88oneRadioButton.Text = "88.2/44.1";
            this.rate88oneRadioButton.UseVisualStyleBackColor = true;
            this.rate88oneRadioButton.CheckedChanged += new System.EventHandler(this.rate88oneRadioButton_CheckedChanged);
            //
            // aesinPanel
            //
            this.aesinPanel.Controls.Add(this.aesinLabel);
            this.aesinPanel.Controls.Add(this.aesinAnalogRadioButton);
            this.aesinPanel.Controls.Add(this.aesinDigitalRadioButton);
            this.aesinPanel.Location = new Point(20, 30);
            this.aesinPanel.Margin = new Padding(0);
            this.aesinPanel.Name = "aesinPanel";
            this.aesinPanel.Padding = new Padding(0);
            this.aesinPanel.Size = new Size(155, 60);
            this.aesinPanel.TabIndex = 0;
            this.aesinPanel.TabStop = false;
            //
            // aesinLabel
            //
            this.aesinLabel.AutoSize = true;
            this.aesinLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.aesinLabel.Location = new Point(39, 12);
            this.aesinLabel.Name = "aesinLabel";
            this.aesinLabel.Size = new Size(78, 13);
            this.aesinLabel.TabIndex = 0;
            this.aesinLabel.Text = "Input source";
            //
            // aesinAnalogRadioButton
            //
            this.aesinAnalogRadioButton.AutoSize = true;
            this.aesinAnalogRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.aesinAnalogRadioButton.Location = new Point(8, 33);
            this.aesinAnalogRadioButton.Margin = new Padding(0);
            this.aesinAnalogRadioButton.Name = "aesinAnalogRadioButton";
            this.aesinAnalogRadioButton.RightToLeft = RightToLeft.No;
            this.aesinAnalogRadioButton.Size = new Size(78, 17);
            this.aesinAnalogRadioButton.TabIndex = 0;
            this.aesinAnalogRadioButton.Text = "Analogue";
            this.aesinAnalogRadioButton.UseVisualStyleBackColor = true;
            this.aesinAnalogRadioButton.CheckedChanged += new System.EventHandler(this.aesinAnalogRadioButton_CheckedChanged);
            //
            // aesinDigitalRadioButton
            //
            this.aesinDigitalRadioButton.AutoSize = true;
            this.aesinDigitalRadioButton.Checked = true;
            this.aesinDigitalRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.aesinDigitalRadioButton.Location = new Point(90, 33);
            this.aesinDigitalRadioButton.Margin = new Padding(0);
            this.aesinDigitalRadioButton.Name = "aesinDigitalRadioButton";
            this.aesinDigitalRadioButton.RightToLeft = RightToLeft.No;
            this.aesinDigitalRadioButton.Size = new Size(61, 17);
            this.aesinDigitalRadioButton.TabIndex = 0;
            this.aesinDigitalRadioButton.TabStop = true;
            this.aesinDigitalRadioButton.Text = "Digital";
            this.aesinDigitalRadioButton.UseVisualStyleBackColor = true;
            this.aesinDigitalRadioButton.CheckedChanged += new System.EventHandler(this.aesinDigitalRadioButton_CheckedChanged);
            //
            // GBOutput
            //
            this.GBOutput.Controls.Add(this.aesoutPanel);
            this.GBOutput.Controls.Add(this.halfoutPanel);
            this.GBOutput.Controls.Add(this.alogoutPanel);
            this.GBOutput.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.GBOutput.ForeColor = Color.DarkSlateGray;
            this.GBOutput.Location = new Point(172, 215);
            this.GBOutput.Margin = new Padding(0);
            this.GBOutput.Name = "GBOutput";
            this.GBOutput.Padding = new Padding(0);
            this.GBOutput.Size = new Size(615, 275);
            this.GBOutput.TabIndex = 0;
            this.GBOutput.TabStop = false;
            this.GBOutput.Text = "Output";
            this.GBOutput.Visible = false;
            //
            // aesoutPanel
            //
            this.aesoutPanel.Controls.Add(this.aesouthSliderLabel);
            this.aesoutPanel.Controls.Add(this.aesoutTextBox);
            this.aesoutPanel.Controls.Add(this.aesoutLabel);
            this.aesoutPanel.Controls.Add(this.aesoutTrackBar);
            this.aesoutPanel.Location = new Point(20, 105);
            this.aesoutPanel.Margin = new Padding(0);
            this.aesoutPanel.Name = "aesoutPanel";
            this.aesoutPanel.Padding = new Padding(0);
            this.aesoutPanel.Size = new Size(575, 60);
            this.aesoutPanel.TabIndex = 0;
            this.aesoutPanel.TabStop = false;
            //
            // aesouthSliderLabel
            //
            this.aesouthSliderLabel.ActualMinimum = "-20";
            this.aesouthSliderLabel.BackColor = Color.Transparent;
            this.aesouthSliderLabel.ForeColor = Color.DarkSlateGray;
            this.aesouthSliderLabel.LabelType =
                HSliderLabel.LabelTypes.Numbered;
            this.aesouthSliderLabel.Location = new Point(138, 10);
            this.aesouthSliderLabel.Margin = new Padding(0);
            this.aesouthSliderLabel.MaximumValue = 6;
            this.aesouthSliderLabel.MinimumValue = -20;
            this.aesouthSliderLabel.Name = "aesouthSliderLabel";
            this.aesouthSliderLabel.Size = new Size(335, 22);
            this.aesouthSliderLabel.TabIndex = 0;
            this.aesouthSliderLabel.TabStop = false;
            this.aesouthSliderLabel.Ticks = 14;
            this.aesouthSliderLabel.TickType =
                HSliderLabel.TickTypes.AllTickMarks;
            this.aesouthSliderLabel.XPositionFirst = 0;
            this.aesouthSliderLabel.XPositionLast = 308;
            this.aesouthSliderLabel.YPosition = 0;
            //
            // aesoutTextBox
            //
            this.aesoutTextBox.BackColor = SystemColors.Window;
            this.aesoutTextBox.Enabled = false;
            this.aesoutTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.aesoutTextBox.Location = new Point(482, 25);
            this.aesoutTextBox.Margin = new Padding(0);
            this.aesoutTextBox.Name = "aesoutTextBox";
            this.aesoutTextBox.ReadOnly = true;
            this.aesoutTextBox.Size = new Size(80, 20);
            this.aesoutTextBox.TabIndex = 0;
            this.aesoutTextBox.TabStop = false;
            this.aesoutTextBox.WordWrap = false;
            //
            // aesoutLabel
            //
            this.aesoutLabel.AutoSize = true;
            this.aesoutLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.aesoutLabel.Location = new Point(5, 27);
            this.aesoutLabel.Margin = new Padding(0);
            this.aesoutLabel.Name = "aesoutLabel";
            this.aesoutLabel.Size = new Size(127, 13);
            this.aesoutLabel.TabIndex = 0;
            this.aesoutLabel.Text = "Digital Output Ceiling";
            //
            // aesoutTrackBar
            //
            this.aesoutTrackBar.AutoSize = false;
            this.aesoutTrackBar.LargeChange = 1;
            this.aesoutTrackBar.Location = new Point(138, 22);
            this.aesoutTrackBar.Margin = new Padding(0);
            this.aesoutTrackBar.Maximum = 6;
            this.aesoutTrackBar.Minimum = -20;
            this.aesoutTrackBar.Name = "aesoutTrackBar";
            this.aesoutTrackBar.Size = new Size(335, 32);
            this.aesoutTrackBar.TabIndex = 0;
            this.aesoutTrackBar.TabStop = false;
            this.aesoutTrackBar.TickStyle = TickStyle.TopLeft;
            this.aesoutTrackBar.Value = 6;
            //
            // halfoutPanel
            //
            this.halfoutPanel.Controls.Add(this.halfoutLabel);
            this.halfoutPanel.Controls.Add(this.halfoutFullRadioButton);
            this.halfoutPanel.Controls.Add(this.halfoutHalfRadioButton);
            this.halfoutPanel.Location = new Point(20, 31);
            this.halfoutPanel.Margin = new Padding(0);
            this.halfoutPanel.Name = "halfoutPanel";
            this.halfoutPanel.Padding = new Padding(0);
            this.halfoutPanel.Size = new Size(160, 60);
            this.halfoutPanel.TabIndex = 0;
            this.halfoutPanel.TabStop = false;
            //
            // halfoutLabel
            //
            this.halfoutLabel.AutoSize = true;
            this.halfoutLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.halfoutLabel.Location = new Point(22, 12);
            this.halfoutLabel.Name = "halfoutLabel";
            this.halfoutLabel.Size = new Size(116, 13);
            this.halfoutLabel.TabIndex = 0;
            this.halfoutLabel.Text = "Digital Output Rate";
            //
            // halfoutFullRadioButton
            //
            this.halfoutFullRadioButton.AutoSize = true;
            this.halfoutFullRadioButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.halfoutFullRadioButton.Location = new Point(10, 35);
            this.halfoutFullRadioButton.Margin = new Padding(0);
            this.halfoutFullRadioButton.Name = "halfoutFullRadioButton";
            this.halfoutFullRadioButton.RightToLeft = RightToLeft.No;
            this.halfoutFullRadioButton.Size = new Size(70, 17);
            this.halfoutFullRadioButton.TabIndex = 0;
            this.halfoutFullRadioButton.Text = "96/88.2";
            this.halfoutFullRadioButton.UseVisualStyleBackColor = true;

        }
    }
}
