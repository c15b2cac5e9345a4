using System;
using System.ComponentModel;
using Solvonex.Delegates;

namespace Solvonex.Classes
{
	/// <summary>
	/// A double value. Changing is raised before a new value is stored, Changed after.
	/// </summary>
	[Description("Contains the double value of the control.")]
	public class ValueDouble : SubClassBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Value";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.ValueDoubleEditorPlugIn";
		}

		#endregion

		private double m_AsDouble;

		/// <summary>
		/// Raised before a new value is stored; a handler that sets Cancel keeps the old value.
		/// </summary>
		public event ValueDoubleEventHandler Changing;

		/// <summary>
		/// Raised after a new value is stored.
		/// </summary>
		public event ValueDoubleEventHandler Changed;

		public ValueDouble()
		{
			DoCreate();
		}

		protected override void SetDefaults()
		{
			AsDouble = 0;
		}

		#region AsDouble

		private bool ShouldSerializeAsDouble()
		{
			return PropertyShouldSerialize("AsDouble");
		}

		private void ResetAsDouble()
		{
			PropertyReset("AsDouble");
		}

		[Description("Specifies the value.")]
		[RefreshProperties(RefreshProperties.All)]
		public double AsDouble
		{
			get { return m_AsDouble; }
			set
			{
				PropertyUpdateDefault("AsDouble", value);
				if (AsDouble != value)
				{
					ValueDoubleEventArgs args = new ValueDoubleEventArgs(value);

					if (Changing != null)
						Changing(this, args);
					if (args.Cancel)
						return;
					m_AsDouble = value;
					DoPropertyChange(this, "AsDouble");
					if (Changed != null)
						Changed(this, args);
				}
			}
		}

		#endregion

		public override string ToString()
		{
			return AsDouble.ToString();
		}
	}
}
