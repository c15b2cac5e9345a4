using System.Drawing;
using System.ComponentModel;

using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
    /// <summary>
    /// Flow marker appearance for a pipe indicator. Markers are drawn in a row along the pipe and
    /// shifted each animation frame so they appear to move.
    /// </summary>
    [Description("Contains the properties that control the appearance for the flow.")]
    public sealed class PipeFlow : SubClassBase, IPipeFlow
    {
        /// <summary>
        /// Number of animation frames needed to move the markers one full pitch (Size + Spacing).
        /// It is set to 4 in SetDefaults.
        /// </summary>
        private int m_FrameStepCount;

        private bool m_ColorAuto;
        private IndicatorPipeStyle m_Style;
        private int m_Size;
        private int m_Spacing;
        private bool m_HideWhenOff;

        protected override string GetPlugInTitle()
        {
            return "Pipe Flow";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.PipeFlowEditorPlugIn";
        }

        void IPipeFlow.Draw(PaintArgs p, Direction direction, System.Drawing.Color tubeColor, IAnimation animation)
        {
            Draw(p, direction, tubeColor, animation);
        }

        public PipeFlow()
            : base()
        {
            DoCreate();
        }
        protected override void CreateObjects()
        {
            base.CreateObjects();
        }
        protected override void SetDefaults()
        {
            base.SetDefaults();

            // With 4 steps, Size 8 and Spacing 4 give a pitch of 12, so each frame moves the
            // markers 3 pixels.
            m_FrameStepCount = 4;
        }

        private bool ShouldSerializeColor()
        {
            return (this.PropertyShouldSerialize("Color"));
        }
        private void ResetColor()
        {
            this.PropertyReset("Color");
        }

        [RefreshProperties(RefreshProperties.All), Description("Specifies the flow style color.")]
        public System.Drawing.Color Color
        {
            // Stored by the base class, so the Color default and reset handling go through the
            // base storage rather than a field here.
            get { return base.Color; }
            set { base.Color = value; }
        }

        private bool ShouldSerializeColorAuto()
        {
            return (this.PropertyShouldSerialize("ColorAuto"));
        }
        private void ResetColorAuto()
        {
            this.PropertyReset("ColorAuto");
        }

        [RefreshProperties(RefreshProperties.All), Description("Specifies if the pipe's indicator color is set to the tubes color.")]
        public bool ColorAuto
        {
            get
            {
                return (m_ColorAuto);
            }
            set
            {
                // The default is recorded before the equality check, so even a set that changes
                // nothing still updates the serialization default.
                PropertyUpdateDefault("ColorAuto", value);

                if (ColorAuto != value)
                {
                    m_ColorAuto = value;
                    DoPropertyChange(this, "ColorAuto");
                }
            }
        }

        private bool ShouldSerializeStyle()
        {
            return (this.PropertyShouldSerialize("Style"));
        }
        private void ResetStyle()
        {
            this.PropertyReset("Style");
        }

        [RefreshProperties(RefreshProperties.All), Description("Specifies the pipe's indicator style.")]
        public IndicatorPipeStyle Style
        {
            get
            {
                return (m_Style);
            }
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

        private bool ShouldSerializeSize()
        {
            return (this.PropertyShouldSerialize("Size"));
        }
        private void ResetSize()
        {
            this.PropertyReset("Size");
        }

        [RefreshProperties(RefreshProperties.All), Description("Specifies the pipe's indicator size.")]
        public int Size
        {
            get
            {
                return (m_Size);
            }
            set
            {
                PropertyUpdateDefault("Size", value);

                if (Size != value)
                {
                    m_Size = value;
                    DoPropertyChange(this, "Size");
                }
            }
        }

        private bool ShouldSerializeSpacing()
        {
            return (this.PropertyShouldSerialize("Spacing"));
        }
        private void ResetSpacing()
        {
            this.PropertyReset("Spacing");
        }

        [RefreshProperties(RefreshProperties.All), Description("Specifies the spacing between the flow indicators.")]
        public int Spacing
        {
            get
            {
                return (m_Spacing);
            }
            set
            {
                PropertyUpdateDefault("Spacing", value);

                if (Spacing != value)
                {
                    m_Spacing = value;
                    DoPropertyChange(this, "Spacing");
                }
            }
        }

        private bool ShouldSerializeHideWhenOff()
        {
            return (this.PropertyShouldSerialize("HideWhenOff"));
        }
        private void ResetHideWhenOff()
        {
            this.PropertyReset("HideWhenOff");
        }

        [RefreshProperties(RefreshProperties.All), Description("Specifies if the flow indicators are visible when the flow is off.")]
        public bool HideWhenOff
        {
            get
            {
                return (m_HideWhenOff);
            }
            set
            {
                PropertyUpdateDefault("HideWhenOff", value);

                if (HideWhenOff != value)
                {
                    m_HideWhenOff = value;
                    DoPropertyChange(this, "HideWhenOff");
                }
            }
        }

        /// <summary>
        /// When ColorAuto is true the markers take the tube color passed in, and the Color property
        /// is ignored.
        /// </summary>
        private Color GetActualColor(Color baseColor)
        {
            if (ColorAuto == true) return (baseColor);
            else return (Color);
        }

        /// <summary>
        /// Draws one marker into r. When HideWhenOff is true and flow is off, nothing is drawn. A
        /// Style value not listed below also draws nothing.
        /// </summary>
        private void DrawIndicator(PaintArgs p, Rectangle r, Direction direction, bool flowing, Color tubeColor)
        {
            if ((HideWhenOff == true) && (flowing == false)) return;

            // A new brush is created for every marker.
            System.Drawing.Brush brush = new SolidBrush(GetActualColor(tubeColor));
   
            if (Style == IndicatorPipeStyle.Ellipse)
            {
                // Anti-aliasing is switched on only for curved or slanted shapes, then set back to
                // None. Following draws on the same Graphics expect None.
                p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                p.Graphics.FillEllipse(brush, r);
                p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            }
            else if (Style == IndicatorPipeStyle.Triangle)
            {
                p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                p.Graphics.FillPolygon(brush, Shapes.GetTrianglePoints(r, direction));
                p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            }
            else if (Style == IndicatorPipeStyle.Square)
            {
                // Square edges line up with pixels, so smoothing is left off.
                p.Graphics.FillRectangle(brush, r);
            }
            else if (Style == IndicatorPipeStyle.Diamond)
            {
                p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                p.Graphics.FillPolygon(brush, Shapes.GetDiamondPoints(r, direction));
                p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            }     
        }
        /// <summary>
        /// Lays markers along the pipe's long axis, centered across it. Left and Right use the
        /// width, and all other directions use the height. The same layout is drawn for both senses
        /// of each axis, and only the triangle and diamond shapes receive the direction. A Size +
        /// Spacing of zero divides by zero in the loop count.
        /// </summary>
        private void Draw(PaintArgs p, Direction direction, Color tubeColor,IAnimation animation)
        {
            int loop;
            iRectangle dest = new iRectangle();
            double frameMove;

            // frameMove is fractional and is truncated per frame. With a pitch of 10 and 4 steps,
            // frames 0 to 3 give offsets 0, 2, 5 and 7.
            frameMove = (double)(Size + Spacing) / (double)m_FrameStepCount;

            if ((direction == Direction.Right) || (direction == Direction.Left))
            {
                // Covers the whole length plus two extra markers, so no gap shows at either end
                // while the row is shifted. With a width of 100, Size 8 and Spacing 4, this gives
                // 104 / 12 + 2 = 10 markers.
                loop = ((p.Width + Spacing) / (Size + Spacing)) + 2;

                dest.Top = p.CenterY - (Size / 2);
                dest.Width = Size;
                dest.Height = Size;
                // Starts one pitch before the edge, then moves forward by the frame offset, so a
                // marker enters from outside as the row slides.
                dest.Left = p.Left + (-(Size + Spacing)) + (int)(frameMove * animation.FrameNumber);
            }
            else
            {
                loop = ((p.Height + Spacing) / (Size + Spacing)) + 2;

                dest.Left = p.CenterX - (Size / 2);
                dest.Top = p.Top + (-(Size + Spacing)) + (int)(frameMove * animation.FrameNumber);
                dest.Width = Size;
                dest.Height = Size;
            }

            // Each marker is placed one pitch after the previous one on the same axis the start
            // was computed for.
            for (int x = 0; x < loop; x++)
            {    
                DrawIndicator(p, dest.Rectangle, direction, animation.On, tubeColor);

                if ((direction == Direction.Right) || (direction == Direction.Left))
                {
                    dest.OffsetX(Size + Spacing);
                }
                else
                {
                    dest.OffsetY(Size + Spacing);
                }
            }
        }
    }
}
