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

        /// <summary>
        /// This title string is supplied to the base class. It is not drawn on the dial.
        /// </summary>
        protected override string GetPlugInTitle()
        {
            return "Compass Tick";
        }

        /// <summary>
        /// The class name is held as plain text, so renaming or moving that class does not update it
        /// here.
        /// </summary>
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

        /// <summary>
        /// The value is stored by the base class, not in this class. The setter has no equality check,
        /// so it forwards every assignment.
        /// </summary>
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

        /// <summary>
        /// Found by name through the designer's ShouldSerialize convention.
        /// </summary>
        private bool ShouldSerializeAngle()
        {
            return PropertyShouldSerialize("Angle");
        }

        /// <summary>
        /// Found by name through the designer's Reset command.
        /// </summary>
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

        /// <summary>
        /// Found by name through the designer's ShouldSerialize convention.
        /// </summary>
        private bool ShouldSerializeText()
        {
            return PropertyShouldSerialize("Text");
        }

        private void ResetText()
        {
            PropertyReset("Text");
        }

        /// <summary>
        /// Null is accepted. String equality here is ordinal and case-sensitive, so changing "n" to "N"
        /// counts as a change.
        /// </summary>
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

        /// <summary>
        /// Gives the label shown in collection editors. A null Text yields "Tick - ".
        /// </summary>
        public override string ToString()
        {
            return "Tick - " + Text;
        }
    }
}
