/*
 * A sub-object of settings for spectrum peak markers: a show flag, a color and two decay timing
 * values, plus a designer plug-in title and editor class name. Each property follows one pattern:
 * the setter records the assigned value as a default, then stores it and calls DoPropertyChange
 * only when it differs, while the ShouldSerialize and Reset methods pass the property name to the
 * base class.
 */
using System.ComponentModel;
using System.Drawing;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Design = Solvonex.Design;

namespace Solvonex.Classes
{
    [Description("")]
    public sealed class SpectrumDisplayPeaks : SubClassBase
    {
        #region Private Fields

        private bool m_Show;
        private bool m_DecayEnabled;
        private int m_DecayInitialDelay;
        private int m_DecayInterval;

        #endregion

        protected override string GetPlugInTitle() { return "Spectrum Display Peaks"; }
        protected override string GetPlugInClassName() { return "Solvonex.Design.SpectrumDisplayPeaksEditorPlugIn"; }

        #region Construction / Destruction

        /// <summary>
        /// No field is assigned here, so Show and DecayEnabled start false and both decay numbers
        /// start at 0 unless DoCreate sets them.
        /// </summary>
        public SpectrumDisplayPeaks()
        {
            DoCreate();
        }

        #endregion

        #region Show

        /// <summary>
        /// The designer finds ShouldSerializeShow and ResetShow by the ShouldSerialize and Reset
        /// naming convention, so they can stay private and are matched to Show by name.
        /// </summary>
        bool ShouldSerializeShow()
        {
            return PropertyShouldSerialize("Show");
        }

        void ResetShow()
        {
            PropertyReset("Show");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public bool Show
        {
            get { return m_Show; }
            set
            {
                // Called before the compare, so it runs on every assignment, even one equal to the
                // current value.
                PropertyUpdateDefault("Show", value);
                
                // Assigning the value it already holds stops here and raises no change
                // notification.
                if (Show != value)
                {
                    m_Show = value;

                    DoPropertyChange(this, "Show");
                }
            }
        }

        #endregion
        
        #region Color

        bool ShouldSerializeColor()
        {
            return PropertyShouldSerialize("Color");
        }

        void ResetColor()
        {
            PropertyReset("Color");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public new Color Color
        {
            get { return base.Color; }
            set { base.Color = value; }
        }

        #endregion

        #region DecayEnabled

        bool ShouldSerializeDecayEnabled()
        {
            return PropertyShouldSerialize("DecayEnabled");
        }

        void ResetDecayEnabled()
        {
            PropertyReset("DecayEnabled");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public bool DecayEnabled
        {
            get { return m_DecayEnabled; }
            set
            {
                PropertyUpdateDefault("DecayEnabled", value);
                
                if (DecayEnabled != value)
                {
                    m_DecayEnabled = value;

                    DoPropertyChange(this, "DecayEnabled");
                }
            }
        }

        #endregion

        #region DecayInitialDelay

        bool ShouldSerializeDecayInitialDelay()
        {
            return PropertyShouldSerialize("DecayInitialDelay");
        }

        void ResetDecayInitialDelay()
        {
            PropertyReset("DecayInitialDelay");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public int DecayInitialDelay
        {
            get { return m_DecayInitialDelay; }
            set
            {
                // DecayInitialDelay and DecayInterval accept any int, including 0 and negatives,
                // because the setters check nothing but equality.
                PropertyUpdateDefault("DecayInitialDelay", value);
                
                if (DecayInitialDelay != value)
                {
                    m_DecayInitialDelay = value;

                    DoPropertyChange(this, "DecayInitialDelay");
                }
            }
        }

        #endregion

        #region DecayInterval

        bool ShouldSerializeDecayInterval()
        {
            return PropertyShouldSerialize("DecayInterval");
        }

        void ResetDecayInterval()
        {
            PropertyReset("DecayInterval");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public int DecayInterval
        {
            get { return m_DecayInterval; }
            set
            {
                PropertyUpdateDefault("DecayInterval", value);
                
                if (DecayInterval != value)
                {
                    m_DecayInterval = value;

                    DoPropertyChange(this, "DecayInterval");
                }
            }
        }

        #endregion
    }
}
