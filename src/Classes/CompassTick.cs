using System.ComponentModel;
using Solvonex.Design;

namespace Solvonex.Classes
{
    /// <summary>
    /// This is a collection item. ToString supplies the label the collection editor shows, e.g.
    /// "Tick - N".
    /// </summary>
    [TypeConverter(typeof(CollectionItemConverter))]
    public class CompassTick : SubClassBase
    {
        #region PlugIn Information

        protected override string GetPlugInTitle()
        {
            return "Compass Tick";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.CompassTickEditorPlugIn";
        }

        #endregion

        #region Construction, Destruction and Initialization
        public CompassTick()
        {
            DoCreate();
        }

        protected override void CreateObjects()
        {
            base.CreateObjects();

            // The defaults are angle 0, label "N", visible. They are assigned through the setters,
            // so each passes through PropertyUpdateDefault and DoPropertyChange.
            Angle = 0;
            Text = "N";
            Visible = true;
        }
        #endregion

        #region Visible
        private bool ShouldSerializeVisible()
        {
            return PropertyShouldSerialize("Visible");
        }

        private void ResetVisible()
        {
            PropertyReset("Visible");
        }

        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public bool Visible
        {
            // There is no own field. The state lives in the base VisibleInternal.
            get { return VisibleInternal; }
            set { VisibleInternal = value; }
        }

        #endregion

        #region Angle

        private double m_Angle;

        private bool ShouldSerializeAngle()
        {
            return PropertyShouldSerialize("Angle");
        }

        private void ResetAngle()
        {
            PropertyReset("Angle");
        }

        [Description("")]
        [Category("Solvonex")]
        [RefreshProperties(RefreshProperties.All)]
        public double Angle
        {
            get { return m_Angle; }
            set
            {
                PropertyUpdateDefault("Angle", value);
                // Exact double comparison: any difference, however small, counts as a change.
                if (Angle != value)
                {
                    m_Angle = value;
                    DoPropertyChange(this, "Angle");
                }
            }
        }

        #endregion

        #region Text

        private string m_Text;

        private bool ShouldSerializeText()
        {
            return PropertyShouldSerialize("Text");
        }

        private void ResetText()
        {
            PropertyReset("Text");
        }

        [Category("Solvonex")]
        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public string Text
        {
            get { return m_Text; }
            set
            {
                PropertyUpdateDefault("Text", value);
                // Strings compare by value. A null Text is accepted, and ToString then yields
                // "Tick - ".
                if (Text != value)
                {
                    m_Text = value;
                    DoPropertyChange(this, "Text");
                }
            }
        }
        #endregion

        public override string ToString()
        {
            return "Tick - " + Text;
        }
    }
}
