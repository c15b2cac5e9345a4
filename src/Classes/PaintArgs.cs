using System.Drawing;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// What a control's DoPaint draws with: the graphics, the rectangle to draw in (inside the
	/// border, in unrotated coordinates) and the control's rotation.
	/// </summary>
	public class PaintArgs
	{
		#region Member Variables

		private GraphicsAPI		m_Graphics;
		private Rectangle		m_DrawRectangle;
		private RotationQuad	m_Rotation;

		#endregion

		public PaintArgs(Graphics graphics, Rectangle drawRectangle, Color backColor) : this(new GraphicsAPI(graphics), drawRectangle, backColor, RotationQuad.Deg0)
		{
		}

		/// <summary>
		/// The back colour is taken as the callers give it; nothing draws with it.
		/// </summary>
		public PaintArgs(GraphicsAPI graphics, Rectangle drawRectangle, Color backColor, RotationQuad rotation)
		{
			m_Graphics		= graphics;
			m_DrawRectangle	= drawRectangle;
			m_Rotation		= rotation;
		}

		#region Properties

		public GraphicsAPI Graphics			{ get { return m_Graphics; } }
		public Rectangle DrawRectangle		{ get { return m_DrawRectangle; } }
		public RotationQuad Rotation		{ get { return m_Rotation; } }

		/// <summary>
		/// The rotation in degrees, clockwise.
		/// </summary>
		public int RotationAngle			{ get { return 90 * (int)m_Rotation; } }

		#endregion

		#region Draw Rectangle Edges

		public int Left						{ get { return m_DrawRectangle.Left; } }
		public int Top						{ get { return m_DrawRectangle.Top; } }
		public int Width					{ get { return m_DrawRectangle.Width; } }
		public int Height					{ get { return m_DrawRectangle.Height; } }
		public int CenterX					{ get { return m_DrawRectangle.Left + m_DrawRectangle.Width / 2; } }
		public int CenterY					{ get { return m_DrawRectangle.Top + m_DrawRectangle.Height / 2; } }
		public int WidthHalf				{ get { return m_DrawRectangle.Width / 2; } }
		public int HeightHalf				{ get { return m_DrawRectangle.Height / 2; } }
		public Point CenterPoint			{ get { return new Point(CenterX, CenterY); } }

		// Right and Bottom lie just outside DrawRectangle, as in Rectangle.
		public int Right					{ get { return m_DrawRectangle.Right; } }
		public int Bottom					{ get { return m_DrawRectangle.Bottom; } }

		/// <summary>
		/// The draw rectangle as a pen draws it: its outline runs along the last pixels inside.
		/// </summary>
		public Rectangle PenRectangle		{ get { return iRectangle.ToPenRectangle(m_DrawRectangle); } }

		#endregion
	}
}
