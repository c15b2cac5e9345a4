using System;
using System.ComponentModel;
using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// One bar of a spectrum display: its value, its colour and its peak. The peak rises with the
	/// value at once; it holds for the initial delay, then falls a step each decay until it
	/// meets the value.
	/// </summary>
	[Description("Contains the value and peak of one bar.")]
	public class SpectrumDisplayBar : SubClassBase
	{
		#region Member Variables

		private double		m_Value;
		private double		m_Peak;
		private DateTime	m_PeakTime;

		#endregion

		public SpectrumDisplayBar()
		{
			DoCreate();
		}

		#region Value

		private bool ShouldSerializeValue()
		{
			return PropertyShouldSerialize("Value");
		}

		private void ResetValue()
		{
			PropertyReset("Value");
		}

		[Description("Specifies the value of the bar.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Value
		{
			get { return m_Value; }
			set
			{
				PropertyUpdateDefault("Value", value);
				if (Value != value)
				{
					m_Value = value;
					if (value >= m_Peak)
					{
						m_Peak		= value;
						m_PeakTime	= DateTime.Now;
					}
					DoPropertyChange(this, "Value");
				}
			}
		}

		#endregion

		#region Color

		private bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		private void ResetColor()
		{
			PropertyReset("Color");
		}

		[Description("Specifies the color of the bar.")]
		[RefreshProperties(RefreshProperties.All)]
		public new Color Color
		{
			get { return base.Color; }
			set { base.Color = value; }
		}

		#endregion

		/// <summary>
		/// The highest value lately shown.
		/// </summary>
		[Browsable(false)]
		public double Peak
		{
			get { return m_Peak; }
		}

		/// <summary>
		/// Lowers the peak by the step once it has been held for the initial delay (in
		/// milliseconds), but not below the value.
		/// </summary>
		internal void DoDecay(int initialDelay, double step)
		{
			if (m_Peak <= m_Value || (DateTime.Now - m_PeakTime).TotalMilliseconds < initialDelay)
				return;
			m_Peak = Math.Max(m_Peak - step, m_Value);
		}

		/// <summary>
		/// Clears the peak down to the value.
		/// </summary>
		internal void Reset()
		{
			m_Peak		= m_Value;
			m_PeakTime	= DateTime.Now;
		}
	}
}
