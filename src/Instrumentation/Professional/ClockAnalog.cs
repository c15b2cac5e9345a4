/*
 * An analog clock control that keeps its time in a ValueDateTime sub-object and paints a dial from
 * it. The constructor validates the license and calls DoCreate; CreateObjects builds the value
 * object and hooks its events, and SetDefaults turns AutoUpdate on, which creates an animation
 * timer whose handler writes the current time into Value. Each property setter records its default
 * and reports a real change through DoPropertyChange. DoPaint layers three shaded discs, places
 * twelve numerals and then draws the hour, minute and second hands from the stored time.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Classes;
using Design = Solvonex.Design;
using Solvonex.Interfaces;
using Solvonex.Delegates;
using ComponentModel = System.ComponentModel;
using Drawing2D = System.Drawing.Drawing2D;

namespace Solvonex.Instrumentation.Professional
{
    [ComponentModel.Description("ClockAnalog")]
    [ComponentModel.Designer(typeof(Design.ClockAnalogDesigner))]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "ClockAnalog.bmp")]
    [ComponentModel.LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    [ComponentModel.DefaultEvent("ValueChanged")]
    [ComponentModel.DesignerCategory("code")]
    public class ClockAnalog : ControlBase
    {
        #region Private Fields

        /// <summary>
        /// The sub-object that holds the displayed time; it is created in CreateObjects, and the
        /// Value setter copies into it instead of replacing it.
        /// </summary>
        private ValueDateTime m_Value;
        private bool m_AutoUpdate;
        /// <summary>
        /// Per-side pixel insets that DoPaint applies with Rectangle.Inflate to step from the outer
        /// disc to the bezel and then to the face.
        /// </summary>
        private int m_BezelOuterThickness;
        private int m_BezelInnerThickness;
        private int m_HourHandSize;
        private int m_MinuteHandSize;
        /// <summary>
        /// The five part colors hold Color.Empty when unset, and their getters then fall back to
        /// the control's Color.
        /// </summary>
        private Color m_BezelColor;
        private Color m_FaceColor;
        private Color m_HourHandColor;
        private Color m_MinuteHandColor;
        private Color m_SecondHandColor;

        #endregion

        protected override string GetPlugInTitle() { return "Clock Analog"; }
        protected override string GetPlugInClassName() { return "Solvonex.Design.ClockAnalogEditorPlugIn"; }

        #region Events

        [ComponentModel.Category("Solvonex")]
        public event ValueDateTimeEventHandler ValueChanged;

        [ComponentModel.Category("Solvonex")]
        public event ValueDateTimeEventHandler ValueBeforeChange;

        #endregion

        #region Creation / Destruction

        public ClockAnalog()
        {
            // The result is kept in the inherited m_License field; LicenseManager.Validate throws
            // a LicenseException when no valid license is granted.
            m_License = ComponentModel.LicenseManager.Validate(typeof(ClockAnalog), this);

            UpdateStyles();
            DoCreate();
        }

        /// <summary>
        /// Calls Dispose with false, the standard flag for a call that comes from the finalizer
        /// rather than from user code.
        /// </summary>
        ~ClockAnalog()
        {
            Dispose(false);
        }

        protected override void CreateObjects()
        {
            m_Value = new Classes.ValueDateTime();

            // AddSubClass receives the property getter's result, so m_Value must already be
            // assigned on the line above.
            AddSubClass(Value);

            // Value's own events are forwarded to this control's ValueBeforeChange and
            // ValueChanged through the private handlers further down.
            Value.Changing += new ValueDateTimeEventHandler(OnValueBeforeChange);
            Value.Changed += new ValueDateTimeEventHandler(OnValueChanged);
        }

        protected override void SetDefaults()
        {
            // The base defaults are applied first, so the assignments below override any that
            // overlap.
            base.SetDefaults();

            // This goes through the AutoUpdate setter, so when the stored flag is still false the
            // animation timer is created here.
            AutoUpdate = true;
            ForeColor = Color.White;
            BezelOuterThickness = 8;
            BezelInnerThickness = 2;
            HourHandSize = 4;
            MinuteHandSize = 4;
            // The part colors are stored as Color.Empty, which their getters treat as not set.
            Color = Color.Empty;
            BezelColor = Color.Empty;
            FaceColor = Color.Empty;
            HourHandColor = Color.Empty;
            SecondHandColor = Color.Empty;
            MinuteHandColor = Color.Empty;
        }

        protected override Size GetDefaultSize()
        {
            // At 128 by 128 with the default thicknesses, the bezel disc is 112 pixels across and
            // the face is 108.
            return new Size(128, 128);
        }

        protected override void InternalSetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Height is replaced by width, so every resize keeps the control square; this keeps
            // the painted ellipses circular, and the width-based hand radius fits both axes.
            base.InternalSetBoundsCore(x, y, width, width, specified);
        }

        #endregion

        #region Value

        /// <summary>
        /// The designer asks the Value object whether it differs from its own defaults, instead of
        /// tracking it as a single named property.
        /// </summary>
        bool ShouldSerializeValue()
        {
            return ((ISubClassBase)Value).ShouldSerialize();
        }

        void ResetValue()
        {
            ((ISubClassBase)Value).ResetToDefault();
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Content)]
        public ValueDateTime Value
        {
            get { return m_Value; }
            // Copies the date into the existing object rather than replacing it, so the handlers
            // hooked in CreateObjects stay attached; a null value throws on the value.AsDateTime
            // access.
            set { m_Value.AsDateTime = value.AsDateTime; }
        }

        /// <summary>
        /// A plain DateTime view of Value for data binding; it is hidden from designer
        /// serialization because Value already serializes the same date as content.
        /// </summary>
        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
        public DateTime ValueDataBind
        {
            get { return Value.AsDateTime; }
            set { Value.AsDateTime = value; }
        }

        #endregion

        #region AutoUpdate

        bool ShouldSerializeAutoUpdate()
        {
            return PropertyShouldSerialize("AutoUpdate");
        }

        void ResetAutoUpdate()
        {
            PropertyReset("AutoUpdate");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public bool AutoUpdate
        {
            get { return m_AutoUpdate; }
            set
            {
                // Called before the equality check, so it runs on every assignment, even one that
                // leaves the value unchanged.
                PropertyUpdateDefault("AutoUpdate", value);

                if (AutoUpdate != value)
                {
                    m_AutoUpdate = value;
                    
                    DoPropertyChange(this, "AutoUpdate");

                    // The timer is created or destroyed only when the flag actually flips; each
                    // tick runs AnimationTimerHandler.
                    if(m_AutoUpdate)
                        AnimationTimerCreate(500);
                    else
                        AnimationTimerDestroy();
                }
            }
        }

        #endregion

        #region BezelOuterThickness

        bool ShouldSerializeBezelOuterThickness()
        {
            return PropertyShouldSerialize("BezelOuterThickness");
        }

        void ResetBezelOuterThickness()
        {
            PropertyReset("BezelOuterThickness");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public int BezelOuterThickness
        {
            get { return m_BezelOuterThickness; }
            set
            {
                PropertyUpdateDefault("BezelOuterThickness", value);

                if (BezelOuterThickness != value)
                {
                    m_BezelOuterThickness = value;
                    
                    DoPropertyChange(this, "BezelOuterThickness");
                }
            }
        }

        #endregion

        #region BezelInnerThickness

        bool ShouldSerializeBezelInnerThickness()
        {
            return PropertyShouldSerialize("BezelInnerThickness");
        }

        void ResetBezelInnerThickness()
        {
            PropertyReset("BezelInnerThickness");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public int BezelInnerThickness
        {
            get { return m_BezelInnerThickness; }
            set
            {
                PropertyUpdateDefault("BezelInnerThickness", value);
                
                if (BezelInnerThickness != value)
                {
                    m_BezelInnerThickness = value;
                    
                    DoPropertyChange(this, "BezelInnerThickness");
                }
            }
        }

        #endregion

        #region HourHandSize

        bool ShouldSerializeHourHandSize()
        {
            return PropertyShouldSerialize("HourHandSize");
        }

        void ResetHourHandSize()
        {
            PropertyReset("HourHandSize");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public int HourHandSize
        {
            get { return m_HourHandSize; }
            set
            {
                PropertyUpdateDefault("HourHandSize", value);
                
                if (HourHandSize != value)
                {
                    m_HourHandSize = value;
                    
                    DoPropertyChange(this, "HourHandSize");
                }
            }
        }

        #endregion

        #region MinuteHandSize

        bool ShouldSerializeMinuteHandSize()
        {
            return PropertyShouldSerialize("MinuteHandSize");
        }

        void ResetMinuteHandSize()
        {
            PropertyReset("MinuteHandSize");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public int MinuteHandSize
        {
            get { return m_MinuteHandSize; }
            set
            {
                PropertyUpdateDefault("MinuteHandSize", value);
                
                if (MinuteHandSize != value)
                {
                    m_MinuteHandSize = value;
                    
                    DoPropertyChange(this, "MinuteHandSize");
                }
            }
        }

        #endregion

        #region Color

        bool ShouldSerializeColor()
        {
            return PropertyShouldSerialize("Color");
        }

        void ResetColor()
        {
            PropertyReset("Color");
        }

        /// <summary>
        /// The new modifier hides the base property only to attach this class's designer
        /// attributes; get and set still go to base.Color.
        /// </summary>
        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public new Color Color
        {
            get { return base.Color; }
            set { base.Color = value; }
        }

        #endregion

        #region BezelColor

        bool ShouldSerializeBezelColor()
        {
            return PropertyShouldSerialize("BezelColor");
        }

        void ResetBezelColor()
        {
            PropertyReset("BezelColor");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public Color BezelColor
        {
            get
            {
                // When GettingDefault is set, the raw field is returned, so an unset color is
                // reported as Empty instead of as the fallback.
                if (GettingDefault)
                    return m_BezelColor;

                // Otherwise an Empty field falls back to Color; FaceColor and the three hand
                // colors use the same three-step getter.
                if (m_BezelColor == Color.Empty)
                    return Color;
                else
                    return m_BezelColor;
            }
            set
            {
                PropertyUpdateDefault("BezelColor", value);
                
                // The compare reads the getter, so if the field is Empty and Color is red,
                // assigning red counts as no change and the field stays Empty.
                if (BezelColor != value)
                {
                    m_BezelColor = value;
                    
                    DoPropertyChange(this, "BezelColor");
                }
            }
        }

        #endregion

        #region FaceColor

        bool ShouldSerializeFaceColor()
        {
            return PropertyShouldSerialize("FaceColor");
        }

        void ResetFaceColor()
        {
            PropertyReset("FaceColor");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public Color FaceColor
        {
            get
            {
                if (GettingDefault)
                    return m_FaceColor;

                if (m_FaceColor == Color.Empty)
                    return Color;
                else
                    return m_FaceColor;
            }
            set
            {
                PropertyUpdateDefault("FaceColor", value);
                
                if (FaceColor != value)
                {
                    m_FaceColor = value;
                    
                    DoPropertyChange(this, "FaceColor");
                }
            }
        }

        #endregion

        #region HourHandColor

        bool ShouldSerializeHourHandColor()
        {
            return PropertyShouldSerialize("HourHandColor");
        }

        void ResetHourHandColor()
        {
            PropertyReset("HourHandColor");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public Color HourHandColor
        {
            get
            {
                if (GettingDefault)
                    return m_HourHandColor;

                if (m_HourHandColor == Color.Empty)
                    return Color;
                else
                    return m_HourHandColor;
            }
            set
            {
                PropertyUpdateDefault("HourHandColor", value);
                
                if (HourHandColor != value)
                {
                    m_HourHandColor = value;

                    DoPropertyChange(this, "HourHandColor");
                }
            }
        }

        #endregion

        #region MinuteHandColor

        bool ShouldSerializeMinuteHandColor()
        {
            return PropertyShouldSerialize("MinuteHandColor");
        }

        void ResetMinuteHandColor()
        {
            PropertyReset("MinuteHandColor");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public Color MinuteHandColor
        {
            get
            {
                if (GettingDefault)
                    return m_MinuteHandColor;

                if (m_MinuteHandColor == Color.Empty)
                    return Color;
                else
                    return m_MinuteHandColor;
            }
            set
            {
                PropertyUpdateDefault("MinuteHandColor", value);
                
                if (MinuteHandColor != value)
                {
                    m_MinuteHandColor = value;
                    
                    DoPropertyChange(this, "MinuteHandColor");
                }
            }
        }

        #endregion

        #region SecondHandColor

        bool ShouldSerializeSecondHandColor()
        {
            return PropertyShouldSerialize("SecondHandColor");
        }

        void ResetSecondHandColor()
        {
            PropertyReset("SecondHandColor");
        }

        [ComponentModel.Category("Solvonex")]
        [ComponentModel.Description("")]
        [ComponentModel.RefreshProperties(ComponentModel.RefreshProperties.All)]
        public Color SecondHandColor
        {
            get
            {
                if (GettingDefault)
                    return m_SecondHandColor;

                if (m_SecondHandColor == Color.Empty)
                    return Color;
                else
                    return m_SecondHandColor;
            }
            set
            {
                PropertyUpdateDefault("SecondHandColor", value);
                
                if (SecondHandColor != value)
                {
                    m_SecondHandColor = value;
                    
                    DoPropertyChange(this, "SecondHandColor");
                }
            }
        }

        #endregion

        #region Events

        private void OnValueChanged(object sender, ValueDateTimeEventArgs e)
        {
            // Re-raises the event with this control as sender instead of the Value object, passing
            // the original event args through.
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void OnValueBeforeChange(object sender, ValueDateTimeEventArgs e)
        {
            if (ValueBeforeChange != null)
                ValueBeforeChange(this, e);
        }

        #endregion

        /// <summary>
        /// Builds a teardrop-shaped hand: a half circle of radius size behind the hub, and two
        /// straight edges that meet at a tip radius pixels out along angle, filled with a gradient
        /// from the hub.
        /// </summary>
        private void DrawHand(PaintArgs p, Color color, Point centerPoint, double radius, int size, double angle)
        {
            // A square of side 2 * size centered on the hub; for size 4 it is 8 by 8 and starts 4
            // pixels up and left of centerPoint.
            Rectangle r = new Rectangle(centerPoint.X - size, centerPoint.Y - size, size * 2, size * 2);

            Drawing2D.GraphicsPath path2 = new Drawing2D.GraphicsPath();

            path2.StartFigure();
            // Sweeping 180 degrees from angle + 90 covers the half facing away from the tip and
            // ends at angle + 270, the same direction as angle - 90, where the first edge starts.
            path2.AddArc(r, (float)(angle + 90), 180);

            Point p1 = Math2.ToRotatedPoint(angle - 90, size, centerPoint);
            Point p2 = Math2.ToRotatedPoint(angle, radius, centerPoint);

            path2.AddLine(p1, p2);

            // The second edge runs from the tip back to the side point at angle + 90, where the
            // arc began, so the outline closes on itself.
            p1 = Math2.ToRotatedPoint(angle, radius, centerPoint);
            p2 = Math2.ToRotatedPoint(angle + 90, size, centerPoint);

            path2.AddLine(p1, p2);
            path2.CloseFigure();

            // The path brush and its path are disposed after the fill.
            Drawing2D.PathGradientBrush brush2 = new Drawing2D.PathGradientBrush(path2);
            // The gradient runs from the given color at the hub to a darker shade at the outline.
            brush2.CenterColor = color;
            brush2.SurroundColors = new Color[] { iColors.Darken2(color) };
            brush2.CenterPoint = centerPoint;

            p.Graphics.FillPath(brush2, path2);
            brush2.Dispose();
            path2.Dispose();
        }

        #region AnimationTimerHandler

        protected override void AnimationTimerHandler(object sender)
        {
            // Each timer tick copies DateTime.Now, the local time, into Value.
            Value.AsDateTime = DateTime.Now;
        }

        #endregion
        
        #region Paint

        protected override void DoPaint(PaintArgs p)
        {
            // Antialiasing is set first, so every ellipse, hand and line below is drawn smoothed.
            p.Graphics.SmoothingMode = Drawing2D.SmoothingMode.AntiAlias;
            
            // rect is the full paint area and bounds each gradient; rect2 is one pixel narrower
            // and shorter, so the filled ellipse's right and bottom edges stay inside the area.
            Rectangle rect = new Rectangle(p.Left, p.Top, p.Width, p.Height);
            Rectangle rect2 = new Rectangle(p.Left, p.Top, p.Width - 1, p.Height - 1);
            Drawing2D.GraphicsPath gp1 = new Drawing2D.GraphicsPath();
            Drawing2D.GraphicsPath gp = new Drawing2D.GraphicsPath();
            gp1.AddRectangle(rect);
            gp.AddEllipse(rect2);
            // Each gradient is built on the square path gp1, but only the ellipse gp is filled, so
            // the shading spans the bounding square while only the circle is painted.
            Drawing2D.PathGradientBrush brush = new Drawing2D.PathGradientBrush(gp1);
            brush.CenterColor = Color.White;
            // The outer disc shades from white to a darkened BezelColor.
            brush.SurroundColors = new Color[] { iColors.Darken2(BezelColor) };
            float angle = 225 - p.RotationAngle;
            // Moving the gradient center to the square's top-left corner makes the shading run
            // diagonally instead of radiating from the middle.
            brush.CenterPoint = new Point(rect.Left,rect.Top);
            p.Graphics.FillPath(brush, gp);
            brush.Dispose();
            gp1.Dispose();
            gp.Dispose();

            // BEZEL || OUTTER BEZEL || FACE
            Point cp = p.CenterPoint;
            // Both rectangles shrink by the outer thickness on each side, so the next disc covers
            // all but an outer ring of that width; 128 pixels with thickness 8 leaves 112.
            rect.Inflate(-BezelOuterThickness, -BezelOuterThickness);
            rect2.Inflate(-BezelOuterThickness, -BezelOuterThickness);
            
            gp1 = new Drawing2D.GraphicsPath();
            gp = new Drawing2D.GraphicsPath();
            gp1.AddRectangle(rect);
            gp.AddEllipse(rect2);

            // The bezel disc shades from a darkened center color out to BezelColor at its edge.
            brush = new Drawing2D.PathGradientBrush(gp1);
            brush.CenterColor = iColors.Darken3(BezelColor);
            brush.SurroundColors = new Color[] { BezelColor };

            angle = 225 - p.RotationAngle;
            brush.CenterPoint = new Point(rect.Left,rect.Top);

            p.Graphics.FillPath(brush, gp);
            brush.Dispose();
            gp1.Dispose();
            gp.Dispose();

            // A further inset by the inner thickness leaves a thin bezel ring and defines the face
            // disc, which is shaded between two darker versions of FaceColor.
            rect.Inflate(-BezelInnerThickness, -BezelInnerThickness);
            rect2.Inflate(-BezelInnerThickness, -BezelInnerThickness);

            gp1 = new Drawing2D.GraphicsPath();
            gp = new Drawing2D.GraphicsPath();
            gp1.AddRectangle(rect);
            gp.AddEllipse(rect2);

            brush = new Drawing2D.PathGradientBrush(gp1);
            brush.CenterColor = iColors.Darken2(FaceColor);
            brush.SurroundColors = new Color[] { iColors.Darken3(FaceColor) };

            angle = 225 - p.RotationAngle;
            brush.CenterPoint = new Point(rect.Left,rect.Top);

            p.Graphics.FillPath(brush, gp);
            brush.Dispose();
            gp1.Dispose();
            gp.Dispose();

            // FONT
            Size s = p.Graphics.MeasureString(Font);
            int offset = 5;
            // The numerals sit on a circle inside the bezel: WidthHalf minus both thicknesses and
            // a 5-pixel gap, minus half the measured text diagonal so each text box fits; with the
            // default thicknesses, 15 pixels come off before the text term. The hands reuse this
            // radius.
            double radius = p.WidthHalf - (BezelOuterThickness + BezelInnerThickness + offset) - Math2.Hypotenuse(s.Width, s.Height) / 2;
            DrawStringFormat f = new DrawStringFormat();

            // Centering on both axes puts each numeral's middle, not its corner, on the computed
            // point.
            f.LineAlignment = StringAlignment.Center;
            f.Alignment = StringAlignment.Center;

            for (int i = 1; i < 13; i++)
            {
                string numeral = i.ToString(System.Globalization.CultureInfo.CurrentCulture);
                // Each hour adds 30 degrees to 270, the direction the hour hand takes at 12:00, so
                // 12 gives 630, the same direction as 270, and 3 gives 360.
                angle = (i * 30) + 270;
                Point cp2 = Math2.ToRotatedPoint(angle, radius, cp);

                p.Graphics.DrawString(numeral, Font, p.Graphics.Brush(ForeColor), cp2, f);
            }
            // Only the StringFormat inside the DrawStringFormat is disposed, once all twelve
            // numerals are drawn.
            f.StringFormat.Dispose();

            // Hour % 12 folds the 24-hour clock onto the dial, so 15 becomes 3.
            int h = Value.AsDateTime.Hour % 12;
            int m = Value.AsDateTime.Minute;
            int s2 = Value.AsDateTime.Second;

            // The hour hand advances with the minutes and seconds: at 3:30:00 the sum is 3.5,
            // times 30 is 105, giving 375 degrees; it is drawn at three quarters of the radius.
            angle = 270 + ((h + (m / 60f) + (s2 / 3600f)) * 30);
            DrawHand(p, HourHandColor, p.CenterPoint, radius * 0.75, HourHandSize, angle);

            // The minute and second hands move 6 degrees per unit with no fractional part, so 30
            // minutes gives 450, the same direction as 90, opposite twelve.
            angle = 270 + (m * 6);
            DrawHand(p, MinuteHandColor, p.CenterPoint, radius, MinuteHandSize, angle);

            angle = 270 + (s2 * 6);
            Point p1 = Math2.ToRotatedPoint(angle, radius, cp);
            // The second hand is a single pen line from the hub, not a filled DrawHand shape.
            p.Graphics.DrawLine(p.Graphics.Pen(SecondHandColor), p.CenterPoint, p1);
        }

        #endregion
    }
}
