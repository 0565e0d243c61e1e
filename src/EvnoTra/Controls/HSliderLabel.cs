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

		public LabelTypes LabelType { get; set; }
		public TickTypes TickType { get; set; }
		public string ActualMinimum { get; set; }
		public int MinimumValue { get; set; }
		public int MaximumValue { get; set; }
		public int Ticks { get; set; }
		public int XPositionFirst { get; set; }
		public int XPositionLast { get; set; }
		public int YPosition { get; set; }

		public HSliderLabel()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// The text of tick i of a scale: a word at the ends for the named types, otherwise the
		/// value (blank where HalfTickMarks skips a label).
		/// </summary>
		internal static string TickText(string[] names, bool half, int min, int max, int ticks, int i)
		{
			if (names != null)
			{
				return i == 0 ? names[0] : (i == ticks - 1 ? names[1] : string.Empty);
			}
			if (half && i % 2 != 0)
			{
				return string.Empty;
			}
			double value = min + (double)i * (max - min) / (ticks - 1);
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
