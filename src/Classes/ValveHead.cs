using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Solvonex.Types;

namespace Solvonex.Classes
{
    /// <summary>
    /// Specifies the properties for the valve head.
    /// </summary>
    [
    Description("Contains the properties that control the appearance for the valve body.")
    ]
    public sealed class ValveHead : SubClassBase, Solvonex.Interfaces.IValveHead
    {
        //Constants.
        private const string const_ColorActive     = "ColorActive";
        /// <summary>
        /// Each name must match its property exactly, because it is used as the key for default
        /// tracking and change notification.
        /// </summary>
        private const string const_ColorInactive   = "ColorInactive";

        //Variables.
        private Color m_ColorActive     = Color.Empty;
        private Color m_ColorInactive   = Color.Empty;

        #region Constructors.
        protected override string GetPlugInTitle()
        {
            return "Valve Head";
        }
        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.ValveHeadEditorPlugIn";
        }
        /// <summary>
        /// The explicit interface member just forwards to the private Draw, so outside code can
        /// draw only through IValveHead.
        /// </summary>
        void Solvonex.Interfaces.IValveHead.Draw(PaintArgs p, bool value, int headDiameter, bool mouseDown, Rectangle r)
        {
            Draw(p, value, headDiameter, mouseDown, r);
        }
        /// <summary>
        /// Constructor assigns default values to a new instance.
        /// </summary>
        public ValveHead()
        {
            DoCreate();
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Returns whether there is a need to serialize the value.
        /// </summary>
        private bool ShouldSerializeColorActive()
        {
            return PropertyShouldSerialize(const_ColorActive);
        }
        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        private void ResetColorActive()
        {
            PropertyReset(const_ColorActive);
        }
        /// <summary>
        /// Gets or sets the head's active color.
        /// </summary>
        [
        RefreshProperties(RefreshProperties.All),
        Description("Specifies the head's active color.")
        ]
        public Color ColorActive
        {
            get { return this.m_ColorActive; }
            set
            {
                PropertyUpdateDefault(const_ColorActive, value);
                // Only a real change raises a notification, though the default is always recorded.
                if (ColorActive != value)
                {
                    this.m_ColorActive = value;
                    DoPropertyChange(this, const_ColorActive);
                }
            }
        }
        /// <summary>
        /// Returns whether there is a need to serialize the value.
        /// </summary>
        private bool ShouldSerializeColorInactive()
        {
            return PropertyShouldSerialize(const_ColorInactive);
        }
        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        private void ResetColorInactive()
        {
            PropertyReset(const_ColorInactive);
        }
        /// <summary>
        /// Gets or sets the head's inactive color.
        /// </summary>
        [
        RefreshProperties(RefreshProperties.All),
        Description("Specifies the head's inactive color.")
        ]
        public Color ColorInactive
        {
            get { return this.m_ColorInactive; }
            set
            {
                PropertyUpdateDefault(const_ColorInactive, value);
                if (ColorInactive != value)
                {
                    this.m_ColorInactive = value;
                    DoPropertyChange(this, const_ColorInactive);
                }
            }
        }
        #endregion

        #region Private methods
        // code to draw the head's stem and ellipse.
        private void Draw(PaintArgs p, bool value, int headDiameter, bool mouseDown, Rectangle r)
        {
            // The face colours are overwritten with system colours on every draw, before the edge
            // colours below are worked out.
            iColors.FaceColorLight = SystemColors.ControlLightLight;
            iColors.FaceColorDark = SystemColors.ControlDarkDark;

            //Local Variables
            int centerX = (r.Left + r.Right) / 2;
            int stemWidth = 3;
            Color color;
            iRectangle s;
            GraphicsPath gp;
            PathGradientBrush pgb;
            Rectangle e;

            // The diameter is forced to an odd number so there is a single centre pixel, for
            // example 10 becomes 11 and 11 stays 11.
            headDiameter = (headDiameter / 2) * 2 + 1; // ensures odd
            // Half of the odd diameter rounded down, for example 11 gives 5.
            int headRadius = headDiameter / 2;

            if (value)
                color = ColorActive;
            else
                color = ColorInactive;

            // Pressing the mouse lightens whichever colour the state chose.
            if (mouseDown)
                color = iColors.Lighten2(color);

            // The stem starts just under the head's centre line and runs down, centred on centerX.
            s = new iRectangle(centerX - stemWidth / 2, headRadius - 1, stemWidth, r.Bottom);
            e = new Rectangle(centerX - headRadius, r.Top, headDiameter, headDiameter);

            p.Graphics.FillRectangle(p.Graphics.Brush(color), s.Rectangle);
            // Drawing a dark left edge and a light right edge makes the stem look cylindrical.
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Dark, p.Rotation, false)), s.TopLeft, s.BottomLeft);
            p.Graphics.DrawLine(p.Graphics.Pen(iColors.ToFaceColor(FaceReference.Light, p.Rotation, false)), s.TopRight, s.BottomRight);

            //Opposite Circle gradient
            //
            gp = new GraphicsPath();
            gp.AddEllipse(e.X, e.Y, e.Width, e.Height);

            Point centre = new Point(e.X + e.Width / 2, e.Y + e.Height / 2);
            // The gradient's highlight sits at 243 degrees, three quarters of the radius from the
            // centre, which puts it up and to the left of the centre.
            Point highlight = new Point(centre.X + (int)(Math.Cos(243d / 360d * Math.PI * 2d) * headRadius * 0.75d), centre.Y + (int)(Math.Sin(243d / 360d * Math.PI * 2d) * headRadius * 0.75d));

            // The brush is built from the whole ellipse before the path is reset, so the gradient
            // covers the full circle even though only the top half is filled.
            pgb = new PathGradientBrush(gp);
            pgb.CenterColor = iColors.ToBright(Color.White);
            pgb.SurroundColors = new Color[] { color };
            pgb.CenterPoint = highlight;

            gp.Reset();
            // The pie runs from 180 degrees through a 180 degree sweep, so only the upper half of
            // the head is filled.
            gp.AddPie(e.X, e.Y, e.Width, e.Height, 180, 180);

            p.Graphics.FillPath(pgb, gp);
            pgb.Dispose();
            gp.Dispose();
        }
        #endregion
    }
}
