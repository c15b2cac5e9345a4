using System.ComponentModel;
using System.Drawing;

using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes {
    /// <summary>
    /// Controls the gauge's tube layout properties.
    /// </summary>    
    [Description("Controls the gauge's tube layout properties.")]
    public sealed class PointerGaugeTube : SubClassBase {
        
        #region Private Fields
        
        private Color m_FillColor;
        private Color m_WallColor;
        private int m_WallThickness;
        private int m_Width;
        private int m_Tilt;
        private AlignmentSide m_Alignment;
        
        #endregion
        
        #region Protected Methods
        
        protected override string GetPlugInTitle() {
            return ("Pointer");
        }
        
        protected override string GetPlugInClassName() {
            return ("Solvonex.Design.PointerGaugeTubeEditorPlugIn");
        }
        
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// Constructs a new PointerGaugeTube instance.
        /// </summary>
        public PointerGaugeTube() {
            base.DoCreate();
        }
        
        #endregion
        
        #region Protected Methods
        
        private bool ShouldSerializeFillColor() {
            return (base.PropertyShouldSerialize("FillColor"));
        }
        
        private void ResetFillColor() {
            base.PropertyReset("FillColor");
        }
        
        [Description(""),
         RefreshProperties(RefreshProperties.All)]
        public Color FillColor {
            get {
                return (m_FillColor);
            }
            set {
                // The default is updated on every assignment. DoPropertyChange fires only when the
                // value differs.
                base.PropertyUpdateDefault("FillColor", value);
                if ((this.FillColor != value)) {
                    m_FillColor = value;
                    base.DoPropertyChange(this, "FillColor");
                }
            }
        }
        
        private bool ShouldSerializeWallColor() {
            return (base.PropertyShouldSerialize("WallColor"));
        }
        
        private void ResetWallColor() {
            base.PropertyReset("WallColor");
        }
        
        [Description(""),
         RefreshProperties(RefreshProperties.All)]
        public Color WallColor {
            // While defaults are read, the stored value is returned as is, so Empty can be
            // recorded as the default. Otherwise Empty follows the owning control's BackColor;
            // with no control it stays Empty.
            get {
                if ((base.GettingDefault)) {
                    return (m_WallColor);
                }
                else {
                    if (m_WallColor == Color.Empty && ControlBase != null) {
                        return (this.ControlBase.BackColor);
                    }
                    else {
                        return (m_WallColor);
                    }
                }
            }
            set {
                base.PropertyUpdateDefault("WallColor", value);
                // The comparison uses the resolved colour. While the stored value is Empty,
                // assigning the control's current BackColor counts as unchanged, and the wall
                // keeps following the control.
                if ((this.WallColor != value)) {
                    m_WallColor = value;
                    base.DoPropertyChange(this, "WallColor");
                }
            }
        }
        
        private bool ShouldSerializeWallThickness() {
            return (base.PropertyShouldSerialize("WallThickness"));
        }
        
        private void ResetWallThickness() {
            base.PropertyReset("WallThickness");
        }
        
        [Description(""),
         RefreshProperties(RefreshProperties.All)]
        public int WallThickness {
            get {
                return (m_WallThickness);
            }
            set {
                base.PropertyUpdateDefault("WallThickness", value);
                if ((this.WallThickness != value)) {
                    m_WallThickness = value;
                    base.DoPropertyChange(this, "WallThickness");
                }
            }
        }
        
        private bool ShouldSerializeWidth() {
            return (base.PropertyShouldSerialize("Width"));
        }
        
        private void ResetWidth() {
            base.PropertyReset("Width");
        }
        
        [RefreshProperties(RefreshProperties.All), Description("")]
        public int Width {
            get {
                return (m_Width);
            }
            set {
                // The same rule applies here: the default is updated every time, and a change is
                // raised only on a different value.
                base.PropertyUpdateDefault("Width", value);
                if ((this.Width != value)) {
                    m_Width = value;
                    base.DoPropertyChange(this, "Width");
                }
            }
        }
        
        private bool ShouldSerializeTilt() {
            return (base.PropertyShouldSerialize("Tilt"));
        }
        
        private void ResetTilt() {
            base.PropertyReset("Tilt");
        }
        
        [RefreshProperties(RefreshProperties.All), Description("")]
        public int Tilt {
            get {
                return (m_Tilt);
            }
            set {
                base.PropertyUpdateDefault("Tilt", value);
                if ((this.Tilt != value)) {
                    m_Tilt = value;
                    base.DoPropertyChange(this, "Tilt");
                }
            }
        }
        
        private bool ShouldSerializeAlignment() {
            return (base.PropertyShouldSerialize("Alignment"));
        }
        
        private void ResetAlignment() {
            base.PropertyReset("Alignment");
        }
        
        [RefreshProperties(RefreshProperties.All), Description("")]
        public AlignmentSide Alignment {
            get {
                return (m_Alignment);
            }
            set {
                base.PropertyUpdateDefault("Alignment", value);
                if ((this.Alignment != value)) {
                    m_Alignment = value;
                    base.DoPropertyChange(this, "Alignment");
                }
            }
        }
        
        #endregion
    }
}
