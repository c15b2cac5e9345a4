using System.ComponentModel;
using Solvonex.Design;

namespace Solvonex.Classes
{
    /// <summary>
    /// Holds the rocker switch dimensions only. Nothing here draws or checks them.
    /// </summary>
    [Description("Contains the properties that control the appearance for the indicator.")]
    public sealed class IndicatorSwitchRocker : Indicator
    {        
        #region PlugIn Information

        protected override string GetPlugInTitle() { return "Indicator"; }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.IndicatorSwitchRockerEditorPlugIn";
        }

        #endregion

        #region Member Variables

        private int m_Height;
        private int m_MarginOffset;
        private int m_MarginSides;

        #endregion

        #region Construction, Destruction and Initialization

        public IndicatorSwitchRocker()
        {
            DoCreate();
        }

        #endregion

        #region Height

        private bool ShouldSerializeHeight()
        {
            return PropertyShouldSerialize("Height");
        }

        private void ResetHeight()
        {
            PropertyReset("Height");
        }

        /// <summary>
        /// Takes any int with no range check. Negative or zero values are stored as given.
        /// </summary>
        [Description("Specifies the indicator height in pixels.")]
        [RefreshProperties(RefreshProperties.All)]
        public int Height
        {
            get { return m_Height; }
            set
            {
                // The default is tracked on every set. DoPropertyChange runs only when the height
                // actually changes.
                PropertyUpdateDefault("Height", value);
                if (Height != value)
                {
                    m_Height = value;
                    DoPropertyChange(this, "Height");
                }
            }
        }

        #endregion

        #region MarginOffset

        private bool ShouldSerializeMarginOffset()
        {
            return PropertyShouldSerialize("MarginOffset");
        }

        private void ResetMarginOffset()
        {
            PropertyReset("MarginOffset");
        }


        /// <summary>
        /// The offset margin has no range check.
        /// </summary>
        [Description("Specifies the indicator's offset margin.")]
        [RefreshProperties(RefreshProperties.All)]
        public int MarginOffset
        {
            get { return m_MarginOffset; }
            set
            {
                PropertyUpdateDefault("MarginOffset", value);
                if (MarginOffset != value)
                {
                    m_MarginOffset = value;
                    DoPropertyChange(this, "MarginOffset");
                }
            }
        }

        #endregion

        #region MarginSides

        private bool ShouldSerializeMarginSides()
        {
            return PropertyShouldSerialize("MarginSides");
        }

        private void ResetMarginSides()
        {
            PropertyReset("MarginSides");
        }

        /// <summary>
        /// The side margins have no range check.
        /// </summary>
        [Description("Specifies the indicator's side margins.")]
        [RefreshProperties(RefreshProperties.All)]
        public int MarginSides
        {
            get { return m_MarginSides; }
            set
            {
                PropertyUpdateDefault("MarginSides", value);
                if (MarginSides != value)
                {
                    m_MarginSides = value;
                    DoPropertyChange(this, "MarginSides");
                }
            }
        }

        #endregion

    }
}
