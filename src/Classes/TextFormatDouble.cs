using System.ComponentModel;
using System.Globalization;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// Turns a double into the text a control shows: the number at the given precision, followed
	/// by UnitsText.
	/// </summary>
	[Description("Contains the text format of a number.")]
	public class TextFormatDouble : SubClassBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Text Format";
		}

		#endregion

		#region Member Variables

		private int				m_Precision;
		private PrecisionStyle	m_PrecisionStyle;
		private string			m_UnitsText;

		#endregion

		public TextFormatDouble()
		{
			DoCreate();
		}

		protected override void SetDefaults()
		{
			Precision		= 0;
			PrecisionStyle	= PrecisionStyle.Standard;
			UnitsText		= "";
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

		[Description("Specifies the digits shown after the decimal point.")]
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

		[Description("Specifies how the precision is applied.")]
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

		[Description("Specifies the text shown after the number.")]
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

		/// <summary>
		/// Returns the text of the value: 12.345 with Fixed, Precision 1 and units "°" gives
		/// "12.3°" (in the current culture).
		/// </summary>
		public string GetText(double value)
		{
			string text;

			if (PrecisionStyle == PrecisionStyle.Standard)
				text = value.ToString(CultureInfo.CurrentCulture);
			else
				text = value.ToString("F" + Precision.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
			return text + UnitsText;
		}
	}
}
