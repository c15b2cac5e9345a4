/*
 * Implements the tank body appearance settings by forwarding the Color and Visible properties to
 * storage in the base class. It also supplies the title and editor class name for its plug-in. The
 * ShouldSerialize and Reset hooks pass the property name to the base PropertyShouldSerialize and
 * PropertyReset.
 */
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing;

namespace Solvonex.Classes
{
    /// <summary>
    /// Contains the properties that control the appearance for the MotorBase.
    /// </summary>
    [Description("Contains the properties that control the appearance for the MotorBase.")]
    public sealed class TankBody : SubClassBase
    {
        #region Plug-In Stuff

        protected override string GetPlugInTitle()
        {
            return "Tank Body";
        }

        /// <summary>
        /// The editor class is identified by its full type name as a string, so renaming or moving
        /// that class requires updating this text.
        /// </summary>
        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.TankBodyEditorPlugIn";
        }

        #endregion

        public TankBody()
        {
            this.DoCreate();
        }

        #region Properties

        #region Color

        /// <summary>
        /// The designer finds ShouldSerializeColor and ResetColor by name through reflection, so
        /// they can stay private but must keep this naming, and the string passed must match the
        /// property name.
        /// </summary>
        private bool ShouldSerializeColor()
        {
            return PropertyShouldSerialize("Color");
        }

        private void ResetColor()
        {
            PropertyReset("Color");
        }

        /// <summary>
        /// The property is redeclared with new only to attach these attributes; getter and setter
        /// forward straight to base.Color.
        /// </summary>
        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public new System.Drawing.Color Color
        {        
            get
            {
                return base.Color;
            }
            set
            {
                base.Color = value;
            }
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

        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        public new bool Visible
        {
            get
            {
                // Backed by the base VisibleInternal member rather than by a base Visible
                // property.
                return base.VisibleInternal;
            }
            set
            {
                base.VisibleInternal = value;
            }
        }
        #endregion

        #endregion
    }
}
