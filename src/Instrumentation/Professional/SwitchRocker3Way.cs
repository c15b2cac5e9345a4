using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;

using Solvonex;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Delegates;
using Solvonex.Types;
using Solvonex.Design;

namespace Solvonex.Instrumentation.Professional
{
	/// <summary>
	/// SwitchRocker3Way Class.
	/// </summary>
	[
	DesignerAttribute(typeof(SwitchRocker3WayDesigner)),
	DesignerCategoryAttribute("code"),
	DescriptionAttribute("Solvonex Switch Rocker 3 Way"),
	DefaultEventAttribute("ValueChanged"),
	LicenseProviderAttribute(typeof(SolvonexLicenseProviderPro)),	
	ToolboxBitmapAttribute( typeof( ToolboxBitmaps.Access ), "SwitchRocker3Way.bmp" )
	]
	public class SwitchRocker3Way : ControlBase
    {
		#region Private Members ===========================================================================================
        private DirectionState m_State;
        private Stepper m_Stepper;
		private IStepper I_Stepper;
        private PointerSwitchRocker3Way m_Switch;
		private Outline m_Outline;
        private DirectionState m_KeepState;
        private UIControlSwitchRocker3Way m_UIControl;

        private Rectangle m_IncShadowRect;
        private Rectangle m_DecShadowRect;
        private Rectangle m_DecRect;
        private Rectangle m_IncRect;
		#endregion

		#region Public Events --------------------------------
		/// <summary>
		/// Occurs after switch value has changed.
		/// </summary>
		/// <remarks>Event OnValueChanged is raised after switch value has been changed or updated.
		/// <br><b>ControlBase.OnChange()</b> event is raised after switch is created or any virtual properties changed</br></remarks>	
		[ 
		CategoryAttribute("Solvonex"),
		]
		public event ValueDoubleEventHandler ValueChanged;
		/// <summary>
		/// Occurs before switch value is changed.
		/// </summary>
		/// <remarks>Event OnValueBeforeChange is raised before switch value has been changed.</remarks>	
		[ 
		CategoryAttribute("Solvonex"),
		]
		public event ValueDoubleEventHandler ValueBeforeChange;

		#endregion

		#region Constructor/Destructor -----------------------
		/// <summary>
		/// Constructor
		/// </summary>
		public SwitchRocker3Way() : base()
        {
			// The license is validated before DoCreate, so the sub-objects are created only for a
			// licensed instance.
			m_License = LicenseManager.Validate(typeof(SwitchRocker3Way), this);
			DoCreate();
        }
		/// <summary>
		/// Destructor
		/// </summary>
		~SwitchRocker3Way()
        {
            Dispose(false);
        }

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the 
		/// runtime from inside the finalizer and you should not reference 
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		/// <param name="disposing">true = Free all resources</param>
		protected override void Dispose( bool disposing )
		{
			// Release the managed resources you added in
			// this derived class here.
			if (disposing && m_Stepper != null)
			{
				// The field is set to null after disposal so that a second Dispose call skips the
				// stepper.
				m_Stepper.Dispose();
                m_Stepper = null;
			}

			// Call Dispose on your base class.
			base.Dispose(disposing);
		}
		#endregion

		#region Protected Overriden Methods --------------------
		/// <summary>
		/// Returns the title of the editor plug-in for this object
		/// </summary>
		protected override string GetPlugInTitle() {return "Switch Rocker 3-Way";}
		/// <summary>
		/// Returns the class name of the editor plug-in for this object
		/// </summary>
		protected override string GetPlugInClassName() {return "Solvonex.Design.SwitchRocker3WayEditorPlugIn";}

