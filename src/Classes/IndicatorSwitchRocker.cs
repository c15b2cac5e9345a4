using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace Solvonex.Classes
{
    /// <summary>
    /// Specifies the properties for the indicator.
    /// </summary>
    [
    Description("Contains the properties that control the appearance for the indicator.")
    ]
    public sealed class IndicatorSwitchRocker : Indicator
    {
        //Constants
        const string const_Height       = "Height";
        /// <summary>
        /// Each name must match its property exactly, because it is passed as the key to
        /// PropertyUpdateDefault, PropertyShouldSerialize, PropertyReset and DoPropertyChange.
        /// </summary>
        const string const_MarginOffset = "MarginOffset";
        const string const_MarginSides  = "MarginSides";

        //Variables
        private int m_Height;
        private int m_MarginOffset;
        private int m_MarginSides;

        #region Constructors

        /// <summary>
        /// Sets the plug in that is to be used at design time.
        /// </summary>
        protected override string GetPlugInTitle()
        {
            // Title shown for this indicator by the design-time editor.
            return "Indicator";//Typename for the Indicator.
        }

        protected override string GetPlugInClassName()
        {
            // Resolved by name, so this string must stay in step with the editor class's namespace
            // and name if either is renamed.
            return "Solvonex.Design.IndicatorSwitchRockerEditorPlugIn";//Qualified type name for editor.
        }

        /// <summary>
        /// Constructor for the indicator.
        /// </summary>
        public IndicatorSwitchRocker()
        {
            // Creation and default setup are delegated to DoCreate in the base class.
            DoCreate();
        }
        #endregion

        #region Public properties.

        /// <summary>
        /// Returns whether there is a need to serialize the value.
        /// </summary>
        /// <returns>Returns true if the property has been updated from its default value; else false.</returns>
        private bool ShouldSerializeHeight()
        {
            // The designer finds this method by the name pattern ShouldSerialize plus the property
            // name, so it must be renamed along with Height.
            return PropertyShouldSerialize(const_Height);
        }
        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        private void ResetHeight()
        {
            // Found by the designer through the name pattern Reset plus the property name, like
            // ShouldSerializeHeight.
            PropertyReset(const_Height);
        }
        /// <summary>
        /// Gets or sets the indicator height in pixels.
        /// </summary>
        [
        RefreshProperties(RefreshProperties.All),
        Description("Specifies the indicator height in pixels.")
        ]
        public int Height
        {
            get
            {
                return this.m_Height;
            }
            set
            {
                // The default is recorded before the equality test, so it is still updated when
                // the value has not changed.
                PropertyUpdateDefault(const_Height, value);
                // Only a real change raises DoPropertyChange, so setting the same value again
                // sends no change notification.
                if (Height != value)
                {
                    this.m_Height = value;
                    DoPropertyChange(this, const_Height);
                }
            }
        }

        /// <summary>
        /// Returns whether there is a need to serialize the value.
        /// </summary>
        /// <returns>Returns true if the property has been updated from its default value; else false.</returns>
        private bool ShouldSerializeMarginOffset()
        {
            // The designer finds this method through its name, so it must be renamed along with
            // MarginOffset.
            return PropertyShouldSerialize(const_MarginOffset);
        }
        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        private void ResetMarginOffset()
        {
            PropertyReset(const_MarginOffset);
        }
        /// <summary>
        /// Gets or sets the indicator's offset margin.
        /// </summary>
        [
        RefreshProperties(RefreshProperties.All),
        Description("Specifies the indicator's offset margin.")
        ]
        public int MarginOffset
        {
            get
            {
                return this.m_MarginOffset;
            }
            set
            {
                // The default is recorded before the equality test, as in Height.
                PropertyUpdateDefault(const_MarginOffset, value);
                if (MarginOffset != value)
                {
                    this.m_MarginOffset = value;
                    DoPropertyChange(this, const_MarginOffset);
                }
            }
        }

        /// <summary>
        /// Returns whether there is a need to serialize the value.
        /// </summary>
        /// <returns>Returns true if the property has been updated from its default value; else false.</returns>
        private bool ShouldSerializeMarginSides()
        {
            // The designer finds this method through its name, so it must be renamed along with
            // MarginSides.
            return PropertyShouldSerialize(const_MarginSides);
        }
        /// <summary>
        /// Resets the property to its default value.
        /// </summary>
        private void ResetMarginSides()
        {
            PropertyReset(const_MarginSides);
        }
        /// <summary>
        /// Gets or sets the indicator's side margins.
        /// </summary>
        [
        RefreshProperties(RefreshProperties.All),
        Description("Specifies the indicator's side margins.")
        ]
        public int MarginSides
        {
            get
            {
                return this.m_MarginSides;
            }
            set
            {
                // The default is recorded before the equality test, as in Height.
                PropertyUpdateDefault(const_MarginSides, value);
                if (MarginSides != value)
                {
                    this.m_MarginSides = value;
                    DoPropertyChange(this, const_MarginSides);
                }
            }
        }
        #endregion
    }
}
