/*
 * Holds the appearance settings of a quad switch pointer: a color, a center color and a size. It
 * is built on SubClassBase, which supplies the default tracking, serialization checks and change
 * notification these properties call. Each setter first records the value through
 * PropertyUpdateDefault. It then stores the value and raises DoPropertyChange only when the value
 * differs from what the getter currently returns.
 */
using System.Drawing;
using System.ComponentModel;
using Microsoft.Win32;
using System.Reflection.Emit;
using System.Windows.Forms;
using Solvonex.Types;

namespace Solvonex.Classes
{
    #region class PointerSwitchQuad
    /// <summary>
    /// Contains the properties that control the appearance of the switch.
    /// </summary>
    [Description("Contains the properties that control the appearance of the switch.")]
    public sealed class PointerSwitchQuad : SubClassBase
    {
        /// <summary>
        /// Color.Empty here means the center follows the owning control's BackColor; see the
        /// ColorCenter getter.
        /// </summary>
        private Color m_ColorCenter;
        private int m_Size;

        /// <summary>
        /// Return the plugin designer title name.
        /// </summary>
        protected override string GetPlugInTitle()
        {
            return ("Switch");
        }

        /// <summary>
        /// Return the plugin designer class full name.
        /// </summary>
        protected override string GetPlugInClassName()
        {
            // Returned as a full type name string, so renaming or moving the editor class breaks
            // this link without a compile error.
            return ("Solvonex.Design.PointerSwitchQuadEditorPlugIn");
        }

        #region CreateInstance

        public PointerSwitchQuad()
            : base()
        {
            DoCreate();
        }

        #endregion

        #region Color

        /// <summary>
        /// The component model finds ShouldSerialize&lt;Name&gt; and Reset&lt;Name&gt; methods by
        /// naming convention, so these private pairs must keep names that match their property even
        /// though nothing here calls them.
        /// </summary>
        private bool ShouldSerializeColor()
        {
            return (PropertyShouldSerialize("Color"));
        }

        private void ResetColor()
        {
            PropertyReset("Color");
        }

        /// <summary>
        /// Indicates the color of the switch.
        /// </summary>
        [Description("Indicates the color of the switch.")]
        [RefreshProperties(RefreshProperties.All)]
        public Color Color
        {
            get
            {
                // Forwards straight to the base value; the property is declared here to carry its
                // own Description, RefreshProperties and serialization pair.
                return base.Color;
            }
            set
            {
                base.Color = value;
            }
        }

        #endregion

        #region ColorCenter

        private bool ShouldSerializeColorCenter()
        {
            return (PropertyShouldSerialize("ColorCenter"));
        }

        private void ResetColorCenter()
        {
            PropertyReset("ColorCenter");
        }

        /// <summary>
        /// Indicates the color of the switch's center area.
        /// </summary>
        [Description("Indicates the color of the switch's center area.")]
        [RefreshProperties(RefreshProperties.All)]
        public Color ColorCenter
        {
            get
            {
                // While defaults are being read, the raw field is returned so an Empty default
                // stays Empty instead of being replaced by the control's BackColor.
                if (GettingDefault == true)
                    return (m_ColorCenter);

                // Example: with the field Empty and ControlBase.BackColor Gray, the getter returns
                // Gray; with no ControlBase it returns Empty.
                if ((m_ColorCenter == Color.Empty) && (ControlBase != null))
                    return (ControlBase.BackColor);

                return (m_ColorCenter);
            }
            set
            {
                // The default is recorded before the comparison, so this happens even when the
                // value does not change.
                PropertyUpdateDefault("ColorCenter", value);

                // Compares against the getter, not the field: with the field Empty and BackColor
                // Gray, setting Gray counts as no change, so the field stays Empty and the center
                // keeps following BackColor.
                if (ColorCenter != value)
                {
                    m_ColorCenter = value;

                    DoPropertyChange(this, "ColorCenter");
                }
            }
        }

        #endregion

        #region Size

        private bool ShouldSerializeSize()
        {
            return (PropertyShouldSerialize("Size"));
        }

        private void ResetSize()
        {
            PropertyReset("Size");
        }

        /// <summary>
        /// Specifies the size of the switches.
        /// </summary>
        [Description("Specifies the size of the switches.")]
        [RefreshProperties(RefreshProperties.All)]
        public int Size
        {
            get
            {
                return (m_Size);
            }
            set
            {
                PropertyUpdateDefault("Size", value);

                // No range check is made, so zero or negative sizes are stored as given.
                if (Size != value)
                {
                    m_Size = value;

                    DoPropertyChange(this, "Size");
                }
            }
        }

        #endregion

    }
    #endregion
}
