/*
 * A boolean on/off control drawn as a lever that points toward the top when the value is true and
 * toward the bottom when false. CreateObjects builds the value, pointer and UI option objects and
 * hooks the value's Changing and Changed events, which are raised again to this control's
 * subscribers with the control as sender. Mouse, wheel and Space key handlers change
 * Value.AsBoolean. DoPaint draws the lever and also recomputes the two hit rectangles the mouse
 * handlers test, so hit testing uses the geometry of the last paint. IsMouseDown is shared by
 * press, move, release, key and paint code, and lightens the drawn colors while a press is held.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Solvonex.Classes;
using Solvonex.Delegates;
using Solvonex.Types;

namespace Solvonex.Instrumentation.Professional
{
	/// <summary>
	/// Switch Lever type instrumentation control that is mapped to a boolean value.
	/// </summary>
	[Description("Solvonex Switch Toggle")]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SwitchLever.bmp")]
	[Designer(typeof(Solvonex.Design.SwitchLeverDesigner))]
	[System.ComponentModel.LicenseProviderAttribute(typeof(SolvonexLicenseProviderPro))] 
	[DefaultEvent("ValueChanged")]
	[DesignerCategory("code")]
	public class SwitchLever : ControlBase
	{
		/// <summary>
		/// Half of the control where the lever currently sits; set only in DoPaint, so it is an
		/// empty rectangle that contains no point until the first paint.
		/// </summary>
		private Rectangle m_SwitchRect;
		/// <summary>
		/// The opposite half, where the lever would move to; also set only in DoPaint.
		/// </summary>
		private Rectangle m_SwitchDestRect;
		private PointerSwitchLever m_Switch;
		private UIControlSwitchLever m_UIControl;
		private ValueBoolean m_Value;
		/// <summary>
		/// Backing delegates for the custom event accessors below.
		/// </summary>
		private ValueBooleanEventHandler ValueChangedEvent;
		private ValueBooleanEventHandler ValueBeforeChangeEvent;

		protected override string GetPlugInTitle()
		{
			return "Switch Lever";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.SwitchLeverEditorPlugIn";
		}

		#region Events

		/// <summary>
		/// Occurs when the Value changed.
		/// </summary>
		[Category("Solvonex")]
		public event ValueBooleanEventHandler ValueChanged
		{
			// Delegate.Combine with a null first argument returns the added handler, and Remove
			// returns null once the last handler is gone, which the null checks in the raise
			// methods rely on.
			add { ValueChangedEvent = (ValueBooleanEventHandler)Delegate.Combine(ValueChangedEvent, value); }
			remove { ValueChangedEvent = (ValueBooleanEventHandler)Delegate.Remove(ValueChangedEvent, value); }
		}

		[Category("Solvonex")]
		public event ValueBooleanEventHandler ValueBeforeChange
		{
			add { ValueBeforeChangeEvent = (ValueBooleanEventHandler) Delegate.Combine(ValueBeforeChangeEvent, value); }
			remove { ValueBeforeChangeEvent = (ValueBooleanEventHandler) Delegate.Remove(ValueBeforeChangeEvent, value); }
		}

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Creates a new Instance. 
		/// </summary>
		public SwitchLever() : base()
		{
			// The license is validated before DoCreate builds the sub-objects;
			// LicenseManager.Validate throws when no valid license is granted, so no sub-objects
			// are built in that case.
			m_License = LicenseManager.Validate(typeof(SwitchLever), this);
			DoCreate();
		}

		#endregion

		#region Destructor

		/// <summary>
		/// Used internally to dispose of the Instance.
		/// </summary>
		~SwitchLever()
		{
			Dispose(false);
		}

		#endregion

		#region Object_Creations

		/// <summary>
		/// Constructs the Control's base classes.
		/// </summary>
		protected override void CreateObjects()
		{
			m_Value = new ValueBoolean();
			AddSubClass(Value);
			m_Switch = new PointerSwitchLever();
			AddSubClass(Switch);
			m_UIControl = new UIControlSwitchLever();
			AddSubClass(UIControl);
			
			// Routing both events through private handlers lets subscribers receive this control,
			// not the ValueBoolean, as sender.
			Value.Changing += OnValueBeforeChange;
			Value.Changed += OnValueChanged;
		}

		/// <summary>
		/// Sets the Controls default property values.
		/// </summary>
		protected override void SetDefaults()
		{
			base.SetDefaults();

			Switch.ColorLever = Color.Empty;
			Switch.ColorBase = System.Drawing.Color.Empty;
			UIControl.MouseControlStyle = MouseControlStyleSwitchLever.ClickToToggle;
			UIControl.MouseWheelEnabled = true;
			UIControl.KeyboardEnabled = true;
			UIControl.FocusRectangleShow = true;
		}

		/// <summary>
		/// Returns the Control's default size.
		/// </summary>
		protected override Size GetDefaultSize()
		{
			// Taller than wide, to fit a vertical lever: 28 by 52 pixels.
			return new Size(28, 52);
		}
		#endregion

		#region Property: Switch

		/// <summary>
		/// The designer finds ShouldSerializeX and ResetX methods by name through reflection to
		/// decide whether Switch is written and to offer Reset.
		/// </summary>
		private bool ShouldSerializeSwitch() {return Switch.ShouldSerialize();}
		private void ResetSwitch() {Switch.ResetToDefault();}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Solvonex")]
		[Description("Switch Properties.")]
		public PointerSwitchLever Switch
		{
			get
			{
				return m_Switch;
			}
		}

		#endregion

		#region Property: UIControl

		private bool ShouldSerializeUIControl() {return UIControl.ShouldSerialize();}
		private void ResetUIControl() {UIControl.ResetToDefault();}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Solvonex")]
		[Description("UIControl Properties.")]
		public UIControlSwitchLever UIControl
		{
			get
			{
				return m_UIControl;
			}
		}

		#endregion

		#region Property: Value

		private bool ShouldSerializeValue() {return Value.ShouldSerialize();}
		private void ResetValue() {Value.ResetToDefault();}

		/// <summary>
		/// Property Get: Returns a reference to the ValueBoolean class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[Category("Solvonex")]
		[Description("Value Properties")]
		public ValueBoolean Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				// Only the boolean is copied into the existing instance; m_Value itself is never
				// replaced, so the event subscriptions made in CreateObjects stay attached.
				m_Value.AsBoolean = value.AsBoolean;
			}
		}

		/// <summary>
		/// Gets or sets the value associated to this control.
		/// </summary>
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("")]
		public bool ValueDataBind
		{
			get
			{
				// Plain bool view of the same value for data binding; marked Hidden, so the
				// designer does not write it in addition to Value.
				return m_Value.AsBoolean;
			}
			set
			{
                m_Value.AsBoolean = value;
			}
		}
		#endregion
		#region Methods: InternalOnMouseDown

		/// <summary>
		/// Used internally to handle mouse down event.  The mouse down, move and up registers when mouse over switch.
		/// </summary>
		protected override void InternalOnMouseLeft(MouseEventArgs e)
		{
			// A press only counts when it lands in the region the current style uses:
			// ClickDestination needs the opposite half, ClickToToggle accepts either half, and
			// DragToDestination needs the lever's own half.
			bool f_Catch = false;

			if (UIControl.MouseControlStyle == MouseControlStyleSwitchLever.ClickDestination)
			{
				if (m_SwitchDestRect.Contains(e.X, e.Y))
				{
					f_Catch = true;
				}
			}
			else if (UIControl.MouseControlStyle == MouseControlStyleSwitchLever.ClickToToggle)
			{
				if (m_SwitchRect.Contains(e.X, e.Y) || m_SwitchDestRect.Contains(e.X, e.Y))
				{
					f_Catch = true;
				}
			}
			else if (UIControl.MouseControlStyle == MouseControlStyleSwitchLever.DragToDestination)
			{
				if (m_SwitchRect.Contains(e.X, e.Y))
				{
					f_Catch = true;
				}
			}

			if (f_Catch)
			{
				IsMouseDown = true;
			}

			// Focus is taken on every left press, even one that misses every region, so Space can
			// be used next.
			Focus();
		}

		/// <summary>
		/// Used internally to handle mouse move event.  The mouse down and up registers when mouse over switch.
		/// </summary>
		protected override void InternalOnMouseMove(MouseEventArgs e)
		{
			// Only a press that was caught in InternalOnMouseLeft counts here.
			if (!IsMouseDown)
				return;

			// For DragToDestination each move inside the destination half with the press held
			// toggles the value; IsMouseDown is not cleared here, only on release.
			if (UIControl.MouseControlStyle == MouseControlStyleSwitchLever.DragToDestination)
			{
				// Simulate previous Mousedown to Switch.
				if (m_SwitchDestRect.Contains(e.X, e.Y))
				{
					// Toggle
					Value.AsBoolean = !Value.AsBoolean;
				}			
			}
		}
		/// <summary>
		/// Used internally to handle mouse up event.  The mouse down and move registers when mouse over switch.
		/// </summary>
		protected override void InternalOnMouseUp(MouseEventArgs e)
		{
			// if mouse is not down, return.
			if (!IsMouseDown)
				return;

			// Cleared before the region checks, so releasing outside every region still ends the
			// press. DragToDestination has no branch below because its toggle happens during move.
			IsMouseDown = false;

			if (UIControl.MouseControlStyle == MouseControlStyleSwitchLever.ClickDestination)
			{
				if (m_SwitchDestRect.Contains(e.X, e.Y))
				{
					// Toggle
					Value.AsBoolean = !Value.AsBoolean;
				}
			}
			else if (UIControl.MouseControlStyle == MouseControlStyleSwitchLever.ClickToToggle)
			{
				if (m_SwitchRect.Contains(e.X, e.Y) || m_SwitchDestRect.Contains(e.X, e.Y))
				{
					// Toggle
					Value.AsBoolean = !Value.AsBoolean;
				}
			}
		}

		/// <summary>
		/// Used internally to handle mouse wheel event.
		/// </summary>
		protected override void InternalOnMouseWheel(MouseEventArgs e)
		{
			if (!UIControl.MouseWheelEnabled)
				return;

			// The wheel sets the value instead of toggling: a Delta of 120 gives true, while -120
			// or 0 gives false.
			if (e.Delta > 0)
			{
				Value.AsBoolean = true;
			}
			else
			{
				Value.AsBoolean = false;
			}
		}

		protected override void InternalOnKeyDown(KeyEventArgs e)
		{
			if (!UIControl.KeyboardEnabled)
				return;

			if (e.KeyCode == Keys.Space)
			{
				// Space down only arms the toggle. Clearing IsMouseDown drops a mouse press in
				// progress, so its later mouse up returns early.
				IsKeyDown = true;
				IsMouseDown = false;
			}
		}

		protected override void InternalOnKeyUp(KeyEventArgs e)
		{
			if (!UIControl.KeyboardEnabled)
				return;

			// Any key release ends the armed state, but only a Space release toggles: after Space
			// down, releasing another key first disarms it, and the later Space up does nothing.
			if (!IsKeyDown)
				return;

			IsKeyDown = false;
			IsMouseDown = false;

			if (e.KeyCode == Keys.Space)
			{
				Value.AsBoolean = !Value.AsBoolean;
			}
		}

		#endregion
		#region Method: OnValueChanged

		/// <summary>
		/// Fires the value event.
		/// </summary>
		private void OnValueChanged(object sender, ValueBooleanEventArgs e)
		{
			// Copying the delegate to a local keeps the null check and the call on the same
			// instance if a handler is removed in between.
			ValueBooleanEventHandler handler = ValueChangedEvent;
			if (handler != null)
				handler(this, e);			// Call a subscribing event.
		}

		private void OnValueBeforeChange(object sender, ValueBooleanEventArgs e)
		{
			ValueBooleanEventHandler handler = ValueBeforeChangeEvent;
			if (handler != null)
				handler(this, e);
		}

		#endregion

		#region Method: DoPaint

		/// <summary>
		/// Used internally to paint the components of SwitchLever.
		/// </summary>
		protected override void DoPaint(PaintArgs p)
		{
			p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// handle the 3d background
			iColors.FaceColorLight = iColors.Lighten3(Switch.ColorBase);
			iColors.FaceColorDark = iColors.Darken2(Switch.ColorBase);
			iColors.FaceColorFlat = iColors.Darken2(Switch.ColorBase);

			if (IsMouseDown)
			{
				iColors.FaceColorLight = iColors.Lighten2(iColors.FaceColorLight);
				iColors.FaceColorDark = iColors.Lighten2(iColors.FaceColorDark);
				iColors.FaceColorFlat = iColors.Lighten2(iColors.FaceColorFlat);
			}

			// Background circle with a radius of half the paint width, centered on the paint area.
			p.Graphics.DrawGradientCircle(BackColor, p.CenterPoint, p.Width/2, IsMouseDown, p.RotationAngle, false);
			
			p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// Handle the 3d lever
			iColors.FaceColorDark = iColors.Darken2(Switch.ColorLever);
			iColors.FaceColorLight = iColors.Lighten3(Switch.ColorLever);
			iColors.FaceColorFlat = iColors.Darken2(Switch.ColorLever);

			if (IsMouseDown)
			{
				iColors.FaceColorLight = iColors.Lighten2(iColors.FaceColorLight);
				iColors.FaceColorDark = iColors.Lighten2(iColors.FaceColorDark);
				iColors.FaceColorFlat = iColors.Lighten2(iColors.FaceColorFlat);
			}

			// Example for a paint area at the origin, 28 wide and 52 tall, centered at (14,26):
			// Width/4 is 7, so the lever runs from (7,26)-(21,26) out to (28,7)-(0,7), the cap is
			// (0,0,28,7), the lever half is (0,0,28,26) and the destination half is (0,26,28,26).
			if (m_Value.AsBoolean)
			{
				// Draw a lever on top by default
				Point[] lever = { new Point(p.CenterX-p.Width/4, p.CenterY), new Point(p.CenterX+p.Width/4, p.CenterY),
					new Point(p.CenterX+p.Width/2, p.Top+p.Width/4), new Point(p.CenterX-p.Width/2, p.Top+p.Width/4)};

				p.Graphics.FillPolygon(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Mid0, p.Rotation, false)), lever);
				p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), 
					p.Left, p.Top, p.Width, p.Width/4);

				// Rebuilt on every paint, so the hit regions follow both the current value and the
				// control's size.
				m_SwitchRect = new Rectangle(p.Left, p.Top, p.Width, p.Height/2);
				m_SwitchDestRect = new Rectangle(p.Left, p.CenterY, p.Width, p.Height/2);
			}
			else
			{
				// Draw a lever on bottom
				Point[] lever = { new Point(p.CenterX-p.Width/4, p.CenterY), new Point(p.CenterX+p.Width/4, p.CenterY),
					new Point(p.CenterX+p.Width/2, p.Bottom-p.Width/4), new Point(p.CenterX-p.Width/2, p.Bottom-p.Width/4)};

				p.Graphics.FillPolygon(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), lever);
				p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Mid0, p.Rotation, false)), 
					p.Left, p.Bottom - p.Width/4, p.Width, p.Width/4);

				m_SwitchRect = new Rectangle(p.Left, p.CenterY, p.Width, p.Height/2);
				m_SwitchDestRect = new Rectangle(p.Left, p.Top, p.Width, p.Height/2);
			}

			// The focus rectangle is drawn only when the option is on and the control has focus.
			if (UIControl.FocusRectangleShow && this.Focused)
			{
				p.Graphics.DrawFocusRectangle(p.PenRectangle, BackColor);
			}
	   }
		#endregion

	}
}
