using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTra.Controls
{
	/// <summary>
	/// The scale beside a vertical track bar: Ticks marks from YPositionFirst (MaximumValue, the
	/// top of the bar) down to YPositionLast (MinimumValue), labelled as HSliderLabel does.
	/// </summary>
	internal class VSliderLabel : Control
	{
		public enum LabelTypes { Numbered, AgcSlope }
		public enum TickTypes { AllTickMarks, HalfTickMarks }

		/// <summary>
		/// How far the form's font scaling has stretched the control and its track bar.
		/// </summary>
		private float scale = 1;

		private LabelTypes label_type;
		private TickTypes tick_type;
		private int minimum_value;
		private int maximum_value;
		private int ticks;
		private int y_position_first;
		private int y_position_last;

		public LabelTypes LabelType { get { return label_type; } set { label_type = value; } }
		public TickTypes TickType { get { return tick_type; } set { tick_type = value; } }
		public int MinimumValue { get { return minimum_value; } set { minimum_value = value; } }
		public int MaximumValue { get { return maximum_value; } set { maximum_value = value; } }
		public int Ticks { get { return ticks; } set { ticks = value; } }
		public int YPositionFirst { get { return y_position_first; } set { y_position_first = value; } }
		public int YPositionLast { get { return y_position_last; } set { y_position_last = value; } }

		public VSliderLabel()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			scale *= factor.Height;
			base.ScaleControl(factor, specified);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Ticks < 2)
			{
				return;
			}
			Color colour = Enabled ? ForeColor : SystemColors.GrayText;
			using (Brush brush = new SolidBrush(colour))
			using (Pen pen = new Pen(colour))
			{
				for (int i = 0; i < Ticks; i++)
				{
					// Tick 0 is the top, which is the maximum; the text's middle is on the tick.
					int y = (int)((YPositionFirst + i * (YPositionLast - YPositionFirst) / (Ticks - 1)) * scale);
					int mid = y + Font.Height / 2;
					e.Graphics.DrawLine(pen, Width - 4, mid, Width - 1, mid);
					string text = HSliderLabel.TickText(null, TickType == TickTypes.HalfTickMarks, MaximumValue, MinimumValue, Ticks, i);
					float width = e.Graphics.MeasureString(text, Font).Width;
					e.Graphics.DrawString(text, Font, brush, Math.Max(0, Width - 5 - width), y);
				}
			}
		}
	}
}
