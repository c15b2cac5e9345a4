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

		/// <summary>
		/// Draws the string in the rectangle, laid out by the format.
		/// </summary>
		public void DrawString(string text, Font font, Brush brush, Rectangle rectangle, DrawStringFormat format)
		{
			m_Graphics.DrawString(text, font, brush, rectangle, format.StringFormat);
		}

		/// <summary>
		/// Draws a dotted focus rectangle that shows on the back colour.
		/// </summary>
		public void DrawFocusRectangle(Rectangle rectangle, Color backColor)
		{
			System.Windows.Forms.ControlPaint.DrawFocusRectangle(m_Graphics, rectangle, SystemColors.ControlText, backColor);
		}

		#endregion
	}
}