		/// <summary>
		/// Creates all subclasses
		/// </summary>
		protected override void CreateObjects()
		{
			m_Switch = new PointerSwitchRocker3Way();
			AddSubClass(Switch);

			m_Stepper = new Stepper();
			AddSubClass(Stepper);
			// Stepping is started and stopped through the IStepper interface reference to the same
			// stepper instance.
			I_Stepper = m_Stepper;

			m_Outline = new Outline();
			AddSubClass(Outline);

			m_UIControl = new UIControlSwitchRocker3Way();
			AddSubClass(UIControl);

            // Additional events needed
            Stepper.Value.Changing += new ValueDoubleEventHandler(OnValueBeforeChange);
            Stepper.Value.Changed += new ValueDoubleEventHandler(OnValueChanged);
		}
		/// <summary>
		/// Sets all internal variables to defaults
		/// </summary>
		protected override void SetDefaults()
		{
            base.SetDefaults();
            // Both states start as Released, so the first paint uses the neutral layout and builds
            // valid hit rectangles.
            m_State = DirectionState.Released;
            m_KeepState = DirectionState.Released;

            // With these defaults, holding the switch waits 500 before repeating, then repeats
            // every 50, moving by 1 per step in the normal direction.
            m_Stepper.RepeaterInterval = 50;
            m_Stepper.RepeaterInitialDelay = 500;
            m_Stepper.Reversed = false;
            m_Stepper.StepSize = 1;
            m_Stepper.RepeaterEnabled = true;

		    // Outline thickness also sets SpecialOffset, so changing it changes the space reserved
		    // around the drawing.
		    Outline.Thickness = 2;
            Outline.Color = Color.Black;

		    // Color.Empty is the default face color. The light, dark and flat shades are all
		    // derived from it at paint time.
		    Switch.Color = Color.Empty;


            UIControl.MouseWheelEnabled = true;
            UIControl.KeyboardEnabled = true;
            UIControl.FocusRectangleShow = true;	
		}
		/// <summary>
		/// Special offset for outline thickness
		/// </summary>
		protected override int SpecialOffset
		{
			get
			{
				// The drawing area is offset by the outline thickness so the outline is not
				// clipped at the control edge.
				return Outline.Thickness;
			}
		}
		#endregion

		#region Serializable Class Methods  --------------------
		/// <summary>
		/// Retrieves the default size of this inherited control.
		/// This function is called when control is created to
		/// set a default control size.
		/// </summary>
		protected override Size GetDefaultSize() {return new Size(28, 52);}
		#endregion
			
