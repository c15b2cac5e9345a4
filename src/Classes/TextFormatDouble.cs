/*
 * Turns a double into display text with GetText, which reads all five settings at call time, so a
 * change takes effect on the next call. Style chooses between a time and a number. For a number,
 * PrecisionStyle chooses between trimmed and fixed decimals, and UnitsText is appended directly
 * with no space. Each setter passes the value to PropertyUpdateDefault, then stores and reports it
 * only when it differs.
 */
using System;
using System.ComponentModel;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// How a double is written as text: as a decimal with Precision decimal places and the units
	/// after it, or as a time of day in DateTimeFormat.
	/// </summary>
	[Description("Contains the text format of the values.")]
	public class TextFormatDouble : SubClassBase
	{
		#region Member Variables

		private int						m_Precision;
		private PrecisionStyle			m_PrecisionStyle;
		private string					m_UnitsText;
		private TextFormatDoubleStyle	m_Style;
		private string					m_DateTimeFormat;

		#endregion

		public TextFormatDouble()
		{
			DoCreate();
		}

		#region Precision

		private bool ShouldSerializePrecision()
		{
			return PropertyShouldSerialize("Precision");
		}

		private void ResetPrecision()
		{
			PropertyReset("Precision");
		}

		[Description("Specifies the precision of the text.")]
		[RefreshProperties(RefreshProperties.All)]
		public int Precision
		{
			get { return m_Precision; }
			set
			{
				PropertyUpdateDefault("Precision", value);
				if (Precision != value)
				{
					m_Precision = value;
					DoPropertyChange(this, "Precision");
				}
			}
		}

		#endregion

		#region PrecisionStyle

		private bool ShouldSerializePrecisionStyle()
		{
			return PropertyShouldSerialize("PrecisionStyle");
		}

		private void ResetPrecisionStyle()
		{
			PropertyReset("PrecisionStyle");
		}

		[Description("Specifies how the precision is counted.")]
		[RefreshProperties(RefreshProperties.All)]
		public PrecisionStyle PrecisionStyle
		{
			get { return m_PrecisionStyle; }
			set
			{
				PropertyUpdateDefault("PrecisionStyle", value);
				if (PrecisionStyle != value)
				{
					m_PrecisionStyle = value;
					DoPropertyChange(this, "PrecisionStyle");
				}
			}
		}

		#endregion

		#region UnitsText

		private bool ShouldSerializeUnitsText()
		{
			return PropertyShouldSerialize("UnitsText");
		}

		private void ResetUnitsText()
		{
			PropertyReset("UnitsText");
		}

		[Description("Specifies the units written after a decimal.")]
		[RefreshProperties(RefreshProperties.All)]
		public string UnitsText
		{
			get { return m_UnitsText; }
			set
			{
				PropertyUpdateDefault("UnitsText", value);
				if (UnitsText != value)
				{
					m_UnitsText = value;
					DoPropertyChange(this, "UnitsText");
				}
			}
		}

		#endregion

		#region Style

		private bool ShouldSerializeStyle()
		{
			return PropertyShouldSerialize("Style");
		}

		private void ResetStyle()
		{
			PropertyReset("Style");
		}

		[Description("Specifies whether the value is written as a decimal or a time.")]
		[RefreshProperties(RefreshProperties.All)]
		public TextFormatDoubleStyle Style
		{
			get { return m_Style; }
			set
			{
				PropertyUpdateDefault("Style", value);
				if (Style != value)
				{
					m_Style = value;
					DoPropertyChange(this, "Style");
				}
			}
		}

		#endregion

		#region DateTimeFormat

		private bool ShouldSerializeDateTimeFormat()
		{
			return PropertyShouldSerialize("DateTimeFormat");
		}

		private void ResetDateTimeFormat()
		{
			PropertyReset("DateTimeFormat");
		}

		[Description("Specifies the format of a time.")]
		[RefreshProperties(RefreshProperties.All)]
		public string DateTimeFormat
		{
			get { return m_DateTimeFormat; }
			set
			{
				PropertyUpdateDefault("DateTimeFormat", value);
				if (DateTimeFormat != value)
				{
					m_DateTimeFormat = value;
					DoPropertyChange(this, "DateTimeFormat");
				}
			}
		}

		#endregion

		/// <summary>
		/// Returns the text of the value.
		/// </summary>
		public string GetText(double value)
		{
			// The value is read as an OLE Automation date, whose whole part counts days and whose
			// fraction is the time of day, so 0.5 formatted as HH:mm gives 12:00. Values outside
			// that date range make FromOADate throw. UnitsText is not used here.
			if (Style == TextFormatDoubleStyle.DateTime)
				return DateTime.FromOADate(value).ToString(DateTimeFormat);

			// Standard drops trailing zeros: Precision 2 builds 0.##, so 3.5 gives 3.5 and 3.14159
			// gives 3.14. A negative Precision is clamped to 0, which rounds to a whole number.
			if (PrecisionStyle == PrecisionStyle.Standard)
				return value.ToString("0." + new string('#', Math.Max(0, Precision))) + UnitsText;

			// Any other PrecisionStyle keeps every decimal place, so F2 writes 3.5 as 3.50. Both
			// number forms use the current culture's decimal separator.
			return value.ToString("F" + Math.Max(0, Precision)) + UnitsText;
		}
	}
}
