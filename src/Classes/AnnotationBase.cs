using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the items of an object canvas. An item covers X, Y, Width and Height in the units
	/// of the canvas's Display scale. A click focuses it; the focused item shows grab handles at
	/// its corners and, when UserCanMove, is dragged by the mouse and moved a unit by the arrow keys.
	/// </summary>
	public abstract class AnnotationBase : SubClassBase, IAnnotationBase, IUIInput
	{
		#region Member Variables

		private double				m_X;
		private double				m_Y;
		private double				m_Width;
		private double				m_Height;
		private bool				m_Visible;
		private bool				m_Enabled;
		private bool				m_UserCanMove;

		private ScaleAnnotation		m_Scale;
		private UIInputCollection	m_UICollection;
		private Rectangle			m_Bounds;
		private bool				m_Dragging;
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
			get { return m_Visible; }
			set
			{
				PropertyUpdateDefault("Visible", value);
				if (Visible != value)
				{
					m_Visible = value;
					DoPropertyChange(this, "Visible");
				}
			}
		}

		private bool ShouldSerializeEnabled()	{ return PropertyShouldSerialize("Enabled"); }
		private void ResetEnabled()				{ PropertyReset("Enabled"); }

		[Description("Specifies whether the item takes input.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Enabled
		{
			get { return m_Enabled; }
			set
			{
				PropertyUpdateDefault("Enabled", value);
				if (Enabled != value)
				{
					m_Enabled = value;
					DoPropertyChange(this, "Enabled");
				}
			}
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

		#region Focus

		/// <summary>
		/// True when the item takes the canvas's keys.
		/// </summary>
		[Browsable(false)]
		public bool Focused
		{
			get { return (m_UICollection != null) && (m_UICollection.Focused == this); }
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
			m_Bounds = new Rectangle(left, top, m_Scale.ToPixelX(X + Width) - left, m_Scale.ToPixelY(Y + Height) - top);

			DrawItem(p, m_Bounds);

			if (Focused)
			{
				Brush brush = p.Graphics.Brush(UserCanMove ? Color.Black : grabHandleDisabledColor);

				p.Graphics.FillRectangle(brush, new Rectangle(m_Bounds.Left - 2, m_Bounds.Top - 2, 5, 5));
				p.Graphics.FillRectangle(brush, new Rectangle(m_Bounds.Right - 3, m_Bounds.Top - 2, 5, 5));
				p.Graphics.FillRectangle(brush, new Rectangle(m_Bounds.Left - 2, m_Bounds.Bottom - 3, 5, 5));
				p.Graphics.FillRectangle(brush, new Rectangle(m_Bounds.Right - 3, m_Bounds.Bottom - 3, 5, 5));
			}
		}

		#endregion

		#region Input

		Rectangle IUIInput.Bounds					{ get { return m_Bounds; } }
		bool IUIInput.Visible						{ get { return Visible; } }
		bool IUIInput.Enabled						{ get { return Enabled; } }
		UIInputCollection IUIInput.UICollection		{ get { return m_UICollection; } set { m_UICollection = value; } }

		/// <summary>
		/// A press focuses the item and, when it can be moved, starts a drag.
		/// </summary>
		void IUIInput.MouseLeft(MouseEventArgs e, bool shouldFocus)
		{
			if (shouldFocus && m_UICollection != null)
				m_UICollection.Focused = this;
			if (UserCanMove)
			{
				m_Dragging	= true;
				m_DragMouse	= e.Location;
				m_DragX		= X;
				m_DragY		= Y;
			}
		}

		void IUIInput.MouseUp(MouseEventArgs e)
		{
			m_Dragging = false;
		}

		/// <summary>
		/// Moves a dragged item with the mouse; a movable item shows the move cursor. False for an
		/// item that cannot be moved, so the canvas keeps its own cursor.
		/// </summary>
		bool IUIInput.MouseMove(MouseEventArgs e)
		{
			if (!UserCanMove)
				return false;
			if (Control != null)
				Control.Cursor = Cursors.SizeAll;
			if (m_Dragging && m_Scale != null)
			{
				X = m_DragX + m_Scale.ToUnitsX(e.X - m_DragMouse.X);
				Y = m_DragY + m_Scale.ToUnitsY(e.Y - m_DragMouse.Y);
			}
			return true;
		}

		void IUIInput.MouseWheel(MouseEventArgs e)
		{
		}

		void IUIInput.DoubleClick(MouseEventArgs e)
		{
		}

		/// <summary>
		/// The arrow keys move a movable item one display unit.
		/// </summary>
		void IUIInput.KeyDown(KeyEventArgs e)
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

		void IUIInput.KeyUp(KeyEventArgs e)
		{
		}

		void IUIInput.LostFocus()
		{
			m_Dragging = false;
		}

		#endregion
	}
}