		#region Serializable Properties ------------------------
        /// <summary>
        /// Determines if the value should be serialized for the designer.
        /// </summary>
        /// <returns>true if the value should be serialized</returns>
		private bool ShouldSerializeValue()
		{
			return Value.ShouldSerialize();
		}
        /// <summary>
        /// Resets value property to it's default for the designer.
        /// </summary>
		private void ResetValue()
		{
			Value.ResetToDefault();
		}
		/// <summary>
		/// Contains the properties relating to the indicator controls reading. 
        /// This value reading is instrument range mapped.
		/// </summary>
		[
		CategoryAttribute("Solvonex"),
		RefreshPropertiesAttribute(RefreshProperties.All),
		DescriptionAttribute("Indicates the value of the switch position"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public ValueDouble Value
		{
			get
			{
				return Stepper.Value;
			}
            set
            {
                // Only the number is copied into the stepper's existing Value, so the Changing and
                // Changed subscriptions made in CreateObjects stay attached.
                Stepper.Value.AsDouble = value.AsDouble;
            }
		}
        /// <summary>
        /// Used for databinding
        /// </summary>
        [
        CategoryAttribute("Solvonex"),
        Description(""),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public double ValueDataBind
        {
            // This plain double lets data binding reach the same stepper value through
            // Value.AsDouble.
            get { return Value.AsDouble; }
            set { Value.AsDouble = value; }
        }
        /// <summary>
        /// Determines if the value should be serialized for the designer.
        /// </summary>
        /// <returns>true if the value should be serialized</returns>
		private bool ShouldSerializeSwitch()
		{
			return Switch.ShouldSerialize();
		}
        /// <summary>
        /// Resets Switch property to it's default for the designer.
        /// </summary>
		private void ResetSwitch()
		{
			Switch.ResetToDefault();
		}
		/// <summary>
		/// Contains the properties relating to the switch's appearance.
		/// </summary>
		[
		CategoryAttribute("Solvonex"),
		DescriptionAttribute("Switch properties"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public PointerSwitchRocker3Way Switch
		{
			get
			{
				return m_Switch;
			}
		}
        /// <summary>
        /// Determines if the value should be serialized for the designer.
        /// </summary>
        /// <returns>true if the value should be serialized</returns>
		private bool ShouldSerializeUIControl()
		{
			return UIControl.ShouldSerialize();
		}
        /// <summary>
        /// Resets UIControl property to it's default for the designer.
        /// </summary>
		private void ResetUIControl()
		{
			UIControl.ResetToDefault();
		}
		/// <summary>
		/// Contains the properties relating to the control's user interface   
		/// </summary>
		[
		CategoryAttribute("Solvonex"),
		DescriptionAttribute("UIControl properties"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public UIControlSwitchRocker3Way UIControl
		{
			get
			{
				return m_UIControl;
			}
		}
        /// <summary>
        /// Determines if the value should be serialized for the designer.
        /// </summary>
        /// <returns>true if the value should be serialized</returns>
		private bool ShouldSerializeOutline()
		{
			return Outline.ShouldSerialize();
		}
        /// <summary>
        /// Resets Outline property to it's default for the designer.
        /// </summary>
		private void ResetOutline()
		{
			Outline.ResetToDefault();
		}
		/// <summary>
		/// Contains the properties relating to the outline of the switch.
		/// </summary>
		[
		CategoryAttribute("Solvonex"),
		DescriptionAttribute("Outline properties"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Outline Outline
		{
			get
			{
				return m_Outline;
			}
		}
        /// <summary>
        /// Determines if the value should be serialized for the designer.
        /// </summary>
        /// <returns>true if the value should be serialized</returns>
		private bool ShouldSerializeStepper()
		{
			return Stepper.ShouldSerialize();
		}
        /// <summary>
        /// Resets Stepper property to it's default for the designer.
        /// </summary>
		private void ResetStepper()
		{
			Stepper.ResetToDefault();
		}
		/// <summary>
		/// Contains the stepping properties for incrementing the switch when the switch is held down
		/// </summary>
		[
		CategoryAttribute("Solvonex"),
        Description("Contains the properties for controlling the stepping rate of the switch when held down."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Stepper Stepper
        {
            get
            {
                return m_Stepper;
            }
        }
        /// <summary>
        /// Specifies the state of the switch.
        /// </summary>
		[
		CategoryAttribute("Solvonex"),
		BrowsableAttribute(false),
		DescriptionAttribute("Specifies the state of the switch.")
		]
        public DirectionState State
        {
            get 
            {
                return m_State;
            }
        }
		/// <summary>
		/// Raises the ValueChanged event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Parameters</param>
		private void OnValueChanged(object sender, ValueDoubleEventArgs e)
		{
			ValueDoubleEventHandler handler = ValueChanged;
			if (handler != null) handler(this, e);
		}
		/// <summary>
		/// Raises the ValueBeforeChange event
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Parameters</param>
		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
		{
			ValueDoubleEventHandler handler = ValueBeforeChange;
			if (handler != null) handler(this, e);
		}
		#endregion

        #region Interaction of control --------------------------
        /// <summary>
        /// Processes mouse down for start stepping the switch.
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void InternalOnMouseLeft(MouseEventArgs e)
        {
            // The state comes from the rectangles of the previous paint. A click outside both
            // halves gives Released, starts no stepping, and still takes focus.
            m_State = GetCursorState(e.X, e.Y);
            if (m_State != DirectionState.Released)
            {
                IsMouseDown = true;
				I_Stepper.StartStep(m_State);
            }
            // Focus is needed so the arrow keys and the focus rectangle apply after a click.
            Focus();
        }
        /// <summary>
        /// Processes mouse up for stopping stepping the switch.
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void InternalOnMouseUp(MouseEventArgs e)
        {
            // A mouse up is ignored unless a press on one of the halves started stepping.
            if (!IsMouseDown)
                return;

            // The half under the cursor at release is passed to StopStep, which may differ from
            // the half that was pressed.
            DirectionState final = GetCursorState(e.X, e.Y);

            IsMouseDown = false;
			I_Stepper.StopStep(final);
			m_State = DirectionState.Released;
        }
        /// <summary>
        /// Releases the switch and stops stepping when focus is lost.
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
			// Losing focus ends any press in progress, so a held step does not keep repeating
			// after focus moves elsewhere.
			m_State = DirectionState.Released;
			I_Stepper.StopStep(m_State);
        }
        /// <summary>
        /// Processes the mouse wheel for stepping the switch once.
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void InternalOnMouseWheel(MouseEventArgs e)
        {
            if (!UIControl.MouseWheelEnabled)
                return;

            // A delta of zero counts as a downward step, because only a positive delta increases.
            if (e.Delta > 0)
            {
                // StartStep followed at once by StopStep gives a single step with no hold to
                // repeat. The 50 ms timer then keeps the tilted drawing visible briefly.
                I_Stepper.StartStep(DirectionState.Increasing);
                I_Stepper.StopStep(DirectionState.Increasing);
                m_KeepState = DirectionState.Increasing;
                AnimationTimerCreate(50);
            }
            else
            {
                I_Stepper.StartStep(DirectionState.Decreasing);
                I_Stepper.StopStep(DirectionState.Decreasing);
                m_KeepState = DirectionState.Decreasing;
                AnimationTimerCreate(50);
            }
        }
        /// <summary>
        /// Processes wether input key is valid.
        /// </summary>
        /// <param name="keyData">KeyData of key pressed</param>
        protected override bool IsInputKey(Keys keyData) // Specifies a key that the CONTROL should process	WndProc > IsInputChar
        {
            // With the keyboard disabled, no key is claimed, so the arrows keep their normal
            // navigation behavior.
            if (!UIControl.KeyboardEnabled)
                return false;

            // Arrow keys are claimed as input keys so they reach this control instead of moving
            // focus to another control.
            switch (keyData)
            {
                case Keys.Left:
                    return true;
                case Keys.Right:
                    return true;
                case Keys.Down:
                    return true;
                case Keys.Up:
                    return true;
            }
            return base.IsInputKey(keyData);
        }
        /// <summary>
        /// Processes input key for start of stepping the switch
        /// </summary>
        /// <param name="e">KeyEventArgs</param>
        protected override void InternalOnKeyDown(KeyEventArgs e) // Occurs when a key is pressed while the control has focus.
        {
            if (!UIControl.KeyboardEnabled)
                return;

            // Key-repeat messages from a held key are ignored here. While the key stays down,
            // repetition comes only from the stepper.
            if (IsKeyDown)
                return;

            // Left and Down both decrease, while Right and Up both increase, matching a rocker
            // that can be mounted either way.
            if ((e.KeyCode == Keys.Left) ||
                (e.KeyCode == Keys.Down))
            {
                IsKeyDown = true;
                m_State = DirectionState.Decreasing;
                I_Stepper.StartStep(DirectionState.Decreasing);
                return;
            }
            if ((e.KeyCode == Keys.Right) ||
                (e.KeyCode == Keys.Up))
            {
                IsKeyDown = true;
                m_State = DirectionState.Increasing;
                I_Stepper.StartStep(DirectionState.Increasing);
                return;
            }
        }
        /// <summary>
        /// Processes input key for end of stepping switch.
        /// </summary>
        /// <param name="e"></param>
        protected override void InternalOnKeyUp(KeyEventArgs e) // Occurs when a key is released while the control has focus.
        {
            if (!UIControl.KeyboardEnabled)
                return;

            if (!IsKeyDown)
                return;

            // Only an arrow key's release clears the key-down flag and stops the stepping; the
            // release of another key pressed meanwhile leaves both.
            if ((e.KeyCode == Keys.Left) ||
                (e.KeyCode == Keys.Down))
            {
                IsKeyDown = false;
                I_Stepper.StopStep(DirectionState.Decreasing);
                m_State = DirectionState.Released;
                return;
            }
            if ((e.KeyCode == Keys.Right) ||
                (e.KeyCode == Keys.Up))
            {
                IsKeyDown = false;
                I_Stepper.StopStep(DirectionState.Increasing);
                m_State = DirectionState.Released;
                return;
            }
        }
        /// <summary>
        /// Processes the state of the switch.
        /// </summary>
        /// <param name="x">X-Axis</param>
        /// <param name="y">Y-Axis</param>
        /// <returns>DirectionState</returns>
        protected DirectionState GetCursorState(int x, int y)
        {
            if (m_DecShadowRect.Contains(x, y) || m_DecRect.Contains(x, y))
                return DirectionState.Decreasing;
            if (m_IncShadowRect.Contains(x, y) || m_IncRect.Contains(x, y))
                return DirectionState.Increasing;

            return DirectionState.Released;
        }

        /// <summary>
        /// Animation timer callback.
        /// </summary>
        /// <param name="sender">Timer</param>
		protected override void AnimationTimerHandler( System.Object sender )
        {
            // The kept wheel state must be cleared before the base handler runs, so that any
            // repaint it triggers draws the released position.
            m_KeepState = DirectionState.Released;
			base.AnimationTimerHandler(sender);
		}
        #endregion

        #region Control Paint ---------------------------------
		/// <summary>
		/// Paints the control.
		/// </summary>
		/// <param name="p">PaintArgs</param>
		protected override void DoPaint( PaintArgs p )
		{
			// ShadowSize is the shadow depth in pixels at rest. A pressed half doubles the
			// opposite shadow.
			int ShadowSize = 3;
			
			Outline.Draw(p, p.DrawRectangle);
			
			// The face shades are recomputed from Switch.Color on every paint, so a color change
			// needs no other update.
			iColors.FaceColorLight = iColors.Lighten3(Switch.Color);
			iColors.FaceColorDark = iColors.Darken2(Switch.Color);
			iColors.FaceColorFlat = Switch.Color;

            DirectionState shownState;
            // A wheel step has no button held, so m_KeepState holds the pressed look until the
            // animation timer fires. Once it is cleared, painting falls back to the live m_State.
            if (m_KeepState != DirectionState.Released)
                shownState = m_KeepState;
            else
                shownState = m_State;

			if (shownState == DirectionState.Released)
			{
				// Hit-test rectangles are rebuilt on every paint, so GetCursorState always works
				// from the layout of the last paint. With ShadowSize 3, Top 0, CenterY 25 and
				// Bottom 49, the upper shadow covers rows 0-2, the upper half 3-24, the lower half
				// 25-46 and the lower shadow 47-49. The +1 makes each rectangle include the Right
				// and Bottom edge pixels.
				m_IncShadowRect = Rectangle.FromLTRB(p.Left, p.Top, p.Right + 1, p.Top + ShadowSize);
				m_IncRect = Rectangle.FromLTRB(p.Left, p.Top + ShadowSize, p.Right + 1, p.CenterY);
				m_DecRect = Rectangle.FromLTRB(p.Left, p.CenterY, p.Right + 1, p.Bottom + 1 - ShadowSize);
				m_DecShadowRect = Rectangle.FromLTRB(p.Left, p.Bottom + 1 - ShadowSize, p.Right + 1, p.Bottom + 1);

				p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), m_IncShadowRect);
				p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Light, p.Rotation, false)), m_IncRect);
				p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), m_DecRect);
				p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Light, p.Rotation, false)), m_DecShadowRect);
			}
            // When the upper half is pressed it fills down to the center with the flat face, and
            // the lower shadow doubles to 6 pixels. With Bottom 49 that shadow covers rows 44-49,
            // so the rocker looks tilted toward the top.
            if (shownState == DirectionState.Increasing)
            {
                m_IncShadowRect = Rectangle.FromLTRB(p.Left, p.Top, p.Right + 1, 0);
                m_IncRect = Rectangle.FromLTRB(p.Left, p.Top, p.Right + 1, p.CenterY);
                m_DecRect = Rectangle.FromLTRB(p.Left, p.CenterY, p.Right + 1, p.Bottom + 1 - (ShadowSize * 2));
                m_DecShadowRect = Rectangle.FromLTRB(p.Left, p.Bottom + 1 - (ShadowSize * 2), p.Right + 1, p.Bottom + 1);

                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Flat, p.Rotation, false)), m_IncRect);
                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), m_DecRect);
                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Light, p.Rotation, false)), m_DecShadowRect);
            }
            // This is the mirror of the increasing layout: the upper shadow grows to 6 pixels
            // (rows 0-5 with Top 0) and the lower half is drawn flat down to the bottom edge.
            if (shownState == DirectionState.Decreasing)
            {
                m_IncShadowRect = Rectangle.FromLTRB(p.Left, p.Top, p.Right + 1, p.Top + ShadowSize * 2);
                m_IncRect = Rectangle.FromLTRB(p.Left, p.Top + ShadowSize * 2, p.Right + 1, p.CenterY);
                m_DecRect = Rectangle.FromLTRB(p.Left, p.CenterY, p.Right + 1, p.Bottom + 1);
                m_DecShadowRect = Rectangle.FromLTRB(p.Left, p.Top, p.Right + 1, 0);

                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), m_IncShadowRect);
                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Light, p.Rotation, false)), m_IncRect);
                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Flat, p.Rotation, false)), m_DecRect);
            }


			if (UIControl.FocusRectangleShow && this.Focused)
			{
				Rectangle r = p.DrawRectangle;
				// The focus rectangle sits outside the outline. With a thickness of 2, it is
				// inflated by 2 pixels on each side.
				r.Inflate(Outline.Thickness/2 + 1, Outline.Thickness/2 + 1);
				p.Graphics.DrawFocusRectangle(iRectangle.ToPenRectangle(r), Outline.Color);
			}
		}
		#endregion
	}
}
