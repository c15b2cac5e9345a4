/*
 * Holds the two colors of a switch lever, one for the lever and one for its base, as
 * designer-editable properties. Both getters treat Color.Empty as "follow the owning control's
 * BackColor", except while GettingDefault is set, when the raw field is returned.
 */
using System.ComponentModel;
using System.Drawing;

using Solvonex.Types;

namespace Solvonex.Classes {
    [Description("")]
    public sealed class PointerSwitchLever : SubClassBase {
        
        #region Private Fields
        
        /// <summary>
        /// Empty stands for the control's BackColor and is resolved in the getter, so the field can
        /// stay Empty while the reported color follows the control.
        /// </summary>
        private Color m_ColorLever;
        private Color m_ColorBase;
        
        #endregion
        
        #region Protected Methods
        
        protected override string GetPlugInTitle() {
            return ("Switch");
        }
        
        protected override string GetPlugInClassName() {
            return ("Solvonex.Design.PointerSwitchLeverEditorPlugIn");
        }
        
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// Constructs a new PointerSwitchLever instance.
        /// </summary>
        public PointerSwitchLever() {
            base.DoCreate();
        }
        
        #endregion
        
        #region Protected Methods
        
        private bool ShouldSerializeColorLever() {
            return (base.PropertyShouldSerialize("ColorLever"));
        }
        
        private void ResetColorLever() {
            base.PropertyReset("ColorLever");
        }
        
        /// <summary>
        /// Specifies the color of the switch.
        /// </summary>
        [Description("Specifies the color of the switch."),
         RefreshProperties(RefreshProperties.All)]
        public Color ColorLever {
            get {
                // Checked first so that, while GettingDefault is set, the stored value is
                // reported, Empty included, rather than the resolved back color.
                if ((base.GettingDefault)) {
                    return (m_ColorLever);
                }
                else {
                    // Both conditions are needed: without ControlBase there is no color to fall
                    // back to, so Empty is returned as it is.
                    if (m_ColorLever == Color.Empty && ControlBase != null) {
                        return (this.ControlBase.BackColor);
                    }
                    else {
                        return (m_ColorLever);
                    }
                }
            }
            set {
                base.PropertyUpdateDefault("ColorLever", value);
                // The comparison goes through the getter: with the field Empty and a control
                // BackColor of White, assigning White changes nothing and raises no
                // DoPropertyChange.
                if ((this.ColorLever != value)) {
                    m_ColorLever = value;
                    base.DoPropertyChange(this, "ColorLever");
                }
            }
        }
        
        private bool ShouldSerializeColorBase() {
            return (base.PropertyShouldSerialize("ColorBase"));
        }
        
        private void ResetColorBase() {
            base.PropertyReset("ColorBase");
        }
        
        /// <summary>
        /// Specifies the switch's base color.
        /// </summary>
        [Description("Specifies the switch's base color."),
         RefreshProperties(RefreshProperties.All)]
        public Color ColorBase {
            get {
                if ((base.GettingDefault)) {
                    return (m_ColorBase);
                }
                else {
                    // The same fallback as ColorLever, applied on its own, so each color can
                    // follow the control or hold its own value.
                    if (m_ColorBase == Color.Empty && ControlBase != null) {
                        return (this.ControlBase.BackColor);
                    }
                    else {
                        return (m_ColorBase);
                    }
                }
            }
            set {
                base.PropertyUpdateDefault("ColorBase", value);
                if ((this.ColorBase != value)) {
                    m_ColorBase = value;
                    base.DoPropertyChange(this, "ColorBase");
                }
            }
        }
        
        #endregion
    }
}
