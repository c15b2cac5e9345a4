/*
 * Spreads MajorCount major ticks evenly over the whole range, counting both ends, ignoring pixel
 * and text sizes.
 */
using System.ComponentModel;

namespace Solvonex.Classes
{
	/// <summary>
	/// Puts MajorCount major ticks evenly from the start of the scale to its end.
	/// </summary>
	[Description("Contains the properties of the fixed tick generator.")]
	public class ScaleGeneratorFixed : ScaleGeneratorBase
	{
		#region Member Variables

		private int m_MajorCount;

		#endregion

		public ScaleGeneratorFixed()
		{
			DoCreate();
		}

		#region MajorCount

		private bool ShouldSerializeMajorCount()
		{
			return PropertyShouldSerialize("MajorCount");
		}

		private void ResetMajorCount()
		{
			PropertyReset("MajorCount");
		}

		[Description("Specifies the number of major ticks.")]
		[RefreshProperties(RefreshProperties.All)]
		public int MajorCount
		{
			get { return m_MajorCount; }
			set
			{
				PropertyUpdateDefault("MajorCount", value);
				if (MajorCount != value)
				{
					m_MajorCount = value;
					DoPropertyChange(this, "MajorCount");
				}
			}
		}

		#endregion

		internal override double GetIncrement(double span, double pixelsPerUnit, int textHeight)
		{
			// A count of 5 over a span of 100 gives 25, putting majors at Min, +25 up to +100. A
			// count of 1 or less makes the whole span one step.
			return (MajorCount > 1) ? span / (MajorCount - 1) : span;
		}

		internal override double GetFirstMajor(double min, double increment)
		{
			// The first major is always Min itself, so the ticks land on both ends.
			return min;
		}
	}
}
