/*
 * Adds a caption to the indicator lamp, with its own pair of text colours. These are independent
 * of the lamp colours and have no automatic link between them. The three properties follow the
 * shared setter pattern, and DrawText is the helper that painting code calls with the rectangle
 * and state it is drawing.
 */
using System.ComponentModel;
using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// An indicator that shows a text on its lamp, in TextColorActive when on and
	/// TextColorInactive when off.
	/// </summary>
	public class IndicatorText : Indicator
	{
		#region Member Variables

		private string	m_Text;
		private Color	m_TextColorActive;
		private Color	m_TextColorInactive;

		#endregion

		#region Text

		private bool ShouldSerializeText()
		{
			return PropertyShouldSerialize("Text");
		}

		private void ResetText()
		{
			PropertyReset("Text");
		}

		[Category("Solvonex")]
		[Description("Specifies the text shown on the indicator.")]
		[RefreshProperties(RefreshProperties.All)]
		public string Text
		{
			get { return m_Text; }
			set
			{
				PropertyUpdateDefault("Text", value);
				// Strings compare by value, so assigning an equal string raises no notification.
				// Null and an empty string count as different values here, though DrawText draws
				// neither.
				if (Text != value)
				{
					m_Text = value;
					DoPropertyChange(this, "Text");
				}
			}
		}

		#endregion

		#region TextColorActive

		private bool ShouldSerializeTextColorActive()
		{
			return PropertyShouldSerialize("TextColorActive");
		}

		private void ResetTextColorActive()
		{
			PropertyReset("TextColorActive");
		}

		[Category("Solvonex")]
		[Description("Specifies the text color when the value is true.")]
		[RefreshProperties(RefreshProperties.All)]
		public Color TextColorActive
		{
			get { return m_TextColorActive; }
			set
			{
				PropertyUpdateDefault("TextColorActive", value);
				if (TextColorActive != value)
				{
					m_TextColorActive = value;
					DoPropertyChange(this, "TextColorActive");
				}
			}
		}

		#endregion

		#region TextColorInactive

		private bool ShouldSerializeTextColorInactive()
		{
			return PropertyShouldSerialize("TextColorInactive");
		}

		private void ResetTextColorInactive()
		{
			PropertyReset("TextColorInactive");
		}

		[Category("Solvonex")]
		[Description("Specifies the text color when the value is false.")]
		[RefreshProperties(RefreshProperties.All)]
		public Color TextColorInactive
		{
			get { return m_TextColorInactive; }
			set
			{
				PropertyUpdateDefault("TextColorInactive", value);
				if (TextColorInactive != value)
				{
					m_TextColorInactive = value;
					DoPropertyChange(this, "TextColorInactive");
				}
			}
		}

		#endregion

		/// <summary>
		/// Draws Text centred in r in the text colour of the state.
		/// </summary>
		protected void DrawText(PaintArgs p, Rectangle r, bool state)
		{
			if (string.IsNullOrEmpty(Text))
				return;

			// Both alignments are set to Center, so the text is placed in the middle of r both
			// across and down. Every other setting comes from GenericDefault.
			DrawStringFormat format = DrawStringFormat.GenericDefault;
			format.Alignment		= StringAlignment.Center;
			format.LineAlignment	= StringAlignment.Center;

			// The state picks only the text colour. Font is the inherited one, and the lamp colour
			// is left to the caller.
			p.Graphics.DrawString(Text, Font, p.Graphics.Brush(state ? TextColorActive : TextColorInactive), r, format);
		}
	}
}
