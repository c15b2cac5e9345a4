using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Windows.Forms;
using System.ComponentModel.Design;

using Solvonex.Types;
using Solvonex.Classes;
using Solvonex.Interfaces;

using Solvonex.Delegates;

using CategoryAttribute = System.ComponentModel.CategoryAttribute;
using DRAWING_RECT = System.Drawing.Rectangle;

namespace Solvonex.Instrumentation.Professional
{
    [Description("Solvonex Switch Rocker 3 Way")]
    [Designer(typeof(Design.SwitchRocker3WayDesigner))]
    [DesignerCategory("code")]
    [ToolboxBitmapAttribute(typeof(ToolboxBitmaps.Access), "SwitchRocker3Way.bmp")]
    [LicenseProviderAttribute(typeof(SolvonexLicenseProviderPro))]
    [DefaultEvent("ValueChanged")]
    public class SwitchRocker3Way : Classes.ControlBase
    {
        private DirectionState M_State;

        private Stepper m_Stepper;
        private IStepper I_Stepper;

        private PointerSwitchRocker3Way m_Switch;
        private Outline m_Outline;

        private DirectionState M_KeepState;


        private UIControlSwitchRocker3Way m_UIControl;

        protected override String GetPlugInTitle()
        {
            return "Switch Rocker 3-Way";
        }

        protected override String GetPlugInClassName()
        {
            return "Solvonex.Design.SwitchRocker3WayEditorPlugIn";
        }

        [Category("Solvonex")]
        public event ValueDoubleEventHandler ValueChanged;

        [Category("Solvonex")]
        public event ValueDoubleEventHandler ValueBeforeChange;

        public SwitchRocker3Way()
        {
            m_License = LicenseManager.Validate(typeof(SwitchRocker3Way), this);
            this.DoCreate();
        }

        ~SwitchRocker3Way()
        {
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // The Stepper is disposed before the base, and the field is nulled so a second Dispose
            // skips it.
            if (m_Stepper != null)
            {
                m_Stepper.Dispose();
                m_Stepper = null;
            }
            base.Dispose(disposing);
        }

        protected override void
        CreateObjects()
        {
            m_Switch = new PointerSwitchRocker3Way();
            AddSubClass(Switch);

            m_Stepper = new Stepper();
            AddSubClass(Stepper);
            // StartStep and StopStep are reached through this interface field.
            I_Stepper = m_Stepper;

            m_Outline = new Outline();
            AddSubClass(Outline);

            m_UIControl = new UIControlSwitchRocker3Way();
            AddSubClass(UIControl);

            // The Stepper's value events are re-raised with this control as the sender.
            Stepper.Value.Changing += OnValueBeforeChange;
            Stepper.Value.Changed += OnValueChanged;			
        }

        protected override void
        SetDefaults()
        {
            base.SetDefaults();

            M_State = DirectionState.NONE;
            M_KeepState = DirectionState.NONE;

            m_Stepper.RepeaterInterval = 50;
            m_Stepper.RepeaterInitialDelay = 500;

            m_Stepper.Reversed = false;
            m_Stepper.StepSize = 1.0;

            m_Stepper.RepeaterEnabled = true;

            Outline.Thickness = 2;
            Outline.Color = Color.Black;

            Switch.Color = Color.Empty;

            UIControl.MouseWheelEnabled = true;
            UIControl.KeyboardEnabled = true;
            UIControl.FocusRectangleShow = true;
        }

        protected override int 
        SpecialOffset
        {
            get
            {
                return Outline.Thickness;
            }
        }

        protected override Size
        GetDefaultSize()
        {
            return new Size(28, 52);
        }

        /// <summary>
        /// The designer finds ShouldSerializeX and ResetX methods by name for property X, so these
        /// must keep the property names.
        /// </summary>
        private Boolean ShouldSerializeValue()
        {
            return ((ISubClassBase)Value).ShouldSerialize();
        }

        private void ResetValue()
        {
            ((ISubClassBase)Value).ResetToDefault();
        }

