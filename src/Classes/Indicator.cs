/*
 * Keeps the on and off colours of an indicator lamp, and GetStateColor resolves a state to one of
 * them for painting code. The three properties follow the shared setter pattern:
 * PropertyUpdateDefault, then an equality test, then a change notification. ColorInactiveAuto
 * links the two colours in one direction only, and only at the moment ColorActive changes.
 */
using System.ComponentModel;
using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the indicators: a lamp shown in ColorActive when on and ColorInactive when off.
	/// With ColorInactiveAuto, setting ColorActive also sets ColorInactive to its off colour.
	/// </summary>
	public class Indicator : SubClassBase
	{
		#region Member Variables

		/// <summary>
		/// No defaults are set in this class, so both colours start as default(Color), which is
		/// Color.Empty.
		/// </summary>
		private Color	m_ColorActive;
		private Color	m_ColorInactive;
		private bool	m_ColorInactiveAuto;

		#endregion

		#region ColorActive

		private bool ShouldSerializeColorActive()
		{
			return PropertyShouldSerialize("ColorActive");
		}

		private void ResetColorActive()
		{
			PropertyReset("ColorActive");
		}

		[Description("Specifies the indicator color when the value is true.")]
		[RefreshProperties(RefreshProperties.All)]
		public Color ColorActive
		{
			get { return m_ColorActive; }
			set
			{
				PropertyUpdateDefault("ColorActive", value);
				if (ColorActive != value)
				{
					m_ColorActive = value;
					// Goes through the ColorInactive setter, so its default update and
					// notification run before ColorActive's own notification. Switching
					// ColorInactiveAuto on does not recolour anything by itself. ColorInactive
					// follows only at the next real change of ColorActive, and a hand-set
					// ColorInactive survives until then.
					if (ColorInactiveAuto)
						ColorInactive = iColors.ToOffColor(value);
					DoPropertyChange(this, "ColorActive");
				}
			}
		}

		#endregion

		#region ColorInactive

		private bool ShouldSerializeColorInactive()
		{
			return PropertyShouldSerialize("ColorInactive");
		}

		private void ResetColorInactive()
		{
			PropertyReset("ColorInactive");
		}

		[Description("Specifies the indicator color when the value is false.")]
		[RefreshProperties(RefreshProperties.All)]
		public Color ColorInactive
		{
			get { return m_ColorInactive; }
			set
			{
				PropertyUpdateDefault("ColorInactive", value);
				if (ColorInactive != value)
				{
					m_ColorInactive = value;
					DoPropertyChange(this, "ColorInactive");
				}
			}
		}

		#endregion

		#region ColorInactiveAuto

		private bool ShouldSerializeColorInactiveAuto()
		{
			return PropertyShouldSerialize("ColorInactiveAuto");
		}

		private void ResetColorInactiveAuto()
		{
			PropertyReset("ColorInactiveAuto");
		}

		[Description("Specifies whether the inactive color follows the active color.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool ColorInactiveAuto
		{
			get { return m_ColorInactiveAuto; }
			set
			{
				PropertyUpdateDefault("ColorInactiveAuto", value);
				if (ColorInactiveAuto != value)
				{
					m_ColorInactiveAuto = value;
					DoPropertyChange(this, "ColorInactiveAuto");
				}
			}
		}

		#endregion

		/// <summary>
		/// Returns ColorActive for true, ColorInactive for false.
		/// </summary>
		protected internal Color GetStateColor(bool state)
		{
			return state ? ColorActive : ColorInactive;
		}
	}
}
