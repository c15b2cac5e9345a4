/*
 * Provides a Windows Forms valve control that shows a Boolean state through a head and a body and
 * lets the user toggle that state with the space key, a mouse click or the mouse wheel. The
 * Changing and Changed events of the held ValueBoolean are passed on as the control's
 * ValueBeforeChange and ValueChanged events, with the control as sender. Painting picks a two-port
 * or three-port layout from Style and splits the drawing area into head and body rectangles. The
 * head and body objects draw themselves, and then the region used for mouse hit-testing is
 * rebuilt. Because that region exists only after a paint, mouse presses before the first paint are
 * ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Solvonex.Types;
using Solvonex.Delegates;
using Solvonex.Classes;
using Solvonex.Interfaces;

namespace Solvonex.Instrumentation.Professional
{
    [DefaultEvent("ValueChanged")]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Valve.bmp")]
    [Description("Valve")]
    [DesignerAttribute(typeof(Design.ValveDesigner))]
    [LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    [DesignerCategory("code")]

    public class Valve : ControlBase
    {
        [Category("Solvonex")]
        public event ValueBooleanEventHandler ValueChanged;
        [Category("Solvonex")]
        public event ValueBooleanEventHandler ValueBeforeChange;

        private ValveBody m_Body;
        private ValveHead m_Head;

        private ValvePortStyle m_Style;
        private ValueBoolean m_Value;

        private UIControlValve m_UIControl;
        /// <summary>
        /// Hit-test area for mouse toggling, replaced on each paint; while it is null, mouse
        /// presses and releases do nothing.
        /// </summary>
        private System.Drawing.Region m_ClickRegion;

        override protected String GetPlugInTitle() { return "Valve"; }
        override protected String GetPlugInClassName() { return "Solvonex.Design.ValveEditorPlugIn"; }

        public Valve()
        {
            // LicenseManager.Validate throws when no license can be granted, so construction stops
            // before any sub-objects are created.
            m_License = LicenseManager.Validate(typeof(Valve), this);
            this.DoCreate();
        }

        ~Valve()
        {
            this.Dispose(false);
        }

        override protected void CreateObjects()
        {
            m_Body = new ValveBody();
            AddSubClass(Body);

            m_Head = new ValveHead();
            AddSubClass(Head);

            m_Value = new ValueBoolean();
            AddSubClass(Value);

            m_UIControl = new UIControlValve();
            AddSubClass(UIControl);

            // The handlers are attached to this one ValueBoolean instance, which is why the Value
            // setter copies the state into it rather than replacing it.
            Value.Changing += new ValueBooleanEventHandler(OnValueBeforeChange);
            Value.Changed += new ValueBooleanEventHandler(OnValueChanged);
        }
        override protected void SetDefaults()
        {
            base.SetDefaults();

            Style = ValvePortStyle.Port2;

            Head.ColorActive = System.Drawing.Color.Lime;
            Head.ColorInactive = System.Drawing.Color.Red;

            Body.Color = System.Drawing.Color.Empty;
            Body.ColorFollowHead = false;
            Body.PortColorLeft = System.Drawing.Color.Empty;
            Body.PortColorRight = System.Drawing.Color.Empty;
            Body.PortColorBottom = System.Drawing.Color.Empty;

            UIControl.MouseControlStyle = MouseControlStyleValve.ClickAnywhere;
            UIControl.KeyboardEnabled = true;
            UIControl.MouseWheelEnabled = true;
            UIControl.FocusRectangleShow = true;
        }
        /// <summary>
        /// At the default 56 x 48 size, the layout methods split the height between head and body
        /// according to the width.
        /// </summary>
        override protected Size GetDefaultSize() { return new Size(56, 48); }

        /// <summary>
        /// The designer finds these ShouldSerializeX/ResetX pairs by naming convention and uses
        /// them for the Body property; the same holds for the other pairs below.
        /// </summary>
        private Boolean ShouldSerializeBody() { return ((ISubClassBase)Body).ShouldSerialize();  }
        private void ResetBody() { ((ISubClassBase)Body).ResetToDefault(); }
                
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Contains the properties for the valve's body.")]
        [Category("Solvonex")]
        public ValveBody Body { get { return m_Body; } }

        private Boolean ShouldSerializeHead() { return ((ISubClassBase)Head).ShouldSerialize(); }
        private void ResetHead() { ((ISubClassBase)Head).ResetToDefault(); }

        [Description("Contains the properties for the valve's head.")]
        [Category("Solvonex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValveHead Head { get { return m_Head; } }

        private Boolean ShouldSerializeUIControl() { return ((ISubClassBase)UIControl).ShouldSerialize(); }
        private void ResetUIControl() { ((ISubClassBase)UIControl).ResetToDefault(); }

        [Description("Contains the UIControl properties for the valve.")]
        [Category("Solvonex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UIControlValve UIControl { get { return m_UIControl; } }

        private Boolean ShouldSerializeValue() { return ((ISubClassBase)Value).ShouldSerialize(); }
        private void ResetValue() { ((ISubClassBase)Value).ResetToDefault(); }

        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Contains the properties for the valve's head.")]
        [Category("Solvonex")]
        public ValueBoolean Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Only the Boolean state is copied, so the m_Value reference and its event
                // subscriptions stay the same, and the Changing/Changed events still fire through
                // it.
                m_Value.AsBoolean = value.AsBoolean;
            }
        }
        
        /// <summary>
        /// Plain Boolean view of Value for data binding; it is hidden from serialization because
        /// the same state is already saved through Value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("")]
        [Category("Solvonex")]
        public Boolean ValueDataBind
        {
            get
            {
                return Value.AsBoolean;
            }
            set
            {
                Value.AsBoolean = value;
            }
        }

        private Boolean ShouldSerializeStyle() { return PropertyShouldSerialize("Style"); }
        private void ResetStyle() { PropertyReset("Style"); }
        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        [Category("Solvonex")]

        public ValvePortStyle Style
        {
            get { return m_Style; }
            set
            {
                // This runs even when the new style equals the current one; only the notification
                // below depends on a real change.
                PropertyUpdateDefault("Style", value);

                if (Style != value)
                {
                    m_Style = value;
                    DoPropertyChange(this, "Style");
                }
            }

        }
        
        private void OnValueChanged(object sender, ValueBooleanEventArgs e)
        {  
            // Copying the delegate to a local keeps the null check and the call working on the
            // same subscriber list.
            ValueBooleanEventHandler handler = ValueChanged;
            if (handler != null) { handler(this, e); }
        }
        private void OnValueBeforeChange(object sender, ValueBooleanEventArgs e)
        {  
            ValueBooleanEventHandler handler = ValueBeforeChange;
            if (handler != null) { handler(this, e); }
        }

        override protected void InternalOnKeyDown(KeyEventArgs e)
        {
            if (!UIControl.KeyboardEnabled) { return; }

            if (e.KeyCode == Keys.Space)
            {
                // A space press arms the keyboard toggle and cancels any pending mouse press, so
                // one gesture cannot toggle twice.
                IsKeyDown = true;
                IsMouseDown = false;
            }
        }
        override protected void InternalOnKeyUp(KeyEventArgs e)
        {
            if (!UIControl.KeyboardEnabled) { return; }
            // Any key-up after an armed space press clears the state, but only a space key-up
            // toggles. Space down, A down, A up clears the armed state without toggling, so the
            // later space release does nothing.
            if (!IsKeyDown) { return; }


            IsKeyDown = false;
            IsMouseDown = false;

            if (e.KeyCode == Keys.Space)
            {
                Value.AsBoolean = !Value.AsBoolean;
            }
        }
        override protected void InternalOnMouseWheel(MouseEventArgs e)
        {
            if (!UIControl.MouseWheelEnabled) { return; }

            // The wheel sets the value instead of toggling it: scrolling up gives true and
            // scrolling down gives false, so repeated notches in one direction leave the value
            // unchanged.
            Value.AsBoolean = e.Delta > 0;
        }
        override protected void InternalOnMouseLeft(MouseEventArgs e)
        {
            // Focus is taken on any left press, even outside the click region, so the keyboard
            // toggle becomes available.
            this.Focus();
            if (m_ClickRegion != null)
            {
                if (m_ClickRegion.IsVisible(e.X, e.Y))
                {
                    IsMouseDown = true;
                }
            }
        }
        override protected void InternalOnMouseUp(MouseEventArgs e)
        {
            // A toggle needs both a press and a release inside the region; moving out before
            // releasing cancels it.
            if (!IsMouseDown) { return; }
            if (m_ClickRegion == null) { return;  }

            IsMouseDown = false;

            if (m_ClickRegion.IsVisible(e.X, e.Y))
            {
                Value.AsBoolean = !Value.AsBoolean;

            }
        }

        override protected void DoPaint(PaintArgs p)
        {
            // Two separate checks; for any other Style value nothing is painted and the previous
            // click region stays in place.
            if (Style == ValvePortStyle.Port2) 
            {
                Draw2Port(p);
            }
            if (Style == ValvePortStyle.Port3)
            {
                Draw3Port(p);
            }
        }
        private void Draw2Port(PaintArgs p)
        {
            p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Int32 iBodyIntHeight;
            Rectangle rBody;
            Rectangle rHead;

            // The body height is derived from the width. For example, if WidthHalf is 28 and
            // Bottom is 47, the body spans rows 19 to 47 and the head ends at row 18.
            iBodyIntHeight = p.WidthHalf;
            rBody = iRectangle.FromLTRB(p.Left, p.Bottom - iBodyIntHeight, p.Right, p.Bottom);
            rHead = iRectangle.FromLTRB(p.Left, p.Top, p.Right, rBody.Top - 1);

            ((IValveHead)Head).Draw(p, Value.AsBoolean, p.WidthHalf, IsDown, rHead);
            ((IValveBody)Body).Draw(p, this, IsDown, rBody);

            // The focus rectangle is drawn only when the option is on and the control has focus.
            if (UIControl.FocusRectangleShow)
            {
                if (Focused)
                {
                    p.Graphics.DrawFocusRectangle(p.PenRectangle, this.BackColor);
                }
            }
            // This path joins the head and body rectangles and is used as the hit area for the
            // ClickHeadAndBody style.
            using var rPath = new System.Drawing.Drawing2D.GraphicsPath();

            rPath.AddRectangle(rHead);
            rPath.AddRectangle(rBody);

            // The click region is rebuilt on every paint from the current size and mouse style. A
            // style change takes effect only after the next repaint. The previous paint's region
            // is freed first.
            if (m_ClickRegion != null) { m_ClickRegion.Dispose(); m_ClickRegion = null; }
            // If MouseControlStyle matches none of the three styles, the region stays null and
            // mouse toggling is disabled until a later paint.
            if (UIControl.MouseControlStyle == MouseControlStyleValve.ClickAnywhere)
            {
                m_ClickRegion = new Region(p.DrawRectangle);
                return;
            }
            if (UIControl.MouseControlStyle == MouseControlStyleValve.ClickHead)
            {
                m_ClickRegion = new Region(rHead);
                return;
            }
            if (UIControl.MouseControlStyle == MouseControlStyleValve.ClickHeadAndBody)
            {
                m_ClickRegion = new Region(rPath);
                return;
            }
        }

        /// <summary>
        /// Same sequence as Draw2Port, except that the body is one and a half times as tall, which
        /// leaves a shorter head.
        /// </summary>
        private void Draw3Port(PaintArgs p)
        {
            p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Int32 iBodyIntHeight;
            Rectangle rBody;
            Rectangle rHead;

            iBodyIntHeight = p.WidthHalf;
            // The cast truncates: a WidthHalf of 27 gives 40.5, so the body is 40 pixels tall;
            // with 28 it is 42, which leaves the head rows above Bottom minus 42.
            rBody = iRectangle.FromLTRB(p.Left, p.Bottom - (Int32)(1.5 * iBodyIntHeight), p.Right, p.Bottom);
            rHead = iRectangle.FromLTRB(p.Left, p.Top, p.Right, rBody.Top - 1);

            ((IValveHead)Head).Draw(p, Value.AsBoolean, p.WidthHalf, IsDown, rHead);
            ((IValveBody)Body).Draw(p, this, IsDown, rBody);

            if (UIControl.FocusRectangleShow)
            {
                if (Focused)
                {
                    p.Graphics.DrawFocusRectangle(p.PenRectangle, this.BackColor);
                }
            }

            using var rPath = new System.Drawing.Drawing2D.GraphicsPath();

            rPath.AddRectangle(rHead);
            rPath.AddRectangle(rBody);

            // The old region is freed and cleared before the style check, so an unmatched style
            // leaves it null, as in Draw2Port.
            if (m_ClickRegion != null) { m_ClickRegion.Dispose(); m_ClickRegion = null; }
            if (UIControl.MouseControlStyle == MouseControlStyleValve.ClickAnywhere)
            {
                m_ClickRegion = new Region(p.DrawRectangle);
                return;
            }
            if (UIControl.MouseControlStyle == MouseControlStyleValve.ClickHead)
            {
                m_ClickRegion = new Region(rHead);
                return;
            }
            if (UIControl.MouseControlStyle == MouseControlStyleValve.ClickHeadAndBody)
            {
                m_ClickRegion = new Region(rPath);
                return;
            }
        }
    }
}
