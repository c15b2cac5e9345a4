using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the items of an object canvas. An item covers X, Y, Width and Height in the units
	/// of the canvas's Display scale and takes the input the canvas's UIInputCollection routes to
	/// it: a click focuses it; the focused item shows grab handles at its corners and, when
	/// UserCanMove, is dragged by the mouse and moved a unit by the arrow keys.
	/// </summary>
	public abstract class AnnotationBase : SubClassBase, IAnnotationBase
	{
		#region Member Variables

		private double				m_X;
		private double				m_Y;
		private double				m_Width;
		private double				m_Height;
		private bool				m_UserCanMove;

		private ScaleAnnotation		m_Scale;
		private Point				m_DragMouse;
		private double				m_DragX;
		private double				m_DragY;

		#endregion

		protected override void SetDefaults()
		{
			X			= 0;
			Y			= 0;
			Width		= 20;
			Height		= 20;
			Visible		= true;
			Enabled		= true;
			UserCanMove	= true;
		}

		#region X, Y, Width, Height

		private bool ShouldSerializeX()		{ return PropertyShouldSerialize("X"); }
		private void ResetX()				{ PropertyReset("X"); }

		[Description("Specifies the left edge, in display units.")]
		[RefreshProperties(RefreshProperties.All)]
		public double X
		{
			get { return m_X; }
			set
			{
				PropertyUpdateDefault("X", value);
				if (X != value)
				{
					m_X = value;
					DoPropertyChange(this, "X");
				}
			}
		}

		private bool ShouldSerializeY()		{ return PropertyShouldSerialize("Y"); }
		private void ResetY()				{ PropertyReset("Y"); }

		[Description("Specifies the top edge, in display units.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Y
		{
			get { return m_Y; }
			set
			{
				PropertyUpdateDefault("Y", value);
				if (Y != value)
				{
					m_Y = value;
					DoPropertyChange(this, "Y");
				}
			}
		}

		private bool ShouldSerializeWidth()	{ return PropertyShouldSerialize("Width"); }
		private void ResetWidth()			{ PropertyReset("Width"); }

		[Description("Specifies the width, in display units.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Width
		{
			get { return m_Width; }
			set
			{
				PropertyUpdateDefault("Width", value);
				if (Width != value)
				{
					m_Width = value;
					DoPropertyChange(this, "Width");
				}
			}
		}

		private bool ShouldSerializeHeight()	{ return PropertyShouldSerialize("Height"); }
		private void ResetHeight()				{ PropertyReset("Height"); }

		[Description("Specifies the height, in display units.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Height
		{
			get { return m_Height; }
			set
			{
				PropertyUpdateDefault("Height", value);
				if (Height != value)
				{
					m_Height = value;
					DoPropertyChange(this, "Height");
				}
			}
		}

		#endregion

		#region Visible, Enabled, UserCanMove

		private bool ShouldSerializeVisible()	{ return PropertyShouldSerialize("Visible"); }
		private void ResetVisible()				{ PropertyReset("Visible"); }

		[Description("Specifies whether the item is drawn and takes input.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Visible
		{
			get { return VisibleInternal; }
			set { VisibleInternal = value; }
		}

		private bool ShouldSerializeEnabled()	{ return PropertyShouldSerialize("Enabled"); }
		private void ResetEnabled()				{ PropertyReset("Enabled"); }

		[Description("Specifies whether the item takes input.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Enabled
		{
			get { return EnabledInternal; }
			set { EnabledInternal = value; }
		}

		private bool ShouldSerializeUserCanMove()	{ return PropertyShouldSerialize("UserCanMove"); }
		private void ResetUserCanMove()				{ PropertyReset("UserCanMove"); }

		[Description("Specifies whether the user can move the item with the mouse and the arrow keys.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool UserCanMove
		{
			get { return m_UserCanMove; }
			set
			{
				PropertyUpdateDefault("UserCanMove", value);
				if (UserCanMove != value)
				{
					m_UserCanMove = value;
					DoPropertyChange(this, "UserCanMove");
				}
			}
		}

		#endregion

		#region Drawing

		/// <summary>
		/// Draws the item's own contents in r.
		/// </summary>
		protected abstract void DrawItem(PaintArgs p, Rectangle r);

		ScaleAnnotation IAnnotationBase.Scale
		{
			get { return m_Scale; }
			set { m_Scale = value; }
		}

		/// <summary>
		/// Places the item on the scale, draws it, and draws the grab handles of the focused item:
		/// black when the user can move it, grabHandleDisabledColor when not.
		/// </summary>
		void IAnnotationBase.Draw(PaintArgs p, Color grabHandleDisabledColor)
		{
			if (!Visible || m_Scale == null)
				return;

			int left	= m_Scale.ToPixelX(X);
			int top		= m_Scale.ToPixelY(Y);
			Bounds = new Rectangle(left, top, m_Scale.ToPixelX(X + Width) - left, m_Scale.ToPixelY(Y + Height) - top);

			DrawItem(p, Bounds);

			if (Focused)
			{
				Brush brush = p.Graphics.Brush(UserCanMove ? Color.Black : grabHandleDisabledColor);

				p.Graphics.FillRectangle(brush, new Rectangle(Bounds.Left - 2, Bounds.Top - 2, 5, 5));
				p.Graphics.FillRectangle(brush, new Rectangle(Bounds.Right - 3, Bounds.Top - 2, 5, 5));
				p.Graphics.FillRectangle(brush, new Rectangle(Bounds.Left - 2, Bounds.Bottom - 3, 5, 5));
				p.Graphics.FillRectangle(brush, new Rectangle(Bounds.Right - 3, Bounds.Bottom - 3, 5, 5));
			}
		}

		#endregion

		#region Input

		/// <summary>
		/// A press focuses the item and, when it can be moved, starts a drag.
		/// </summary>
		protected override void InternalOnMouseLeft(MouseEventArgs e, bool shouldFocus)
		{
			if (shouldFocus)
				Focus();
			if (UserCanMove)
			{
				IsMouseActive	= true;
				m_DragMouse		= e.Location;
				m_DragX			= X;
				m_DragY			= Y;
			}
		}

		/// <summary>
		/// Moves a dragged item with the mouse; a movable item shows the move cursor. False for an
		/// item that cannot be moved, so the canvas keeps its own cursor.
		/// </summary>
		protected override bool InternalOnMouseMove(MouseEventArgs e)
		{
			if (!UserCanMove)
				return false;
			if (Control != null)
				Control.Cursor = Cursors.SizeAll;
			if (IsMouseActive && m_Scale != null)
			{
				X = m_DragX + m_Scale.ToUnitsX(e.X - m_DragMouse.X);
				Y = m_DragY + m_Scale.ToUnitsY(e.Y - m_DragMouse.Y);
			}
			return true;
		}

		/// <summary>
		/// The arrow keys move a movable item one display unit.
		/// </summary>
		protected override void InternalOnKeyDown(KeyEventArgs e)
		{
			if (!UserCanMove)
				return;
			switch (e.KeyCode)
			{
				case Keys.Left:		X -= 1;	break;
				case Keys.Right:	X += 1;	break;
				case Keys.Up:		Y -= 1;	break;
				case Keys.Down:		Y += 1;	break;
			}
		}

		#endregion
	}
}
