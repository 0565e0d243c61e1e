using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace WelroTo
{
	partial class MainForm : System.Windows.Forms.Form
	{
        private void InitializeEasyLoudnessConfigSystemHelpPages()
        {
            easyOutputSetupControlsGroupBox.Controls.Add(easyAlogouthSliderLabel);
            easyOutputSetupControlsGroupBox.Controls.Add(easyAesoutLabel);
            easyOutputSetupControlsGroupBox.Controls.Add(easyAlogoutLabel);
            easyOutputSetupControlsGroupBox.Controls.Add(easyAlogoutTrackBar);
            easyOutputSetupControlsGroupBox.Location = new System.Drawing.Point(10, 108);
            easyOutputSetupControlsGroupBox.Margin = new System.Windows.Forms.Padding(0);
            easyOutputSetupControlsGroupBox.Name = "easyOutputSetupControlsGroupBox";
            easyOutputSetupControlsGroupBox.Padding = new System.Windows.Forms.Padding(0);
            easyOutputSetupControlsGroupBox.Size = new System.Drawing.Size(555, 122);
            easyOutputSetupControlsGroupBox.TabIndex = 0;
            easyOutputSetupControlsGroupBox.TabStop = false;
            //
            // easyAesoutTextBox
            //
            easyAesoutTextBox.BackColor = System.Drawing.SystemColors.Window;
            easyAesoutTextBox.Enabled = false;
            easyAesoutTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            easyAesoutTextBox.Location = new System.Drawing.Point(462, 90);
            easyAesoutTextBox.Margin = new System.Windows.Forms.Padding(0);
            easyAesoutTextBox.Name = "easyAesoutTextBox";
            easyAesoutTextBox.ReadOnly = true;
            easyAesoutTextBox.Size = new System.Drawing.Size(80, 20);
            easyAesoutTextBox.TabIndex = 0;
            easyAesoutTextBox.TabStop = false;
            easyAesoutTextBox.WordWrap = false;
            //
            // easyAlogoutTextBox
            //
            easyAlogoutTextBox.BackColor = System.Drawing.SystemColors.Window;
            easyAlogoutTextBox.Enabled = false;
            easyAlogoutTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            easyAlogoutTextBox.Location = new System.Drawing.Point(462, 35);
            easyAlogoutTextBox.Margin = new System.Windows.Forms.Padding(0);
            easyAlogoutTextBox.Name = "easyAlogoutTextBox";
            easyAlogoutTextBox.ReadOnly = true;
            easyAlogoutTextBox.Size = new System.Drawing.Size(80, 20);
            easyAlogoutTextBox.TabIndex = 0;
            easyAlogoutTextBox.TabStop = false;
            easyAlogoutTextBox.WordWrap = false;
            //
            // easyAesouthSliderLabel
            //
            easyAesouthSliderLabel.ActualMinimum = "-20";
            easyAesouthSliderLabel.BackColor = System.Drawing.Color.Transparent;
            easyAesouthSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            easyAesouthSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            easyAesouthSliderLabel.Location = new System.Drawing.Point(144, 70);
            easyAesouthSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            easyAesouthSliderLabel.MaximumValue = 0;
            easyAesouthSliderLabel.MinimumValue = -20;
            easyAesouthSliderLabel.Name = "easyAesouthSliderLabel";
            easyAesouthSliderLabel.Size = new System.Drawing.Size(310, 22);
            easyAesouthSliderLabel.TabIndex = 0;
            easyAesouthSliderLabel.TabStop = false;
            easyAesouthSliderLabel.Ticks = 11;
            easyAesouthSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            easyAesouthSliderLabel.XPositionFirst = 0;
            easyAesouthSliderLabel.XPositionLast = 283;
            easyAesouthSliderLabel.YPosition = 0;
            easyAesouthSliderLabel.MouseEnter += new System.EventHandler(this.easyAesouthSliderLabel_MouseEnter);
            //
            // easyAesoutTrackBar
            //
            easyAesoutTrackBar.AutoSize = false;
            easyAesoutTrackBar.LargeChange = 1;
            easyAesoutTrackBar.Location = new System.Drawing.Point(144, 82);
            easyAesoutTrackBar.Margin = new System.Windows.Forms.Padding(0);
            easyAesoutTrackBar.Maximum = 0;
            easyAesoutTrackBar.Minimum = -20;
            easyAesoutTrackBar.Name = "easyAesoutTrackBar";
            easyAesoutTrackBar.Size = new System.Drawing.Size(310, 32);
            easyAesoutTrackBar.TabIndex = 0;
            easyAesoutTrackBar.TabStop = false;
            easyAesoutTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            easyAesoutTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAesoutTrackBar_MouseMove);
            //
            // easyAlogouthSliderLabel
            //
            easyAlogouthSliderLabel.ActualMinimum = "-6";
            easyAlogouthSliderLabel.BackColor = System.Drawing.Color.Transparent;
            easyAlogouthSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            easyAlogouthSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            easyAlogouthSliderLabel.Location = new System.Drawing.Point(144, 15);
            easyAlogouthSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            easyAlogouthSliderLabel.MaximumValue = 18;
            easyAlogouthSliderLabel.MinimumValue = -6;
            easyAlogouthSliderLabel.Name = "easyAlogouthSliderLabel";
            easyAlogouthSliderLabel.Size = new System.Drawing.Size(310, 22);
            easyAlogouthSliderLabel.TabIndex = 0;
            easyAlogouthSliderLabel.TabStop = false;
            easyAlogouthSliderLabel.Ticks = 13;
            easyAlogouthSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            easyAlogouthSliderLabel.XPositionFirst = 0;
            easyAlogouthSliderLabel.XPositionLast = 283;
            easyAlogouthSliderLabel.YPosition = 0;
            easyAlogouthSliderLabel.MouseEnter += new System.EventHandler(this.easyAlogouthSliderLabel_MouseEnter);
            //
            // easyAesoutLabel
            //
            easyAesoutLabel.AutoSize = true;
            easyAesoutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            easyAesoutLabel.Location = new System.Drawing.Point(8, 85);
            easyAesoutLabel.Margin = new System.Windows.Forms.Padding(0);
            easyAesoutLabel.Name = "easyAesoutLabel";
            easyAesoutLabel.Size = new System.Drawing.Size(127, 13);
            easyAesoutLabel.TabIndex = 0;
            easyAesoutLabel.Text = "Digital Output Ceiling";
            easyAesoutLabel.MouseEnter += new System.EventHandler(this.easyAesoutLabel_MouseEnter);
            //
            // easyAlogoutLabel
            //
            easyAlogoutLabel.AutoSize = true;
            easyAlogoutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            easyAlogoutLabel.Location = new System.Drawing.Point(8, 30);
            easyAlogoutLabel.Margin = new System.Windows.Forms.Padding(0);
            easyAlogoutLabel.Name = "easyAlogoutLabel";
            easyAlogoutLabel.Size = new System.Drawing.Size(130, 13);
            easyAlogoutLabel.TabIndex = 0;
            easyAlogoutLabel.Text = "Analog Output Ceiling";
            easyAlogoutLabel.MouseEnter += new System.EventHandler(this.easyAlogoutLabel_MouseEnter);
            //
            // easyAlogoutTrackBar
            //
            easyAlogoutTrackBar.AutoSize = false;
            easyAlogoutTrackBar.LargeChange = 1;
            easyAlogoutTrackBar.Location = new System.Drawing.Point(144, 27);
            easyAlogoutTrackBar.Margin = new System.Windows.Forms.Padding(0);
            easyAlogoutTrackBar.Maximum = 18;
            easyAlogoutTrackBar.Minimum = -6;
            easyAlogoutTrackBar.Name = "easyAlogoutTrackBar";
            easyAlogoutTrackBar.Size = new System.Drawing.Size(310, 32);
            easyAlogoutTrackBar.TabIndex = 0;
            easyAlogoutTrackBar.TabStop = false;
            easyAlogoutTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            easyAlogoutTrackBar.Value = 18;
            easyAlogoutTrackBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyAlogoutTrackBar_MouseMove);
            //
            // easyLimmodeGroupBox
            //
            easyLimmodeGroupBox.Controls.Add(easyLimmodeLabel);
            easyLimmodeGroupBox.Controls.Add(easyLimmodeFMRadioButton);
            easyLimmodeGroupBox.Controls.Add(easyLimmodeStudioRadioButton);
            easyLimmodeGroupBox.Location = new System.Drawing.Point(10, 10);
            easyLimmodeGroupBox.Margin = new System.Windows.Forms.Padding(0);
            easyLimmodeGroupBox.Name = "easyLimmodeGroupBox";
            easyLimmodeGroupBox.Padding = new System.Windows.Forms.Padding(0);
            easyLimmodeGroupBox.Size = new System.Drawing.Size(76, 95);
            easyLimmodeGroupBox.TabIndex = 0;
            easyLimmodeGroupBox.TabStop = false;
            //
            // easyLimmodeLabel
            //
            easyLimmodeLabel.AutoSize = true;
            easyLimmodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            easyLimmodeLabel.Location = new System.Drawing.Point(20, 17);
            easyLimmodeLabel.Name = "easyLimmodeLabel";
            easyLimmodeLabel.Size = new System.Drawing.Size(38, 13);
            easyLimmodeLabel.TabIndex = 0;
            easyLimmodeLabel.Text = "Mode";
            easyLimmodeLabel.MouseEnter += new System.EventHandler(this.easyLimmodeLabel_MouseEnter);
            //
            // easyLimmodeFMRadioButton
            //
            easyLimmodeFMRadioButton.AutoSize = true;
            easyLimmodeFMRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            easyLimmodeFMRadioButton.Location = new System.Drawing.Point(10, 68);
            easyLimmodeFMRadioButton.Name = "easyLimmodeFMRadioButton";
            easyLimmodeFMRadioButton.Size = new System.Drawing.Size(42, 17);
            easyLimmodeFMRadioButton.TabIndex = 0;
            easyLimmodeFMRadioButton.Text = "FM";
            easyLimmodeFMRadioButton.UseVisualStyleBackColor = true;
            easyLimmodeFMRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyLimmodeFMRadioButton_MouseMove);
            easyLimmodeFMRadioButton.CheckedChanged += new System.EventHandler(this.easyLimmodeFMRadioButton_CheckedChanged);
            //
            // easyLimmodeStudioRadioButton
            //
            easyLimmodeStudioRadioButton.AutoSize = true;
            easyLimmodeStudioRadioButton.Checked = true;
            easyLimmodeStudioRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            easyLimmodeStudioRadioButton.Location = new System.Drawing.Point(10, 45);
            easyLimmodeStudioRadioButton.Name = "easyLimmodeStudioRadioButton";
            easyLimmodeStudioRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            easyLimmodeStudioRadioButton.Size = new System.Drawing.Size(61, 17);
            easyLimmodeStudioRadioButton.TabIndex = 0;
            easyLimmodeStudioRadioButton.TabStop = true;
            easyLimmodeStudioRadioButton.Text = "Studio";
            easyLimmodeStudioRadioButton.UseVisualStyleBackColor = true;
            easyLimmodeStudioRadioButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.easyLimmodeStudioRadioButton_MouseMove);
            easyLimmodeStudioRadioButton.CheckedChanged += new System.EventHandler(this.easyLimmodeStudioRadioButton_CheckedChanged);
            //
            // GBEasyAudioLoudness
            //
            GBEasyAudioLoudness.Controls.Add(easyLoudnessGroupBox);
            GBEasyAudioLoudness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBEasyAudioLoudness.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBEasyAudioLoudness.Location = new System.Drawing.Point(172, 215);
            GBEasyAudioLoudness.Margin = new System.Windows.Forms.Padding(0);
            GBEasyAudioLoudness.Name = "GBEasyAudioLoudness";
            GBEasyAudioLoudness.Padding = new System.Windows.Forms.Padding(0);
            GBEasyAudioLoudness.Size = new System.Drawing.Size(615, 275);
            GBEasyAudioLoudness.TabIndex = 0;
            GBEasyAudioLoudness.TabStop = false;
            GBEasyAudioLoudness.Text = "Audio Loudness";
            GBEasyAudioLoudness.Visible = false;
            //
            // easyLoudnessGroupBox
            //
            easyLoudnessGroupBox.Controls.Add(easyLoudnessControlsGroupBox);
            easyLoudnessGroupBox.Controls.Add(easyLoudnessTextGroupBox);
            easyLoudnessGroupBox.Location = new System.Drawing.Point(125, 30);
            easyLoudnessGroupBox.Name = "easyLoudnessGroupBox";
            easyLoudnessGroupBox.Size = new System.Drawing.Size(364, 215);
            easyLoudnessGroupBox.TabIndex = 0;
            easyLoudnessGroupBox.TabStop = false;
            //
            // easyLoudnessTextGroupBox
            //
            easyLoudnessTextGroupBox.Controls.Add(easyLoudnessTextBox);
            easyLoudnessTextGroupBox.Location = new System.Drawing.Point(10, 10);
            easyLoudnessTextGroupBox.Name = "easyLoudnessTextGroupBox";
            easyLoudnessTextGroupBox.Size = new System.Drawing.Size(344, 130);
            easyLoudnessTextGroupBox.TabIndex = 0;
            easyLoudnessTextGroupBox.TabStop = false;
            //
            // easyLoudnessTextBox
            //
            easyLoudnessTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            easyLoudnessTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            easyLoudnessTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            easyLoudnessTextBox.Location = new System.Drawing.Point(5, 12);
            easyLoudnessTextBox.Name = "easyLoudnessTextBox";
            easyLoudnessTextBox.Size = new System.Drawing.Size(334, 112);
            easyLoudnessTextBox.TabIndex = 0;
            easyLoudnessTextBox.Text = "";
            //
            // factoryPresetButton2
            //
            factoryPresetButton2.Enabled = false;
            factoryPresetButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            factoryPresetButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton2.Location = new System.Drawing.Point(78, 36);
            factoryPresetButton2.Name = "factoryPresetButton2";
            factoryPresetButton2.Size = new System.Drawing.Size(72, 23);
            factoryPresetButton2.TabIndex = 0;
            factoryPresetButton2.TabStop = false;
            factoryPresetButton2.UseVisualStyleBackColor = true;
            factoryPresetButton2.Click += new System.EventHandler(this.factoryPreset2_Click);
            //
            // factoryPresetButton6
            //
            factoryPresetButton6.Enabled = false;
            factoryPresetButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            factoryPresetButton6.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton6.Location = new System.Drawing.Point(78, 100);
            factoryPresetButton6.Name = "factoryPresetButton6";
            factoryPresetButton6.Size = new System.Drawing.Size(72, 23);
            factoryPresetButton6.TabIndex = 0;
            factoryPresetButton6.TabStop = false;
            factoryPresetButton6.UseVisualStyleBackColor = true;
            factoryPresetButton6.Click += new System.EventHandler(this.factoryPreset6_Click);
            //
            // factoryPresetButton7
            //
            factoryPresetButton7.Enabled = false;
            factoryPresetButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            factoryPresetButton7.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton7.Location = new System.Drawing.Point(3, 132);
            factoryPresetButton7.Name = "factoryPresetButton7";
            factoryPresetButton7.Size = new System.Drawing.Size(72, 23);
            factoryPresetButton7.TabIndex = 0;
            factoryPresetButton7.TabStop = false;
            factoryPresetButton7.UseVisualStyleBackColor = true;
            factoryPresetButton7.Click += new System.EventHandler(this.factoryPreset7_Click);
            //
            // factoryPresetButton3
            //
            factoryPresetButton3.Enabled = false;
            factoryPresetButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            factoryPresetButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton3.Location = new System.Drawing.Point(3, 68);
            factoryPresetButton3.Name = "factoryPresetButton3";
            factoryPresetButton3.Size = new System.Drawing.Size(72, 23);
            factoryPresetButton3.TabIndex = 0;
            factoryPresetButton3.TabStop = false;
            factoryPresetButton3.UseVisualStyleBackColor = true;
            factoryPresetButton3.Click += new System.EventHandler(this.factoryPreset3_Click);
            //
            // factoryPresetButton1
            //
            factoryPresetButton1.Enabled = false;
            factoryPresetButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            factoryPresetButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton1.Location = new System.Drawing.Point(3, 36);
            factoryPresetButton1.Margin = new System.Windows.Forms.Padding(0);
            factoryPresetButton1.Name = "factoryPresetButton1";
            factoryPresetButton1.Size = new System.Drawing.Size(72, 23);
            factoryPresetButton1.TabIndex = 0;
            factoryPresetButton1.TabStop = false;
            factoryPresetButton1.UseVisualStyleBackColor = true;
            factoryPresetButton1.Click += new System.EventHandler(this.factoryPreset1_Click);
            //
            // factoryPresetButton5
            //
            factoryPresetButton5.Enabled = false;
            factoryPresetButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            factoryPresetButton5.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton5.Location = new System.Drawing.Point(3, 100);
            factoryPresetButton5.Name = "factoryPresetButton5";
            factoryPresetButton5.Size = new System.Drawing.Size(72, 23);
            factoryPresetButton5.TabIndex = 0;
            factoryPresetButton5.TabStop = false;
            factoryPresetButton5.UseVisualStyleBackColor = true;
            factoryPresetButton5.Click += new System.EventHandler(this.factoryPreset5_Click);
            //
            // factoryPresetButton8
            //
            factoryPresetButton8.Enabled = false;
            factoryPresetButton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            factoryPresetButton8.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton8.Location = new System.Drawing.Point(78, 132);
            factoryPresetButton8.Name = "factoryPresetButton8";
            factoryPresetButton8.Size = new System.Drawing.Size(72, 23);
            factoryPresetButton8.TabIndex = 0;
            factoryPresetButton8.TabStop = false;
            factoryPresetButton8.UseVisualStyleBackColor = true;
            factoryPresetButton8.Click += new System.EventHandler(this.factoryPreset8_Click);
            //
            // factoryPresetButton4
            //
            factoryPresetButton4.Enabled = false;
            factoryPresetButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            factoryPresetButton4.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton4.Location = new System.Drawing.Point(78, 68);
            factoryPresetButton4.Name = "factoryPresetButton4";
            factoryPresetButton4.Size = new System.Drawing.Size(72, 23);
            factoryPresetButton4.TabIndex = 0;
            factoryPresetButton4.TabStop = false;
            factoryPresetButton4.UseVisualStyleBackColor = true;
            factoryPresetButton4.Click += new System.EventHandler(this.factoryPreset4_Click);
            //
            // factoryPresetLabel
            //
            factoryPresetLabel.AutoSize = true;
            factoryPresetLabel.Enabled = false;
            factoryPresetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            factoryPresetLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            factoryPresetLabel.Location = new System.Drawing.Point(29, 12);
            factoryPresetLabel.Name = "factoryPresetLabel";
            factoryPresetLabel.Size = new System.Drawing.Size(95, 13);
            factoryPresetLabel.TabIndex = 0;
            factoryPresetLabel.Text = "Factory Presets";
            //
            // factoryPresetButton9
            //
            factoryPresetButton9.Enabled = false;
            factoryPresetButton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            factoryPresetButton9.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton9.Location = new System.Drawing.Point(40, 162);
            factoryPresetButton9.Name = "factoryPresetButton9";
            factoryPresetButton9.Size = new System.Drawing.Size(72, 23);
            factoryPresetButton9.TabIndex = 0;
            factoryPresetButton9.TabStop = false;
            factoryPresetButton9.UseVisualStyleBackColor = true;
            factoryPresetButton9.Click += new System.EventHandler(this.factoryPreset9_Click);
            //
            // factoryPresetPanel
            //
            factoryPresetPanel.Controls.Add(factoryPresetButton9);
            factoryPresetPanel.Controls.Add(factoryPresetLabel);
            factoryPresetPanel.Controls.Add(factoryPresetButton4);
            factoryPresetPanel.Controls.Add(factoryPresetButton8);
            factoryPresetPanel.Controls.Add(factoryPresetButton5);
            factoryPresetPanel.Controls.Add(factoryPresetButton1);
            factoryPresetPanel.Controls.Add(factoryPresetButton3);
            factoryPresetPanel.Controls.Add(factoryPresetButton7);
            factoryPresetPanel.Controls.Add(factoryPresetButton6);
            factoryPresetPanel.Controls.Add(factoryPresetButton2);
            factoryPresetPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            factoryPresetPanel.Location = new System.Drawing.Point(8, 35);
            factoryPresetPanel.Name = "factoryPresetPanel";
            factoryPresetPanel.Size = new System.Drawing.Size(155, 195);
            factoryPresetPanel.TabIndex = 0;
            factoryPresetPanel.TabStop = false;
            //
            // GBConfig
            //
            GBConfig.Controls.Add(configGroupBox);
            GBConfig.Controls.Add(updateGroupBox);
            GBConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBConfig.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBConfig.Location = new System.Drawing.Point(172, 215);
            GBConfig.Margin = new System.Windows.Forms.Padding(0);
            GBConfig.Name = "GBConfig";
            GBConfig.Padding = new System.Windows.Forms.Padding(0);
            GBConfig.Size = new System.Drawing.Size(615, 275);
            GBConfig.TabIndex = 0;
            GBConfig.TabStop = false;
            GBConfig.Text = "Config";
            GBConfig.Visible = false;
            //
            // configGroupBox
            //
            configGroupBox.Controls.Add(saveCpuGroupBox);
            configGroupBox.Controls.Add(customSkinGroupBox);
            configGroupBox.Controls.Add(meterSpeedPanel);
            configGroupBox.Location = new System.Drawing.Point(45, 20);
            configGroupBox.Name = "configGroupBox";
            configGroupBox.Size = new System.Drawing.Size(525, 160);
            configGroupBox.TabIndex = 0;
            configGroupBox.TabStop = false;
            //
            // saveCpuGroupBox
            //
            saveCpuGroupBox.Controls.Add(saveCpuRichTextBox);
            saveCpuGroupBox.Location = new System.Drawing.Point(190, 10);
            saveCpuGroupBox.Name = "saveCpuGroupBox";
            saveCpuGroupBox.Size = new System.Drawing.Size(325, 140);
            saveCpuGroupBox.TabIndex = 0;
            saveCpuGroupBox.TabStop = false;
            //
            // saveCpuRichTextBox
            //
            saveCpuRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            saveCpuRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            saveCpuRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            saveCpuRichTextBox.Location = new System.Drawing.Point(5, 10);
            saveCpuRichTextBox.Name = "saveCpuRichTextBox";
            saveCpuRichTextBox.Size = new System.Drawing.Size(315, 126);
            saveCpuRichTextBox.TabIndex = 0;
            saveCpuRichTextBox.Text = "";
            //
            // customSkinGroupBox
            //
            customSkinGroupBox.Controls.Add(applySkinRadioButton);
            customSkinGroupBox.Controls.Add(removeSkinRadioButton);
            customSkinGroupBox.Controls.Add(customSkinLabel);
            customSkinGroupBox.Location = new System.Drawing.Point(10, 10);
            customSkinGroupBox.Name = "customSkinGroupBox";
            customSkinGroupBox.Size = new System.Drawing.Size(170, 55);
            customSkinGroupBox.TabIndex = 0;
            customSkinGroupBox.TabStop = false;
            //
            // applySkinRadioButton
            //
            applySkinRadioButton.AutoSize = true;
            applySkinRadioButton.Checked = true;
            applySkinRadioButton.Location = new System.Drawing.Point(10, 30);
            applySkinRadioButton.Name = "applySkinRadioButton";
            applySkinRadioButton.Size = new System.Drawing.Size(64, 17);
            applySkinRadioButton.TabIndex = 0;
            applySkinRadioButton.TabStop = true;
            applySkinRadioButton.Text = "Enable";
            applySkinRadioButton.UseVisualStyleBackColor = true;
            applySkinRadioButton.CheckedChanged += new System.EventHandler(this.applySkinRadioButton_CheckedChanged);
            //
            // removeSkinRadioButton
            //
            removeSkinRadioButton.AutoSize = true;
            removeSkinRadioButton.Location = new System.Drawing.Point(98, 30);
            removeSkinRadioButton.Name = "removeSkinRadioButton";
            removeSkinRadioButton.Size = new System.Drawing.Size(67, 17);
            removeSkinRadioButton.TabIndex = 0;
            removeSkinRadioButton.Text = "Disable";
            removeSkinRadioButton.UseVisualStyleBackColor = true;
            removeSkinRadioButton.CheckedChanged += new System.EventHandler(this.removeSkinRadioButton_CheckedChanged);
            //
            // customSkinLabel
            //
            customSkinLabel.AutoSize = true;
            customSkinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            customSkinLabel.Location = new System.Drawing.Point(46, 10);
            customSkinLabel.Name = "customSkinLabel";
            customSkinLabel.Size = new System.Drawing.Size(77, 13);
            customSkinLabel.TabIndex = 0;
            customSkinLabel.Text = "Custom Skin";
            //
            // meterSpeedPanel
            //
            meterSpeedPanel.Controls.Add(fps3RadioButton);
            meterSpeedPanel.Controls.Add(fps12RadioButton);
            meterSpeedPanel.Controls.Add(meterSpeedLabel);
            meterSpeedPanel.Controls.Add(fps17RadioButton);
            meterSpeedPanel.Controls.Add(fps25RadioButton);
            meterSpeedPanel.Location = new System.Drawing.Point(10, 70);
            meterSpeedPanel.Name = "meterSpeedPanel";
            meterSpeedPanel.Size = new System.Drawing.Size(170, 80);
            meterSpeedPanel.TabIndex = 0;
            meterSpeedPanel.TabStop = false;
            //
            // fps3RadioButton
            //
            fps3RadioButton.AutoSize = true;
            fps3RadioButton.Location = new System.Drawing.Point(98, 55);
            fps3RadioButton.Name = "fps3RadioButton";
            fps3RadioButton.Size = new System.Drawing.Size(53, 17);
            fps3RadioButton.TabIndex = 0;
            fps3RadioButton.Text = "3 fps";
            fps3RadioButton.UseVisualStyleBackColor = true;
            fps3RadioButton.CheckedChanged += new System.EventHandler(this.fps3RadioButton_CheckedChanged);
            //
            // fps12RadioButton
            //
            fps12RadioButton.AutoSize = true;
            fps12RadioButton.Location = new System.Drawing.Point(10, 55);
            fps12RadioButton.Name = "fps12RadioButton";
            fps12RadioButton.Size = new System.Drawing.Size(60, 17);
            fps12RadioButton.TabIndex = 0;
            fps12RadioButton.Text = "12 fps";
            fps12RadioButton.UseVisualStyleBackColor = true;
            fps12RadioButton.CheckedChanged += new System.EventHandler(this.fps12RadioButton_CheckedChanged);
            //
            // meterSpeedLabel
            //
            meterSpeedLabel.AutoSize = true;
            meterSpeedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            meterSpeedLabel.Location = new System.Drawing.Point(45, 12);
            meterSpeedLabel.Name = "meterSpeedLabel";
            meterSpeedLabel.Size = new System.Drawing.Size(79, 13);
            meterSpeedLabel.TabIndex = 0;
            meterSpeedLabel.Text = "Meter Speed";
            meterSpeedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // fps17RadioButton
            //
            fps17RadioButton.AutoSize = true;
            fps17RadioButton.Location = new System.Drawing.Point(98, 30);
            fps17RadioButton.Name = "fps17RadioButton";
            fps17RadioButton.Size = new System.Drawing.Size(60, 17);
            fps17RadioButton.TabIndex = 0;
            fps17RadioButton.Text = "17 fps";
            fps17RadioButton.UseVisualStyleBackColor = true;
            fps17RadioButton.CheckedChanged += new System.EventHandler(this.fps17RadioButton_CheckedChanged);
            //
            // fps25RadioButton
            //
            fps25RadioButton.AutoSize = true;
            fps25RadioButton.Checked = true;
            fps25RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fps25RadioButton.Location = new System.Drawing.Point(10, 30);
            fps25RadioButton.Name = "fps25RadioButton";
            fps25RadioButton.Size = new System.Drawing.Size(60, 17);
            fps25RadioButton.TabIndex = 0;
            fps25RadioButton.TabStop = true;
            fps25RadioButton.Text = "25 fps";
            fps25RadioButton.UseVisualStyleBackColor = true;
            fps25RadioButton.CheckedChanged += new System.EventHandler(this.fps25RadioButton_CheckedChanged);
            //
            // updateGroupBox
            //
            updateGroupBox.Controls.Add(updateHelpGroupBox);
            updateGroupBox.Controls.Add(updateDspButton);
            updateGroupBox.Location = new System.Drawing.Point(55, 185);
            updateGroupBox.Name = "updateGroupBox";
            updateGroupBox.Size = new System.Drawing.Size(505, 82);
            updateGroupBox.TabIndex = 1;
            updateGroupBox.TabStop = false;
            //
            // updateHelpGroupBox
            //
            updateHelpGroupBox.Controls.Add(updateRichTextBox);
            updateHelpGroupBox.Location = new System.Drawing.Point(105, 10);
            updateHelpGroupBox.Name = "updateHelpGroupBox";
            updateHelpGroupBox.Size = new System.Drawing.Size(390, 62);
            updateHelpGroupBox.TabIndex = 0;
            updateHelpGroupBox.TabStop = false;
            //
            // updateRichTextBox
            //
            updateRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            updateRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            updateRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            updateRichTextBox.Location = new System.Drawing.Point(5, 10);
            updateRichTextBox.Name = "updateRichTextBox";
            updateRichTextBox.Size = new System.Drawing.Size(380, 48);
            updateRichTextBox.TabIndex = 0;
            updateRichTextBox.Text = "";
            //
            // updateDspButton
            //
            updateDspButton.Enabled = false;
            updateDspButton.Location = new System.Drawing.Point(10, 18);
            updateDspButton.Name = "updateDspButton";
            updateDspButton.Size = new System.Drawing.Size(85, 23);
            updateDspButton.TabIndex = 0;
            updateDspButton.TabStop = false;
            updateDspButton.Text = "Update DSP";
            updateDspButton.UseVisualStyleBackColor = true;
            //
            // GBDaypart
            //
            GBDaypart.Controls.Add(daypartGroupBox);
            GBDaypart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBDaypart.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBDaypart.Location = new System.Drawing.Point(172, 215);
            GBDaypart.Margin = new System.Windows.Forms.Padding(0);
            GBDaypart.Name = "GBDaypart";
            GBDaypart.Padding = new System.Windows.Forms.Padding(0);
            GBDaypart.Size = new System.Drawing.Size(615, 275);
            GBDaypart.TabIndex = 1;
            GBDaypart.TabStop = false;
            GBDaypart.Text = "Dayparting";
            GBDaypart.Visible = false;
            //
            // daypartGroupBox
            //
            daypartGroupBox.Controls.Add(label1);
            daypartGroupBox.Controls.Add(daypartOpenButton);
            daypartGroupBox.Enabled = false;
            daypartGroupBox.Location = new System.Drawing.Point(170, 80);
            daypartGroupBox.Name = "daypartGroupBox";
            daypartGroupBox.Size = new System.Drawing.Size(275, 47);
            daypartGroupBox.TabIndex = 0;
            daypartGroupBox.TabStop = false;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(105, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(164, 13);
            label1.TabIndex = 1;
            label1.Text = "Start the Dayparting Wizard";
            //
            // daypartOpenButton
            //
            daypartOpenButton.Location = new System.Drawing.Point(10, 15);
            daypartOpenButton.Name = "daypartOpenButton";
            daypartOpenButton.Size = new System.Drawing.Size(85, 23);
            daypartOpenButton.TabIndex = 0;
            daypartOpenButton.TabStop = false;
            daypartOpenButton.Text = "Open";
            daypartOpenButton.UseVisualStyleBackColor = true;
            daypartOpenButton.Click += new System.EventHandler(this.daypartOpenButton_Click);
            //
            // userPresetPanel
            //
            userPresetPanel.Controls.Add(deleteRcbPresetButton);
            userPresetPanel.Controls.Add(loadRcbPresetButton);
            userPresetPanel.Controls.Add(userPresetComboBox);
            userPresetPanel.Controls.Add(userPresetLabel);
            userPresetPanel.Location = new System.Drawing.Point(8, 230);
            userPresetPanel.Name = "userPresetPanel";
            userPresetPanel.Size = new System.Drawing.Size(155, 100);
            userPresetPanel.TabIndex = 0;
            userPresetPanel.TabStop = false;
            //
            // deleteRcbPresetButton
            //
            deleteRcbPresetButton.Enabled = false;
            deleteRcbPresetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            deleteRcbPresetButton.Location = new System.Drawing.Point(85, 66);
            deleteRcbPresetButton.Name = "deleteRcbPresetButton";
            deleteRcbPresetButton.Size = new System.Drawing.Size(60, 23);
            deleteRcbPresetButton.TabIndex = 0;
            deleteRcbPresetButton.TabStop = false;
            deleteRcbPresetButton.Text = "Delete";
            deleteRcbPresetButton.UseVisualStyleBackColor = true;
            deleteRcbPresetButton.Click += new System.EventHandler(this.deleteButton_Click);
            //
            // loadRcbPresetButton
            //
            loadRcbPresetButton.Enabled = false;
            loadRcbPresetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            loadRcbPresetButton.Location = new System.Drawing.Point(10, 66);
            loadRcbPresetButton.Name = "loadRcbPresetButton";
            loadRcbPresetButton.Size = new System.Drawing.Size(60, 23);
            loadRcbPresetButton.TabIndex = 3;
            loadRcbPresetButton.Text = "Load";
            loadRcbPresetButton.UseVisualStyleBackColor = true;
            loadRcbPresetButton.Click += new System.EventHandler(this.loadPresetButton_Click);
            //
            // userPresetComboBox
            //
            userPresetComboBox.Enabled = false;
            userPresetComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userPresetComboBox.FormattingEnabled = true;
            userPresetComboBox.Location = new System.Drawing.Point(10, 34);
            userPresetComboBox.Name = "userPresetComboBox";
            userPresetComboBox.Size = new System.Drawing.Size(135, 21);
            userPresetComboBox.TabIndex = 2;
            //
            // userPresetLabel
            //
            userPresetLabel.AutoSize = true;
            userPresetLabel.Enabled = false;
            userPresetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userPresetLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            userPresetLabel.Location = new System.Drawing.Point(38, 12);
            userPresetLabel.Name = "userPresetLabel";
            userPresetLabel.Size = new System.Drawing.Size(79, 13);
            userPresetLabel.TabIndex = 1;
            userPresetLabel.Text = "User Presets";
            //
            // GBSystem
            //
            GBSystem.Controls.Add(linkPanel);
            GBSystem.Controls.Add(alarmLeftGroupBox);
            GBSystem.Controls.Add(alarmTimeGroupBox);
            GBSystem.Controls.Add(alarmRightGroupBox);
            GBSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBSystem.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBSystem.Location = new System.Drawing.Point(172, 215);
            GBSystem.Margin = new System.Windows.Forms.Padding(0);
            GBSystem.Name = "GBSystem";
            GBSystem.Padding = new System.Windows.Forms.Padding(0);
            GBSystem.Size = new System.Drawing.Size(615, 275);
            GBSystem.TabIndex = 0;
            GBSystem.TabStop = false;
            GBSystem.Text = "System";
            GBSystem.Visible = false;
            //
            // linkPanel
            //
            linkPanel.Controls.Add(linkLabel);
            linkPanel.Controls.Add(linkMonoRadioButton);
            linkPanel.Controls.Add(linkStereoRadioButton);
            linkPanel.Location = new System.Drawing.Point(44, 20);
            linkPanel.Name = "linkPanel";
            linkPanel.Size = new System.Drawing.Size(222, 38);
            linkPanel.TabIndex = 1;
            linkPanel.TabStop = false;
            //
            // linkLabel
            //
            linkLabel.AutoSize = true;
            linkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel.Location = new System.Drawing.Point(10, 15);
            linkLabel.Name = "linkLabel";
            linkLabel.Size = new System.Drawing.Size(35, 13);
            linkLabel.TabIndex = 0;
            linkLabel.Text = "Link:";
            //
            // linkMonoRadioButton
            //
            linkMonoRadioButton.AutoSize = true;
            linkMonoRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkMonoRadioButton.Location = new System.Drawing.Point(55, 13);
            linkMonoRadioButton.Name = "linkMonoRadioButton";
            linkMonoRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            linkMonoRadioButton.Size = new System.Drawing.Size(86, 17);
            linkMonoRadioButton.TabIndex = 0;
            linkMonoRadioButton.Text = "Dual Mono";
            linkMonoRadioButton.UseVisualStyleBackColor = true;
            linkMonoRadioButton.CheckedChanged += new System.EventHandler(this.linkMonoRadioButton_CheckedChanged);
            //
            // linkStereoRadioButton
            //
            linkStereoRadioButton.AutoSize = true;
            linkStereoRadioButton.Checked = true;
            linkStereoRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkStereoRadioButton.Location = new System.Drawing.Point(150, 13);
            linkStereoRadioButton.Name = "linkStereoRadioButton";
            linkStereoRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            linkStereoRadioButton.Size = new System.Drawing.Size(62, 17);
            linkStereoRadioButton.TabIndex = 0;
            linkStereoRadioButton.TabStop = true;
            linkStereoRadioButton.Text = "Stereo";
            linkStereoRadioButton.UseVisualStyleBackColor = true;
            linkStereoRadioButton.CheckedChanged += new System.EventHandler(this.linkStereoRadioButton_CheckedChanged);
            //
            // alarmLeftGroupBox
            //
            alarmLeftGroupBox.Controls.Add(alarmLefthSliderLabel);
            alarmLeftGroupBox.Controls.Add(alarmLeftTextBox);
            alarmLeftGroupBox.Controls.Add(alarmLeftLabel);
            alarmLeftGroupBox.Controls.Add(alarmLeftTrackBar);
            alarmLeftGroupBox.Location = new System.Drawing.Point(44, 64);
            alarmLeftGroupBox.Margin = new System.Windows.Forms.Padding(0);
            alarmLeftGroupBox.Name = "alarmLeftGroupBox";
            alarmLeftGroupBox.Padding = new System.Windows.Forms.Padding(0);
            alarmLeftGroupBox.Size = new System.Drawing.Size(520, 60);
            alarmLeftGroupBox.TabIndex = 0;
            alarmLeftGroupBox.TabStop = false;
            //
            // alarmLefthSliderLabel
            //
            alarmLefthSliderLabel.ActualMinimum = "-60";
            alarmLefthSliderLabel.BackColor = System.Drawing.Color.Transparent;
            alarmLefthSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            alarmLefthSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            alarmLefthSliderLabel.Location = new System.Drawing.Point(90, 10);
            alarmLefthSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            alarmLefthSliderLabel.MaximumValue = 0;
            alarmLefthSliderLabel.MinimumValue = -60;
            alarmLefthSliderLabel.Name = "alarmLefthSliderLabel";
            alarmLefthSliderLabel.Size = new System.Drawing.Size(340, 22);
            alarmLefthSliderLabel.TabIndex = 0;
            alarmLefthSliderLabel.TabStop = false;
            alarmLefthSliderLabel.Ticks = 13;
            alarmLefthSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            alarmLefthSliderLabel.XPositionFirst = 0;
            alarmLefthSliderLabel.XPositionLast = 313;
            alarmLefthSliderLabel.YPosition = 0;
            //
            // alarmLeftTextBox
            //
            alarmLeftTextBox.BackColor = System.Drawing.SystemColors.Window;
            alarmLeftTextBox.Enabled = false;
            alarmLeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alarmLeftTextBox.Location = new System.Drawing.Point(440, 25);
            alarmLeftTextBox.Margin = new System.Windows.Forms.Padding(0);
            alarmLeftTextBox.Name = "alarmLeftTextBox";
            alarmLeftTextBox.ReadOnly = true;
            alarmLeftTextBox.Size = new System.Drawing.Size(68, 20);
            alarmLeftTextBox.TabIndex = 0;
            alarmLeftTextBox.TabStop = false;
            alarmLeftTextBox.WordWrap = false;
            //
            // alarmLeftLabel
            //
            alarmLeftLabel.AutoSize = true;
            alarmLeftLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alarmLeftLabel.Location = new System.Drawing.Point(5, 27);
            alarmLeftLabel.Margin = new System.Windows.Forms.Padding(0);
            alarmLeftLabel.Name = "alarmLeftLabel";
            alarmLeftLabel.Size = new System.Drawing.Size(64, 13);
            alarmLeftLabel.TabIndex = 0;
            alarmLeftLabel.Text = "Alarm Left";
            //
            // alarmLeftTrackBar
            //
            alarmLeftTrackBar.AutoSize = false;
            alarmLeftTrackBar.LargeChange = 1;
            alarmLeftTrackBar.Location = new System.Drawing.Point(90, 22);
            alarmLeftTrackBar.Margin = new System.Windows.Forms.Padding(0);
            alarmLeftTrackBar.Maximum = 0;
            alarmLeftTrackBar.Minimum = -60;
            alarmLeftTrackBar.Name = "alarmLeftTrackBar";
            alarmLeftTrackBar.Size = new System.Drawing.Size(340, 32);
            alarmLeftTrackBar.TabIndex = 0;
            alarmLeftTrackBar.TabStop = false;
            alarmLeftTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            //
            // alarmTimeGroupBox
            //
            alarmTimeGroupBox.Controls.Add(alarmTimehSliderLabel);
            alarmTimeGroupBox.Controls.Add(alarmTimeTextBox);
            alarmTimeGroupBox.Controls.Add(alarmTimeLabel);
            alarmTimeGroupBox.Controls.Add(alarmTimeTrackBar);
            alarmTimeGroupBox.Location = new System.Drawing.Point(44, 196);
            alarmTimeGroupBox.Margin = new System.Windows.Forms.Padding(0);
            alarmTimeGroupBox.Name = "alarmTimeGroupBox";
            alarmTimeGroupBox.Padding = new System.Windows.Forms.Padding(0);
            alarmTimeGroupBox.Size = new System.Drawing.Size(520, 60);
            alarmTimeGroupBox.TabIndex = 0;
            alarmTimeGroupBox.TabStop = false;
            //
            // alarmTimehSliderLabel
            //
            alarmTimehSliderLabel.ActualMinimum = "Off";
            alarmTimehSliderLabel.BackColor = System.Drawing.Color.Transparent;
            alarmTimehSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            alarmTimehSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            alarmTimehSliderLabel.Location = new System.Drawing.Point(90, 10);
            alarmTimehSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            alarmTimehSliderLabel.MaximumValue = 5;
            alarmTimehSliderLabel.MinimumValue = 0;
            alarmTimehSliderLabel.Name = "alarmTimehSliderLabel";
            alarmTimehSliderLabel.Size = new System.Drawing.Size(340, 22);
            alarmTimehSliderLabel.TabIndex = 0;
            alarmTimehSliderLabel.TabStop = false;
            alarmTimehSliderLabel.Ticks = 11;
            alarmTimehSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            alarmTimehSliderLabel.XPositionFirst = 0;
            alarmTimehSliderLabel.XPositionLast = 313;
            alarmTimehSliderLabel.YPosition = 0;
            //
            // alarmTimeTextBox
            //
            alarmTimeTextBox.BackColor = System.Drawing.SystemColors.Window;
            alarmTimeTextBox.Enabled = false;
            alarmTimeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alarmTimeTextBox.Location = new System.Drawing.Point(440, 25);
            alarmTimeTextBox.Margin = new System.Windows.Forms.Padding(0);
            alarmTimeTextBox.Name = "alarmTimeTextBox";
            alarmTimeTextBox.ReadOnly = true;
            alarmTimeTextBox.Size = new System.Drawing.Size(68, 20);
            alarmTimeTextBox.TabIndex = 0;
            alarmTimeTextBox.TabStop = false;
            alarmTimeTextBox.WordWrap = false;
            //
            // alarmTimeLabel
            //
            alarmTimeLabel.AutoSize = true;
            alarmTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alarmTimeLabel.Location = new System.Drawing.Point(5, 27);
            alarmTimeLabel.Margin = new System.Windows.Forms.Padding(0);
            alarmTimeLabel.Name = "alarmTimeLabel";
            alarmTimeLabel.Size = new System.Drawing.Size(69, 13);
            alarmTimeLabel.TabIndex = 0;
            alarmTimeLabel.Text = "Alarm Time";
            //
            // alarmTimeTrackBar
            //
            alarmTimeTrackBar.AutoSize = false;
            alarmTimeTrackBar.LargeChange = 1;
            alarmTimeTrackBar.Location = new System.Drawing.Point(90, 22);
            alarmTimeTrackBar.Margin = new System.Windows.Forms.Padding(0);
            alarmTimeTrackBar.Maximum = 50;
            alarmTimeTrackBar.Name = "alarmTimeTrackBar";
            alarmTimeTrackBar.Size = new System.Drawing.Size(340, 32);
            alarmTimeTrackBar.TabIndex = 0;
            alarmTimeTrackBar.TabStop = false;
            alarmTimeTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            //
            // alarmRightGroupBox
            //
            alarmRightGroupBox.Controls.Add(alarmRighthSliderLabel);
            alarmRightGroupBox.Controls.Add(alarmRightTextBox);
            alarmRightGroupBox.Controls.Add(alarmRightLabel);
            alarmRightGroupBox.Controls.Add(alarmRightTrackBar);
            alarmRightGroupBox.Location = new System.Drawing.Point(44, 130);
            alarmRightGroupBox.Margin = new System.Windows.Forms.Padding(0);
            alarmRightGroupBox.Name = "alarmRightGroupBox";
            alarmRightGroupBox.Padding = new System.Windows.Forms.Padding(0);
            alarmRightGroupBox.Size = new System.Drawing.Size(520, 60);
            alarmRightGroupBox.TabIndex = 0;
            alarmRightGroupBox.TabStop = false;
            //
            // alarmRighthSliderLabel
            //
            alarmRighthSliderLabel.ActualMinimum = "-60";
            alarmRighthSliderLabel.BackColor = System.Drawing.Color.Transparent;
            alarmRighthSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            alarmRighthSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
            alarmRighthSliderLabel.Location = new System.Drawing.Point(90, 10);
            alarmRighthSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            alarmRighthSliderLabel.MaximumValue = 0;
            alarmRighthSliderLabel.MinimumValue = -60;
            alarmRighthSliderLabel.Name = "alarmRighthSliderLabel";
            alarmRighthSliderLabel.Size = new System.Drawing.Size(340, 22);
            alarmRighthSliderLabel.TabIndex = 0;
            alarmRighthSliderLabel.TabStop = false;
            alarmRighthSliderLabel.Ticks = 13;
            alarmRighthSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
            alarmRighthSliderLabel.XPositionFirst = 0;
            alarmRighthSliderLabel.XPositionLast = 313;
            alarmRighthSliderLabel.YPosition = 0;
            //
            // alarmRightTextBox
            //
            alarmRightTextBox.BackColor = System.Drawing.SystemColors.Window;
            alarmRightTextBox.Enabled = false;
            alarmRightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alarmRightTextBox.Location = new System.Drawing.Point(440, 25);
            alarmRightTextBox.Margin = new System.Windows.Forms.Padding(0);
            alarmRightTextBox.Name = "alarmRightTextBox";
            alarmRightTextBox.ReadOnly = true;
            alarmRightTextBox.Size = new System.Drawing.Size(68, 20);
            alarmRightTextBox.TabIndex = 0;
            alarmRightTextBox.TabStop = false;
            alarmRightTextBox.WordWrap = false;
            //
            // alarmRightLabel
            //
            alarmRightLabel.AutoSize = true;
            alarmRightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alarmRightLabel.Location = new System.Drawing.Point(5, 27);
            alarmRightLabel.Margin = new System.Windows.Forms.Padding(0);
            alarmRightLabel.Name = "alarmRightLabel";
            alarmRightLabel.Size = new System.Drawing.Size(72, 13);
            alarmRightLabel.TabIndex = 0;
            alarmRightLabel.Text = "Alarm Right";
            //
            // alarmRightTrackBar
            //
            alarmRightTrackBar.AutoSize = false;
            alarmRightTrackBar.LargeChange = 1;
            alarmRightTrackBar.Location = new System.Drawing.Point(90, 22);
            alarmRightTrackBar.Margin = new System.Windows.Forms.Padding(0);
            alarmRightTrackBar.Maximum = 0;
            alarmRightTrackBar.Minimum = -60;
            alarmRightTrackBar.Name = "alarmRightTrackBar";
            alarmRightTrackBar.Size = new System.Drawing.Size(340, 32);
            alarmRightTrackBar.TabIndex = 0;
            alarmRightTrackBar.TabStop = false;
            alarmRightTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            //
            // GBHelp
            //
            GBHelp.Controls.Add(manualLinksGroupBox);
            GBHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBHelp.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBHelp.Location = new System.Drawing.Point(172, 215);
            GBHelp.Margin = new System.Windows.Forms.Padding(0);
            GBHelp.Name = "GBHelp";
            GBHelp.Padding = new System.Windows.Forms.Padding(0);
            GBHelp.Size = new System.Drawing.Size(615, 275);
            GBHelp.TabIndex = 0;
            GBHelp.TabStop = false;
            GBHelp.Text = "Help";
            GBHelp.Visible = false;
            //
            // manualLinksGroupBox
            //
            manualLinksGroupBox.Controls.Add(manualsPanelBack);
            manualLinksGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            manualLinksGroupBox.Location = new System.Drawing.Point(160, 50);
            manualLinksGroupBox.Name = "manualLinksGroupBox";
            manualLinksGroupBox.Size = new System.Drawing.Size(305, 160);
            manualLinksGroupBox.TabIndex = 0;
            manualLinksGroupBox.TabStop = false;
            manualLinksGroupBox.Text = "PDF Manuals";
            //
            // manualsPanelBack
            //
            manualsPanelBack.AutoScroll = true;
            manualsPanelBack.Controls.Add(manualsPanelFront);
            manualsPanelBack.Location = new System.Drawing.Point(5, 16);
            manualsPanelBack.Name = "manualsPanelBack";
            manualsPanelBack.Size = new System.Drawing.Size(295, 138);
            manualsPanelBack.TabIndex = 0;
            //
            // manualsPanelFront
            //
            manualsPanelFront.AutoScroll = true;
            manualsPanelFront.Location = new System.Drawing.Point(0, 0);
            manualsPanelFront.Name = "manualsPanelFront";
            manualsPanelFront.Size = new System.Drawing.Size(295, 138);
            manualsPanelFront.TabIndex = 0;
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(794, 528);
            this.Controls.Add(undoButton);
            this.Controls.Add(groupBox1);
            this.Controls.Add(metersGroupBox);
            this.Controls.Add(menu_btn);
            this.Controls.Add(connect_btn);
            this.Controls.Add(connectedGroupBox);
            this.Controls.Add(statusGroupBox);
            this.Controls.Add(commandEchoLabel);
            this.Controls.Add(echoPanel);
            this.Controls.Add(menuListPanel);
            this.Controls.Add(factoryPresetPanel);
            this.Controls.Add(userPresetPanel);
            this.Controls.Add(customPresetPanel);
            this.Controls.Add(GBAbout);
            this.Controls.Add(GBEasyOutputSetup);
            this.Controls.Add(GBEasyInputSetup);
            this.Controls.Add(GBEasyAudioLoudness);
            this.Controls.Add(GBEasyAudioCorrection);
            this.Controls.Add(GBPresets);
        }
    }
}
