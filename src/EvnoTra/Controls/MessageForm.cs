/*
 * Builds a fixed-size dialog holding a system icon, the message in a read-only rich text box, and
 * one or two buttons placed from the right edge. The text is filled in last, after all controls
 * exist, so a failed RTF load only disposes a fully built form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvnoTra.Utils;

namespace EvnoTra.Controls
{
	/// <summary>
	/// A message box for plain text or RTF. The first button returns DialogResult.OK, the second
	/// (Cancel, Later) DialogResult.Cancel. RTF that cannot be read leaves the form disposed, which
	/// every caller checks before showing it.
	/// </summary>
	internal class MessageForm : Form
	{
		public MessageForm(MessageType type, string message, string title, ButtonType buttons, IconType icon)
		{
			Text = title;
			ClientSize = new Size(400, 180);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			PictureBox picture = new PictureBox();
			picture.Location = new Point(12, 12);
			picture.Size = new Size(32, 32);
			// Any icon type other than Question or Warning shows the exclamation icon.
			picture.Image = (icon == IconType.Question ? SystemIcons.Question
				: icon == IconType.Warning ? SystemIcons.Warning : SystemIcons.Exclamation).ToBitmap();

			ReadOnlyRichTextBox text = new ReadOnlyRichTextBox();
			text.Location = new Point(56, 12);
			text.Size = new Size(332, 120);
			text.BorderStyle = BorderStyle.None;
			text.BackColor = SystemColors.Control;
			text.TabStop = false;
			Controls.Add(picture);
			Controls.Add(text);

			string[] names;
			switch (buttons)
			{
				case ButtonType.Close: names = new string[] { "Close" }; break;
				case ButtonType.Next: names = new string[] { "Next" }; break;
				case ButtonType.OKLater: names = new string[] { "OK", "Later" }; break;
				case ButtonType.OKCancel: names = new string[] { "OK", "Cancel" }; break;
				default: names = new string[] { "OK" }; break;
			}
			for (int i = 0; i < names.Length; i++)
			{
				Button button = new Button();
				button.Text = names[i];
				button.Size = new Size(80, 25);
				// Buttons are placed 92 pixels apart and aligned to the right; with two buttons on
				// the 400-wide form, the first is at x 216 and the second at x 308.
				button.Location = new Point(ClientSize.Width - 92 * (names.Length - i), 143);
				button.DialogResult = i == 0 ? DialogResult.OK : DialogResult.Cancel;
				Controls.Add(button);
				if (i == 0)
				{
					AcceptButton = button;
				}
				// Ends as the last button, so Escape returns Cancel when there are two buttons and
				// OK when there is one.
				CancelButton = button;
			}

			try
			{
				if (type == MessageType.RichText)
				{
					text.Rtf = message;
				}
				else
				{
					text.Text = message;
				}
			}
			catch (ArgumentException)
			{
				// Only ArgumentException is caught here; any other exception reaches the caller.
				Dispose();
			}
		}
	}
}
