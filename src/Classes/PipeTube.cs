/*
 * Holds the pipe tube's color and style, and paints the tube body for callers that go through
 * IPipeTube. Both properties use the base's name-based default, reset and change hooks, and Draw
 * chooses between a shaded and a solid fill by Style.
 */
using System.ComponentModel;
using System.Drawing;

using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes {
    /// <summary>
    /// Contains the properties that control the appearance for the pipe tube.
    /// </summary>    
    [Description("Contains the properties that control the appearance for the pipe tube.")]
    public sealed class PipeTube : SubClassBase, IPipeTube {
        
        #region Private Fields
        
        /// <summary>
        /// Only selects the fill in Draw; it has no effect on size or layout.
        /// </summary>
        private PipeTubeStyle m_Style;
        
        #endregion
        
        #region Protected Methods
        
        /// <summary>
        /// The plug-in title and class name are returned as plain strings, so nothing checks at
        /// compile time that the named type exists.
        /// </summary>
        protected override string GetPlugInTitle() {
            return ("Pipe Tube");
        }
        
        protected override string GetPlugInClassName() {
            return ("Solvonex.Design.PipeTubeEditorPlugIn");
        }
        
        /// <summary>
        /// This explicit interface member is the only outside route to the private Draw.
        /// </summary>
        void IPipeTube.Draw(PaintArgs p, Direction direction) {
            this.Draw(p, direction);
        }
        
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// Constructs a new PipeTube instance.
        /// </summary>
        public PipeTube() {
            base.DoCreate();
        }
        
        #endregion
        
        #region Protected Methods
        
        /// <summary>
        /// Found by the designer through the ShouldSerialize naming convention; the decision is
        /// handed to the base by property name.
        /// </summary>
        private bool ShouldSerializeColor() {
            return (base.PropertyShouldSerialize("Color"));
        }
        
        private void ResetColor() {
            base.PropertyReset("Color");
        }
        
        /// <summary>
        /// Specifies the pipe tube color.
        /// </summary>
        [Description("Specifies the pipe tube color."),
         RefreshProperties(RefreshProperties.All)]
        public new Color Color {
            get {
                return (base.Color);
            }
            set {
                base.Color = value;
            }
        }
        
        private bool ShouldSerializeStyle() {
            return (base.PropertyShouldSerialize("Style"));
        }
        
        private void ResetStyle() {
            base.PropertyReset("Style");
        }
        
        /// <summary>
        /// Specifies the pipe tube style.
        /// </summary>
        [Description("Specifies the pipe tube style."),
         RefreshProperties(RefreshProperties.All)]
        public PipeTubeStyle Style {
            get {
                return (m_Style);
            }
            set {
                // Runs on every assignment, before the check that keeps an unchanged style from
                // raising DoPropertyChange.
                base.PropertyUpdateDefault("Style", value);
                if ((this.Style != value)) {
                    m_Style = value;
                    base.DoPropertyChange(this, "Style");
                }
            }
        }
        
        /// <summary>
        /// Cylinder shades the draw rectangle from a brightened Color down to Color. Flat fills it
        /// with solid Color. Any other style draws nothing.
        /// </summary>
        private void Draw(PaintArgs p, Direction direction) {
            if ((this.Style == PipeTubeStyle.Cylinder)) {
                p.Graphics.DrawGradientRect(iColors.ToBright(this.Color), this.Color, p.DrawRectangle, true, true, false);
            }
            else if ((this.Style == PipeTubeStyle.Flat)) {
                p.Graphics.FillRectangle(p.Graphics.Brush(this.Color), p.DrawRectangle);
            }
        }
        
        #endregion
    }
}
