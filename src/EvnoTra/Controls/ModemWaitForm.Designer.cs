using System.Windows.Forms;

namespace EvnoTra.Controls
{
	partial class ModemWaitForm
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModemWaitForm));
			this.waitOuterGroupBox = new System.Windows.Forms.GroupBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.waitPictureBox = new System.Windows.Forms.PictureBox();
			this.waitInnerGroupBox = new System.Windows.Forms.GroupBox();
			this.waitTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
			this.waitOuterGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).BeginInit();
			this.waitInnerGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// waitOuterGroupBox
			// 
			this.waitOuterGroupBox.BackColor = System.Drawing.SystemColors.Control;
			this.waitOuterGroupBox.Controls.Add(this.cancelButton);
			this.waitOuterGroupBox.Controls.Add(this.waitPictureBox);
			this.waitOuterGroupBox.Controls.Add(this.waitInnerGroupBox);
			this.waitOuterGroupBox.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.waitOuterGroupBox.Location = new System.Drawing.Point(6, 1);
			this.waitOuterGroupBox.Name = "waitOuterGroupBox";
			this.waitOuterGroupBox.Size = new System.Drawing.Size(276, 205);
			this.waitOuterGroupBox.TabIndex = 0;
			this.waitOuterGroupBox.TabStop = false;
			// 
			// cancelButton
			// 
			this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cancelButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cancelButton.Location = new System.Drawing.Point(192, 172);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(74, 23);
			this.cancelButton.TabIndex = 0;
			this.cancelButton.TabStop = false;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// waitPictureBox
			// 
			this.waitPictureBox.Location = new System.Drawing.Point(10, 15);
			this.waitPictureBox.Name = "waitPictureBox";
			this.waitPictureBox.Size = new System.Drawing.Size(40, 40);
			this.waitPictureBox.TabIndex = 4;
			this.waitPictureBox.TabStop = false;
			// 
			// waitInnerGroupBox
			// 
			this.waitInnerGroupBox.BackColor = System.Drawing.SystemColors.Control;
			this.waitInnerGroupBox.Controls.Add(this.waitTextBox);
			this.waitInnerGroupBox.Location = new System.Drawing.Point(60, 10);
			this.waitInnerGroupBox.Name = "waitInnerGroupBox";
			this.waitInnerGroupBox.Size = new System.Drawing.Size(206, 152);
			this.waitInnerGroupBox.TabIndex = 0;
			this.waitInnerGroupBox.TabStop = false;
			// 
			// waitTextBox
			// 
			this.waitTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.waitTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.waitTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.waitTextBox.Location = new System.Drawing.Point(6, 12);
			this.waitTextBox.Name = "waitTextBox";
			this.waitTextBox.Size = new System.Drawing.Size(194, 134);
			this.waitTextBox.TabIndex = 0;
			this.waitTextBox.Text = "";
			// 
			// ModemWaitForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(288, 213);
			this.ControlBox = false;
			this.Controls.Add(this.waitOuterGroupBox);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ModemWaitForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Please Wait";
			this.Shown += new System.EventHandler(this.ModemWaitForm_Shown);
			this.waitOuterGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).EndInit();
			this.waitInnerGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.GroupBox waitOuterGroupBox;
		private System.Windows.Forms.GroupBox waitInnerGroupBox;
		private System.Windows.Forms.PictureBox waitPictureBox;
		private System.Windows.Forms.Button cancelButton;
		private ReadOnlyRichTextBox waitTextBox;
	}
}
