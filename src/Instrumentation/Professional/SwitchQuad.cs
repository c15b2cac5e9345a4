/*
 * Implements a square four-way switch control: the left and right triangles step an X value and
 * the top and bottom triangles step a Y value, each through its own Stepper. Pointer presses,
 * arrow keys and the mouse wheel each resolve to a quadrant and a direction held in shared fields.
 * Those fields start and stop the matching stepper, and painting reads them to draw the pressed
 * triangle. CalculatePaint rebuilds the hit-test triangles on each paint, so pointer hit testing
 * uses the geometry from the most recent paint. Value changes on either stepper are passed on as
 * this control's before-change and changed events, and the control is kept square at three times
 * the switch size.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Delegates;
using Solvonex.Types;
using Solvonex.Design;

namespace Solvonex.Instrumentation.Professional
{
    [Description("Solvonex SwitchQuad")]
    [DefaultEvent("ValueXChanged")]
    [LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    [DesignerCategory("code")]
    [Designer(typeof(SwitchQuadDesigner))]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "SwitchQuad.bmp")]
    public class SwitchQuad : ControlBase
    {
        #region Variables and Properties
        //-----------------------------------------------------------------------------
        //
        //
        // Variables and Properties
        //
        //
        //-----------------------------------------------------------------------------

        private DirectionState m_StepperDirection;
        /// <summary>
        /// Last resolved quadrant, written by both UpdateDirectionAndQuadrant overloads and by the
        /// mouse wheel handler; DoPaint reads it to pick the pressed triangle, and the key-up
        /// handler compares against it to ignore releases of other keys.
        /// </summary>
        private QuadSide m_SwitchQuadrant;
        /// <summary>
        /// Centre square of the three-by-three grid, shrunk by one pixel on each side and
        /// recomputed on each paint.
        /// </summary>
        private Rectangle m_CenterRect;
        /// <summary>
        /// Each of the four arrays holds the three corners of one triangle, outer point first;
        /// SetDefaults allocates them, CalculatePaint fills them, and they serve both for filling
        /// and for pointer hit testing.
        /// </summary>
        private Point[] m_PointArrayLeft;
        private Point[] m_PointArrayTop;
        private Point[] m_PointArrayRight;
        private Point[] m_PointArrayBottom;

        /// <summary>
        /// Sub-objects created in CreateObjects and registered with AddSubClass; the I_ fields are
        /// the same steppers seen through IStepper, used for StartStep and StopStep.
        /// </summary>
        private PointerSwitchQuad m_Switch;
        private Stepper m_StepperX;
        private IStepper I_StepperX;
        private Stepper m_StepperY;
        private IStepper I_StepperY;

        private UIControl m_UIControl;

        #endregion

        #region Types ----------------------------------------------------------------
        #endregion

        #region Methods
        //-----------------------------------------------------------------------------
        //
        //
        // Methods
        //
        //
        //-----------------------------------------------------------------------------

        protected override string GetPlugInTitle()
        {
            return "Switch Quad";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.SwitchQuadEditorPlugIn";
        }

        #endregion

        #region Events

        /// <summary>
        /// The X events are raised from StepperX.Value's Changing and Changed notifications, and
        /// the Y events from StepperY.Value's; the stepper's event argument object is passed on as
        /// is.
        /// </summary>
        [Category("Solvonex")]
        public event ValueDoubleEventHandler ValueXChanged;

        [Category("Solvonex")]
        public event ValueDoubleEventHandler ValueXBeforeChange;

        [Category("Solvonex")]
        public event ValueDoubleEventHandler ValueYChanged;

        [Category("Solvonex")]
        public event ValueDoubleEventHandler ValueYBeforeChange;

        #endregion

        #region Constructor / Destructor

        //-----------------------------------------------------------------------------
        //
        //
        // Constructor / Destructor
        //
        //
        //-----------------------------------------------------------------------------

        public SwitchQuad()
        {
            // The license is validated before DoCreate runs, so if LicenseManager.Validate throws,
            // no sub-object is built.
            m_License = LicenseManager.Validate(typeof(SwitchQuad), this);
            DoCreate();
        }

        /// <summary>
        /// The finalizer path passes false, so the steppers are not touched during finalization.
        /// </summary>
        ~SwitchQuad()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Steppers are set to null after disposal so a second call does not dispose them
            // again; the finalizer (disposing false) leaves them alone.
            if (disposing && m_StepperX != null)
            {
                m_StepperX.Dispose();
                m_StepperX = null;
            }
            if (disposing && m_StepperY != null)
            {
                m_StepperY.Dispose();
                m_StepperY = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Creation
        //-----------------------------------------------------------------------------
        //
        //
        // Creation
        //
        //
        //-----------------------------------------------------------------------------

        protected override void CreateObjects()
        {
            //
            // Create the internal Value object

            m_StepperX = new Stepper();
            // Each sub-object is created and then registered through its public property;
            // SetDefaults and the event hookups below dereference these objects, so this creation
            // has to come first or those accesses would hit null.
            AddSubClass(StepperX);
            I_StepperX = m_StepperX;

            m_StepperY = new Stepper();
            AddSubClass(StepperY);
            I_StepperY = m_StepperY;

            m_Switch = new PointerSwitchQuad();
            AddSubClass(Switch);

            m_UIControl = new UIControl();
            AddSubClass(UIControl);

            // attach events

            StepperX.Value.Changing += new ValueDoubleEventHandler(OnValueXBeforeChange);
            // Handlers attach to the stepper's own ValueDouble object; the ValueX and ValueY
            // setters copy AsDouble into that object instead of replacing it, so these
            // subscriptions stay in place.
            StepperX.Value.Changed += new ValueDoubleEventHandler(OnValueXChanged);
            StepperY.Value.Changing += new ValueDoubleEventHandler(OnValueYBeforeChange);
            StepperY.Value.Changed += new ValueDoubleEventHandler(OnValueYChanged);
        }
        /// <summary>
        /// Sets the starting state of the objects made in CreateObjects. The triangle arrays start
        /// as three default points each and stay so until the first paint fills them. Switch.Size
        /// 33 times three gives 99, matching GetDefaultSize.
        /// </summary>
        protected override void SetDefaults()
        {
            base.SetDefaults();

            m_PointArrayLeft = new Point[3];
            m_PointArrayTop = new Point[3];
            m_PointArrayRight = new Point[3];
            m_PointArrayBottom = new Point[3];

            m_SwitchQuadrant = QuadSide.None;
            m_StepperDirection = DirectionState.None;

            //
            // Switch defaults
            //
            //
            Switch.Color = Color.Empty;
            Switch.ColorCenter = Color.Empty;
            Switch.Size = 33;
            //
            // StepperX defaults
            //
            //
            //
            StepperX.RepeaterInterval = 50;
            // Both steppers get identical repeat settings, step size 1.0 and Reversed false, so X
            // and Y start out behaving the same.
            StepperX.RepeaterInitialDelay = 500;
            StepperX.Reversed = false;
            StepperX.StepSize = 1.0;
            StepperX.RepeaterEnabled = true;
            //
            // StepperY defaults
            //
            //
            //
            StepperY.RepeaterInterval = 50;
            StepperY.RepeaterInitialDelay = 500;
            StepperY.Reversed = false;
            StepperY.StepSize = 1.0;
            StepperY.RepeaterEnabled = true;
            //
            // UIControl defaults
            //
            //
            //
            UIControl.KeyboardEnabled = true;
            UIControl.FocusRectangleShow = true;
            // Arrow keys are on by default and the wheel is off; InternalOnMouseWheel returns at
            // once unless MouseWheelEnabled is set.
            UIControl.MouseWheelEnabled = false;
        }

        protected override Size GetDefaultSize()
        {
            // 99 is three times the default Switch.Size of 33, so the default size and the
            // autosize agree.
            return new Size(99, 99);
        }

        /// <summary>
        /// Height is replaced with width, so a requested 120 by 80 becomes 120 by 120; the caller's
        /// height never reaches the base class.
        /// </summary>
        protected override void InternalSetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // SwitchQuad is always a square

            base.InternalSetBoundsCore(x, y, width, width, specified);
        }

        #endregion

        #region Dynamic Autosize
        //-----------------------------------------------------------------------------
        //
        //
        // Dynamic Autosize
        //
        //
        //-----------------------------------------------------------------------------

        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            // One switch size per grid cell in each direction, so Switch.Size 33 gives 99 by 99;
            // the inner sizes passed in are not used.
            return new Size(Switch.Size * 3, Switch.Size * 3);
        }

        protected override void ManualSizeFixup(int innerWidth, int innerHeight)
        {
            // This is the inverse of CalculateAutoSize with integer division: an inner width of
            // 100 gives Switch.Size 33. The inner height is ignored because the control is square.
            Switch.Size = innerWidth / 3;

            base.ManualSizeFixup(innerWidth, innerHeight);
        }

        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // A change to the switch's Size reruns autosizing so the control follows it; other
            // senders and properties go straight on to the base hook.
            if (sender == Switch)
            {
                if (propertyName == "Size")
                {
                    DoAutoSize();
                }
            }

            base.PropertyChangedHook(sender, propertyName);
        }
        #endregion

        #region Properties

        #region Switch

        /// <summary>
        /// The ShouldSerializeXxx and ResetXxx pairs follow the designer naming convention for the
        /// matching property and defer to the sub-object's own ISubClassBase implementation.
        /// </summary>
        private bool ShouldSerializeSwitch()
        {
            return ((ISubClassBase)Switch).ShouldSerialize();
        }

        private void ResetSwitch()
        {
            ((ISubClassBase)Switch).ResetToDefault();
        }

        /// <summary>
        /// The property is read-only, so the designer writes out the sub-object's contents rather
        /// than replacing the object, because of the Content visibility.
        /// </summary>
        [Category("Solvonex")]
        [Description("Switch properties.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PointerSwitchQuad Switch
        {
            get { return m_Switch; }
        }
        #endregion
        #region StepperX

        private bool ShouldSerializeStepperX()
        {
            return ((ISubClassBase)StepperX).ShouldSerialize();
        }

        private void ResetStepperX()
        {
            ((ISubClassBase)StepperX).ResetToDefault();
        }

        [Category("Solvonex")]
        [Description("Stepper X properties.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Stepper StepperX
        {
            get { return m_StepperX; }
        }
        #endregion
        #region StepperY

        private bool ShouldSerializeStepperY()
        {
            return ((ISubClassBase)StepperY).ShouldSerialize();
        }

        private void ResetStepperY()
        {
            ((ISubClassBase)StepperY).ResetToDefault();
        }

        [Category("Solvonex")]
        [Description("Stepper Y properties.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Stepper StepperY
        {
            get { return m_StepperY; }
        }
        #endregion
        #region UIControl

        private bool ShouldSerializeUIControl()
        {
            return ((ISubClassBase)UIControl).ShouldSerialize();
        }

        private void ResetUIControl()
        {
            ((ISubClassBase)UIControl).ResetToDefault();
        }

        [Category("Solvonex")]
        [Description("UIControl properties.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UIControl UIControl
        {
            get { return m_UIControl; }
        }
        #endregion
        #region ValueX

        private bool ShouldSerializeValueX()
        {
            return ((ISubClassBase)ValueX).ShouldSerialize();
        }

        private void ResetValueX()
        {
            ((ISubClassBase)ValueX).ResetToDefault();
        }

        [Category("Solvonex")]
        [Description("Value of X.")]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValueDouble ValueX
        {
            // The getter hands out StepperX's own ValueDouble, so edits made through it act on the
            // stepper directly.
            get
            {
                return StepperX.Value;
            }

            set
            {
                // Only the numeric value is copied from the incoming object; the stored object,
                // and the handlers attached to it in CreateObjects, stay the same. A null value
                // throws here on the AsDouble read.
                StepperX.Value.AsDouble = value.AsDouble;
            }
        }
        #endregion
        #region ValueY

        private bool ShouldSerializeValueY()
        {
            return ((ISubClassBase)ValueY).ShouldSerialize();
        }

        private void ResetValueY()
        {
            ((ISubClassBase)ValueY).ResetToDefault();
        }

        [Category("Solvonex")]
        [Description("Value of Y.")]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValueDouble ValueY
        {
            get
            {
                return StepperY.Value;
            }

            set
            {
                // Same copy-by-value rule as ValueX: StepperY keeps its own ValueDouble object.
                StepperY.Value.AsDouble = value.AsDouble;
            }
        }
        #endregion

        #region DataBinding

        /// <summary>
        /// Plain double wrappers for data binding, hidden from designer serialization, which leaves
        /// ValueX and ValueY as the serialized form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Solvonex")]
        [Description("")]
        public double ValueXDataBind
        {
            get
            {
                return ValueX.AsDouble;
            }

            set
            {
                ValueX.AsDouble = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Solvonex")]
        [Description("")]
        public double ValueYDataBind
        {
            get
            {
                return ValueY.AsDouble;
            }

            set
            {
                ValueY.AsDouble = value;
            }
        }

        #endregion

        #endregion

        #region Event Handlers

        private void OnValueXChanged(object sender, ValueDoubleEventArgs e)
        {
            // The delegate is copied to a local before the null check, so a handler removed
            // between the check and the call cannot lead to a call on null. The sender becomes
            // this control, while the stepper's argument object is passed on unchanged.
            ValueDoubleEventHandler handler = ValueXChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Same forwarding pattern, here for the X before-change notification.
        /// </summary>
        private void OnValueXBeforeChange(object sender, ValueDoubleEventArgs e)
        {
            ValueDoubleEventHandler handler = ValueXBeforeChange;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void OnValueYChanged(object sender, ValueDoubleEventArgs e)
        {
            ValueDoubleEventHandler handler = ValueYChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void OnValueYBeforeChange(object sender, ValueDoubleEventArgs e)
        {
            ValueDoubleEventHandler handler = ValueYBeforeChange;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Resolves the pressed triangle from the pointer position and starts the matching stepper:
        /// Right and Top step positive, Left and Bottom negative. A press in the centre square or a
        /// corner outside the triangles gives None and starts nothing, yet still sets IsMouseDown
        /// and takes focus.
        /// </summary>
        protected override void InternalOnMouseLeft(MouseEventArgs e)
        {
            UpdateDirectionAndQuadrant(e);

            switch (m_SwitchQuadrant)
            {
                case QuadSide.Left:
                case QuadSide.Right:
                    {
                        I_StepperX.StartStep(m_StepperDirection);
                        break;
                    }
                case QuadSide.Top:
                case QuadSide.Bottom:
                    {
                        I_StepperY.StartStep(m_StepperDirection);
                        break;
                    }
            }

            IsMouseDown = true;
            // Focus is taken so that later arrow keys reach this control.
            Focus();
        }

        protected override void InternalOnMouseUp(MouseEventArgs e)
        {
            // The quadrant comes from the release point, not the press, so the targeted StopStep
            // below goes to whichever triangle lies under the pointer on release.
            UpdateDirectionAndQuadrant(e);

            if (IsMouseDown)
            {
                IsMouseDown = false;

                switch (m_SwitchQuadrant)
                {
                    case QuadSide.Left:
                    case QuadSide.Right:
                        {
                            I_StepperX.StopStep(m_StepperDirection);
                            break;
                        }
                    case QuadSide.Top:
                    case QuadSide.Bottom:
                        {
                            I_StepperY.StopStep(m_StepperDirection);
                            break;
                        }
                }
            }

            IsMouseDown = false;

            // These StopStep calls with None on both steppers run on every release, whatever the
            // release point and whether or not a press was recorded.
            I_StepperX.StopStep(DirectionState.None);
            I_StepperY.StopStep(DirectionState.None);
        }

        /// <summary>
        /// Each wheel notch gives a StartStep followed at once by a StopStep on one stepper,
        /// positive for forward and negative for backward. A plain wheel moves Y; X moves only when
        /// Control alone is held, since the equality test fails for Control plus Shift.
        /// </summary>
        protected override void InternalOnMouseWheel(MouseEventArgs e)
        {
            if (!UIControl.MouseWheelEnabled)
            {
                return;
            }

            if (e.Delta > 0)        // Forward
            {
                // Control key is down
                // 
                //
                if (Control.ModifierKeys == Keys.Control)
                {
                    I_StepperX.StartStep(DirectionState.Positive);
                    I_StepperX.StopStep(DirectionState.Positive);

                    // The quadrant is set directly, with no pointer position involved, so DoPaint
                    // can show the matching triangle for this wheel step.
                    m_SwitchQuadrant = QuadSide.Right;
                }
                else
                {
                    I_StepperY.StartStep(DirectionState.Positive);
                    I_StepperY.StopStep(DirectionState.Positive);

                    m_SwitchQuadrant = QuadSide.Top;
                }

                // IsKeyDown is raised and a 50 animation timer is started; AnimationTimerHandler
                // clears the flag, and until then InternalOnKeyDown ignores arrow presses.
                IsKeyDown = true;
                AnimationTimerCreate(50);

                // Reports a property change named MouseWheel through DoPropertyChange.
                DoPropertyChange(this, "MouseWheel");
            }
            else
            {
                // Control key is down
                // 
                //
                if (Control.ModifierKeys == Keys.Control)
                {
                    I_StepperX.StartStep(DirectionState.Negative);
                    I_StepperX.StopStep(DirectionState.Negative);

                    m_SwitchQuadrant = QuadSide.Left;
                }
                else
                {
                    I_StepperY.StartStep(DirectionState.Negative);
                    I_StepperY.StopStep(DirectionState.Negative);

                    m_SwitchQuadrant = QuadSide.Bottom;
                }

                // Same sequence as the forward branch: flag raised, timer started, change
                // reported.
                IsKeyDown = true;
                AnimationTimerCreate(50);

                DoPropertyChange(this, "MouseWheel");
            }
        }

        protected override void AnimationTimerHandler(object sender)
        {
            // Clears the pressed state raised by the wheel handler before the base timer handling
            // runs.
            IsKeyDown = false;

            base.AnimationTimerHandler(sender);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Both steppers are stopped on focus loss, because key events go to the focused
            // control and a later key-up might never reach this one to stop them.
            base.OnLostFocus(e);

            I_StepperX.StopStep(DirectionState.None);
            I_StepperY.StopStep(DirectionState.None);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // The four arrows count as input keys so WinForms delivers them to the key handlers
            // instead of using them for focus navigation; every other key falls back to the base
            // rule.
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Down:
                case Keys.Up:
                    {
                        return true;
                    }
            }

            return base.IsInputKey(keyData);
        }

        protected override void InternalOnKeyDown(KeyEventArgs e)
        {
            if (!UIControl.KeyboardEnabled)
            {
                return;
            }

            // Auto-repeated key-down events for a held key arrive while IsKeyDown is still set, so
            // they return here instead of restarting the stepper; a wheel step blocks keys the
            // same way until its timer fires.
            if (IsKeyDown)
            {
                return;
            }

            // A key other than the four arrows gives None, which starts nothing but still sets
            // IsKeyDown and so blocks further key presses until a key other than an arrow is
            // released.
            UpdateDirectionAndQuadrant(e);

            switch (m_SwitchQuadrant)
            {
                case QuadSide.Left:
                case QuadSide.Right:
                    {
                        I_StepperX.StartStep(m_StepperDirection);
                        break;
                    }
                case QuadSide.Top:
                case QuadSide.Bottom:
                    {
                        I_StepperY.StartStep(m_StepperDirection);
                        break;
                    }
            }

            // Set Key state to is down
            // 
            IsKeyDown = true;
        }

        protected override void InternalOnKeyUp(KeyEventArgs e)
        {
            // While a key is held, the release of another key changes nothing: only the held
            // key's release stops its stepper.
            if (IsKeyDown && GetSwitchQuadrant(e.KeyCode) != m_SwitchQuadrant)
            {
                return;
            }

            // Past the check above, either no key is held or the released key maps to the held
            // quadrant. With Left held, releasing Up returns early, while releasing Left stops
            // StepperX in the Negative direction.
            UpdateDirectionAndQuadrant(e);

            if (IsKeyDown)
            {
                switch (m_SwitchQuadrant)
                {
                    case QuadSide.Left:
                    case QuadSide.Right:
                        {
                            I_StepperX.StopStep(m_StepperDirection);
                            break;
                        }
                    case QuadSide.Top:
                    case QuadSide.Bottom:
                        {
                            I_StepperY.StopStep(m_StepperDirection);
                            break;
                        }
                }
            }

            // IsKeyDown is cleared even when no stepper was stopped, such as on a release with no
            // key held.
            IsKeyDown = false;
        }

        /// <summary>
        /// Both overloads write the shared quadrant and direction fields together, so the two
        /// always describe the latest input.
        /// </summary>
        protected void UpdateDirectionAndQuadrant(MouseEventArgs e)
        {
            m_SwitchQuadrant = GetSwitchQuadrant(e.X, e.Y);
            m_StepperDirection = GetStepperDirection(m_SwitchQuadrant);
        }
 
        protected void UpdateDirectionAndQuadrant(KeyEventArgs e)
        {
            m_SwitchQuadrant = GetSwitchQuadrant(e.KeyCode);
            m_StepperDirection = GetStepperDirection(m_SwitchQuadrant);
        }

        /// <summary>
        /// Right and Top map to Positive, Left and Bottom to Negative, and None to None; the
        /// callers pick StepperX or StepperY from the quadrant, not from this result.
        /// </summary>
        protected DirectionState GetStepperDirection(QuadSide quadrant)
        {
            switch (quadrant)
            {
                case QuadSide.Right:
                    {
                        return DirectionState.Positive;
                    }
                case QuadSide.Left:
                    {
                        return DirectionState.Negative;
                    }
                case QuadSide.Top:
                    {
                        return DirectionState.Positive;
                    }
                case QuadSide.Bottom:
                    {
                        return DirectionState.Negative;
                    }
            }

            return DirectionState.None;
        }

        /// <summary>
        /// Only the four arrow keys map to a side; every other key, modifiers included, maps to
        /// None.
        /// </summary>
        protected QuadSide GetSwitchQuadrant(Keys key)
        {
            switch (key)
            {
                case Keys.Up:
                    {
                        return QuadSide.Top;
                    }

                case Keys.Right:
                    {
                        return QuadSide.Right;
                    }

                case Keys.Down:
                    {
                        return QuadSide.Bottom;
                    }

                case Keys.Left:
                    {
                        return QuadSide.Left;
                    }
            }

            return QuadSide.None;
        }

        /// <summary>
        /// Tests the triangles in the fixed order Top, Right, Bottom, Left and returns the first
        /// hit, so a point on a corner shared by two triangles goes to the earlier one. Points in
        /// the centre square or in the four corner areas between triangles give None.
        /// </summary>
        protected QuadSide GetSwitchQuadrant(int x, int y)
        {
            Point p = new Point(x, y);

            if (HitTest.Contains(p, m_PointArrayTop))
            {
                return QuadSide.Top;
            }

            if (HitTest.Contains(p, m_PointArrayRight))
            {
                return QuadSide.Right;
            }

            if (HitTest.Contains(p, m_PointArrayBottom))
            {
                return QuadSide.Bottom;
            }

            if (HitTest.Contains(p, m_PointArrayLeft))
            {
                return QuadSide.Left;
            }

            return QuadSide.None;
        }

        #endregion

        #region Painting

        //
        //   _______
        //  |\  T  /|
        //  | \___/ |
        //  |L|   |R|
        //  | /   \ |
        //  |/__B__\|
        //

        private void CalculatePaint(PaintArgs p, Rectangle r)
        {
            // Builds the four triangles and the centre square from the paint area. Each triangle
            // has its outer point at the middle of one edge and its two inner points on corners of
            // the centre square, and neighbours share those corners; for a 99-pixel area at the
            // origin, (66,33) is both the top triangle's third point and the right triangle's
            // second.
            int oneThird = (p.Width / 3);
            // oneThird and twoThirds of the width are the inner corners of the centre square; with
            // the default 99 pixels they are 33 and 66.
            int twoThirds = (p.Width * 2) / 3;

            // This the middle rectangle
            //
            //
            m_CenterRect = new Rectangle(r.Left + r.Width / 3, r.Top + r.Height / 3, r.Width / 3, r.Height / 3);
            // For 99 pixels the 33,33,33,33 square becomes 34,34,31,31, so the centre fill sits
            // one pixel inside the triangles' inner corners.
            m_CenterRect.Inflate(-1, -1);

            // Top
            
            m_PointArrayTop[0] = new Point(p.CenterX, r.Top);
            // For a 99-pixel area at the origin the top triangle's base runs from (33,33) to
            // (66,33), below its apex on the top edge.
            m_PointArrayTop[1] = new Point(r.Left + oneThird, r.Top + oneThird);
            m_PointArrayTop[2] = new Point(r.Left + twoThirds, r.Top + oneThird);

            // The right and bottom outer points sit at Right - 1 and Bottom - 1, while the top and
            // left ones use the top and left edges directly.
            m_PointArrayRight[0] = new Point(p.Right - 1, p.CenterY);
            m_PointArrayRight[1] = new Point(r.Left + twoThirds, r.Top + oneThird);
            m_PointArrayRight[2] = new Point(r.Left + twoThirds, r.Top + twoThirds);

            m_PointArrayBottom[0] = new Point(p.CenterX, p.Bottom - 1);
            m_PointArrayBottom[1] = new Point(r.Left + twoThirds, r.Top + twoThirds);
            m_PointArrayBottom[2] = new Point(r.Left + oneThird, r.Top + twoThirds);

            m_PointArrayLeft[0] = new Point(p.Left, p.CenterY);
            m_PointArrayLeft[1] = new Point(r.Left + oneThird, r.Top + twoThirds);
            m_PointArrayLeft[2] = new Point(r.Left + oneThird, r.Top + oneThird);
        }

        protected override void DoPaint(PaintArgs p)
        {
            // Face colours are reset from the system palette on every paint, before the edge
            // colours are derived from them.
            iColors.FaceColorLight = SystemColors.ControlLightLight;
            iColors.FaceColorDark = SystemColors.ControlDarkDark;

            // Determine  if buttons should be up or down
            // 
            bool downLeft = (m_SwitchQuadrant == QuadSide.Left) && IsDown;
            // A triangle can be drawn pressed only if it matches the current quadrant and IsDown
            // holds; the wheel handler sets the quadrant directly for this purpose.
            bool downTop = (m_SwitchQuadrant == QuadSide.Top) && IsDown;
            bool downRight = (m_SwitchQuadrant == QuadSide.Right) && IsDown;
            bool downBottom = (m_SwitchQuadrant == QuadSide.Bottom) && IsDown;

            p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The hit-test arrays are refreshed here, so after a resize pointer hit testing
            // follows the new shape only once a paint has run.
            CalculatePaint(p, p.DrawRectangle);

            // fill the center rectangle and nub
            p.Graphics.FillRectangle(p.Graphics.Brush(Switch.ColorCenter), m_CenterRect);
            // The centre is filled first, then the four triangles, all in Switch.Color.
            p.Graphics.FillPolygon(p.Graphics.Brush(Switch.Color), m_PointArrayTop);
            p.Graphics.FillPolygon(p.Graphics.Brush(Switch.Color), m_PointArrayRight);
            p.Graphics.FillPolygon(p.Graphics.Brush(Switch.Color), m_PointArrayBottom);
            p.Graphics.FillPolygon(p.Graphics.Brush(Switch.Color), m_PointArrayLeft);

            // Draw Highlights
            // 
            //
            // Top
            // 
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Shadow, p.Rotation, downTop)), m_PointArrayTop[0], m_PointArrayTop[1]);
            // Each side draws its three edges with its own order of Shadow, Light, Dark and
            // Highlight references, and passes that side's pressed flag to ToFaceColor.
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Light, p.Rotation, downTop)), m_PointArrayTop[1], m_PointArrayTop[2]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, downTop)), m_PointArrayTop[2], m_PointArrayTop[0]);

            // Right 
            // 
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Highlight, p.Rotation, downRight)), m_PointArrayRight[0], m_PointArrayRight[1]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Shadow, p.Rotation, downRight)), m_PointArrayRight[1], m_PointArrayRight[2]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Light, p.Rotation, downRight)), m_PointArrayRight[2], m_PointArrayRight[0]);

            // Bottom 
            // 
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, downBottom)), m_PointArrayBottom[0], m_PointArrayBottom[1]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Highlight, p.Rotation, downBottom)), m_PointArrayBottom[1], m_PointArrayBottom[2]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Shadow, p.Rotation, downBottom)), m_PointArrayBottom[2], m_PointArrayBottom[0]);

            // Left 
            // 
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Light, p.Rotation, downLeft)), m_PointArrayLeft[0], m_PointArrayLeft[1]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, downLeft)), m_PointArrayLeft[1], m_PointArrayLeft[2]);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Highlight, p.Rotation, downLeft)), m_PointArrayLeft[2], m_PointArrayLeft[0]);

            // The focus rectangle is drawn only when UIControl allows it and the control currently
            // has focus.
            if (UIControl.FocusRectangleShow && Focused)
            {
                p.Graphics.DrawFocusRectangle(p.PenRectangle, BackColor);
            }
        }
        #endregion

    }
}
