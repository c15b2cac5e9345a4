using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Solvonex.Design;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
    /// <summary>
    /// Draws a shaded orb of Radius around the given centre and, if TextVisible, the formatted
    /// value centred on it.
    /// </summary>
    [Description("Controls the Position Display apperance.")]
    public sealed class CompassPositionDisplay : SubClassBase, ICompassPositionDisplay
    {
        #region PlugIn Information

        protected override string GetPlugInTitle()
        {
            return "Compass Position Display";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.CompassPositionDisplayEditorPlugIn";
        }

        #endregion

        #region Member Variables

        private int m_Radius;
        private bool m_TextVisible;

        private TextFormatDouble m_TextFormat;

        private Font m_TextFont;
        private Color m_TextForeColor;

        #endregion

        #region Construction, Destruction and Initialization

        public CompassPositionDisplay()
        {
            DoCreate();
        }

        protected override void CreateObjects()
        {
            base.CreateObjects();

            m_TextFormat = new TextFormatDouble();
            // The field must be assigned first, because the TextFormat getter returns it.
            AddSubClass(TextFormat);
        }

        #endregion

        #region Radius

        private bool ShouldSerializeRadius()
        {
            return PropertyShouldSerialize("Radius");
        }

        private void ResetRadius()
        {
            PropertyReset("Radius");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public int Radius
        {
            get { return m_Radius; }
            set
            {
                // Runs on every assignment, before the equality check, so it also sees values
                // equal to the current one. Change notification fires only when the value differs.
                PropertyUpdateDefault("Radius", value);
                if (Radius != value)
                {
                    m_Radius = value;
                    DoPropertyChange(this, "Radius");
                }
            }
        }

        #endregion

        #region BackColor

        private bool ShouldSerializeBackColor()
        {
            return PropertyShouldSerialize("BackColor");
        }

        private void ResetBackColor()
        {
            PropertyReset("BackColor");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        #endregion

        #region TextFormat

        private bool ShouldSerializeTextFormat()
        {
            return TextFormat.ShouldSerialize();
        }

        private void ResetTextFormat()
        {
            TextFormat.ResetToDefault();
        }

        /// <summary>
        /// There is no setter. Content serialization writes the members of this object rather than
        /// replacing it.
        /// </summary>
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextFormatDouble TextFormat
        {
            get { return m_TextFormat; }
        }

        #endregion

        #region TextVisible

        private bool ShouldSerializeTextVisible()
        {
            return PropertyShouldSerialize("TextVisible");
        }

        private void ResetTextVisible()
        {
            PropertyReset("TextVisible");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public bool TextVisible
        {
            get { return m_TextVisible; }
            set
            {
                PropertyUpdateDefault("TextVisible", value);
                if (TextVisible != value)
                {
                    m_TextVisible = value;
                    DoPropertyChange(this, "TextVisible");
                }
            }
        }

        #endregion

        #region TextFont

        private bool ShouldSerializeTextFont()
        {
            return PropertyShouldSerialize("TextFont");
        }

        private void ResetTextFont()
        {
            PropertyReset("TextFont");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Font TextFont
        {
            get
            {
                // While GettingDefault is set, the raw field is returned, so null stays null.
                // Otherwise null falls back to the owning control's font.
                if (GettingDefault)
                    return m_TextFont;
                if (m_TextFont == null && ControlBase != null)
                    return ControlBase.Font;
                return m_TextFont;
            }
            set
            {
                PropertyUpdateDefault("TextFont", value);
                // The comparison goes through the getter. While the field is null, assigning the
                // control's own font counts as no change and is not stored.
                if (!GPFunctions.Equals(TextFont, value))
                {
                    m_TextFont = value;
                    DoPropertyChange(this, "TextFont");
                }
            }
        }

        #endregion

        #region TextForeColor

        private bool ShouldSerializeTextForeColor()
        {
            return PropertyShouldSerialize("TextForeColor");
        }

        private void ResetTextForeColor()
        {
            PropertyReset("TextForeColor");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public Color TextForeColor
        {
            get
            {
                if (GettingDefault)
                    return m_TextForeColor;
                // Color.Empty means "inherit the owning control's ForeColor", except while
                // GettingDefault is set.
                if (m_TextForeColor == Color.Empty && ControlBase != null)
                    return ControlBase.ForeColor;
                return m_TextForeColor;
            }
            set
            {
                PropertyUpdateDefault("TextForeColor", value);
                // As with TextFont, the getter's inherited colour is compared. Assigning it while
                // the field is Empty is ignored.
                if (TextForeColor != value)
                {
                    m_TextForeColor = value;
                    DoPropertyChange(this, "TextForeColor");
                }
            }
        }

        #endregion

        /// <summary>
        /// The explicit interface member only forwards to the private Draw.
        /// </summary>
        void ICompassPositionDisplay.Draw(PaintArgs p, Point centerPoint, double value)
        {
            Draw(p, centerPoint, value);
        }

        /// <summary>
        /// Fills a disc of Radius around centerPoint, then optionally centers the formatted value on
        /// it.
        /// </summary>
        private void Draw(PaintArgs p, Point centerPoint, double value)
        {
            Size textSize;
            // This is the square bounding box of the orb. Radius 20 at (50,50) gives
            // (30,30,40,40).
            Rectangle r = new Rectangle(centerPoint.X - Radius, centerPoint.Y - Radius, Radius*2, Radius*2);

            Color darkBorderColor = iColors.Darken1(BackColor);

            //Draw orb
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(r);

            PathGradientBrush brush = new PathGradientBrush(path);
            brush.CenterColor = Color.White;
            brush.SurroundColors = new[] { darkBorderColor };
            // The gradient's bright centre sits 0.67*Radius from the middle, at 225 degrees less
            // the paint rotation. Radius 30 puts it about 20 pixels out.
            brush.CenterPoint = Math2.ToRotatedPoint(225f - p.RotationAngle, Radius*0.67f, centerPoint);
            p.Graphics.FillPath(brush, path);
            brush.Dispose();
            path.Dispose();

            // Darken the edge
            p.Graphics.DrawEllipse(p.Graphics.Pen(darkBorderColor), r);

            // The orb and its edge are drawn even when the text is hidden.
            if (!TextVisible)
                return;

            string text = m_TextFormat.GetText(value);
            // The text's top-left is offset by half its measured size, using integer halves. A
            // width of 41 shifts it 20 pixels left.
            textSize = p.Graphics.MeasureString(text, TextFont, false);
            r = new Rectangle(centerPoint.X - textSize.Width/2, centerPoint.Y - textSize.Height/2, textSize.Width + 5, textSize.Height + 1);

            // Draw value
            p.Graphics.DrawString(text, TextFont, p.Graphics.Brush(TextForeColor), centerPoint.X - textSize.Width/2, centerPoint.Y - textSize.Height/2);
        }
    }
}
