using System;
using System.ComponentModel;
using Solvonex.Delegates;

namespace Solvonex.Classes
{
	/// <summary>
	/// A boolean value. Changing is raised before a new value is stored, Changed after.
	/// </summary>
	[Description("Contains the boolean value of the control.")]
	public class ValueBoolean : SubClassBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Value";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.ValueBooleanEditorPlugIn";
		}

		#endregion

		private bool m_AsBoolean;

		/// <summary>
		/// Raised before a new value is stored.
		/// </summary>
		public event ValueBooleanEventHandler Changing;

		/// <summary>
		/// Raised after a new value is stored.
		/// </summary>
		public event ValueBooleanEventHandler Changed;

		public ValueBoolean()
		{
			DoCreate();
		}

		#region AsBoolean

		private bool ShouldSerializeAsBoolean()
		{
			return PropertyShouldSerialize("AsBoolean");
		}

		private void ResetAsBoolean()
		{
			PropertyReset("AsBoolean");
		}

		[Description("Specifies the value.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool AsBoolean
		{
			get { return m_AsBoolean; }
			set
			{
				PropertyUpdateDefault("AsBoolean", value);
				if (AsBoolean != value)
				{
					ValueBooleanEventArgs args = new ValueBooleanEventArgs(value);

					if (Changing != null)
						Changing(this, args);
					m_AsBoolean = value;
					DoPropertyChange(this, "AsBoolean");
					if (Changed != null)
						Changed(this, args);
				}
			}
		}

		#endregion

		public override string ToString()
		{
			return AsBoolean.ToString();
		}
	}

	/// <summary>
	/// Carries the value being set.
	/// </summary>
	public class ValueBooleanEventArgs : EventArgs
	{
		private bool m_Value;

		public ValueBooleanEventArgs(bool value)
		{
			m_Value = value;
		}

		public bool Value
		{
			get { return m_Value; }
		}
	}
}
