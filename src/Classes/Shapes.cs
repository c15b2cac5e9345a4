using System.Drawing;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// Corner points of the simple shapes the painting code fills, fitted to a rectangle.
	/// </summary>
	public static class Shapes
	{
		/// <summary>
		/// Returns a triangle filling r whose tip points in the direction, at the middle of that
		/// side, with its base along the opposite side.
		/// </summary>
		public static Point[] GetTrianglePoints(Rectangle r, Direction direction)
		{
			int right	= r.Right - 1;
			int bottom	= r.Bottom - 1;
			int centerX	= r.Left + (r.Width - 1) / 2;
			int centerY	= r.Top + (r.Height - 1) / 2;

			switch (direction)
			{
				case Direction.Left:	return new Point[] { new Point(r.Left, centerY), new Point(right, r.Top), new Point(right, bottom) };
				case Direction.Up:		return new Point[] { new Point(centerX, r.Top), new Point(right, bottom), new Point(r.Left, bottom) };
				case Direction.Down:	return new Point[] { new Point(centerX, bottom), new Point(r.Left, r.Top), new Point(right, r.Top) };
				default:				return new Point[] { new Point(right, centerY), new Point(r.Left, bottom), new Point(r.Left, r.Top) };
			}
		}

		/// <summary>
		/// Returns a diamond touching the middle of each side of r; it looks the same in every
		/// direction.
		/// </summary>
		public static Point[] GetDiamondPoints(Rectangle r, Direction direction)
		{
			int right	= r.Right - 1;
			int bottom	= r.Bottom - 1;
			int centerX	= r.Left + (r.Width - 1) / 2;
			int centerY	= r.Top + (r.Height - 1) / 2;

			return new Point[] { new Point(centerX, r.Top), new Point(right, centerY), new Point(centerX, bottom), new Point(r.Left, centerY) };
		}
	}
}
