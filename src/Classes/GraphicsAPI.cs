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
		private Dictionary<Color, Pen>			m_Pens			= new Dictionary<Color, Pen>();
		private Dictionary<Color, SolidBrush>	m_Brushes		= new Dictionary<Color, SolidBrush>();
		private Dictionary<string, Pen>			m_StyledPens	= new Dictionary<string, Pen>();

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

		/// <summary>
		/// Returns a pen of the colour and width.
		/// </summary>
		public Pen Pen(Color color, float width)
		{
			Pen		pen;
			string	key = color.ToArgb() + "/" + width;

			if (!m_StyledPens.TryGetValue(key, out pen))
			{
				pen = new Pen(color, width);
				m_StyledPens.Add(key, pen);
			}
			return pen;
		}

		/// <summary>
		/// Returns a one pixel dashed pen of the colour; a Custom style draws dashes of dashLength
		/// pixels with gaps of spaceLength pixels.
		/// </summary>
		public Pen Pen(Color color, DashStyle style, int dashLength, int spaceLength)
		{
			Pen		pen;
			string	key = color.ToArgb() + "/" + style + "/" + dashLength + "/" + spaceLength;

			if (!m_StyledPens.TryGetValue(key, out pen))
			{
				pen = new Pen(color);
				pen.DashStyle = style;
				if (style == DashStyle.Custom)
					pen.DashPattern = new float[] { dashLength, spaceLength };
				m_StyledPens.Add(key, pen);
			}
			return pen;
		}

		#endregion

		#region Drawing

		public void DrawLine(Pen pen, Point p1, Point p2)
		{
			m_Graphics.DrawLine(pen, p1, p2);
		}

		public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
		{
			m_Graphics.DrawLine(pen, x1, y1, x2, y2);
		}

		public void DrawRectangle(Pen pen, Rectangle rectangle)
		{
			m_Graphics.DrawRectangle(pen, rectangle);
		}

		public void DrawEllipse(Pen pen, Rectangle rectangle)
		{
			m_Graphics.DrawEllipse(pen, rectangle);
		}

		public void FillRectangle(Brush brush, Rectangle rectangle)
		{
			m_Graphics.FillRectangle(brush, rectangle);
		}

		public void FillRectangle(Brush brush, int x, int y, int width, int height)
		{
			m_Graphics.FillRectangle(brush, x, y, width, height);
		}

		public void FillEllipse(Brush brush, Rectangle rectangle)
		{
			m_Graphics.FillEllipse(brush, rectangle);
		}

		public void FillPie(Brush brush, Rectangle rectangle, float startAngle, float sweepAngle)
		{
			m_Graphics.FillPie(brush, rectangle, startAngle, sweepAngle);
		}

		public void FillPolygon(Brush brush, Point[] points)
		{
			m_Graphics.FillPolygon(brush, points);
		}

		public void FillPath(Brush brush, GraphicsPath path)
		{
			m_Graphics.FillPath(brush, path);
		}

		public void SetClip(Rectangle rectangle)
		{
			m_Graphics.SetClip(rectangle);
		}

		#endregion

		#region Images

		/// <summary>
		/// Draws the image into the rectangle, scaled to it; the image's transparent pixels leave
		/// what is below.
		/// </summary>
		public void DrawImageTransparent(Image image, Rectangle rectangle)
		{
			m_Graphics.DrawImage(image, rectangle);
		}

		/// <summary>
		/// Draws the bitmap stretched into the rectangle; its transparent pixels leave what is
		/// below.
		/// </summary>
		public void DrawBitmapTransparent(Bitmap bitmap, Rectangle rectangle)
		{
			DrawImageTransparent(bitmap, rectangle);
		}

		#endregion

		#region Shading

		/// <summary>
		/// Draws an upright tank in the rectangle: a shaded cylinder with a rounded top and bottom
		/// and the rim of its top. An empty colour draws it in the face colour.
		/// </summary>
		public void DrawTankBody(Color color, Rectangle rectangle)
		{
			if (rectangle.Width <= 1 || rectangle.Height <= 1)
				return;

			Color	face	= color.IsEmpty ? iColors.FaceColorFlat : color;
			int		cap		= System.Math.Max(1, System.Math.Min(rectangle.Width / 4, rectangle.Height / 4));
			Rectangle top	= new Rectangle(rectangle.Left, rectangle.Top, rectangle.Width - 1, cap * 2);

			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddArc(top, 180f, 180f);
				path.AddArc(rectangle.Left, rectangle.Bottom - 1 - cap * 2, rectangle.Width - 1, cap * 2, 0f, 180f);
				path.CloseFigure();
				FillTube3D(rectangle, path, iColors.Darken2(face), iColors.ToBright(face), System.Windows.Forms.Orientation.Vertical, .25f, false);
			}
			DrawEllipse(Pen(iColors.Darken1(face)), top);
		}

		/// <summary>
		/// Fills the rectangle with a gradient from color1 to color2, running down the rectangle
		/// when vertical and across it otherwise. Centered puts color1 on the middle line and
		/// color2 on both edges; reversed swaps the two colours.
		/// </summary>
		public void DrawGradientRect(Color color1, Color color2, Rectangle r, bool vertical, bool centered, bool reversed)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;

			Color from	= reversed ? color2 : color1;
			Color to	= reversed ? color1 : color2;

			// The triangular blend puts the brush's end colour at the middle line.
			using (LinearGradientBrush brush = new LinearGradientBrush(r, centered ? to : from, centered ? from : to, vertical ? 90f : 0f))
			{
				if (centered)
					brush.SetBlendTriangularShape(0.5f);
				m_Graphics.FillRectangle(brush, r);
			}
		}

		/// <summary>
		/// Fills the rectangle as a raised surface lit from the top left: light at that corner,
		/// dark at the bottom right; sunken swaps them.
		/// </summary>
		public void FillSurface3D(Rectangle r, Color light, Color dark, bool sunken)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;

			using (LinearGradientBrush brush = new LinearGradientBrush(r, sunken ? dark : light, sunken ? light : dark, 45f))
				m_Graphics.FillRectangle(brush, r);
		}

		/// <summary>
		/// Fills the path as a tube lying along the orientation: color1 at its edges and color2
		/// on the line at focus (0 to 1) across the rectangle r; reversed swaps the colours.
		/// </summary>
		public void FillTube3D(Rectangle r, GraphicsPath path, Color color1, Color color2, System.Windows.Forms.Orientation orientation, float focus, bool reversed)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;

			float angle = (orientation == System.Windows.Forms.Orientation.Vertical) ? 0f : 90f;

			using (LinearGradientBrush brush = new LinearGradientBrush(r, reversed ? color2 : color1, reversed ? color1 : color2, angle))
			{
				brush.SetBlendTriangularShape(focus);
				m_Graphics.FillPath(brush, path);
			}
		}

		/// <summary>
		/// Draws the dotted focus rectangle along r, seen against backColor.
		/// </summary>
		public void DrawFocusRectangle(Rectangle r, Color backColor)
		{
			System.Windows.Forms.ControlPaint.DrawFocusRectangle(m_Graphics, r, System.Drawing.SystemColors.ControlText, backColor);
		}

		/// <summary>
		/// Fills a circle with a gradient from the light face colour to the dark one, lit from the
		/// top left as turned by angle (degrees); reversed swaps the two, flat fills the flat face
		/// colour. The edge is drawn in backColor's dark shade.
		/// </summary>
		public void DrawGradientCircle(Color backColor, Point center, int radius, bool reversed, int angle, bool flat)
		{
			if (radius <= 0)
				return;

			Rectangle	r		= new Rectangle(center.X - radius, center.Y - radius, radius * 2, radius * 2);
			Color		light	= reversed ? iColors.FaceColorDark : iColors.FaceColorLight;
			Color		dark	= reversed ? iColors.FaceColorLight : iColors.FaceColorDark;

			if (flat)
			{
				m_Graphics.FillEllipse(Brush(iColors.FaceColorFlat), r);
			}
			else
			{
				using (LinearGradientBrush brush = new LinearGradientBrush(r, light, dark, 45 - angle))
					m_Graphics.FillEllipse(brush, r);
			}
			m_Graphics.DrawEllipse(Pen(iColors.Darken2(backColor)), r);
		}

		#endregion

		#region Transforms

		public void TranslateTransform(float dx, float dy)
		{
			m_Graphics.TranslateTransform(dx, dy);
		}

		/// <summary>
		/// Turns the drawing counter-clockwise by the angle in degrees.
		/// </summary>
		public void RotateTransform(float angle)
		{
			m_Graphics.RotateTransform(-angle);
		}

		#endregion

		#region Text

		/// <summary>
		/// Returns the size of the text in the font, rounded up to whole pixels.
		/// </summary>
		public Size MeasureString(string text, Font font)
		{
			return Size.Ceiling(m_Graphics.MeasureString(text, font));
		}

		/// <summary>
		/// Returns the size of the text in the font, rounded up; typographic measures without the
		/// padding GDI+ adds around the text.
		/// </summary>
		public Size MeasureString(string text, Font font, bool typographic)
		{
			if (!typographic)
				return MeasureString(text, font);
			return Size.Ceiling(m_Graphics.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic));
		}

		/// <summary>
		/// Returns the size of two digits in the font, the widest numeral text of a dial.
		/// </summary>
		public Size MeasureString(Font font)
		{
			return MeasureString("00", font);
		}

		/// <summary>
		/// Draws the string in the rectangle, laid out by the format.
		/// </summary>
		public void DrawString(string text, Font font, Brush brush, Rectangle rectangle, DrawStringFormat format)
		{
			m_Graphics.DrawString(text, font, brush, rectangle, format.StringFormat);
		}

		/// <summary>
		/// Draws the text placed at the point by the format's alignments.
		/// </summary>
		public void DrawString(string text, Font font, Brush brush, Point point, DrawStringFormat format)
		{
			m_Graphics.DrawString(text, font, brush, point, format.StringFormat);
		}

		/// <summary>
		/// Draws the text with its top left corner at x, y.
		/// </summary>
		public void DrawString(string text, Font font, Brush brush, int x, int y)
		{
			m_Graphics.DrawString(text, font, brush, x, y);
		}

		#endregion
	}
}
