using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;

using Solvonex.Classes;
using Solvonex.Delegates;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	// This is required by the component that is added to the IDE.
	[Description("Contains the properties that control the appearance of the switch.")]
	public sealed class PointerSwitchRocker : SubClassBase
	{
		/// <summary>
		/// Appearance settings for the rocker switch; the bevel is an owned subclass.
		/// </summary>
		private Bevel				m_Bevel				= null;


		// GetPlugInTitle: Return a string containing the name of the plugin in the IDE for the component.
		protected override string GetPlugInTitle()
		{
			return "Switch";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.PointerSwitchRockerEditorPlugIn";
		}

		public PointerSwitchRocker() : base()
		{
			DoCreate();
		}

		protected override void CreateObjects()
		{
			// The base objects are created first, then the bevel is registered as a subclass so it
			// takes part in serialization and reset.
			base.CreateObjects();

			m_Bevel			= new Bevel();
			AddSubClass( Bevel );
		}

		/// <summary>
		/// Serialization and reset of Bevel are handed to the bevel itself, since it is a
		/// content-serialized object with no setter.
		/// </summary>
		private bool ShouldSerializeBevel()
		{
			return ((ISubClassBase)Bevel).ShouldSerialize();
		}

		private void ResetBevel()
		{
			((ISubClassBase)Bevel).ResetToDefault();
		}

		/// <summary>
		/// Contains bevel properties for the switch.
		/// </summary>
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Bevel Bevel
		{
			get { return m_Bevel;	}
		}
		
		private bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		private void ResetColor()
		{
			PropertyReset("Color");
		}

		/// <summary>
		/// Indicates the color of the switch.
		/// </summary>
		[Description("Indicates the color of the switch.")]
		[RefreshProperties( RefreshProperties.All )]
		public Color Color
		{
			// Redeclared only so this colour has its own description, serialization and reset
			// hooks.
			get { return base.Color; }
			set 
			{
				base.Color	= value;
			}
		}
	}
}
