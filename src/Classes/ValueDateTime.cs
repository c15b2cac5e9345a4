using System;
using System.ComponentModel;
using Solvonex.Delegates;

namespace Solvonex.Classes
{
	/// <summary>
	/// A date and time value. Changing is raised before a new value is stored, Changed after.
	/// </summary>
	[Description("Contains the date and time value of the control.")]
	public class ValueDateTime : SubClassBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Value";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.ValueDateTimeEditorPlugIn";
		}

		#endregion

		private DateTime m_AsDateTime;

		/// <summary>
		/// Raised before a new value is stored.
		/// </summary>
		public event ValueDateTimeEventHandler Changing;

		/// <summary>
		/// Raised after a new value is stored.
		/// </summary>
		public event ValueDateTimeEventHandler Changed;

		public ValueDateTime()
		{
			DoCreate();
		}

		#region AsDateTime

		private bool ShouldSerializeAsDateTime()
		{
			return PropertyShouldSerialize("AsDateTime");
		}

		private void ResetAsDateTime()
		{
			PropertyReset("AsDateTime");
		}

		[Description("Specifies the value.")]
		[RefreshProperties(RefreshProperties.All)]
		public DateTime AsDateTime
		{
			get { return m_AsDateTime; }
			set
			{
				PropertyUpdateDefault("AsDateTime", value);
				if (AsDateTime != value)
				{
					ValueDateTimeEventArgs args = new ValueDateTimeEventArgs(value);

					if (Changing != null)
						Changing(this, args);
					m_AsDateTime = value;
					DoPropertyChange(this, "AsDateTime");
					if (Changed != null)
						Changed(this, args);
				}
			}
		}

		#endregion

		public override string ToString()
		{
			return AsDateTime.ToString();
		}
	}
}
