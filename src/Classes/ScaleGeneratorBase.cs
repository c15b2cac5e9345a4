using System.ComponentModel;

namespace Solvonex.Classes
{
	/// <summary>
	/// Finds the major ticks of a scale. Between two majors lie MinorCount minor ticks, and with
	/// MidIncluded a mid tick half way (in place of the minor there).
	/// </summary>
	public abstract class ScaleGeneratorBase : SubClassBase
	{
		#region Member Variables

		private int		m_MinorCount;
		private bool	m_MidIncluded;

		#endregion

		#region MinorCount

		private bool ShouldSerializeMinorCount()
		{
			return PropertyShouldSerialize("MinorCount");
		}

		private void ResetMinorCount()
		{
			PropertyReset("MinorCount");
		}

		[Description("Specifies the number of minor ticks between two major ticks.")]
		[RefreshProperties(RefreshProperties.All)]
		public int MinorCount
		{
			get { return m_MinorCount; }
			set
			{
				PropertyUpdateDefault("MinorCount", value);
				if (MinorCount != value)
				{
					m_MinorCount = value;
					DoPropertyChange(this, "MinorCount");
				}
			}
		}

		#endregion

		#region MidIncluded

		private bool ShouldSerializeMidIncluded()
		{
			return PropertyShouldSerialize("MidIncluded");
		}

		private void ResetMidIncluded()
		{
			PropertyReset("MidIncluded");
		}

		[Description("Specifies whether a mid tick lies half way between two major ticks.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool MidIncluded
		{
			get { return m_MidIncluded; }
			set
			{
				PropertyUpdateDefault("MidIncluded", value);
				if (MidIncluded != value)
				{
					m_MidIncluded = value;
					DoPropertyChange(this, "MidIncluded");
				}
			}
		}

		#endregion

		/// <summary>
		/// The value between two major ticks, for a span laid over the pixels a unit of value
		/// takes and labels of the height given; 0 for none.
		/// </summary>
		internal abstract double GetIncrement(double span, double pixelsPerUnit, int textHeight);

		/// <summary>
		/// The first major tick at or above min.
		/// </summary>
		internal abstract double GetFirstMajor(double min, double increment);
	}
}
