/*
 * Holds the colour setting for a three-way rocker switch and registers with the designer under the
 * title "Switch". It adds no fields and draws nothing itself, leaving storage, creation and change
 * handling to SubClassBase.
 */
#region Directives

using System;
using System.ComponentModel;
using System.Drawing;

using Solvonex.Types;
using Solvonex.Instrumentation.Professional;

#endregion

namespace Solvonex.Classes
{
    [Description("Contains the properties that control the appearance of the switch.")]
    public sealed class PointerSwitchRocker3Way : Solvonex.Classes.SubClassBase
    {
        #region Plugin

        protected override String GetPlugInTitle()
        {
            return "Switch";
        }

        protected override String GetPlugInClassName()
        {
            return "Solvonex.Design.PointerSwitchRocker3WayEditorPlugIn";
        }

        #endregion

        public PointerSwitchRocker3Way()
        {
            this.DoCreate();
        }

        /// <summary>
        /// The designer finds these private methods through reflection, and both defer to the base
        /// by the name "Color".
        /// </summary>
        private Boolean ShouldSerializeColor()
        {
            return base.PropertyShouldSerialize("Color");
        }

        private void ResetColor()
        {
            base.PropertyReset("Color");
        }

        /// <summary>
        /// The pointers color property.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Indicates the color of the switch.")]
        public Color Color
        {
            get
            {
                // Forwards to the base Color so the value lives in one place; only the attributes
                // differ.
                return base.Color;
            }
            set
            {
                base.Color = value;
            }
        }
    }


}
