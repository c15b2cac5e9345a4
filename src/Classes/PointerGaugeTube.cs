/*
 * Holds the appearance settings for a gauge tube (fill color, wall color and thickness, width,
 * tilt and alignment side) as designer-editable properties, with no drawing code of its own. Each
 * property keeps its value in a private field and calls PropertyUpdateDefault on every assignment.
 * It raises DoPropertyChange only when the value actually changes, while paired private
 * ShouldSerialize and Reset methods hand those decisions to the base by property name. WallColor
 * alone is not returned as stored: an Empty color makes it follow the owning control's BackColor.
 */
using System.Drawing;
using System.ComponentModel;
using Microsoft.Win32;
using System.Reflection.Emit;
using System.Reflection;
using System.Windows.Forms;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
    #region class PointerGaugeTube
    /// <summary>
    /// Controls the gauge's tube layout properties.
    /// </summary>
    [Description("Controls the gauge's tube layout properties.")]
    public sealed class PointerGaugeTube : SubClassBase
    {
        /// <summary>
        /// Returned as stored; unlike WallColor, an Empty fill color stays Empty.
        /// </summary>
        private Color m_FillColor;
        private Color m_WallColor;
        /// <summary>
        /// Plain integers with no range checks; zero or negative values are accepted and stored.
        /// </summary>
        private int m_WallThickness;
        private int m_Width;
        /// <summary>
        /// Stored and reported only; nothing in this class reads Tilt or Alignment besides their
        /// own accessors.
        /// </summary>
        private int m_Tilt;
        private AlignmentSide m_Alignment;

        /// <summary>
        /// Return the plugin designer title name.
        /// </summary>
        protected override string GetPlugInTitle()
        {
            return ("Pointer");
        }

        /// <summary>
        /// Return the plugin designer class full name.
        /// </summary>
        protected override string GetPlugInClassName()
        {
            return ("Solvonex.Design.PointerGaugeTubeEditorPlugIn");
        }

        #region CreateInstance

        /// <summary>
        /// Constructs a new PointerGaugeTube instance.
        /// </summary>
        public PointerGaugeTube()
            : base()
        {
            // This class overrides neither CreateObjects nor SetDefaults, and its fields start at
            // the CLR defaults: Color.Empty for the colors and 0 for the integers.
            DoCreate();
        }

        #endregion

        #region FillColor

        private bool ShouldSerializeFillColor()
        {
            return (PropertyShouldSerialize("FillColor"));
        }

        private void ResetFillColor()
        {
            PropertyReset("FillColor");
        }

        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        public Color FillColor
        {
            get
            {
                return (m_FillColor);
            }
            set
            {
                PropertyUpdateDefault("FillColor", value);

                // Every setter compares against its own getter, so assigning the current value
                // again raises no change.
                if (FillColor != value)
                {
                    m_FillColor = value;

                    DoPropertyChange(this, "FillColor");
                }
            }
        }

        #endregion

        #region WallColor

        private bool ShouldSerializeWallColor()
        {
            return (PropertyShouldSerialize("WallColor"));
        }

        private void ResetWallColor()
        {
            PropertyReset("WallColor");
        }

        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        public Color WallColor
        {
            get
            {
                // When GettingDefault is set, the raw field is returned, so Empty is reported as
                // Empty instead of being replaced by the control's BackColor.
                if (GettingDefault == true)
                    return (m_WallColor);

                // Empty means follow the owner: with ControlBase present, the control's BackColor
                // is returned; without it, Empty is returned unchanged.
                if ((m_WallColor == Color.Empty) && (ControlBase != null))
                    return (ControlBase.BackColor);

                return (m_WallColor);
            }
            set
            {
                PropertyUpdateDefault("WallColor", value);

                // The comparison uses the getter, so while the field is Empty, assigning the
                // control's current BackColor matches it, leaves the field Empty and raises no
                // change.
                if (WallColor != value)
                {
                    m_WallColor = value;

                    DoPropertyChange(this, "WallColor");
                }
            }
        }

        #endregion

        #region WallThickness

        private bool ShouldSerializeWallThickness()
        {
            return (PropertyShouldSerialize("WallThickness"));
        }

        private void ResetWallThickness()
        {
            PropertyReset("WallThickness");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public int WallThickness
        {
            get
            {
                return (m_WallThickness);
            }
            set
            {
                PropertyUpdateDefault("WallThickness", value);

                if (WallThickness != value)
                {
                    m_WallThickness = value;

                    DoPropertyChange(this, "WallThickness");
                }
            }
        }

        #endregion

        #region Width

        private bool ShouldSerializeWidth()
        {
            return (PropertyShouldSerialize("Width"));
        }

        private void ResetWidth()
        {
            PropertyReset("Width");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public int Width
        {
            get
            {
                return (m_Width);
            }
            set
            {
                PropertyUpdateDefault("Width", value);

                if (Width != value)
                {
                    m_Width = value;

                    DoPropertyChange(this, "Width");
                }
            }
        }

        #endregion

        #region Tilt

        private bool ShouldSerializeTilt()
        {
            return (PropertyShouldSerialize("Tilt"));
        }

        private void ResetTilt()
        {
            PropertyReset("Tilt");
        }

        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        public int Tilt
        {
            get
            {
                return (m_Tilt);
            }
            set
            {
                PropertyUpdateDefault("Tilt", value);

                if (Tilt != value)
                {
                    m_Tilt = value;

                    DoPropertyChange(this, "Tilt");
                }
            }
        }

        #endregion

        #region Alignment

        private bool ShouldSerializeAlignment()
        {
            return (PropertyShouldSerialize("Alignment"));
        }

        private void ResetAlignment()
        {
            PropertyReset("Alignment");
        }

        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        public AlignmentSide Alignment
        {
            get
            {
                return (m_Alignment);
            }
            set
            {
                PropertyUpdateDefault("Alignment", value);

                if (Alignment != value)
                {
                    m_Alignment = value;

                    DoPropertyChange(this, "Alignment");
                }
            }
        }

        #endregion

    }
    #endregion
}
