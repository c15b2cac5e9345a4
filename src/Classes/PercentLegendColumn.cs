/*
 * Holds the settings of one number column in a percent legend. The legend reads them while laying
 * out and drawing; this class does no measuring itself. Its number format is a sub-object created
 * once and exposed read-only, with serialization and reset handed to it. Margin and WidthMin are
 * in character widths, which the legend converts using the measured width of "0".
 */
using System.ComponentModel;

namespace Solvonex.Classes
{
	/// <summary>
	/// A number column of a percent legend: shown when Visible, Margin characters right of the
	/// column before it, at least WidthMin characters wide, its numbers right-aligned in Format.
	/// </summary>
	[Description("Contains the properties of a legend column.")]
	public class PercentLegendColumn : SubClassBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Column";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.PercentLegendColumnEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private TextFormatDouble	m_Format;
		private double				m_Margin;
		private double				m_WidthMin;
		private bool				m_Visible;

		#endregion

		public PercentLegendColumn()
		{
			DoCreate();
		}

		protected override void CreateObjects()
		{
			// ShouldSerializeFormat and ResetFormat below hand serialization and reset straight to
			// this object.
			m_Format = new TextFormatDouble();
			AddSubClass(m_Format);
		}

		protected override void SetDefaults()
		{
			// A new column sits one character after the previous one, is at least six characters
			// wide, and is shown.
			Margin		= 1;
			WidthMin	= 6;
			Visible		= true;
		}

		#region Format

		private bool ShouldSerializeFormat()
		{
			return ((Solvonex.Interfaces.ISubClassBase)Format).ShouldSerialize();
		}

		private void ResetFormat()
		{
			((Solvonex.Interfaces.ISubClassBase)Format).ResetToDefault();
		}

		[Description("Contains the text format of the column's numbers.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextFormatDouble Format
		{
			get { return m_Format; }
		}

		#endregion

		#region Margin

		private bool ShouldSerializeMargin()
		{
			return PropertyShouldSerialize("Margin");
		}

		private void ResetMargin()
		{
			PropertyReset("Margin");
		}

		/// <summary>
		/// Applied only while the column is visible. The legend skips both the margin and the width
		/// of a hidden column.
		/// </summary>
		[Description("Specifies the space before the column, in characters.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Margin
		{
			get { return m_Margin; }
			set
			{
				PropertyUpdateDefault("Margin", value);
				if (Margin != value)
				{
					m_Margin = value;
					DoPropertyChange(this, "Margin");
				}
			}
		}

		#endregion

		#region WidthMin

		private bool ShouldSerializeWidthMin()
		{
			return PropertyShouldSerialize("WidthMin");
		}

		private void ResetWidthMin()
		{
			PropertyReset("WidthMin");
		}

		/// <summary>
		/// A floor, not a fixed width: the legend widens the column to fit its longest formatted
		/// number.
		/// </summary>
		[Description("Specifies the least width of the column, in characters.")]
		[RefreshProperties(RefreshProperties.All)]
		public double WidthMin
		{
			get { return m_WidthMin; }
			set
			{
				PropertyUpdateDefault("WidthMin", value);
				if (WidthMin != value)
				{
					m_WidthMin = value;
					DoPropertyChange(this, "WidthMin");
				}
			}
		}

		#endregion

		#region Visible

		private bool ShouldSerializeVisible()
		{
			return PropertyShouldSerialize("Visible");
		}

		private void ResetVisible()
		{
			PropertyReset("Visible");
		}

		[Description("Specifies whether the column is shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Visible
		{
			get { return m_Visible; }
			set
			{
				PropertyUpdateDefault("Visible", value);
				if (Visible != value)
				{
					m_Visible = value;
					DoPropertyChange(this, "Visible");
				}
			}
		}

		#endregion
	}
}
