using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Solvonex.Classes
{
	/// <summary>
	/// Wraps a Graphics for the painting code: pens and brushes are asked for by colour and kept
	/// for the life of the wrapper.
	/// </summary>
	public class GraphicsAPI
	{
		#region Member Variables

		private Graphics						m_Graphics;
		private Dictionary<Color, Pen>			m_Pens		= new Dictionary<Color, Pen>();
		private Dictionary<Color, SolidBrush>	m_Brushes	= new Dictionary<Color, SolidBrush>();

		#endregion

		public GraphicsAPI(Graphics graphics)
		{
			m_Graphics = graphics;
		}

		#region Properties

		/// <summary>
		/// The wrapped Graphics.
		/// </summary>
		public Graphics Graphics
		{
			get { return m_Graphics; }
		}

		public SmoothingMode SmoothingMode
		{
			get { return m_Graphics.SmoothingMode; }
			set { m_Graphics.SmoothingMode = value; }
		}

		#endregion

		#region Pens and Brushes

		/// <summary>
		/// Returns a one pixel pen of the colour.
		/// </summary>
		public Pen Pen(Color color)
		{
			Pen pen;

			if (!m_Pens.TryGetValue(color, out pen))
			{
				pen = new Pen(color);
				m_Pens.Add(color, pen);
			}
			return pen;
		}

		/// <summary>
		/// Returns a solid brush of the colour.
		/// </summary>
		public Brush Brush(Color color)
		{
			SolidBrush brush;

			if (!m_Brushes.TryGetValue(color, out brush))
			{
				brush = new SolidBrush(color);
				m_Brushes.Add(color, brush);
			}
			return brush;
		}

		#endregion

		#region Drawing

		public void DrawLine(Pen pen, Point p1, Point p2)
		{
			m_Graphics.DrawLine(pen, p1, p2);
		}

		public void FillPolygon(Brush brush, Point[] points)
		{
			m_Graphics.FillPolygon(brush, points);
		}

		public void FillRectangle(Brush brush, Rectangle rectangle)
		{
			m_Graphics.FillRectangle(brush, rectangle);
		}

		#endregion

		#region Text, Images and Dashed Lines

		/// <summary>
		/// Returns a pen of the colour drawing dashes and gaps of the given lengths, in pen widths.
		/// </summary>
		public Pen Pen(Color color, DashStyle style, float dash, float space)
		{
			Pen pen = new Pen(color);

			pen.DashStyle = style;
			if (style == DashStyle.Custom)
				pen.DashPattern = new float[] { dash, space };
			return pen;
		}

		public void FillRectangle(Brush brush, int x, int y, int width, int height)
		{
			m_Graphics.FillRectangle(brush, x, y, width, height);
		}

		public void DrawRectangle(Pen pen, Rectangle rectangle)
		{
			m_Graphics.DrawRectangle(pen, rectangle);
		}

		public SizeF MeasureString(string text, Font font)
		{
			return m_Graphics.MeasureString(text, font);
		}

		/// <summary>
		/// Draws the image into the rectangle, scaled to it; the image's transparent pixels leave
		/// what is below.
		/// </summary>
		public void DrawImageTransparent(Image image, Rectangle rectangle)
		{
			m_Graphics.DrawImage(image, rectangle);
		}

		#endregion
	}
}
