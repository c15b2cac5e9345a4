using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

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

		public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
		{
			m_Graphics.DrawLine(pen, x1, y1, x2, y2);
		}

		public void DrawEllipse(Pen pen, Rectangle rectangle)
		{
			m_Graphics.DrawEllipse(pen, rectangle);
		}

		public void SetClip(Rectangle rectangle)
		{
			m_Graphics.SetClip(rectangle);
		}

		/// <summary>
		/// Fills the path with a tube's shading across the rectangle: dark at both sides and
		/// bright at the share of the way given; reverse swaps dark and bright. A vertical tube
		/// is shaded from left to right, a horizontal one from top to bottom.
		/// </summary>
		public void FillTube3D(Rectangle rectangle, GraphicsPath path, Color dark, Color bright, Orientation orientation, float brightPosition, bool reverse)
		{
			if (rectangle.Width <= 0 || rectangle.Height <= 0)
				return;
			if (reverse)
			{
				Color swap	= dark;
				dark		= bright;
				bright		= swap;
			}

			float angle = (orientation == Orientation.Vertical) ? 0f : 90f;

			using (LinearGradientBrush brush = new LinearGradientBrush(rectangle, dark, dark, angle))
			{
				ColorBlend blend	= new ColorBlend();
				blend.Colors		= new Color[] { dark, bright, dark };
				blend.Positions		= new float[] { 0f, brightPosition, 1f };
				brush.InterpolationColors = blend;
				m_Graphics.FillPath(brush, path);
			}
		}

		/// <summary>
		/// Draws an upright tank in the rectangle: a shaded cylinder with a rounded top and bottom
		/// and the rim of its top. An empty colour draws it in the face colour.
		/// </summary>
		public void DrawTankBody(Color color, Rectangle rectangle)
		{
			if (rectangle.Width <= 1 || rectangle.Height <= 1)
				return;

			Color	face	= color.IsEmpty ? iColors.FaceColorFlat : color;
			int		cap		= Math.Max(1, Math.Min(rectangle.Width / 4, rectangle.Height / 4));
			Rectangle top	= new Rectangle(rectangle.Left, rectangle.Top, rectangle.Width - 1, cap * 2);

			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddArc(top, 180f, 180f);
				path.AddArc(rectangle.Left, rectangle.Bottom - 1 - cap * 2, rectangle.Width - 1, cap * 2, 0f, 180f);
				path.CloseFigure();
				FillTube3D(rectangle, path, iColors.Darken2(face), iColors.ToBright(face), Orientation.Vertical, .25f, false);
			}
			DrawEllipse(Pen(iColors.Darken1(face)), top);
		}

		#endregion
	}
}
