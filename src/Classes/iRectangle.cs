using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// A rectangle of integer edges used by the painting code.
	/// </summary>
	public class iRectangle
	{
		#region Member Variables

		private int m_Left;
		private int m_Top;
		private int m_Width;
		private int m_Height;

		#endregion

		#region Construction

		public iRectangle()
		{
		}

		public iRectangle(Rectangle r) : this(r.Left, r.Top, r.Width, r.Height)
		{
		}

		public iRectangle(int left, int top, int width, int height)
		{
			m_Left		= left;
			m_Top		= top;
			m_Width		= width;
			m_Height	= height;
		}

		#endregion

		#region Properties

		public int Left		{ get { return m_Left; }	set { m_Left = value; } }
		public int Top		{ get { return m_Top; }		set { m_Top = value; } }
		public int Width	{ get { return m_Width; }	set { m_Width = value; } }
		public int Height	{ get { return m_Height; }	set { m_Height = value; } }

		/// <summary>
		/// The last pixel column inside the rectangle.
		/// </summary>
		public int Right	{ get { return m_Left + m_Width - 1; } }

		/// <summary>
		/// The last pixel row inside the rectangle.
		/// </summary>
		public int Bottom	{ get { return m_Top + m_Height - 1; } }

		public int CenterX	{ get { return m_Left + m_Width / 2; } }
		public int CenterY	{ get { return m_Top + m_Height / 2; } }

		public Point TopLeft		{ get { return new Point(Left, Top); } }
		public Point TopRight		{ get { return new Point(Right, Top); } }
		public Point BottomLeft		{ get { return new Point(Left, Bottom); } }
		public Point BottomRight	{ get { return new Point(Right, Bottom); } }

		public Rectangle Rectangle { get { return new Rectangle(m_Left, m_Top, m_Width, m_Height); } }

		#endregion

		#region Methods

		/// <summary>
		/// Moves the rectangle across by dx pixels.
		/// </summary>
		public void OffsetX(int dx)
		{
			m_Left += dx;
		}

		/// <summary>
		/// Moves the rectangle down by dy pixels.
		/// </summary>
		public void OffsetY(int dy)
		{
			m_Top += dy;
		}

		/// <summary>
		/// Returns the rectangle a pen draws along the last pixels inside r: one pixel narrower and
		/// lower.
		/// </summary>
		public static Rectangle ToPenRectangle(Rectangle r)
		{
			return new Rectangle(r.Left, r.Top, r.Width - 1, r.Height - 1);
		}

		/// <summary>
		/// Returns the rectangle from its edges; right and bottom lie just outside, as in
		/// Rectangle.FromLTRB and PaintArgs.
		/// </summary>
		public static Rectangle FromLTRB(int left, int top, int right, int bottom)
		{
			return Rectangle.FromLTRB(left, top, right, bottom);
		}

		#endregion
	}
}
