using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace EvnoTra.Controls
{
	/// <summary>
	/// The scale above a horizontal track bar: Ticks marks spread from XPositionFirst to
	/// XPositionLast, each (or, with HalfTickMarks, every other one) labelled with its value from
	/// MinimumValue to MaximumValue; ActualMinimum is printed in place of the first value. The
	/// easy-mode types print a word at each end instead of numbers.
	/// </summary>
	internal class HSliderLabel : Control
	{
		public enum LabelTypes { Numbered, HighPass, CaptureRange, Correction, CorrectionSpeed, Loudness }
		public enum TickTypes { AllTickMarks, HalfTickMarks }

		/// <summary>
		/// A track bar's thumb centre sits this far right of the position given for it.
		/// </summary>
		private const int THUMB_OFFSET = 13;

		/// <summary>
		/// How far the form's font scaling has stretched the control and its track bar.
		/// </summary>
		private float scale = 1;

		private LabelTypes label_type;
		private TickTypes tick_type;
		private string actual_minimum;
		private int minimum_value;
		private int maximum_value;
		private int ticks;
		private int x_position_first;
		private int x_position_last;
		private int y_position;

		public LabelTypes LabelType { get { return label_type; } set { label_type = value; } }
		public TickTypes TickType { get { return tick_type; } set { tick_type = value; } }
		public string ActualMinimum { get { return actual_minimum; } set { actual_minimum = value; } }
		public int MinimumValue { get { return minimum_value; } set { minimum_value = value; } }
		public int MaximumValue { get { return maximum_value; } set { maximum_value = value; } }
		public int Ticks { get { return ticks; } set { ticks = value; } }
		public int XPositionFirst { get { return x_position_first; } set { x_position_first = value; } }
		public int XPositionLast { get { return x_position_last; } set { x_position_last = value; } }
		public int YPosition { get { return y_position; } set { y_position = value; } }

		public HSliderLabel()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// The text of tick i of a scale: a word at the ends for the named types, otherwise the
		/// value (blank where HalfTickMarks skips a label).
		/// </summary>
		internal static string TickText(string[] names, bool half, int first, int last, int ticks, int i)
		{
			if (names != null)
			{
				return i == 0 ? names[0] : (i == ticks - 1 ? names[1] : string.Empty);
			}
			if (half && i % 2 != 0)
			{
				return string.Empty;
			}
			double value = first + (double)i * (last - first) / (ticks - 1);
			return value.ToString("0.##", CultureInfo.InvariantCulture);
		}

		private string[] Names()
		{
			switch (LabelType)
			{
				case LabelTypes.CaptureRange: return new string[] { "Narrow", "Wide" };
				case LabelTypes.Correction: return new string[] { "Less", "More" };
				case LabelTypes.CorrectionSpeed: return new string[] { "Slow", "Fast" };
				case LabelTypes.Loudness: return new string[] { "Soft", "Loud" };
				default: return null;
			}
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			scale *= factor.Width;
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
				string[] names = Names();
				for (int i = 0; i < Ticks; i++)
				{
					int x = (int)((XPositionFirst + i * (XPositionLast - XPositionFirst) / (Ticks - 1) + THUMB_OFFSET) * scale);
					e.Graphics.DrawLine(pen, x, Height - 4, x, Height - 1);
					string text = TickText(names, TickType == TickTypes.HalfTickMarks, MinimumValue, MaximumValue, Ticks, i);
					if (i == 0 && names == null && !string.IsNullOrEmpty(ActualMinimum))
					{
						text = ActualMinimum;
					}
					float width = e.Graphics.MeasureString(text, Font).Width;
					float left = Math.Max(0, Math.Min(Width - width, x - width / 2));
					e.Graphics.DrawString(text, Font, brush, left, YPosition);
				}
			}
		}
	}
}
