using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTra.Controls
{
	/// <summary>
	/// The dB scale between a pair of meter bars; its marks line up with the bars' ranges
	/// (BarsControl): top value at the top of the bars, last value at their foot.
	/// </summary>
	internal class MeterLabel : Control
	{
		public enum MeterLabelTypes { InputOutput, AGC, Compressor, Limit }

		/// <summary>
		/// The bars start this far below the top of the label and are this high.
		/// </summary>
		private const int BAR_TOP = 4;
		private const int BAR_HEIGHT = 146;

		private MeterLabelTypes meter_type;

		public MeterLabelTypes MeterType { get { return meter_type; } set { meter_type = value; } }

		public MeterLabel()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int[] marks;
			switch (MeterType)
			{
				case MeterLabelTypes.InputOutput: marks = new int[] { 0, -10, -20, -30, -40 }; break;
				case MeterLabelTypes.AGC: marks = new int[] { 20, 10, 0, -10, -20 }; break;
				default: marks = new int[] { 0, -5, -10, -15, -20 }; break;
			}
			using (Brush brush = new SolidBrush(ForeColor))
			using (Pen pen = new Pen(ForeColor))
			{
				for (int i = 0; i < marks.Length; i++)
				{
					int y = BAR_TOP + i * BAR_HEIGHT / (marks.Length - 1);
					e.Graphics.DrawLine(pen, 0, y, 3, y);
					e.Graphics.DrawLine(pen, Width - 4, y, Width - 1, y);
					string text = marks[i] > 0 ? "+" + marks[i] : marks[i].ToString();
					SizeF size = e.Graphics.MeasureString(text, Font);
					float top = Math.Max(0, Math.Min(Height - size.Height, y - size.Height / 2));
					e.Graphics.DrawString(text, Font, brush, (Width - size.Width) / 2, top);
				}
			}
		}
	}
}
