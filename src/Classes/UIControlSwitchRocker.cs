using System.ComponentModel;

using Solvonex.Interfaces;
using Solvonex.Design;
using Solvonex.Types;

namespace Solvonex.Classes
{
	// This class is used to assign properties at the sub class level.
	[Description("Controls the properties for mouse and keyboard events.")]
	public sealed class UIControlSwitchRocker : UIControl
	{
		/// <summary>
		/// Rocker-specific mouse style, persisted through the same default-tracking pattern as
		/// other properties.
		/// </summary>
		private MouseControlStyleSwitchRocker						m_MouseControlStyle;
	
		protected override string GetPlugInTitle()
		{
			return "UI Control";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.UIControlSwitchRockerEditorPlugIn";
		}


		public UIControlSwitchRocker() : base()
		{
			DoCreate();
		}

		private bool ShouldSerializeMouseControlStyle()
		{
			return PropertyShouldSerialize("MouseControlStyle");
		}

		private void ResetMouseControlStyle()
		{
			PropertyReset("MouseControlStyle");
		}

		/// <summary>
		/// Specifies how the user can use the mouse to move the pointer.
		/// </summary>
		[Description("Specifies how the user can use the mouse to move the pointer.")]
		[RefreshProperties( RefreshProperties.All )]
		public MouseControlStyleSwitchRocker MouseControlStyle
		{
			get { return m_MouseControlStyle; }
			set
			{
				// Default tracking runs before the change check, so it happens on every
				// assignment.
				PropertyUpdateDefault("MouseControlStyle", value);

				if(MouseControlStyle != value)
				{
					m_MouseControlStyle = value;
					DoPropertyChange( this, "MouseControlStyle" );
				}
			}
		}
	}
}
