using System.Windows.Forms;
using System.Drawing;

namespace EvnoTra.Utils
{
	/// <summary>
	/// Builds tool tips that share one colour scheme. Each call creates a new ToolTip, and the
	/// field holds only the latest one.
	/// </summary>
	internal class MasterToolTip
	{
		private ToolTip tip = null;
		/// <summary>
		/// Return A Master Standard Tool Tip
		/// </summary>
		/// <returns></returns>
		public ToolTip StandardTip()
		{
			tip = new ToolTip();
			tip.ShowAlways = true;
			tip.BackColor = Color.FromArgb(246, 245, 246);
			tip.ForeColor = Color.FromArgb(31, 101, 47);
			// AutoPopDelay is in milliseconds, so tips stay up for 30 seconds.
			tip.AutoPopDelay = 30000;
			return tip;
		}
		/// <summary>
		/// Return A Bubble Style Master Tool Tip
		/// </summary>
		/// <returns></returns>
		public ToolTip BubbleTip(string tiptitle)
		{
			tip = new ToolTip();
			tip.ShowAlways = true;
			tip.IsBalloon = true;
			tip.BackColor = Color.FromArgb(246, 245, 246);
			tip.ForeColor = Color.FromArgb(31, 101, 47);
			// A null or empty title leaves the balloon without a title line.
			if (!string.IsNullOrEmpty(tiptitle))
			{
				tip.ToolTipTitle = tiptitle;
			}
			tip.AutoPopDelay = 30000;
			return tip;
		}
	}
}
