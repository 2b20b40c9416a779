// Stand-in for the gLabel control (a glowing label), which cannot be had here: only the members the
// designers call. It paints its text in ForeColor and, with GlowState on, a glow of width Glow in
// GlowColor behind it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace gLabel
{
	public class cBlendItems
	{
		public Color[] iColor = new Color[] { Color.White, Color.White };
		public float[] iPoint = new float[] { 0F, 1F };
	}

	public class gLabel : Label
	{
		public cBlendItems ForeColorBlend { get; set; } = new cBlendItems();
		public int Glow { get; set; } = 8;
		public Color GlowColor { get; set; } = Color.White;
		public bool GlowState { get; set; } = true;

		protected override void OnPaint(PaintEventArgs e)
		{
			using (StringFormat format = new StringFormat())
			{
				int column = (int)Math.Log((int)TextAlign, 2);
				format.Alignment = (StringAlignment)(column % 4);
				format.LineAlignment = (StringAlignment)(column / 4);
				RectangleF area = ClientRectangle;
				if (GlowState && Glow > 0)
				{
					int radius = (Glow + 2) / 3;
					using (Brush glow = new SolidBrush(Color.FromArgb(256 / (Glow + 2), GlowColor)))
					{
						for (int dx = -radius; dx <= radius; dx++)
						{
							for (int dy = -radius; dy <= radius; dy++)
							{
								e.Graphics.DrawString(Text, Font, glow, new RectangleF(area.X + dx, area.Y + dy, area.Width, area.Height), format);
							}
						}
					}
				}
				using (Brush text = new SolidBrush(ForeColor))
				{
					e.Graphics.DrawString(Text, Font, text, area, format);
				}
			}
		}
	}
}
