/*
 * Exposes the valve's mouse control style as a setting that can be edited in the designer, on top
 * of UIControl, and names the plug-in title and editor class for it. The setter records each
 * assigned value through PropertyUpdateDefault, then stores it and raises DoPropertyChange only
 * when it differs from the current one.
 */
using System.ComponentModel;

using Solvonex.Design;
using Solvonex.Types;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
    [Description("Contains properties to control the knob's user interface characteristics.")]
    public sealed class UIControlValve : UIControl
    {
        private MouseControlStyleValve m_MouseControlStyle;

        protected override string GetPlugInTitle()     { return "UI Control"; }
        protected override string GetPlugInClassName() { return "Solvonex.Design.UIControlValveEditorPlugIn"; }

        public UIControlValve()
        {
            DoCreate();
        }

        /// <summary>
        /// Both helpers pass the same name string that the setter uses, so renaming the property
        /// means changing all three strings together.
        /// </summary>
        private bool ShouldSerializeMouseControlStyle()
        {
            return PropertyShouldSerialize("MouseControlStyle");
        }

        private void ResetMouseControlStyle()
        {
            PropertyReset("MouseControlStyle");
        }

        /// <summary>
        /// Choose which type of mouse interactivity is the greatest for the application.
        /// </summary>
        [Description("Specifies how the user can use the mouse to move the pointer."), RefreshProperties(RefreshProperties.All)]
        public MouseControlStyleValve MouseControlStyle
        {
            get { return m_MouseControlStyle; }
            set 
            { 
                PropertyUpdateDefault("MouseControlStyle", value); 

                if (MouseControlStyle != value)
                {
                    m_MouseControlStyle = value;
                    DoPropertyChange(this, "MouseControlStyle");
                }
            }
        }
    }
}
