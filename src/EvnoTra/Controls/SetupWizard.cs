using System;
using System.Drawing;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
	/// <summary>
	/// First-run choice between easy and expert mode. Shows the setup introduction and the text of
	/// the mode picked; the mode given is picked at the start. Finish stores the choice in
	/// Defaults.WizardIsEasy; closing the window any other way stores expert (false).
	/// </summary>
	internal class SetupWizard : Form
	{
		private WizardHelpText help = new WizardHelpText();
		private ReadOnlyRichTextBox modeText = new ReadOnlyRichTextBox();
		private RadioButton easyRadioButton = new RadioButton();
		private RadioButton expertRadioButton = new RadioButton();

		public SetupWizard(MainForm form, Coms coms, ModeType mode)
		{
			try
			{
				help.LoadFiles(WizardType.Setup);
			}
			catch (Exception ex)
			{
				// The texts keep their error message; the choice still works.
				form.blanketErrorReport("SetupWizard Exception [" + ex.GetType().Name + "][" + ex.Message + "] Error loading help files", ErrorType.StatusLog);
			}

			Text = "Setup Wizard";
			ClientSize = new Size(420, 330);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;

			ReadOnlyRichTextBox introText = new ReadOnlyRichTextBox();
			introText.Location = new Point(12, 12);
			introText.Size = new Size(396, 110);
			introText.Rtf = help.SetupIntro;

			easyRadioButton.Text = "Easy Mode";
			easyRadioButton.Location = new Point(12, 132);
			easyRadioButton.Size = new Size(120, 20);
			expertRadioButton.Text = "Expert Mode";
			expertRadioButton.Location = new Point(150, 132);
			expertRadioButton.Size = new Size(120, 20);
			easyRadioButton.CheckedChanged += new EventHandler(mode_CheckedChanged);
			expertRadioButton.CheckedChanged += new EventHandler(mode_CheckedChanged);

			modeText.Location = new Point(12, 160);
			modeText.Size = new Size(396, 120);

			Button finishButton = new Button();
			finishButton.Text = "Finish";
			finishButton.Size = new Size(80, 25);
			finishButton.Location = new Point(328, 293);
			finishButton.DialogResult = DialogResult.OK;
			AcceptButton = finishButton;

			Controls.AddRange(new Control[] { introText, easyRadioButton, expertRadioButton, modeText, finishButton });

			if (mode == ModeType.Easy)
			{
				easyRadioButton.Checked = true;
			}
			else
			{
				expertRadioButton.Checked = true;
			}
			FormClosed += new FormClosedEventHandler(SetupWizard_FormClosed);
		}

		private void mode_CheckedChanged(object sender, EventArgs e)
		{
			modeText.Rtf = easyRadioButton.Checked ? help.SetupEasy : help.SetupExpert;
		}

		private void SetupWizard_FormClosed(object sender, FormClosedEventArgs e)
		{
			Defaults.Instance.WizardIsEasy = DialogResult == DialogResult.OK && easyRadioButton.Checked;
		}
	}
}
