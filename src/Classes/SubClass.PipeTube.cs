using System.Drawing;
using System.ComponentModel;

using Solvonex.Design;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
    /// <summary>
    /// Appearance of a pipe tube: its color and either a gradient or a flat fill.
    /// </summary>
    [Description("Contains the properties that control the appearance for the pipe tube.")]
    public sealed class PipeTube : SubClassBase, IPipeTube
    {
        private PipeTubeStyle m_Style;

        protected override string GetPlugInTitle()     { return "Pipe Tube"; }
        protected override string GetPlugInClassName() { return "Solvonex.Design.PipeTubeEditorPlugIn"; }

        void IPipeTube.Draw(PaintArgs p, Direction direction)
        {
            Draw(p, direction);
        }

        public PipeTube()
        {
            DoCreate();
        }

        private bool ShouldSerializeColor()
        {
            return PropertyShouldSerialize("Color");
        }

        private void ResetColor()
        {
            PropertyReset("Color");
        }

        /// <summary>
        /// This function gets or sets the color of the outside of the pipe.
        /// </summary>
        [Description("Specifies the pipe tube color."), RefreshProperties(RefreshProperties.All)]
        public new Color Color 
        { 
            get { return base.Color; } 
            set 
            {
                base.Color = value;
            }
        }

        private bool ShouldSerializeStyle()
        {
            return PropertyShouldSerialize("Style");
        }

        private void ResetStyle()
        {
            PropertyReset("Style");
        }

        /// <summary>
        /// This function gets or sets the drawing style of the pipe.
        /// </summary>
        [Description("Specifies the pipe tube style."), RefreshProperties(RefreshProperties.All)]
        public PipeTubeStyle Style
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

        /// <summary>
        /// The direction argument is not used in drawing. Any style other than Gradient or Flat
        /// draws nothing.
        /// </summary>
        private void Draw(PaintArgs p, Direction direction)
        {
            if (Style == PipeTubeStyle.Gradient)
            {
                // The gradient runs from a brightened copy of Color to Color itself across the
                // whole draw rectangle.
                p.Graphics.DrawGradientRect(iColors.ToBright(Color), Color, p.DrawRectangle, true, true, false);
            }
            else if (Style == PipeTubeStyle.Flat)
            {
                p.Graphics.FillRectangle(p.Graphics.Brush(Color), p.DrawRectangle);
            }
        }
    }
}
