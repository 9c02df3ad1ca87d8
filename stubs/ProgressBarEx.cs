// Stand-in for the third-party ProgressBarEx control, which no package registry serves: a Control
// that paints the bar, its Text and the percentage. A Value past Maximum paints a full bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgressBarEx
{
	public class ProgressBarEx : Control
	{
		private int _value;
		private int _maximum = 100;

		public ProgressBarEx()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
		}

		public int Value { get { return _value; } set { _value = value; Invalidate(); } }
		public int Maximum { get { return _maximum; } set { _maximum = value; Invalidate(); } }
		public Color ProgressColor { get; set; } = Color.SkyBlue;
		public Color BackgroundColor { get; set; } = Color.White;
		public bool Border { get; set; }
		public Image Image { get; set; }
		public bool RoundedCorners { get; set; }
		public bool ShowPercentage { get; set; }
		public bool ShowText { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			int percent = _maximum > 0 ? Math.Max(0, Math.Min(100, (int)(100L * _value / _maximum))) : 0;
			Rectangle r = ClientRectangle;
			using (Brush back = new SolidBrush(BackgroundColor))
				e.Graphics.FillRectangle(back, r);
			using (Brush bar = new SolidBrush(ProgressColor))
				e.Graphics.FillRectangle(bar, 0, 0, r.Width * percent / 100, r.Height);
			if (Image != null)
				e.Graphics.DrawImage(Image, 0, (r.Height - Image.Height) / 2);
			if (Border)
				ControlPaint.DrawBorder(e.Graphics, r, ForeColor, ButtonBorderStyle.Solid);
			string s = (ShowText ? Text : "") + (ShowPercentage ? " " + percent + " %" : "");
			TextRenderer.DrawText(e.Graphics, s.Trim(), Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
