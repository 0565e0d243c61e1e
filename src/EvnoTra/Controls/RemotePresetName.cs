/*
 * Asks for a preset name and sends it with Coms.RemoteAutoPrewrite once it passes local checks.
 * The text box limits input to 9 characters. Apply runs CheckName, and a failure goes to
 * DisplayError, which shows a warning and empties the box. When RemoteAutoPrewrite returns true
 * the dialog closes with OK; otherwise it stays open with the text still entered.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EvnoTra;
using EvnoTra.Connections;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
    internal class RemotePresetName : Form
    {
        private string too_short = "Preset name should be at least 4 characters in length.\nPlease try again.";
        private string bad_chars = "Preset name contains non-alphanumeric characters.\nPlease try again.";
        private IContainer components;
        private TextBox nameTextBox;
        private Label label1;
        private GroupBox nameGroupBox;
        private Button applyButton;
        private ReadOnlyRichTextBox instructionsTextBox;
        private MainForm form;
        private Coms coms;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }//fi
            base.Dispose(disposing);
        }//Dispose

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemotePresetName));
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nameGroupBox = new System.Windows.Forms.GroupBox();
            this.instructionsTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.applyButton = new System.Windows.Forms.Button();
            this.nameGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameTextBox
            // 
            this.nameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameTextBox.Location = new System.Drawing.Point(15, 95);
            this.nameTextBox.MaxLength = 9;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(90, 21);
            this.nameTextBox.TabIndex = 0;
            this.nameTextBox.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 181);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 0;
            // 
            // nameGroupBox
            // 
            this.nameGroupBox.Controls.Add(this.instructionsTextBox);
            this.nameGroupBox.Controls.Add(this.applyButton);
            this.nameGroupBox.Controls.Add(this.nameTextBox);
            this.nameGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.nameGroupBox.Location = new System.Drawing.Point(10, 5);
            this.nameGroupBox.Name = "nameGroupBox";
            this.nameGroupBox.Size = new System.Drawing.Size(200, 130);
            this.nameGroupBox.TabIndex = 0;
            this.nameGroupBox.TabStop = false;
            // 
            // instructionsTextBox
            // 
            this.instructionsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.instructionsTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.instructionsTextBox.Location = new System.Drawing.Point(6, 12);
            this.instructionsTextBox.Name = "instructionsTextBox";
            this.instructionsTextBox.Size = new System.Drawing.Size(180, 70);
            this.instructionsTextBox.TabIndex = 0;
            this.instructionsTextBox.Text = "";
            // 
            // applyButton
            // 
            this.applyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applyButton.Location = new System.Drawing.Point(115, 94);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(70, 23);
            this.applyButton.TabIndex = 1;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // RemotePresetName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 146);
            this.Controls.Add(this.nameGroupBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemotePresetName";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Preset Name";
            this.nameGroupBox.ResumeLayout(false);
            this.nameGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public RemotePresetName(MainForm form, Coms coms)
        {
            this.form = form;
            this.coms = coms;

            InitializeComponent();

            // Only the instructions box takes the skin colours; the other controls keep their
            // designer colours.
            if (Defaults.Instance.IsSkinned)
            {
                this.instructionsTextBox.BackColor = Defaults.Instance.SkinBackColor;
                this.instructionsTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            }

            // The alignment is set before SelectedText so the inserted instructions come out
            // centred.
            this.instructionsTextBox.SelectionAlignment = HorizontalAlignment.Center;
            this.instructionsTextBox.SelectedText = "Enter a name for the preset. Names can be up to 9 characters long.\n" + 
                "\nUse only alpha-numeric characters. Spaces are not allowed.";
            
        }//ctor

        private void applyButton_Click(object sender, EventArgs e)
        {
            // CheckName gives -1 for too short, 1 for a disallowed character and 0 for a valid
            // name; length is checked first, so "a!" reports too short.
            int check = CheckName(this.nameTextBox.Text);
            if (check == 1)
            {
                DisplayError(bad_chars);
                return;
            }
            if (check == -1)
            {
                DisplayError(too_short);
                return;
            }

            // A false result shows nothing, and the dialog simply stays open for another try.
            if (this.coms.RemoteAutoPrewrite(this.nameTextBox.Text))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            
        }//applyButton_Click

        private int CheckName(string name)
        {
            //check name length
            if (name.Length < 4)
            {
                return -1;
            }//fi
            //check name characters
            for (int idx = 0; idx < name.Length; idx++)
            {
                // Hyphens pass along with letters and digits; char.IsLetterOrDigit also accepts
                // non-ASCII letters and digits.
                if (!char.IsLetterOrDigit(name, idx) && (name[idx] != '-'))
                {
                    return 1;
                }
            }//rof
            return 0;
        }//CheckName

        private void DisplayError(string error)
        {
            MessageForm mf = new MessageForm(MessageType.Text, error, "Preset Name Error", ButtonType.OK, IconType.Warning);
            // If the message form is already disposed, the error goes to the main form's status
            // log instead of a dialog.
            if (!mf.Disposing && !mf.IsDisposed)
            {
                mf.ShowDialog();
                mf.Dispose();
            }
            else
            {
                this.form.blanketErrorReport("RemotePresetName.DisplayError Exception: Error loading MessageForm [Message: " + error + "]", ErrorType.StatusLog);
            }//fi
            // The box is cleared in both branches, so the user always retypes the name.
            this.nameTextBox.Clear();
        }//DisplayError

    }//class RemotePresetName
}//namespace
