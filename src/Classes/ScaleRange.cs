/*
 * Holds a scale's values as a start and a width rather than two ends, so Max is derived and moves
 * with Min and Span. Each setter raises a change only when the value really differs, so assigning
 * the same value again notifies nothing.
 */
using System.ComponentModel;

namespace Solvonex.Classes
{
	/// <summary>
	/// The values a scale spans: from Min to Min + Span. Reverse turns the scale end for end.
	/// </summary>
	[Description("Contains the range of the scale.")]
	public class ScaleRange : SubClassBase
	{
		#region Member Variables

		private double	m_Min;
		/// <summary>
		/// May be 0 or less; ScaleDisplayLinear.Generate then passes 0 pixels per unit.
		/// </summary>
		private double	m_Span;
		private bool	m_Reverse;

		#endregion

		#region Min

		private bool ShouldSerializeMin()
		{
			return PropertyShouldSerialize("Min");
		}

		private void ResetMin()
		{
			PropertyReset("Min");
		}

		[Description("Specifies the lowest value of the scale.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Min
		{
			get { return m_Min; }
			set
			{
				PropertyUpdateDefault("Min", value);
				if (Min != value)
				{
					m_Min = value;
					DoPropertyChange(this, "Min");
				}
			}
		}

		#endregion

		#region Span

		private bool ShouldSerializeSpan()
		{
			return PropertyShouldSerialize("Span");
		}

		private void ResetSpan()
		{
			PropertyReset("Span");
		}

		[Description("Specifies the values the scale spans above Min.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Span
		{
			get { return m_Span; }
			set
			{
				PropertyUpdateDefault("Span", value);
				if (Span != value)
				{
					m_Span = value;
					DoPropertyChange(this, "Span");
				}
			}
		}

		#endregion

		#region Reverse

		private bool ShouldSerializeReverse()
		{
			return PropertyShouldSerialize("Reverse");
		}

		private void ResetReverse()
		{
			PropertyReset("Reverse");
		}

		[Description("Specifies whether the scale runs from Max to Min.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Reverse
		{
			get { return m_Reverse; }
			set
			{
				PropertyUpdateDefault("Reverse", value);
				if (Reverse != value)
				{
					m_Reverse = value;
					DoPropertyChange(this, "Reverse");
				}
			}
		}

		#endregion

		/// <summary>
		/// The highest value of the scale.
		/// </summary>
		[Browsable(false)]
		public double Max
		{
			// Not browsable since it cannot be set: Min 20 and Span 80 give 100, and changing
			// either one moves it.
			get { return Min + Span; }
		}
	}
}
