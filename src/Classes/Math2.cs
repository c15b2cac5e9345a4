using System;
using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// Small arithmetic of the painting and layout code.
	/// </summary>
	public static class Math2
	{
		/// <summary>
		/// Swaps the two values.
		/// </summary>
		public static void Switch(ref int a, ref int b)
		{
			int swap	= a;
			a			= b;
			b			= swap;
		}

		/// <summary>
		/// The row of a row-major index in a grid of colCount columns.
		/// </summary>
		public static int Row(int index, int colCount)
		{
			return index / colCount;
		}

		/// <summary>
		/// The column of a row-major index in a grid of colCount columns.
		/// </summary>
		public static int Col(int index, int colCount)
		{
			return index % colCount;
		}

		/// <summary>
		/// Returns the point at radius from center in the direction of angle.
		/// </summary>
		public static Point ToRotatedPoint(double angle, double radius, Point center)
		{
			double radians = Radians(angle);

			return new Point((int)Math.Round(center.X + radius * Math.Cos(radians)), (int)Math.Round(center.Y + radius * Math.Sin(radians)));
		}

		/// <summary>
		/// Returns the length of the diagonal of a width by height box.
		/// </summary>
		public static double Hypotenuse(double width, double height)
		{
			return Math.Sqrt(width * width + height * height);
		}

		/// <summary>
		/// Returns the angle brought into 0 to 360 (not including 360): -90 gives 270.
		/// </summary>
		public static double AngleNormalized(double angle)
		{
			angle = angle % 360;
			if (angle < 0)
				angle += 360;
			return angle;
		}

		/// <summary>
		/// Returns the angle in radians: 180 degrees gives pi.
		/// </summary>
		public static double Radians(double degrees)
		{
			return degrees * Math.PI / 180;
		}
	}
}
