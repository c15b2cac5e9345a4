/*
 * Adds a MouseControlStyle setting, which picks how the mouse moves the pointer, on top of the
 * UIControl settings for a switch lever. The value is stored in a local field. The base class
 * handles defaults, serialisation and change notification, keyed by property name.
 */
using System;
using System.ComponentModel;

using Solvonex.Types;

namespace Solvonex.Classes
{
    [Description("Contains properties to control the knob's user interface characteristics.")]
    public sealed class UIControlSwitchLever : Solvonex.Classes.UIControl
    {
        #region Plugin

        protected override String GetPlugInTitle()
        {
            return "UI Control";
        }

        protected override String GetPlugInClassName()
        {
            return "Solvonex.Design.UIControlSwitchLeverEditorPlugIn";
        }

        #endregion

        private MouseControlStyleSwitchLever m_MouseControlStyle;

        public UIControlSwitchLever()
        {
            this.DoCreate();
        }

        private Boolean ShouldSerializeMouseControlStyle()
        {
            return base.PropertyShouldSerialize("MouseControlStyle");
        }

        private void ResetMouseControlStyle()
        {
            base.PropertyReset("MouseControlStyle");
        }

        [RefreshProperties(RefreshProperties.All)]
        [Description("Specifies how the user can use the mouse to move the pointer.")]
        public MouseControlStyleSwitchLever MouseControlStyle
        {
            get
            {
                return this.m_MouseControlStyle;
            }
            set
            {
                // The default is updated on every assignment, but the field and DoPropertyChange
                // change only when the new style differs from the current one.
                base.PropertyUpdateDefault("MouseControlStyle", value);
                if (this.MouseControlStyle != value)
                {
                    this.m_MouseControlStyle = value;
                    base.DoPropertyChange(this, "MouseControlStyle");
                }
            }
        }
    }
}
