using System.Windows.Forms;

namespace EvnoTra.Controls
{
	/// <summary>
	/// Scrolls a rich text box back to its start, e.g. after new help text was loaded into it.
	/// </summary>
	internal class AutoScroll
	{
		public void ScrollToRtbTop(RichTextBox rtb)
		{
			rtb.SelectionStart = 0;
			rtb.ScrollToCaret();
		}
	}
}
