using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Solvonex.Design;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
    /// <summary>
    /// Fills a single- or double-headed arrow in the state colour inside r. Unless BevelStyle is
    /// None, it then outlines each edge in a bevel colour.
    /// </summary>
    [Description("Contains the properties that control the appearance for the led arrow.")]
    public sealed class IndicatorLedArrow : Indicator, IIndicatorLedArrow
    {
        #region PlugIn Information

        protected override string GetPlugInTitle() { return "Indicator"; }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.IndicatorLedArrowEditorPlugIn";
        }

        #endregion

        #region Member Variables

        private int m_BodyLength;
        private int m_HeadSize;

        private LedArrowStyle m_Style;
        private BevelStyle m_BevelStyle;

        #endregion

        /// <summary>
        /// The explicit interface member only forwards to the private Draw.
        /// </summary>
        void IIndicatorLedArrow.Draw(PaintArgs p, iRectangle r, ValueBoolean value)
        {
            Draw(p, r, value);
        }

        #region Construction, Destruction and Initialization

        public IndicatorLedArrow()
        {
            DoCreate();
        }

        #endregion

        #region BevelStyle 

        /// <summary>
        /// Used by the forms designer to determine whether to persist the BevelStyle property.
        /// </summary>
        /// <returns></returns>
        private bool ShouldSerializeBevelStyle()
        {
            return PropertyShouldSerialize("BevelStyle");
        }

        /// <summary>
        /// Resets the BevelStyle to it's default constructor value.
        /// </summary>
        private void ResetBevelStyle()
        {
            PropertyReset("BevelStyle");
        }


        /// <summary>
        /// Specifies the bevel style of the arrow outline.
        /// </summary>
        [Description("Specifies the indicator color when the switch value is true.")]
        [RefreshProperties(RefreshProperties.All)]
        public BevelStyle BevelStyle
        {
            get { return m_BevelStyle; }
            set
            {
                PropertyUpdateDefault("BevelStyle", value);
                if (BevelStyle != value)
                {
                    m_BevelStyle = value;
                    DoPropertyChange(this, "BevelStyle");
                }
            }
        }

        #endregion

        #region BodyLength 

        /// <summary>
        /// Used by the forms designer to determine whether to persist the BodyLength property.
        /// </summary>
        /// <returns></returns>
        private bool ShouldSerializeBodyLength()
        {
            return PropertyShouldSerialize("BodyLength");
        }

        /// <summary>
        /// Resets the BodyLength to it's default constructor value.
        /// </summary>
        private void ResetBodyLength()
        {
            PropertyReset("BodyLength");
        }


        /// <summary>
        /// Specifies the length of the arrow body.
        /// </summary>
        [Description("Specifies the indicator color when the switch value is true.")]
        [RefreshProperties(RefreshProperties.All)]
        public int BodyLength
        {
            get { return m_BodyLength; }
            set
            {
                PropertyUpdateDefault("BodyLength", value);
                if (BodyLength != value)
                {
                    m_BodyLength = value;
                    DoPropertyChange(this, "BodyLength");
                }
            }
        }

        #endregion

        #region HeadSize 

        /// <summary>
        /// Used by the forms designer to determine whether to persist the HeadSize property.
        /// </summary>
        /// <returns></returns>
        private bool ShouldSerializeHeadSize()
        {
            return PropertyShouldSerialize("HeadSize");
        }

        /// <summary>
        /// Resets the HeadSize to it's default constructor value.
        /// </summary>
        private void ResetHeadSize()
        {
            PropertyReset("HeadSize");
        }


        /// <summary>
        /// Specifies the size of the arrow head.
        /// </summary>
        [Description("Specifies the indicator color when the switch value is true.")]
        [RefreshProperties(RefreshProperties.All)]
        public int HeadSize
        {
            get { return m_HeadSize; }
            set
            {
                PropertyUpdateDefault("HeadSize", value);
                if (HeadSize != value)
                {
                    m_HeadSize = value;
                    DoPropertyChange(this, "HeadSize");
                }
            }
        }

        #endregion

        #region Style 

        /// <summary>
        /// Used by the forms designer to determine whether to persist the Style property.
        /// </summary>
        /// <returns></returns>
        private bool ShouldSerializeStyle()
        {
            return PropertyShouldSerialize("Style");
        }

        /// <summary>
        /// Resets the Style to it's default constructor value.
        /// </summary>
        private void ResetStyle()
        {
            PropertyReset("Style");
        }


        /// <summary>
        /// Specifies whether the arrow has a single or a dual head.
        /// </summary>
        [Description("Specifies the indicator color when the switch value is true.")]
        [RefreshProperties(RefreshProperties.All)]
        public LedArrowStyle Style
        {
            get { return m_Style; }
            set
            {
                PropertyUpdateDefault("Style", value);
                if (Style != value)
                {
                    m_Style = value;
                    DoPropertyChange(this, "Style");
                }
            }
        }

        #endregion

        private void DrawSingleHead(PaintArgs p, iRectangle r, Brush brush)
        {
            // The arrow's height and its head length both come from r.Height - 1. The shaft is the
            // middle third. With r.Height 31, width is 30, the shaft spans Top+10 to Top+20, and
            // the tip is at Top+15.
            int width = r.Height - 1;

            // The face colours are set on every draw, before the bevel colours below are chosen.
            iColors.FaceColorLight = SystemColors.ControlLightLight;
            iColors.FaceColorDark = SystemColors.ControlDarkDark;
            Point[] points = new Point[7];
            Color[] colors = new Color[7];

            // The points run from the shaft's left end along its top edge, up and out to the tip,
            // then back along the shaft's bottom edge. r.Width must be at least width, or the
            // shaft runs backwards.
            points[0] = new Point(r.Left, r.Top + width/3);
            points[1] = new Point(r.Right - width, r.Top + width/3);
            points[2] = new Point(r.Right - width, r.Top);
            points[3] = new Point(r.Right, r.Top + width/2);
            points[4] = new Point(r.Right - width, r.Top + width);
            points[5] = new Point(r.Right - width, r.Top + width*2/3);
            points[6] = new Point(r.Left, r.Top + width*2/3);

            // Each edge's colour depends on which face it represents, the paint rotation, and
            // whether the bevel is sunken.
            bool sunkenStyle = (BevelStyle == BevelStyle.Sunken);
            colors[0] = iColors.ToFaceColor(FaceReference.Outside_BottomLeft, p.Rotation, sunkenStyle);
            colors[1] = iColors.ToFaceColor(FaceReference.Outside_TopLeft, p.Rotation, sunkenStyle);
            colors[2] = iColors.ToFaceColor(FaceReference.Outside_BottomLeft, p.Rotation, sunkenStyle);
            colors[3] = iColors.ToFaceColor(FaceReference.Outside_BottomRight, p.Rotation, sunkenStyle);
            colors[4] = iColors.ToFaceColor(FaceReference.Outside_TopLeft, p.Rotation, sunkenStyle);
            colors[5] = iColors.ToFaceColor(FaceReference.Outside_BottomRight, p.Rotation, sunkenStyle);
            colors[6] = iColors.ToFaceColor(FaceReference.Outside_TopLeft, p.Rotation, sunkenStyle);

            p.Graphics.FillPolygon(brush, points);
            // With BevelStyle None the arrow is filled only, with no outline.
            if (BevelStyle != BevelStyle.None)
            {
                // Edge i joins point i to point i+1. The last edge closes back to point 0, so
                // colours needs one entry per point.
                for (int i = 0; i < points.Length; i++)
                {
                    if (i != points.Length - 1)
                    {
                        p.Graphics.DrawLine(p.Graphics.Pen(colors[i]), points[i], points[i + 1]);
                    }
                    else
                    {
                        p.Graphics.DrawLine(p.Graphics.Pen(colors[points.Length - 1]), points[points.Length - 1], points[0]);
                    }

                }
            }
        }

        private void DrawDualHead(PaintArgs p, iRectangle r, Brush brush)
        {
            // Same height rule as the single head. A head of length width sits at each end.
            int width = r.Height - 1;

            iColors.FaceColorLight = SystemColors.ControlLightLight;
            iColors.FaceColorDark = SystemColors.ControlDarkDark;
            Point[] points = new Point[10];
            Color[] colors = new Color[10];

            // The points start at the left tip and go clockwise through both heads. The shaft runs
            // from Left+width to Right-width, so r.Width must be at least 2*width.
            points[0] = new Point(r.Left, r.Top + width/2);
            points[1] = new Point(r.Left + width, r.Top);
            points[2] = new Point(r.Left + width, r.Top + width/3);
            points[3] = new Point(r.Right - width, r.Top + width/3);
            points[4] = new Point(r.Right - width, r.Top);

            points[5] = new Point(r.Right, r.Top + width/2);

            points[6] = new Point(r.Right - width, r.Bottom);
            points[7] = new Point(r.Right - width, r.Top + width*2/3);
            points[8] = new Point(r.Left + width, r.Top + width*2/3);
            points[9] = new Point(r.Left + width, r.Bottom);


            bool sunkenStyle = (BevelStyle == BevelStyle.Sunken);
            colors[0] = iColors.ToFaceColor(FaceReference.Outside_BottomLeft, p.Rotation, sunkenStyle);
            colors[1] = iColors.ToFaceColor(FaceReference.Outside_TopRight, p.Rotation, sunkenStyle);
            colors[2] = iColors.ToFaceColor(FaceReference.Outside_BottomLeft, p.Rotation, sunkenStyle);
            colors[3] = iColors.ToFaceColor(FaceReference.Outside_TopLeft, p.Rotation, sunkenStyle);

            colors[4] = iColors.ToFaceColor(FaceReference.Outside_BottomLeft, p.Rotation, sunkenStyle);
            colors[5] = iColors.ToFaceColor(FaceReference.Outside_BottomRight, p.Rotation, sunkenStyle);

            colors[6] = iColors.ToFaceColor(FaceReference.Outside_TopLeft, p.Rotation, sunkenStyle);
            colors[7] = iColors.ToFaceColor(FaceReference.Outside_BottomRight, p.Rotation, sunkenStyle);
            colors[8] = iColors.ToFaceColor(FaceReference.Outside_TopRight, p.Rotation, sunkenStyle);
            colors[9] = iColors.ToFaceColor(FaceReference.Outside_BottomRight, p.Rotation, sunkenStyle);


            p.Graphics.FillPolygon(brush, points);
            if (BevelStyle != BevelStyle.None)
            {
                for (int i = 0; i < points.Length; i++)
                {
                    if (i != points.Length - 1)
                    {
                        p.Graphics.DrawLine(p.Graphics.Pen(colors[i]), points[i], points[i + 1]);
                    }
                    else
                    {
                        p.Graphics.DrawLine(p.Graphics.Pen(colors[points.Length - 1]), points[points.Length - 1], points[0]);
                    }

                }
            }
        }

        /// <summary>
        /// Only SingleHead and DualHead are drawn. Any other Style value draws nothing.
        /// </summary>
        private void Draw(PaintArgs p, iRectangle r, ValueBoolean value)
        {
            // The fill colour comes from the boolean state of the value.
            Brush brush = p.Graphics.Brush(GetStateColor(value.AsBoolean));
            
            if (Style == LedArrowStyle.SingleHead)
            {
                DrawSingleHead(p, r, brush);
            }
            else if (Style == LedArrowStyle.DualHead)
            {
                DrawDualHead(p, r, brush);
            }
        }          
    }
}
