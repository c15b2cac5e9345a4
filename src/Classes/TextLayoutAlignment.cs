/*
 * Holds one axis of text placement for TextLayoutBase, which keeps two of these, one across and
 * one down, and reads Style and Margin each time it draws.
 */
using System.ComponentModel;
using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// The alignment of text along one direction, and its margin from the edge, in characters
	/// (font heights).
	/// </summary>
	[Description("Contains the alignment of the text.")]
	public class TextLayoutAlignment : SubClassBase
	{
		#region Member Variables

		/// <summary>
		/// Near, Center or Far. It becomes StringFormat.Alignment for the horizontal instance and
		/// LineAlignment for the vertical one.
		/// </summary>
		private StringAlignment	m_Style;
		/// <summary>
		/// This is multiplied by the font height when drawing, so 0.5 with a 16-pixel font leaves 8
		/// pixels on each side of that axis.
		/// </summary>
		private double			m_Margin;

		#endregion

		public TextLayoutAlignment()
		{
			DoCreate();
		}

		#region Style

		private bool ShouldSerializeStyle()
		{
			return PropertyShouldSerialize("Style");
		}

		private void ResetStyle()
		{
			PropertyReset("Style");
		}

		[Description("Specifies the alignment of the text.")]
		[RefreshProperties(RefreshProperties.All)]
		public StringAlignment Style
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

		#region Margin

		private bool ShouldSerializeMargin()
		{
			return PropertyShouldSerialize("Margin");
		}

		private void ResetMargin()
		{
			PropertyReset("Margin");
		}

		[Description("Specifies the margin from the edge, in characters.")]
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
	}
}