        [Description("Indicates the value of the switch position")]
        [Category("Solvonex")]
        [RefreshPropertiesAttribute ( RefreshProperties.All )]
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Content )]
        public Solvonex.Classes.ValueDouble Value
        {
            get
            {
                return Stepper.Value;
            }
            set
            {
                // Only the number is copied. The Stepper keeps its own ValueDouble instance, so
                // the Changing and Changed handlers from CreateObjects stay attached. A null value
                // throws.
                Stepper.Value.AsDouble = value.AsDouble;
            }
        }

        /// <summary>
        /// Hidden from serialization because Value already serializes the same number through its
        /// content.
        /// </summary>
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]	
        [Category("Solvonex")]
        public double ValueDataBind
        {
            get
            {
                return this.Value.AsDouble;
            }
            set
            {
                this.Value.AsDouble = value;
            }
        }

        private Boolean ShouldSerializeSwitch()
        {
            return ((ISubClassBase)Switch).ShouldSerialize();
        }

        private void ResetSwitch()
        {
            ((ISubClassBase)Switch).ResetToDefault();
        }

        [Description("Switch properties")]
        [Category("Solvonex")]
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Content )]
        public PointerSwitchRocker3Way Switch
        {
            get
            {
                return m_Switch;
            }
        }

        private Boolean ShouldSerializeUIControl()
        {
            return ((ISubClassBase)UIControl).ShouldSerialize();
        }

        private void ResetUIControl()
        {
            ((ISubClassBase)UIControl).ResetToDefault();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("UIControl properties")]
        [Category("Solvonex")]
        public UIControlSwitchRocker3Way UIControl
        {
            get
            {
                return m_UIControl;
            }
        }


        private Boolean ShouldSerializeOutline()
        {
            return ((ISubClassBase)Outline).ShouldSerialize();
        }

        private void ResetOutline()
        {
            ((ISubClassBase)Outline).ResetToDefault();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Outline properties")]
        [Category("Solvonex")]
        public Outline Outline
        {
            get
            {
                return m_Outline;
            }
        }


        private Boolean ShouldSerializeStepper()
        {
            return ((ISubClassBase)Stepper).ShouldSerialize();
        }

        private void ResetStepper()
        {
            ((ISubClassBase)Stepper).ResetToDefault();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Contains the properties for controlling the stepping rate of the switch when held down.")]
        [Category("Solvonex")]
        public Stepper Stepper
        {
            get
            {
                return m_Stepper;
            }
        }

        /// <summary>
        /// This is only readable at run time and is not shown in the designer.
        /// </summary>
        [Browsable(false)]
        [Category("Solvonex")]
        [Description("Specifies the state of the switch.")]
        public DirectionState State
        {
            get
            {
                return M_State;
            }
        }

        private void OnValueChanged(Object sender, ValueDoubleEventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void OnValueBeforeChange(Object sender, ValueDoubleEventArgs e)
        {
            if (ValueBeforeChange != null)
            {
                ValueBeforeChange(this, e);
            }
        }

        protected override void InternalOnMouseLeft(MouseEventArgs e)
        {
            M_State = GetCursorState(e.X, e.Y);

            if (M_State != DirectionState.NONE)
            {
                IsMouseDown = true;
                I_Stepper.StartStep(M_State);
            }
            // Focus is taken even when the click misses both halves, so the arrow keys work after
            // any click.
            Focus();
        }

        protected override void InternalOnMouseUp(MouseEventArgs e)
        {
            if (!IsMouseDown)
            {
                return;
            }
            // This local hides the State property and holds the half under the cursor at release,
            // which may differ from the half that was pressed.
            DirectionState State = GetCursorState(e.X, e.Y);

            IsMouseDown = false;
            I_Stepper.StopStep(State);

            M_State = DirectionState.NONE;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            // Stops a running repeat when focus leaves, since the matching KeyUp or MouseUp may
            // never arrive here.
            M_State = DirectionState.NONE;
            I_Stepper.StopStep(M_State);
        }

        protected override void InternalOnMouseWheel(MouseEventArgs e)
        {
            if (!UIControl.MouseWheelEnabled)
            {
                return;
            }
            // A delta of zero goes to the DOWN branch. Start and stop are called back to back, so
            // the wheel never leaves the repeater running.
            if (e.Delta > 0)
            {
                I_Stepper.StartStep(DirectionState.UP);
                I_Stepper.StopStep(DirectionState.UP);

                // Holds the pressed look for one 50-step animation tick. AnimationTimerHandler
                // clears it.
                M_KeepState = DirectionState.UP;
                AnimationTimerCreate(50);
            }
            else
            {
                I_Stepper.StartStep(DirectionState.DOWN);
                I_Stepper.StopStep(DirectionState.DOWN);

                M_KeepState = DirectionState.DOWN;
                AnimationTimerCreate(50);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // With the keyboard disabled, the arrow keys keep their normal focus-moving meaning.
            if (!UIControl.KeyboardEnabled)
            {
                return false;
            }

            // Without this, the form would use the arrow keys to move focus, and they would never
            // reach InternalOnKeyDown.
            switch (keyData)
            {
                case Keys.Left:
                    return true;

                case Keys.Up:
                    return true;

                case Keys.Right:
                    return true;

                case Keys.Down:
                    return true;
            }

            return base.IsInputKey(keyData);
        }

        protected override void InternalOnKeyDown(KeyEventArgs e)
        {
            if (!UIControl.KeyboardEnabled)
            {
                return;
            }
            // Windows resends KeyDown while a key is held. This flag makes StartStep run once per
            // press, and the Stepper's own repeater does the repeating.
            if (IsKeyDown)
            {
                return;
            }

            // Left acts the same as Down, and Right acts the same as Up.
            if ((e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Down))
            {
                IsKeyDown = true;
                M_State = DirectionState.DOWN;

                I_Stepper.StartStep(DirectionState.DOWN);
            }
            else if ((e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Up))
            {
                IsKeyDown = true;
                M_State = DirectionState.UP;

                I_Stepper.StartStep(DirectionState.UP);
            }
        }

        protected override void InternalOnKeyUp(KeyEventArgs e)
        {
            if (!UIControl.KeyboardEnabled)
            {
                return;
            }
            if (!IsKeyDown)
            {
                return;
            }

            IsKeyDown = false;

            if ((e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Down))
            {
                I_Stepper.StopStep(DirectionState.DOWN);

                M_State = DirectionState.NONE;
            }
            else if ((e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Up))
            {
                I_Stepper.StopStep(DirectionState.UP);

                M_State = DirectionState.NONE;
            }
        }

        protected DirectionState GetCursorState(Int32 x, Int32 y)
        {
            // The lower half is tested first, and its shadow strip counts as part of it.
            if (NO_DEC_SHADOW.Contains(x, y) || NO_DEC_SHAPE.Contains(x, y))
            {
                return DirectionState.DOWN;
            }
            else if (NO_INC_SHADOW.Contains(x, y) || NO_INC_SHAPE.Contains(x, y))
            {
                return DirectionState.UP;
            }
            return DirectionState.NONE;
        }

        /// <summary>
        /// Clears the wheel's pressed look before the base handler runs.
        /// </summary>
        protected override void AnimationTimerHandler(Object sender)
        {
            M_KeepState = DirectionState.NONE;
            base.AnimationTimerHandler(sender);
        }

        /// <summary>
        /// These hit areas are set only in DoPaint and are read by GetCursorState, so clicks are
        /// tested against the layout last painted. Before the first paint they are empty rectangles
        /// and every click gives NONE.
        /// </summary>
        private DRAWING_RECT NO_INC_SHADOW;
        private DRAWING_RECT NO_DEC_SHADOW;

        private DRAWING_RECT NO_INC_SHAPE;
        private DRAWING_RECT NO_DEC_SHAPE;

        protected override void DoPaint(PaintArgs p) 
        {
            Int32 BUTTON_SHADOW = 3;

            ((Solvonex.Interfaces.IOutline)Outline).Draw(p, p.DrawRectangle);

            // These face colours are stored on the class, not on this control, so they are set
            // again here right before the fills that read them.
            Solvonex.Classes.iColors.FaceColorLight = Solvonex.Classes.iColors.Lighten3(Switch.Color);
            Solvonex.Classes.iColors.FaceColorDark = Solvonex.Classes.iColors.Darken2(Switch.Color);
            Solvonex.Classes.iColors.FaceColorFlat = Switch.Color;

            DirectionState state;

            // A wheel step's pressed look takes precedence over the mouse or key state until the
            // animation timer clears it.
            if (M_KeepState != DirectionState.NONE)
            {
                state = M_KeepState;
            }
            else
            {
                state = M_State;
            }

            // Resting layout, with a 3-pixel shadow strip at each end. For example, with Top 0,
            // CenterY 25 and Bottom 51: upper shadow 0..3, upper face 3..25, lower face 25..49,
            // lower shadow 49..52. The +1 is there because FromLTRB treats Right and Bottom as
            // exclusive.
            if (state == DirectionState.NONE)
            {
                NO_INC_SHADOW = DRAWING_RECT.FromLTRB(p.Left, p.Top, p.Right + 1, p.Top + BUTTON_SHADOW);
                NO_INC_SHAPE = DRAWING_RECT.FromLTRB(p.Left, p.Top + BUTTON_SHADOW, p.Right + 1, p.CenterY);

                NO_DEC_SHAPE = DRAWING_RECT.FromLTRB(p.Left, p.CenterY, p.Right + 1, p.Bottom + 1 - BUTTON_SHADOW);
                NO_DEC_SHADOW = DRAWING_RECT.FromLTRB(p.Left, p.Bottom + 1 - BUTTON_SHADOW, p.Right + 1, p.Bottom + 1);

                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), NO_INC_SHADOW);
                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Light, p.Rotation, false)), NO_INC_SHAPE);
                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), NO_DEC_SHAPE);
                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Light, p.Rotation, false)), NO_DEC_SHADOW);
            }

            // Upper half pressed. The upper face starts at Top with no shadow strip above it, and
            // the lower shadow doubles to 6 pixels (2 * 3).
            if (state == DirectionState.UP)
            {
                NO_INC_SHADOW = DRAWING_RECT.FromLTRB(p.Left, p.Top, p.Right + 1, 0);
                NO_INC_SHAPE = DRAWING_RECT.FromLTRB(p.Left, p.Top, p.Right + 1, p.CenterY);

                NO_DEC_SHAPE = DRAWING_RECT.FromLTRB(p.Left, p.CenterY, p.Right + 1, p.Bottom + 1 - 2 * BUTTON_SHADOW);
                NO_DEC_SHADOW = DRAWING_RECT.FromLTRB(p.Left, p.Bottom + 1 - 2 * BUTTON_SHADOW, p.Right + 1, p.Bottom + 1);

                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Flat, p.Rotation, false)), NO_INC_SHAPE);
                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), NO_DEC_SHAPE);
                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Light, p.Rotation, false)), NO_DEC_SHADOW);
            }

            // Lower half pressed. The upper shadow doubles to 6 pixels and the lower face runs to
            // Bottom.
            if (state == DirectionState.DOWN)
            {
                NO_INC_SHADOW = DRAWING_RECT.FromLTRB(p.Left, p.Top, p.Right + 1, p.Top + BUTTON_SHADOW * 2);
                NO_INC_SHAPE = DRAWING_RECT.FromLTRB(p.Left, p.Top + BUTTON_SHADOW * 2, p.Right + 1, p.CenterY);

                NO_DEC_SHAPE = DRAWING_RECT.FromLTRB(p.Left, p.CenterY, p.Right + 1, p.Bottom + 1);
                NO_DEC_SHADOW = DRAWING_RECT.FromLTRB(p.Left, p.Top, p.Right + 1, 0);

                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), NO_INC_SHADOW);
                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Light, p.Rotation, false)), NO_INC_SHAPE);
                p.Graphics.FillRectangle(p.Graphics.Brush(Solvonex.Classes.iColors.ToFaceColor(FaceReference.Flat, p.Rotation, false)), NO_DEC_SHAPE);
            }

			if ( UIControl.FocusRectangleShow && Focused )
			{
                DRAWING_RECT focusRect = p.DrawRectangle;

                // With integer division, thickness 2 or 3 both inflate by 2 pixels on each side,
                // which draws the focus rectangle outside the outline.
                focusRect.Inflate(Outline.Thickness / 2 + 1, Outline.Thickness / 2 + 1);

				p.Graphics.DrawFocusRectangle ( Solvonex.Classes.iRectangle.ToPenRectangle(focusRect), Outline.Color );
			}
		}
	}
}
