using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using WelroTo;

namespace EvnoTra.Controls
{
	/// <summary>
	/// One meter bar. Each level is a field of the unit's meter line in dB ("-12", "+0").
	/// Input/output run from 0 (top) to -40, filled from the foot; AGC from +20 to -20, filled
	/// from the 0 dB line; compressor and limiter from 0 to -20, filled down from the top (gain
	/// reduction). The scales match MeterLabel. A gated bar is grey; a limiter bar that is off is
	/// blank. The bar repaints on each level it is given, so its rate is the meter speed.
	/// </summary>
	internal class BarsControl : Control
	{
		public enum BarTypes { Input, Output, AGC, Compressor, Limit }

		private BarTypes bar_type;
		private double level = double.NaN;
		private bool gated;
		private bool bar_off;
		private int meter_speed;

		public BarsControl(MainForm form, string name)
		{
			Name = name;
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw, true);
		}

		public BarTypes BarType { set { bar_type = value; Invalidate(); } }
		/// <summary>
		/// Frames per second (25, 17, 12 or 3) of the meter lines.
		/// </summary>
		public int MeterSpeed { get { return meter_speed; } set { meter_speed = value; } }
		public bool IsGated { set { if (gated != value) { gated = value; Invalidate(); } } }
		public bool LimiterBarOff { set { if (bar_off != value) { bar_off = value; Invalidate(); } } }
		public string InputLevel { set { SetLevel(value); } }
		public string OutputLevel { set { SetLevel(value); } }
		public string AgcLevel { set { SetLevel(value); } }
		public string CompressorLevel { set { SetLevel(value); } }
		public string LimitLevel { set { SetLevel(value); } }

		/// <summary>
		/// A field that is not a number leaves the bar as it was.
		/// </summary>
		private void SetLevel(string value)
		{
			double parsed;
			if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
			{
				level = parsed;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(BackColor);
			if (bar_off || double.IsNaN(level))
			{
				return;
			}
			double top = 0, bottom = -20, start = 0;
			Color colour = Color.Red;
			switch (bar_type)
			{
				case BarTypes.Input:
				case BarTypes.Output: bottom = -40; start = -40; colour = Color.LimeGreen; break;
				case BarTypes.AGC: top = 20; colour = Color.Gold; break;
				case BarTypes.Compressor: colour = Color.Orange; break;
			}
			if (gated)
			{
				colour = Color.Gray;
			}
			// The bar may be taller than the panel that shows it; the scale fits what is seen.
			int height = Parent != null ? Math.Min(Height, Parent.ClientSize.Height) : Height;
			int y1 = Y(level, top, bottom, height);
			int y2 = Y(start, top, bottom, height);
			using (Brush brush = new SolidBrush(colour))
			{
				e.Graphics.FillRectangle(brush, 0, Math.Min(y1, y2), Width, Math.Abs(y2 - y1));
			}
		}

		private static int Y(double value, double top, double bottom, int height)
		{
			value = Math.Max(bottom, Math.Min(top, value));
			return (int)Math.Round((top - value) / (top - bottom) * height);
		}
	}
}
