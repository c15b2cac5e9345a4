/*
 * Adds a label to a tick: its font, whether it shows and its gap from the ticks, which
 * ScaleDisplayLinear uses to format, measure and place labels. Font stores no copy of the
 * control's font but reads it through while its own is null.
 */
using System.ComponentModel;
using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// A tick with a label of its value. An empty font or colour takes the control's.
	/// </summary>
	[Description("Contains the properties of the ticks and their labels.")]
	public class ScaleTickLabel : ScaleTickBase
	{
		#region Member Variables

		private Font	m_Font;
		/// <summary>
		/// When off, Generate gives these ticks no text, so they neither widen the label column nor
		/// draw a label.
		/// </summary>
		private bool	m_TextVisible;
		/// <summary>
		/// Only the largest margin among shown labels is used, for all of them.
		/// </summary>
		private int		m_TextMargin;

		#endregion

		#region Font

		private bool ShouldSerializeFont()
		{
			return PropertyShouldSerialize("Font");
		}

		private void ResetFont()
		{
			PropertyReset("Font");
		}

		[Description("Specifies the font of the labels; none takes the control's.")]
		[RefreshProperties(RefreshProperties.All)]
		public Font Font
		{
			get
			{
				// While the default is read, the stored null is returned instead of the control's
				// font.
				if (!GettingDefault && m_Font == null && ControlBase != null)
					return ControlBase.Font;
				// Still null when no control is attached; ScaleDisplayLinear then falls back to
				// the system default font.
				return m_Font;
			}
			set
			{
				PropertyUpdateDefault("Font", value);
				// Compared with the resolved font, so assigning one equal to the control's while
				// none is stored leaves m_Font null and the label keeps following the control.
				if (!Equals(Font, value))
				{
					m_Font = value;
					DoPropertyChange(this, "Font");
				}
			}
		}

		#endregion

		#region ForeColor

		private bool ShouldSerializeForeColor()
		{
			return PropertyShouldSerialize("ForeColor");
		}

		private void ResetForeColor()
		{
			PropertyReset("ForeColor");
		}

		[Description("Specifies the color of the labels; empty takes the control's.")]
		[RefreshProperties(RefreshProperties.All)]
		public new Color ForeColor
		{
			get { return base.ForeColor; }
			set { base.ForeColor = value; }
		}

		#endregion

		#region TextVisible

		private bool ShouldSerializeTextVisible()
		{
			return PropertyShouldSerialize("TextVisible");
		}

		private void ResetTextVisible()
		{
			PropertyReset("TextVisible");
		}

		[Description("Specifies whether the labels are shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool TextVisible
		{
			get { return m_TextVisible; }
			set
			{
				PropertyUpdateDefault("TextVisible", value);
				if (TextVisible != value)
				{
					m_TextVisible = value;
					DoPropertyChange(this, "TextVisible");
				}
			}
		}

		#endregion

		#region TextMargin

		private bool ShouldSerializeTextMargin()
		{
			return PropertyShouldSerialize("TextMargin");
		}

		private void ResetTextMargin()
		{
			PropertyReset("TextMargin");
		}

		[Description("Specifies the pixels between the ticks and their labels.")]
		[RefreshProperties(RefreshProperties.All)]
		public int TextMargin
		{
			get { return m_TextMargin; }
			set
			{
				PropertyUpdateDefault("TextMargin", value);
				if (TextMargin != value)
				{
					m_TextMargin = value;
					DoPropertyChange(this, "TextMargin");
				}
			}
		}

		#endregion
	}
}
