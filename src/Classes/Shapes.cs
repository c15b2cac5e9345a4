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
		/// Returns the triangle that opens towards direction: its base lies along that side of r
		/// and its tip is at the middle of the opposite side, as a valve's ports meet at its
		/// centre. Left gives the base's top, the tip, the base's bottom; Right the tip, the
		/// base's bottom, the base's top; Down the base's left, the tip, the base's right; Up the
		/// base's right, the tip, the base's left.
		/// </summary>
		public static Point[] GetTrianglePoints(Rectangle r, Direction direction)
		{
			int right	= r.Right - 1;
			int bottom	= r.Bottom - 1;
			int cx		= r.Left + r.Width / 2;
			int cy		= r.Top + r.Height / 2;

			switch (direction)
			{
				case Direction.Left:	return new Point[] { new Point(r.Left, r.Top), new Point(right, cy), new Point(r.Left, bottom) };
				case Direction.Right:	return new Point[] { new Point(r.Left, cy), new Point(right, bottom), new Point(right, r.Top) };
				case Direction.Down:	return new Point[] { new Point(r.Left, bottom), new Point(cx, r.Top), new Point(right, bottom) };
				default:				return new Point[] { new Point(right, r.Top), new Point(cx, bottom), new Point(r.Left, r.Top) };
			}
		}

		/// <summary>
		/// Returns the triangle that points towards direction, its tip at the middle of that side
		/// of r, as a flow marker points the way it moves: the triangle that opens the other way.
		/// </summary>
		public static Point[] GetArrowPoints(Rectangle r, Direction direction)
		{
			switch (direction)
			{
				case Direction.Left:	return GetTrianglePoints(r, Direction.Right);
				case Direction.Right:	return GetTrianglePoints(r, Direction.Left);
				case Direction.Down:	return GetTrianglePoints(r, Direction.Up);
				default:				return GetTrianglePoints(r, Direction.Down);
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
