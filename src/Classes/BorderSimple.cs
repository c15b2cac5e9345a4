using System.Drawing;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// Draws a one pixel border around a rectangle, shaded from a colour.
	/// </summary>
	public static class BorderSimple
	{
		/// <summary>
		/// Draws the border on the pixels just outside r: Raised lights the top and left edges
		/// and shades the bottom and right ones, Lowered the other way round.
		/// </summary>
		public static void Draw(PaintArgs p, Rectangle r, BorderStyleSimple style, Color color)
		{
			Color lit		= iColors.Lighten3(color);
			Color shaded	= iColors.Darken2(color);

			if (style == BorderStyleSimple.Lowered)
			{
				lit		= shaded;
				shaded	= iColors.Lighten3(color);
			}

			p.Graphics.FillRectangle(p.Graphics.Brush(lit), r.Left - 1, r.Top - 1, r.Width + 1, 1);
			p.Graphics.FillRectangle(p.Graphics.Brush(lit), r.Left - 1, r.Top - 1, 1, r.Height + 1);
			p.Graphics.FillRectangle(p.Graphics.Brush(shaded), r.Left - 1, r.Bottom, r.Width + 2, 1);
			p.Graphics.FillRectangle(p.Graphics.Brush(shaded), r.Right, r.Top - 1, 1, r.Height + 1);
		}
	}
}
