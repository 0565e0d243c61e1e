using System.Windows.Forms;

namespace EvnoTra.Controls
{
	/// <summary>
	/// A RichTextBox for help and message text: the program sets its text, the user cannot edit it.
	/// </summary>
	internal class ReadOnlyRichTextBox : RichTextBox
	{
		public ReadOnlyRichTextBox()
		{
			ReadOnly = true;
		}
	}
}
