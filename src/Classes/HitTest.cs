using System.Drawing;
using System.Drawing.Drawing2D;

namespace Solvonex.Classes
{
	/// <summary>
	/// Hit tests of points against painted shapes.
	/// </summary>
	public static class HitTest
	{
		/// <summary>
		/// True when the point lies inside the polygon.
		/// </summary>
		public static bool Contains(Point point, Point[] polygon)
		{
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddPolygon(polygon);
				return path.IsVisible(point);
			}
		}
	}
}
