using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing;

namespace Solvonex.Classes
{
    [Description ( "" )]
    public sealed class PointerSwitchLever : SubClassBase
    {        
        #region Plug-In Stuff

        protected override String GetPlugInTitle ()
        {
            return "Switch";
        }

        protected override String GetPlugInClassName ()
        {
            return "Solvonex.Design.PointerSwitchLeverEditorPlugIn";
        }

        #endregion

        public PointerSwitchLever ( )
        {
            this.DoCreate ( );
        }

        #region Data Holders

        /// <summary>
        /// Both colours start as Color.Empty, which means "follow the host control's BackColor".
        /// </summary>
        private Color m_ColorLever;

        private Color m_ColorBase;
        
        #endregion Data Holders

        #region Properties  

	    #region ColorLever

	    private bool ShouldSerializeColorLever()
	    {
		    return PropertyShouldSerialize("ColorLever");
	    }

	    private void ResetColorLever()
	    {
		    PropertyReset("ColorLever");
	    }

        [Description ( "Specifies the color of the switch." )]
        [RefreshProperties ( RefreshProperties.All )]
        public  Color ColorLever
	    {
		    get
		    {
                // While the default is being read, the raw field is returned, so the recorded
                // default stays Empty instead of a snapshot of the host colour.
                if ( GettingDefault  )
                    return m_ColorLever;
                else if ( m_ColorLever == Color.Empty && ControlBase != null )
                    return ControlBase.BackColor;
                else
			        return m_ColorLever;
		    }
		    set
		    {
                // The default is updated on every assignment, before the change test, including
                // assignments that change nothing.
                PropertyUpdateDefault ( "ColorLever", value );
                // The test compares against the resolved getter value, not the field. While the
                // field is Empty, assigning the host's current BackColor stores nothing, so the
                // lever keeps following the host.
                if ( ColorLever != value )
                {
			        m_ColorLever = value;
                    DoPropertyChange ( this, "ColorLever" );
                }
                        
		    }
	    }
        #endregion

	    #region ColorBase

	    private bool ShouldSerializeColorBase()
	    {
		    return PropertyShouldSerialize("ColorBase");
	    }

	    private void ResetColorBase()
	    {
		    PropertyReset("ColorBase");
	    }

        [Description ( "Specifies the switch's base color." )]
        [RefreshProperties ( RefreshProperties.All )]     
        public  Color ColorBase
	    {
		    get
		    {
                // Same rule as ColorLever: Empty falls back to the host's BackColor, except while
                // the default is being read.
                if ( GettingDefault )
                    return m_ColorBase;
                else if ( m_ColorBase == Color.Empty && ControlBase != null )
                    return ControlBase.BackColor;
                else
    			    return m_ColorBase;
		    }
		    set
		    {
                PropertyUpdateDefault ( "ColorBase", value );
                // Compared through the getter, so assigning the inherited host colour while the
                // field is Empty leaves the field Empty.
                if ( ColorBase != value )
                {
        			m_ColorBase = value;
                    DoPropertyChange ( this, "ColorBase" );
                }
            }
	    }
	    #endregion

        #endregion Properties
    }
}
