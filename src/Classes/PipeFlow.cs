/*
 * Draws the animated flow markers inside a pipe: a row of equal shapes, evenly spaced along one
 * axis, that shifts forward as the animation frame number grows. The Draw reached through
 * IPipeFlow works out how many markers cover the paint area and where the first one starts. It
 * then walks the row and hands each rectangle to DrawIndicator, which picks the shape from Style
 * and the color from GetActualColor. Marker size, gap, style, color choice and whether markers
 * show while the animation is off are designer properties. Each uses the update-then-notify setter
 * and the name-based serialization hooks.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes {
    /// <summary>
    /// Contains the properties that control the appearance for the flow.
    /// </summary>    
    [Description("Contains the properties that control the appearance for the flow.")]
    public sealed class PipeFlow : SubClassBase, IPipeFlow {
        
        #region Private Fields
        
        /// <summary>
        /// Number of frames a marker takes to travel one pitch (Size plus Spacing). It is set to 4
        /// in SetDefaults and is not exposed as a property.
        /// </summary>
        private int m_FrameStepCount;
        /// <summary>
        /// When true, markers use the tube color passed to Draw instead of this object's Color.
        /// </summary>
        private bool m_ColorAuto;
        private IndicatorPipeStyle m_Style;
        private int m_Size;
        private int m_Spacing;
        /// <summary>
        /// Checked for each marker in DrawIndicator against the animation's On flag.
        /// </summary>
        private bool m_HideWhenOff;
        
        #endregion
        
        #region Protected Methods
        
        protected override string GetPlugInTitle() {
            return ("Pipe Flow");
        }
        
        protected override string GetPlugInClassName() {
            return ("Solvonex.Design.PipeFlowEditorPlugIn");
        }
        
        void IPipeFlow.Draw(PaintArgs p, Direction direction, Color tubeColor, IAnimation animation) {
            this.Draw(p, direction, tubeColor, animation);
        }
        
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// Constructs a new PipeFlow instance.
        /// </summary>
        public PipeFlow() {
            base.DoCreate();
        }
        
        #endregion
        
        #region Protected Methods
        
        /// <summary>
        /// Adds nothing beyond the base; this class registers no nested sub-objects of its own.
        /// </summary>
        protected override void CreateObjects() {
            base.CreateObjects();
        }
        
        protected override void SetDefaults() {
            base.SetDefaults();
            // Assigned to the field directly because there is no property for it.
            m_FrameStepCount = 4;
        }
        
        private bool ShouldSerializeColor() {
            return (base.PropertyShouldSerialize("Color"));
        }
        
        private void ResetColor() {
            base.PropertyReset("Color");
        }
        
        /// <summary>
        /// Specifies the flow style color.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), Description("Specifies the flow style color.")]
        public new Color Color {
            get {
                return (base.Color);
            }
            set {
                base.Color = value;
            }
        }
        
        private bool ShouldSerializeColorAuto() {
            return (base.PropertyShouldSerialize("ColorAuto"));
        }
        
        private void ResetColorAuto() {
            base.PropertyReset("ColorAuto");
        }
        
        /// <summary>
        /// Specifies if the pipe's indicator color is set to the tubes color.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), Description("Specifies if the pipe's indicator color is set to the tubes color.")]
        public bool ColorAuto {
            get {
                return (m_ColorAuto);
            }
            set {
                base.PropertyUpdateDefault("ColorAuto", value);
                if ((this.ColorAuto != value)) {
                    m_ColorAuto = value;
                    base.DoPropertyChange(this, "ColorAuto");
                }
            }
        }
        
        private bool ShouldSerializeStyle() {
            return (base.PropertyShouldSerialize("Style"));
        }
        
        private void ResetStyle() {
            base.PropertyReset("Style");
        }
        
        /// <summary>
        /// Specifies the pipe's indicator style.
        /// </summary>
        [Description("Specifies the pipe's indicator style."),
         RefreshProperties(RefreshProperties.All)]
        public IndicatorPipeStyle Style {
            get {
                return (m_Style);
            }
            set {
                base.PropertyUpdateDefault("Style", value);
                if ((this.Style != value)) {
                    m_Style = value;
                    base.DoPropertyChange(this, "Style");
                }
            }
        }
        
        private bool ShouldSerializeSize() {
            return (base.PropertyShouldSerialize("Size"));
        }
        
        private void ResetSize() {
            base.PropertyReset("Size");
        }
        
        /// <summary>
        /// Specifies the pipe's indicator size.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), Description("Specifies the pipe's indicator size.")]
        public int Size {
            get {
                return (m_Size);
            }
            set {
                base.PropertyUpdateDefault("Size", value);
                if ((this.Size != value)) {
                    m_Size = value;
                    base.DoPropertyChange(this, "Size");
                }
            }
        }
        
        private bool ShouldSerializeSpacing() {
            return (base.PropertyShouldSerialize("Spacing"));
        }
        
        private void ResetSpacing() {
            base.PropertyReset("Spacing");
        }
        
        /// <summary>
        /// Specifies the spacing between the flow indicators.
        /// </summary>
        [Description("Specifies the spacing between the flow indicators."),
         RefreshProperties(RefreshProperties.All)]
        public int Spacing {
            get {
                return (m_Spacing);
            }
            set {
                base.PropertyUpdateDefault("Spacing", value);
                if ((this.Spacing != value)) {
                    m_Spacing = value;
                    base.DoPropertyChange(this, "Spacing");
                }
            }
        }
        
        private bool ShouldSerializeHideWhenOff() {
            return (base.PropertyShouldSerialize("HideWhenOff"));
        }
        
        private void ResetHideWhenOff() {
            base.PropertyReset("HideWhenOff");
        }
        
        /// <summary>
        /// Specifies if the flow indicators are visible when the flow is off.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), Description("Specifies if the flow indicators are visible when the flow is off.")]
        public bool HideWhenOff {
            get {
                return (m_HideWhenOff);
            }
            set {
                base.PropertyUpdateDefault("HideWhenOff", value);
                if ((this.HideWhenOff != value)) {
                    m_HideWhenOff = value;
                    base.DoPropertyChange(this, "HideWhenOff");
                }
            }
        }
        
        /// <summary>
        /// Chooses between the caller's tube color and Color; with ColorAuto false, the tube color
        /// is ignored.
        /// </summary>
        private Color GetActualColor(Color baseColor) {
            if ((this.ColorAuto)) {
                return (baseColor);
            }
            else {
                return (this.Color);
            }
        }
        
        private void DrawIndicator(PaintArgs p, Rectangle r, Direction direction, bool flowing, Color tubeColor) {
            // With HideWhenOff set, an animation that is not on draws no markers at all; otherwise
            // markers are painted in either state.
            if ((this.HideWhenOff && (!(flowing)))) {
                return;
            }
            // A new brush is made for each marker and disposed at the end of the method. A Style
            // that matches no branch still creates and disposes it without drawing.
            Brush b = new SolidBrush(this.GetActualColor(tubeColor));
            if ((this.Style == IndicatorPipeStyle.Circle)) {
                // Anti-aliasing is turned on only for the curved or slanted shapes and then set
                // back to None, not restored to whatever mode the Graphics had before.
                p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                p.Graphics.FillEllipse(b, r);
                p.Graphics.SmoothingMode = SmoothingMode.None;
            }
            else if ((this.Style == IndicatorPipeStyle.Triangle)) {
                p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // Direction is used only to orient the arrow and diamond points; the circle and
                // square shapes ignore it.
                p.Graphics.FillPolygon(b, Shapes.GetArrowPoints(r, direction));
                p.Graphics.SmoothingMode = SmoothingMode.None;
            }
            else if ((this.Style == IndicatorPipeStyle.Square)) {
                // An axis-aligned square is filled without changing the smoothing mode.
                p.Graphics.FillRectangle(b, r);
            }
            else if ((this.Style == IndicatorPipeStyle.Diamond)) {
                p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                p.Graphics.FillPolygon(b, Shapes.GetDiamondPoints(r, direction));
                p.Graphics.SmoothingMode = SmoothingMode.None;
            }
            b.Dispose();
        }
        
        private void Draw(PaintArgs p, Direction direction, Color tubeColor, IAnimation animation) {
            int markerCount;
            double step;
            iRectangle markerRect = new iRectangle();
            // Distance moved per frame: one pitch divided by the frame step count. With Size 6 and
            // Spacing 4, the pitch is 10 and the step is 2.5, so frames 0 to 4 shift the row by 0,
            // 2, 5, 7 and 10 pixels after truncation. Frame 4 lines up with frame 0 moved one full
            // pitch.
            step = ((this.Size + this.Spacing) 
                        / ((double)(this.m_FrameStepCount)));
            // Left and Right select the horizontal axis; every other direction is laid out
            // vertically.
            if ((direction == Direction.Left || direction == Direction.Right)) {
                // The number of markers needed to cover the width, plus two: one hanging off the
                // start edge and one for the partial marker at the far end. A width of 100 with
                // Size 6 and Spacing 4 gives 104 / 10 = 10, so 12 markers. Size plus Spacing must
                // be nonzero, or this integer division throws.
                markerCount = (((p.Width + this.Spacing) 
                            / (this.Size + this.Spacing)) + 2);
                // Integer halving centers the marker on the middle line; with Size 5, its top sits
                // 2 above CenterY.
                markerRect.Top = (p.CenterY - (this.Size / 2));
                markerRect.Width = this.Size;
                markerRect.Height = this.Size;
                // The row starts one full pitch before the left edge, so a marker sliding in from
                // outside appears at the edge instead of leaving a gap; the frame offset is added
                // on top.
                markerRect.Left = ((p.Left + -((this.Size + this.Spacing)))
                            + ((int)((step * animation.FrameNumber))));
            }
            else {
                markerCount = (((p.Height + this.Spacing) 
                            / (this.Size + this.Spacing)) + 2);
                markerRect.Left = (p.CenterX - (this.Size / 2));
                markerRect.Top = ((p.Top + -((this.Size + this.Spacing)))
                            + ((int)((step * animation.FrameNumber))));
                markerRect.Width = this.Size;
                markerRect.Height = this.Size;
            }
            for (int i = 0; (i < markerCount); i++) {
                // animation.On is passed as the flowing flag, so HideWhenOff follows the
                // animation's state.
                this.DrawIndicator(p, markerRect.Rectangle, direction, animation.On, tubeColor);
                if ((direction == Direction.Left || direction == Direction.Right)) {
                    // Each following marker is one pitch further along the axis chosen above.
                    markerRect.OffsetX((this.Size + this.Spacing));
                }
                else {
                    markerRect.OffsetY((this.Size 
                                    + this.Spacing));
                }
            }
        }
        
        #endregion
    }
}
