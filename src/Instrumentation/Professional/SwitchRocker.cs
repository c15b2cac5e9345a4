/*
 * Draws a two-position rocker switch for one boolean and lets mouse, wheel and keyboard toggle it.
 * CreateObjects builds the value, switch face, indicator, outline and input settings, registers
 * each one as a subobject, and forwards the value's Changing and Changed events as this control's
 * ValueBeforeChange and ValueChanged. DoPaint lays out an upper half, a lower half and a shadow
 * strip according to the current value, and stores those rectangles in fields. The mouse handlers
 * hit-test against them, so clicks depend on the most recent paint. A press arms the switch
 * through IsMouseDown and the release toggles it, while Space does the same through IsKeyDown.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

using System.Drawing.Design;
using Solvonex;
using Solvonex.Design;
using Solvonex.Classes;
using Solvonex.Delegates;
using Solvonex.Interfaces;
using Solvonex.Types;



namespace Solvonex.Instrumentation.Professional
{
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SwitchRocker.bmp")]
    [DefaultEvent("ValueChanged")]
    [DesignerCategory("code")]
    [Designer(typeof(SwitchRockerDesigner))]
    [LicenseProviderAttribute(typeof(SolvonexLicenseProviderPro))]
    [Description("Solvonex Switch Rocker]")]

    public class SwitchRocker : ControlBase
    {
        #region Structures

        /// <summary>
        /// Settings for the small lamp drawn on the upper half, with its active and inactive
        /// colors.
        /// </summary>
        private IndicatorSwitchRocker m_Indicator;
        private PointerSwitchRocker m_Switch;
        private UIControlSwitchRocker m_UIControl;
        private Outline m_Outline;

        /// <summary>
        /// The shadow strip, the lower half (Dec) and the upper half (Inc) are written by DoPaint
        /// and read by the mouse handlers; they stay empty rectangles until the first paint, so no
        /// click registers before then.
        /// </summary>
        private Rectangle m_ShadowRect;
        private Rectangle m_DecRect;
        private Rectangle m_IncRect;
        /// <summary>
        /// The lamp rectangle, recomputed on every paint.
        /// </summary>
        private Rectangle m_IndicatorRect;

        #endregion

        #region Property Storage

        /// <summary>
        /// The switch state; this control forwards its Changing and Changed events.
        /// </summary>
        private ValueBoolean m_Value;

        #endregion

        #region GetPlugIn

        /// <summary>
        /// The PlugIn title
        /// </summary>
        protected override string GetPlugInTitle() { return "Switch Rocker"; }

        /// <summary>
        /// The PlugIn class name
        /// </summary>
        protected override string GetPlugInClassName() { return "Solvonex.Design.SwitchRockerEditorPlugIn"; }

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Class constructor
        /// </summary>
        public SwitchRocker()
            : base()
        {
            //Validate the license
            m_License = LicenseManager.Validate(typeof(SwitchRocker), this);

            DoCreate();
        }

        /// <summary>
        /// Class destructor
        /// </summary>
        ~SwitchRocker()
        {
            // The finalizer thread may touch no managed objects: only Dispose(true) frees them.
            Dispose(false);
        }

        #endregion

        #region Create / Set Defaults

        /// <summary>
        /// Create objects
        /// </summary>
        protected override void CreateObjects()
        {
            m_Value = new ValueBoolean();
            AddSubClass(Value);

            m_Switch = new PointerSwitchRocker();
            AddSubClass(Switch);

            m_Indicator = new IndicatorSwitchRocker();
            AddSubClass(Indicator);

            m_Outline = new Outline();
            AddSubClass(Outline);

            m_UIControl = new UIControlSwitchRocker();
            AddSubClass(UIControl);

            // Subscribed once, on the instance that the Value setter keeps, so the forwarding
            // survives assignments to Value.
            Value.Changing += OnValueBeforeChange;
            Value.Changed += OnValueChanged;
        }

        /// <summary>
        /// Set defaults
        /// </summary>
        protected override void SetDefaults()
        {
            base.SetDefaults();

            Indicator.Height = 20;
            Indicator.MarginOffset = 2;
            Indicator.MarginSides = 2;
            Indicator.ColorInactiveAuto = true;
            Indicator.ColorActive = Color.Lime;
            // The inactive color is derived from the active Lime.
            Indicator.ColorInactive = iColors.ToOffColor(Color.Lime);

            Outline.Thickness = 2;
            Outline.Color = Color.Black;

            // Every face shade that DoPaint derives starts from this color.
            Switch.Color = System.Drawing.Color.Empty;
            Switch.Bevel.MarginEdge = 3;
            Switch.Bevel.Style = BevelStyle.Flat;
            Switch.Bevel.Thickness = BevelThickness.Thick;
            Switch.Bevel.Visible = true;

            UIControl.MouseWheelEnabled = true;
            UIControl.KeyboardEnabled = true;
            UIControl.FocusRectangleShow = true;
            // By default a click anywhere on the switch toggles it; ClickDestination limits this
            // to the half that would change the state.
            UIControl.MouseControlStyle = MouseControlStyleSwitchRocker.ClickToToggle;
        }

        /// <summary>
        /// Get default size
        /// </summary>
        protected override System.Drawing.Size GetDefaultSize() { return new System.Drawing.Size(28, 52); }

        #endregion

        #region Local Properties

        /// <summary>
        /// The special offset
        /// </summary>
        protected override int SpecialOffset { get { return Outline.Thickness; } }

        #endregion

        #region Properties

        /// <summary>
        /// Should serialize value
        /// </summary>
        private bool ShouldSerializeValue()
        {
            // The designer finds this method by its name and calls it to decide whether Value is
            // written to code.
            return ((ISubClassBase)Value).ShouldSerialize();
        }

        /// <summary>
        /// Reset value
        /// </summary>
        private void ResetValue()
        {
            ((ISubClassBase)Value).ResetToDefault();
        }

        /// <summary>
        /// Indicates the value of the switch position
        /// </summary>
        [Category("Solvonex")]
        [Description("Indicates the value of the switch position")]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValueBoolean Value
        {
            get { return m_Value; }
            // Copies only the boolean into the existing instance instead of replacing it, so the
            // event subscriptions made in CreateObjects stay attached.
            set { m_Value.AsBoolean = value.AsBoolean; }
        }

        /// <summary>
        /// Refresh control on change of databound value
        /// </summary>
        [Category("Solvonex")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ValueDataBind
        {
            get
            {
                // A plain bool view of Value for data binding; setting it goes through the same
                // AsBoolean setter that clicks and keys use.
                return Value.AsBoolean;
            }

            set
            {
                Value.AsBoolean = value;
            }
        }

        /// <summary>
        /// Should serialize UIControl
        /// </summary>
        private bool ShouldSerializeUIControl()
        {
            return ((ISubClassBase)UIControl).ShouldSerialize();
        }

        /// <summary>
        /// Reset UIControl
        /// </summary>
        private void ResetUIControl()
        {
            ((ISubClassBase)UIControl).ResetToDefault();
        }

        /// <summary>
        /// UIControl properties
        /// </summary>
        [Category("Solvonex")]
        [Description("UIControl properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UIControlSwitchRocker UIControl { get { return m_UIControl; } }

        /// <summary>
        /// Should serialize Switch
        /// </summary>
        private bool ShouldSerializeSwitch()
        {
            return ((ISubClassBase)Switch).ShouldSerialize();
        }

        /// <summary>
        /// Reset Switch
        /// </summary>
        private void ResetSwitch()
        {
            ((ISubClassBase)Switch).ResetToDefault();
        }

        /// <summary>
        /// Switch properties
        /// </summary>
        [Category("Solvonex")]
        [Description("Switch properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PointerSwitchRocker Switch { get { return m_Switch; } }

        /// <summary>
        /// Should serialize Outline
        /// </summary>
        private bool ShouldSerializeOutline()
        {
            return ((ISubClassBase)Outline).ShouldSerialize();
        }

        /// <summary>
        /// Reset Outline
        /// </summary>
        private void ResetOutline()
        {
            ((ISubClassBase)Outline).ResetToDefault();
        }

        /// <summary>
        /// Outline properties
        /// </summary>
        [Category("Solvonex")]
        [Description("Outline properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Outline Outline { get { return m_Outline; } }

        /// <summary>
        /// Should serialize Indicator
        /// </summary>
        private bool ShouldSerializeIndicator()
        {
            return ((ISubClassBase)Indicator).ShouldSerialize();
        }

        /// <summary>
        /// Reset Indicator
        /// </summary>
        private void ResetIndicator()
        {
            ((ISubClassBase)Indicator).ResetToDefault();
        }

        /// <summary>
        /// Indicator properties
        /// </summary>
        [Category("Solvonex")]
        [Description("Indicator properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IndicatorSwitchRocker Indicator { get { return m_Indicator; } }

        #endregion

        #region Events

        [Category("Solvonex")]
        public event ValueBooleanEventHandler ValueChanged;

        [Category("Solvonex")]
        public event ValueBooleanEventHandler ValueBeforeChange;

        private void OnValueChanged(object sender, ValueBooleanEventArgs e)
        {
            // Re-raises the event with this control as sender and passes the value's event args
            // through unchanged.
            if (this.ValueChanged != null) this.ValueChanged(this, e);
        }

        private void OnValueBeforeChange(object sender, ValueBooleanEventArgs e)
        {
            // Raised before the change, with the same args as the value's Changing event.
            if (this.ValueBeforeChange != null) this.ValueBeforeChange(this, e);
        }

        #endregion

        #region Internal Methods

        protected override void InternalOnMouseLeft(MouseEventArgs e)
        {
            bool Handled;

            // In ClickDestination mode a press counts only on the half that would change the
            // state: the lower (Dec) half when on, the upper (Inc) half when off. A press on the
            // shadow strip always counts.
            if (UIControl.MouseControlStyle == MouseControlStyleSwitchRocker.ClickDestination)
            {
                Handled = false;

                if (Value.AsBoolean && m_DecRect.Contains(e.X, e.Y)) Handled = true;
                if (!Value.AsBoolean && m_IncRect.Contains(e.X, e.Y)) Handled = true;
                if (m_ShadowRect.Contains(e.X, e.Y)) Handled = true;
            }
            else
            {
                Handled = false;

                // In the other modes a press anywhere on the three rectangles counts.
                if (m_DecRect.Contains(e.X, e.Y)) Handled = true;
                if (m_IncRect.Contains(e.X, e.Y)) Handled = true;
                if (m_ShadowRect.Contains(e.X, e.Y)) Handled = true;
            }

            // Arms the switch; DoPaint lightens the faces while it is armed.
            if (Handled)
                IsMouseDown = true;

            // Takes focus on every left press, whether it hit or not, so the keyboard can be used
            // next.
            Focus();        
        }

        /// <summary>
        /// Mouse up event
        /// </summary>
        protected override void InternalOnMouseUp(MouseEventArgs e)
        {
            bool Handled;

            // A release without an armed press does nothing, so a press that began off the switch
            // cannot toggle it.
            if (IsMouseDown == false) return;

            IsMouseDown = false;

            // The release is hit-tested with the same rule as the press, so moving off the switch
            // before releasing cancels the toggle.
            if (UIControl.MouseControlStyle == MouseControlStyleSwitchRocker.ClickDestination)
            {
                Handled = false;

                if (Value.AsBoolean && m_DecRect.Contains(e.X, e.Y)) Handled = true;
                if (!Value.AsBoolean && m_IncRect.Contains(e.X, e.Y)) Handled = true;
                if (m_ShadowRect.Contains(e.X, e.Y)) Handled = true;

                if (Handled)
                    Value.AsBoolean = !Value.AsBoolean;
            }
            else
            {
                Handled = false;

                if (m_DecRect.Contains(e.X, e.Y)) Handled = true;
                if (m_IncRect.Contains(e.X, e.Y)) Handled = true;
                if (m_ShadowRect.Contains(e.X, e.Y)) Handled = true;

                if (Handled)
                    Value.AsBoolean = !Value.AsBoolean;
            }
        }

        /// <summary>
        /// Mouse wheel event
        /// </summary>
        protected override void InternalOnMouseWheel(MouseEventArgs e)
        {
            if (UIControl.MouseWheelEnabled == false) return;

            // Sets the value rather than toggling it: scrolling up turns it on, and scrolling down
            // or a zero delta turns it off.
            Value.AsBoolean = (e.Delta > 0);
        }

        /// <summary>
        /// Key down event
        /// </summary>
        protected override void InternalOnKeyDown(KeyEventArgs e)
        {
            if (UIControl.KeyboardEnabled == false) return;

            if (e.KeyCode == Keys.Space)
            {
                IsKeyDown = true;
                // A Space press cancels any armed mouse press, so the mouse release cannot toggle
                // the switch a second time.
                IsMouseDown = false;
            }
        }

        /// <summary>
        /// Key up event
        /// </summary>
        protected override void InternalOnKeyUp(KeyEventArgs e)
        {
            if (UIControl.KeyboardEnabled == false) return;

            // Only a key release after a handled Space press gets past here; releasing any key
            // clears the armed state, but only Space toggles.
            if (IsKeyDown == false) return;
            IsKeyDown = false;
            IsMouseDown = false;

            if (e.KeyCode == Keys.Space)
            {
                Value.AsBoolean = !Value.AsBoolean;
            }
        }

        #endregion

        #region Paint

        protected override void DoPaint(PaintArgs p)
        {
            //Draw outline

            ((IOutline)Outline).Draw(p, p.DrawRectangle);
            // The shadow strip is 3 pixels tall, on the bottom edge when the switch is on and on
            // the top edge when it is off.
            int ShadowHeight = 3;

            // Face shades are derived from Switch.Color and written into iColors, which
            // ToFaceColor reads below.
            iColors.FaceColorLight = iColors.Lighten3(Switch.Color);
            iColors.FaceColorDark = iColors.Darken2(Switch.Color);
            iColors.FaceColorFlat = Switch.Color;

            if (IsMouseDown)
            {
                // While the switch is armed, each shade is lightened again as press feedback.
                iColors.FaceColorLight = iColors.Lighten2(iColors.FaceColorLight);
                iColors.FaceColorDark = iColors.Lighten2(iColors.FaceColorDark);
                iColors.FaceColorFlat = iColors.Lighten2(iColors.FaceColorFlat);
            }

            if (Value.AsBoolean)
            {
                // On: the upper half is flat, the lower half is light down to the shadow, and the
                // shadow is dark. FromLTRB excludes the right and bottom edges, so the +1 takes in
                // the p.Right and p.Bottom pixels.
                m_IncRect = Rectangle.FromLTRB(p.Left, p.Top, p.Right + 1, p.CenterY);
                m_DecRect = Rectangle.FromLTRB(p.Left, p.CenterY, p.Right + 1, p.Bottom + 1 - ShadowHeight);
                m_ShadowRect = Rectangle.FromLTRB(p.Left, p.Bottom + 1 - ShadowHeight, p.Right + 1, p.Bottom + 1);

                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.FlatColor, p.Rotation)), m_IncRect);
                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Light, p.Rotation)), m_DecRect);
                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Dark, p.Rotation)), m_ShadowRect);
            }
            else
            {
                // Off: the shadow sits on top, the upper half below it is dark, and the lower half
                // is flat.
                m_IncRect = Rectangle.FromLTRB(p.Left, p.Top + ShadowHeight, p.Right + 1, p.CenterY);
                m_DecRect = Rectangle.FromLTRB(p.Left, p.CenterY, p.Right + 1, p.Bottom + 1);
                m_ShadowRect = Rectangle.FromLTRB(p.Left, p.Top, p.Right + 1, p.Top + ShadowHeight);

                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Dark, p.Rotation)), m_IncRect);
                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.FlatColor, p.Rotation)), m_DecRect);
                p.Graphics.FillRectangle(p.Graphics.Brush(iColors.ToFaceColor(FaceReference.Light, p.Rotation)), m_ShadowRect);
            }

            // Indicator Box
            int indicatorHeight = (int)Math.Round((p.HeightHalf * Indicator.Height) / 100.0);
            // Indicator.Height is a percent of half the height: with HeightHalf 24 and Height 20,
            // 480 / 100 = 4.8, which rounds to 5 pixels. The width is the upper half less
            // MarginSides on each side.
            int indicatorWidth = m_IncRect.Width - (2 * Indicator.MarginSides);
            // Anchored to the top-left of the upper half, so the lamp moves down by the shadow
            // height when the switch is off.
            m_IndicatorRect = new Rectangle(m_IncRect.Left + Indicator.MarginSides, m_IncRect.Top + Indicator.MarginOffset, indicatorWidth, indicatorHeight);

            // Indicator Face
            Color StateColor = m_Indicator.GetStateColor(Value.AsBoolean);

            // The lamp color comes from GetStateColor for the current value.
            p.Graphics.FillRectangle(p.Graphics.Brush(StateColor), m_IndicatorRect);
            BorderSimple.Draw(p, m_IndicatorRect, BorderStyleSimple.Raised, Switch.Color);

            //Draw Bevel
            Rectangle R = new Rectangle(m_DecRect.Left, m_DecRect.Top + 3, m_DecRect.Width, m_DecRect.Height - 6);
            // The bevel covers the lower half less 3 pixels at the top and bottom; when the switch
            // is on it is lifted by ShadowHeight - 1 = 2 pixels.
            if (Value.AsBoolean == true) R.Offset(0, -(ShadowHeight-1));
            ((IBevel)Switch.Bevel).DrawRange(p, R, Switch.Color, System.Windows.Forms.Orientation.Horizontal);

            // Focus rectangle
            if (UIControl.FocusRectangleShow && Focused)
            {
                Rectangle R2 = p.DrawRectangle;
                // Inflated by half the outline thickness plus 1 so the focus rectangle sits
                // outside the outline: 2 pixels per side at the default thickness of 2.
                R2.Inflate((Outline.Thickness / 2) + 1, (Outline.Thickness / 2) + 1);
                p.Graphics.DrawFocusRectangle(iRectangle.ToPenRectangle(R2), Outline.Color);
            }
        }



        #endregion
    }
}
