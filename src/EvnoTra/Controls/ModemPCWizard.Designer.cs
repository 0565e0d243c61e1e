using System.Windows.Forms;

namespace EvnoTra.Controls
{
	partial class ModemPCWizard
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemPCWizard));
			this.pcModemGroupBox = new System.Windows.Forms.GroupBox();
			this.currentSetRadioButton = new System.Windows.Forms.RadioButton();
			this.defaultSetRadioButton = new System.Windows.Forms.RadioButton();
			this.pcModemHelpGroupBox = new System.Windows.Forms.GroupBox();
			this.pcModemHelpTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
			this.pcModemCommandsGroupBox = new System.Windows.Forms.GroupBox();
			this.hangupLabel = new System.Windows.Forms.Label();
			this.hangupTextBox = new System.Windows.Forms.TextBox();
			this.dialLabel = new System.Windows.Forms.Label();
			this.dialTextBox = new System.Windows.Forms.TextBox();
			this.hardwareFlowLabel = new System.Windows.Forms.Label();
			this.hardwareFlowTextBox = new System.Windows.Forms.TextBox();
			this.errorCorrectionLabel = new System.Windows.Forms.Label();
			this.errorCorrectionTextBox = new System.Windows.Forms.TextBox();
			this.init3Label = new System.Windows.Forms.Label();
			this.init3TextBox = new System.Windows.Forms.TextBox();
			this.init2Label = new System.Windows.Forms.Label();
			this.init2TextBox = new System.Windows.Forms.TextBox();
			this.init1Label = new System.Windows.Forms.Label();
			this.init1TextBox = new System.Windows.Forms.TextBox();
			this.closeButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.pcModemGroupBox.SuspendLayout();
			this.pcModemHelpGroupBox.SuspendLayout();
			this.pcModemCommandsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// pcModemGroupBox
			// 
			this.pcModemGroupBox.Controls.Add(this.currentSetRadioButton);
			this.pcModemGroupBox.Controls.Add(this.defaultSetRadioButton);
			this.pcModemGroupBox.Controls.Add(this.pcModemHelpGroupBox);
			this.pcModemGroupBox.Controls.Add(this.pcModemCommandsGroupBox);
			this.pcModemGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pcModemGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.pcModemGroupBox.Location = new System.Drawing.Point(10, 5);
			this.pcModemGroupBox.Name = "pcModemGroupBox";
			this.pcModemGroupBox.Size = new System.Drawing.Size(390, 312);
			this.pcModemGroupBox.TabIndex = 0;
			this.pcModemGroupBox.TabStop = false;
			this.pcModemGroupBox.Text = "PC Modem Setup";
			// 
			// currentSetRadioButton
			// 
			this.currentSetRadioButton.AutoSize = true;
			this.currentSetRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.currentSetRadioButton.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.currentSetRadioButton.Location = new System.Drawing.Point(90, 54);
			this.currentSetRadioButton.Name = "currentSetRadioButton";
			this.currentSetRadioButton.Size = new System.Drawing.Size(66, 17);
			this.currentSetRadioButton.TabIndex = 0;
			this.currentSetRadioButton.Text = "Current";
			this.currentSetRadioButton.UseVisualStyleBackColor = true;
			this.currentSetRadioButton.CheckedChanged += new System.EventHandler(this.currentSetRadioButton_CheckedChanged);
			// 
			// defaultSetRadioButton
			// 
			this.defaultSetRadioButton.AutoSize = true;
			this.defaultSetRadioButton.Checked = true;
			this.defaultSetRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.defaultSetRadioButton.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.defaultSetRadioButton.Location = new System.Drawing.Point(10, 54);
			this.defaultSetRadioButton.Name = "defaultSetRadioButton";
			this.defaultSetRadioButton.Size = new System.Drawing.Size(66, 17);
			this.defaultSetRadioButton.TabIndex = 0;
			this.defaultSetRadioButton.TabStop = true;
			this.defaultSetRadioButton.Text = "Default";
			this.defaultSetRadioButton.UseVisualStyleBackColor = true;
			this.defaultSetRadioButton.CheckedChanged += new System.EventHandler(this.defaultSetRadioButton_CheckedChanged);
			// 
			// pcModemHelpGroupBox
			// 
			this.pcModemHelpGroupBox.Controls.Add(this.pcModemHelpTextBox);
			this.pcModemHelpGroupBox.Location = new System.Drawing.Point(10, 14);
			this.pcModemHelpGroupBox.Name = "pcModemHelpGroupBox";
			this.pcModemHelpGroupBox.Size = new System.Drawing.Size(370, 30);
			this.pcModemHelpGroupBox.TabIndex = 0;
			this.pcModemHelpGroupBox.TabStop = false;
			// 
			// pcModemHelpTextBox
			// 
			this.pcModemHelpTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pcModemHelpTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.pcModemHelpTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pcModemHelpTextBox.Location = new System.Drawing.Point(5, 10);
			this.pcModemHelpTextBox.Name = "pcModemHelpTextBox";
			this.pcModemHelpTextBox.Size = new System.Drawing.Size(360, 16);
			this.pcModemHelpTextBox.TabIndex = 0;
			this.pcModemHelpTextBox.Text = "";
			// 
			// pcModemCommandsGroupBox
			// 
			this.pcModemCommandsGroupBox.Controls.Add(this.hangupLabel);
			this.pcModemCommandsGroupBox.Controls.Add(this.hangupTextBox);
			this.pcModemCommandsGroupBox.Controls.Add(this.dialLabel);
			this.pcModemCommandsGroupBox.Controls.Add(this.dialTextBox);
			this.pcModemCommandsGroupBox.Controls.Add(this.hardwareFlowLabel);
			this.pcModemCommandsGroupBox.Controls.Add(this.hardwareFlowTextBox);
			this.pcModemCommandsGroupBox.Controls.Add(this.errorCorrectionLabel);
			this.pcModemCommandsGroupBox.Controls.Add(this.errorCorrectionTextBox);
			this.pcModemCommandsGroupBox.Controls.Add(this.init3Label);
			this.pcModemCommandsGroupBox.Controls.Add(this.init3TextBox);
			this.pcModemCommandsGroupBox.Controls.Add(this.init2Label);
			this.pcModemCommandsGroupBox.Controls.Add(this.init2TextBox);
			this.pcModemCommandsGroupBox.Controls.Add(this.init1Label);
			this.pcModemCommandsGroupBox.Controls.Add(this.init1TextBox);
			this.pcModemCommandsGroupBox.Location = new System.Drawing.Point(10, 74);
			this.pcModemCommandsGroupBox.Name = "pcModemCommandsGroupBox";
			this.pcModemCommandsGroupBox.Size = new System.Drawing.Size(370, 228);
			this.pcModemCommandsGroupBox.TabIndex = 0;
			this.pcModemCommandsGroupBox.TabStop = false;
			// 
			// hangupLabel
			// 
			this.hangupLabel.AutoSize = true;
			this.hangupLabel.Location = new System.Drawing.Point(46, 200);
			this.hangupLabel.Name = "hangupLabel";
			this.hangupLabel.Size = new System.Drawing.Size(55, 13);
			this.hangupLabel.TabIndex = 0;
			this.hangupLabel.Text = "Hang up";
			// 
			// hangupTextBox
			// 
			this.hangupTextBox.Location = new System.Drawing.Point(105, 197);
			this.hangupTextBox.Name = "hangupTextBox";
			this.hangupTextBox.Size = new System.Drawing.Size(250, 20);
			this.hangupTextBox.TabIndex = 0;
			// 
			// dialLabel
			// 
			this.dialLabel.AutoSize = true;
			this.dialLabel.Location = new System.Drawing.Point(72, 170);
			this.dialLabel.Name = "dialLabel";
			this.dialLabel.Size = new System.Drawing.Size(29, 13);
			this.dialLabel.TabIndex = 0;
			this.dialLabel.Text = "Dial";
			// 
			// dialTextBox
			// 
			this.dialTextBox.Location = new System.Drawing.Point(105, 167);
			this.dialTextBox.Name = "dialTextBox";
			this.dialTextBox.Size = new System.Drawing.Size(250, 20);
			this.dialTextBox.TabIndex = 0;
			// 
			// hardwareFlowLabel
			// 
			this.hardwareFlowLabel.AutoSize = true;
			this.hardwareFlowLabel.Location = new System.Drawing.Point(8, 140);
			this.hardwareFlowLabel.Name = "hardwareFlowLabel";
			this.hardwareFlowLabel.Size = new System.Drawing.Size(91, 13);
			this.hardwareFlowLabel.TabIndex = 0;
			this.hardwareFlowLabel.Text = "Hardware Flow";
			// 
			// hardwareFlowTextBox
			// 
			this.hardwareFlowTextBox.Location = new System.Drawing.Point(105, 137);
			this.hardwareFlowTextBox.Name = "hardwareFlowTextBox";
			this.hardwareFlowTextBox.Size = new System.Drawing.Size(250, 20);
			this.hardwareFlowTextBox.TabIndex = 0;
			// 
			// errorCorrectionLabel
			// 
			this.errorCorrectionLabel.AutoSize = true;
			this.errorCorrectionLabel.Location = new System.Drawing.Point(9, 110);
			this.errorCorrectionLabel.Name = "errorCorrectionLabel";
			this.errorCorrectionLabel.Size = new System.Drawing.Size(92, 13);
			this.errorCorrectionLabel.TabIndex = 0;
			this.errorCorrectionLabel.Text = "ErrorCorrection";
			// 
			// errorCorrectionTextBox
			// 
			this.errorCorrectionTextBox.Location = new System.Drawing.Point(105, 107);
			this.errorCorrectionTextBox.Name = "errorCorrectionTextBox";
			this.errorCorrectionTextBox.Size = new System.Drawing.Size(250, 20);
			this.errorCorrectionTextBox.TabIndex = 0;
			// 
			// init3Label
			// 
			this.init3Label.AutoSize = true;
			this.init3Label.Location = new System.Drawing.Point(57, 80);
			this.init3Label.Name = "init3Label";
			this.init3Label.Size = new System.Drawing.Size(44, 13);
			this.init3Label.TabIndex = 0;
			this.init3Label.Text = "Init #3";
			// 
			// init3TextBox
			// 
			this.init3TextBox.Location = new System.Drawing.Point(105, 77);
			this.init3TextBox.Name = "init3TextBox";
			this.init3TextBox.Size = new System.Drawing.Size(250, 20);
			this.init3TextBox.TabIndex = 0;
			// 
			// init2Label
			// 
			this.init2Label.AutoSize = true;
			this.init2Label.Location = new System.Drawing.Point(57, 50);
			this.init2Label.Name = "init2Label";
			this.init2Label.Size = new System.Drawing.Size(44, 13);
			this.init2Label.TabIndex = 0;
			this.init2Label.Text = "Init #2";
			// 
			// init2TextBox
			// 
			this.init2TextBox.Location = new System.Drawing.Point(105, 47);
			this.init2TextBox.Name = "init2TextBox";
			this.init2TextBox.Size = new System.Drawing.Size(250, 20);
			this.init2TextBox.TabIndex = 0;
			// 
			// init1Label
			// 
			this.init1Label.AutoSize = true;
			this.init1Label.Location = new System.Drawing.Point(57, 20);
			this.init1Label.Name = "init1Label";
			this.init1Label.Size = new System.Drawing.Size(44, 13);
			this.init1Label.TabIndex = 0;
			this.init1Label.Text = "Init #1";
			// 
			// init1TextBox
			// 
			this.init1TextBox.Location = new System.Drawing.Point(105, 17);
			this.init1TextBox.Name = "init1TextBox";
			this.init1TextBox.Size = new System.Drawing.Size(250, 20);
			this.init1TextBox.TabIndex = 0;
			// 
			// closeButton
			// 
			this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.closeButton.Location = new System.Drawing.Point(325, 326);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 0;
			this.closeButton.TabStop = false;
			this.closeButton.Text = "Close";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.saveButton.Location = new System.Drawing.Point(236, 326);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(75, 23);
			this.saveButton.TabIndex = 0;
			this.saveButton.TabStop = false;
			this.saveButton.Text = "Save";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// ModemPCWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(410, 358);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.pcModemGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ModemPCWizard";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PC Modem Setup Wizard";
			this.pcModemGroupBox.ResumeLayout(false);
			this.pcModemGroupBox.PerformLayout();
			this.pcModemHelpGroupBox.ResumeLayout(false);
			this.pcModemCommandsGroupBox.ResumeLayout(false);
			this.pcModemCommandsGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.GroupBox pcModemGroupBox;
		private System.Windows.Forms.GroupBox pcModemHelpGroupBox;
		private System.Windows.Forms.GroupBox pcModemCommandsGroupBox;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Label init1Label;
		private System.Windows.Forms.TextBox init1TextBox;
		private System.Windows.Forms.Label hardwareFlowLabel;
		private System.Windows.Forms.TextBox hardwareFlowTextBox;
		private System.Windows.Forms.Label errorCorrectionLabel;
		private System.Windows.Forms.TextBox errorCorrectionTextBox;
		private System.Windows.Forms.Label init3Label;
		private System.Windows.Forms.TextBox init3TextBox;
		private System.Windows.Forms.Label init2Label;
		private System.Windows.Forms.TextBox init2TextBox;
		private System.Windows.Forms.Label hangupLabel;
		private System.Windows.Forms.TextBox hangupTextBox;
		private System.Windows.Forms.Label dialLabel;
		private System.Windows.Forms.TextBox dialTextBox;
		private System.Windows.Forms.RadioButton currentSetRadioButton;
		private System.Windows.Forms.RadioButton defaultSetRadioButton;
		private ReadOnlyRichTextBox pcModemHelpTextBox;
	}
}
