/*
 * Holds the wrapping, clipping and alignment settings of drawn text and turns them into a
 * StringFormat when text is drawn. Draw first shrinks the target rectangle by the two alignment
 * margins, then gets a fresh format from GetStringFormat and disposes it once the string is drawn.
 * The two TextLayoutAlignment children are created once in CreateObjects and exposed without
 * setters, so the designer edits their contents in place and delegates their serialization and
 * reset to them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the text layouts: how text is wrapped, clipped and trimmed in its rectangle, and
	/// its alignment across and down, each with a margin in characters (font heights).
	/// </summary>
	public class TextLayoutBase : SubClassBase, ITextLayoutBase
	{
		#region Member Variables

		/// <summary>
		/// When true, each of these four flags adds one StringFormatFlags bit in GetStringFormat.
		/// </summary>
		private bool				m_LineLimit;
		private bool				m_MeasureTrailingSpaces;
		private bool				m_NoClip;
		private bool				m_NoWrap;
		private StringTrimming		m_Trimming;
		/// <summary>
		/// These are created in CreateObjects and never replaced, so references returned by the
		/// getters stay valid.
		/// </summary>
		private TextLayoutAlignment	m_AlignmentHorizontal;
		private TextLayoutAlignment	m_AlignmentVertical;

		#endregion

		protected override void CreateObjects()
		{
			// The base objects are created first, and each child is then built and handed to
			// AddSubClass before any getter can return it.
			base.CreateObjects();
			m_AlignmentHorizontal	= new TextLayoutAlignment();
			AddSubClass(m_AlignmentHorizontal);
			m_AlignmentVertical		= new TextLayoutAlignment();
			AddSubClass(m_AlignmentVertical);
		}

		#region LineLimit

		private bool ShouldSerializeLineLimit()
		{
			return PropertyShouldSerialize("LineLimit");
		}

		private void ResetLineLimit()
		{
			PropertyReset("LineLimit");
		}

		[Description("Specifies whether only whole lines are shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool LineLimit
		{
			get { return m_LineLimit; }
			set
			{
				PropertyUpdateDefault("LineLimit", value);
				if (LineLimit != value)
				{
					m_LineLimit = value;
					DoPropertyChange(this, "LineLimit");
				}
			}
		}

		#endregion

		#region MeasureTrailingSpaces

		private bool ShouldSerializeMeasureTrailingSpaces()
		{
			return PropertyShouldSerialize("MeasureTrailingSpaces");
		}

		private void ResetMeasureTrailingSpaces()
		{
			PropertyReset("MeasureTrailingSpaces");
		}

		[Description("Specifies whether trailing spaces count in the text's size.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool MeasureTrailingSpaces
		{
			get { return m_MeasureTrailingSpaces; }
			set
			{
				PropertyUpdateDefault("MeasureTrailingSpaces", value);
				if (MeasureTrailingSpaces != value)
				{
					m_MeasureTrailingSpaces = value;
					DoPropertyChange(this, "MeasureTrailingSpaces");
				}
			}
		}

		#endregion

		#region NoClip

		private bool ShouldSerializeNoClip()
		{
			return PropertyShouldSerialize("NoClip");
		}

		private void ResetNoClip()
		{
			PropertyReset("NoClip");
		}

		[Description("Specifies whether text may show outside its rectangle.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool NoClip
		{
			get { return m_NoClip; }
			set
			{
				PropertyUpdateDefault("NoClip", value);
				if (NoClip != value)
				{
					m_NoClip = value;
					DoPropertyChange(this, "NoClip");
				}
			}
		}

		#endregion

		#region NoWrap

		private bool ShouldSerializeNoWrap()
		{
			return PropertyShouldSerialize("NoWrap");
		}

		private void ResetNoWrap()
		{
			PropertyReset("NoWrap");
		}

		[Description("Specifies whether long lines stay unwrapped.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool NoWrap
		{
			get { return m_NoWrap; }
			set
			{
				PropertyUpdateDefault("NoWrap", value);
				if (NoWrap != value)
				{
					m_NoWrap = value;
					DoPropertyChange(this, "NoWrap");
				}
			}
		}

		#endregion

		#region Trimming

		private bool ShouldSerializeTrimming()
		{
			return PropertyShouldSerialize("Trimming");
		}

		private void ResetTrimming()
		{
			PropertyReset("Trimming");
		}

		[Description("Specifies how text that does not fit is trimmed.")]
		[RefreshProperties(RefreshProperties.All)]
		public StringTrimming Trimming
		{
			get { return m_Trimming; }
			set
			{
				PropertyUpdateDefault("Trimming", value);
				if (Trimming != value)
				{
					m_Trimming = value;
					DoPropertyChange(this, "Trimming");
				}
			}
		}

		#endregion

		#region Alignment

		private bool ShouldSerializeAlignmentHorizontal()
		{
			// These methods delegate to the child's own ShouldSerialize and ResetToDefault,
			// because the property itself holds no value to compare.
			return AlignmentHorizontal.ShouldSerialize();
		}

		private void ResetAlignmentHorizontal()
		{
			AlignmentHorizontal.ResetToDefault();
		}

		/// <summary>
		/// Content visibility makes the designer write the child's properties rather than a new
		/// instance, which suits a property with no setter.
		/// </summary>
		[Description("Contains the horizontal alignment of the text.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextLayoutAlignment AlignmentHorizontal
		{
			get { return m_AlignmentHorizontal; }
		}

		private bool ShouldSerializeAlignmentVertical()
		{
			return AlignmentVertical.ShouldSerialize();
		}

		private void ResetAlignmentVertical()
		{
			AlignmentVertical.ResetToDefault();
		}

		[Description("Contains the vertical alignment of the text.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextLayoutAlignment AlignmentVertical
		{
			get { return m_AlignmentVertical; }
		}

		#endregion

		#region Drawing

		/// <summary>
		/// Returns the string format of these settings.
		/// </summary>
		protected StringFormat GetStringFormat()
		{
			// A new format is made on every call. The caller owns it and must dispose it, as Draw
			// does with its using block.
			StringFormat format = new StringFormat();

			// Horizontal goes to Alignment and vertical to LineAlignment, and the two are not
			// interchangeable.
			format.Alignment		= AlignmentHorizontal.Style;
			format.LineAlignment	= AlignmentVertical.Style;
			format.Trimming			= Trimming;
			// Flags are ORed onto the format's defaults, so any combination can be set together.
			if (LineLimit)
				format.FormatFlags |= StringFormatFlags.LineLimit;
			if (MeasureTrailingSpaces)
				format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			if (NoClip)
				format.FormatFlags |= StringFormatFlags.NoClip;
			if (NoWrap)
				format.FormatFlags |= StringFormatFlags.NoWrap;
			return format;
		}

		/// <summary>
		/// Draws the text in the rectangle, kept the margins (in font heights) from its edges.
		/// </summary>
		public void Draw(GraphicsAPI g, Font font, Brush brush, string text, Rectangle r)
		{
			// Margins are measured in font heights. A margin of 0.5 with a 13-pixel font gives
			// 6.5, which Math.Round takes to the even 6, while 0.5 with a 15-pixel font gives 7.5,
			// which rounds to 8.
			int marginX = (int)Math.Round(AlignmentHorizontal.Margin * font.Height);
			int marginY = (int)Math.Round(AlignmentVertical.Margin * font.Height);

			// Negative inflation shrinks each side by the margin, so the width loses twice
			// marginX. Because r is a copy, the caller's rectangle is left untouched.
			r.Inflate(-marginX, -marginY);
			using (StringFormat format = GetStringFormat())
				g.Graphics.DrawString(text, font, brush, r, format);
		}

		#endregion
	}
}
