/*
 * Chooses the spacing and the first position of major ticks: either a fixed DesiredIncrement, or
 * the smallest 1, 2 or 5 step that leaves room for a label height plus MinTextSpacing at the given
 * pixels per unit.
 */
using System;
using System.ComponentModel;

namespace Solvonex.Classes
{
	/// <summary>
	/// Puts the major ticks on the multiples of DesiredIncrement, or when it is 0 on the
	/// multiples of the smallest 1, 2 or 5 times a power of ten that leaves MinTextSpacing pixels
	/// between the labels.
	/// </summary>
	[Description("Contains the properties of the automatic tick generator.")]
	public class ScaleGeneratorAuto : ScaleGeneratorBase
	{
		#region Member Variables

		private double	m_DesiredIncrement;
		private double	m_MinTextSpacing;

		#endregion

		public ScaleGeneratorAuto()
		{
			DoCreate();
		}

		#region DesiredIncrement

		private bool ShouldSerializeDesiredIncrement()
		{
			return PropertyShouldSerialize("DesiredIncrement");
		}

		private void ResetDesiredIncrement()
		{
			PropertyReset("DesiredIncrement");
		}

		[Description("Specifies the value between two major ticks; 0 finds it from the labels.")]
		[RefreshProperties(RefreshProperties.All)]
		public double DesiredIncrement
		{
			get { return m_DesiredIncrement; }
			set
			{
				PropertyUpdateDefault("DesiredIncrement", value);
				if (DesiredIncrement != value)
				{
					m_DesiredIncrement = value;
					DoPropertyChange(this, "DesiredIncrement");
				}
			}
		}

		#endregion

		#region MinTextSpacing

		private bool ShouldSerializeMinTextSpacing()
		{
			return PropertyShouldSerialize("MinTextSpacing");
		}

		private void ResetMinTextSpacing()
		{
			PropertyReset("MinTextSpacing");
		}

		[Description("Specifies the least pixels between two labels.")]
		[RefreshProperties(RefreshProperties.All)]
		public double MinTextSpacing
		{
			get { return m_MinTextSpacing; }
			set
			{
				PropertyUpdateDefault("MinTextSpacing", value);
				if (MinTextSpacing != value)
				{
					m_MinTextSpacing = value;
					DoPropertyChange(this, "MinTextSpacing");
				}
			}
		}

		#endregion

		internal override double GetIncrement(double span, double pixelsPerUnit, int textHeight)
		{
			if (DesiredIncrement > 0)
				return DesiredIncrement;
			// With no usable span or scale there is nothing to fit, so 0 is returned.
			if (span <= 0 || pixelsPerUnit <= 0)
				return 0;

			// Value units that one label plus its spacing takes: text 13 and spacing 7 at 2 pixels
			// per unit needs 10.
			double needed	= (textHeight + MinTextSpacing) / pixelsPerUnit;
			// Power of ten at or below what is needed: 23 gives 10, and 10 gives 10.
			double power	= Math.Pow(10, Math.Floor(Math.Log10(needed)));

			// For 23, steps of 10 and 20 fall short, so 50 is returned; for 10, the step of 10
			// itself is enough.
			foreach (double step in new double[] { 1, 2, 5 })
			{
				if (step * power >= needed)
					return step * power;
			}
			// Reached when the need is over five times the power; 60 gives 100.
			return 10 * power;
		}

		internal override double GetFirstMajor(double min, double increment)
		{
			// Smallest multiple of the increment at or above min: min 3 with increment 5 gives 5,
			// and min -7 gives -5.
			return Math.Ceiling(min / increment) * increment;
		}
	}
}
