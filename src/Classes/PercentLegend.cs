/*
 * Measures and paints the legend beside a percent bar or pie. The owner calls GetRequiredSize to
 * reserve room and then Draw with a rectangle; both run GetLayout over the same items, so the
 * columns match the size reported. Spacing properties are in character widths, turned into pixels
 * by the measured width of "0" in the legend's font, and row spacing is a fraction of the font
 * height. The value and percent columns are sub-objects created once and exposed read-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// The legend of a percent bar or pie: a row per item with a square of its colour, its title
	/// (TitleMargin characters after the square) and the value and percent columns that are
	/// visible. It keeps Margin characters from the bar or pie, and RowSpacing rows between rows.
	/// </summary>
	[Description("Contains the properties of the legend.")]
	public class PercentLegend : SubClassBase, IPercentLegend
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Legend";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.PercentLegendEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private PercentLegendColumn	m_ColumnValue;
		private PercentLegendColumn	m_ColumnPercent;
		private bool				m_Visible;
		private double				m_Margin;
		private double				m_TitleMargin;
		private double				m_RowSpacing;
		private Color				m_ForeColor;
		private Font				m_Font;

		#endregion

		public PercentLegend()
		{
			DoCreate();
		}

		/// <summary>
		/// Both columns are the same type with the same defaults. They differ only in which number
		/// GetLayout and Draw feed them: the item's Value, or its share times 100.
		/// </summary>
		protected override void CreateObjects()
		{
			m_ColumnValue	= new PercentLegendColumn();
			AddSubClass(m_ColumnValue);
			m_ColumnPercent	= new PercentLegendColumn();
			AddSubClass(m_ColumnPercent);
		}

		protected override void SetDefaults()
		{
			Visible		= true;
			Margin		= 3;
			TitleMargin	= 1;
			RowSpacing	= 0.5;
			// An Empty colour and a null font are the markers for falling back to the control's
			// colour and font in Draw and ActualFont.
			ForeColor	= Color.Empty;
			Font		= null;
		}

		#region Columns

		private bool ShouldSerializeColumnValue()
		{
			return ((ISubClassBase)ColumnValue).ShouldSerialize();
		}

		private void ResetColumnValue()
		{
			((ISubClassBase)ColumnValue).ResetToDefault();
		}

		[Description("Contains the properties of the value column.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PercentLegendColumn ColumnValue
		{
			get { return m_ColumnValue; }
		}

		private bool ShouldSerializeColumnPercent()
		{
			return ((ISubClassBase)ColumnPercent).ShouldSerialize();
		}

		private void ResetColumnPercent()
		{
			((ISubClassBase)ColumnPercent).ResetToDefault();
		}

		[Description("Contains the properties of the percent column.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PercentLegendColumn ColumnPercent
		{
			get { return m_ColumnPercent; }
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

		[Description("Specifies whether the legend is shown.")]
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

		#region Margin

		private bool ShouldSerializeMargin()
		{
			return PropertyShouldSerialize("Margin");
		}

		private void ResetMargin()
		{
			PropertyReset("Margin");
		}

		[Description("Specifies the space between the bar or pie and the legend, in characters.")]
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

		#region TitleMargin

		private bool ShouldSerializeTitleMargin()
		{
			return PropertyShouldSerialize("TitleMargin");
		}

		private void ResetTitleMargin()
		{
			PropertyReset("TitleMargin");
		}

		[Description("Specifies the space between the colour square and the title, in characters.")]
		[RefreshProperties(RefreshProperties.All)]
		public double TitleMargin
		{
			get { return m_TitleMargin; }
			set
			{
				PropertyUpdateDefault("TitleMargin", value);
				if (TitleMargin != value)
				{
					m_TitleMargin = value;
					DoPropertyChange(this, "TitleMargin");
				}
			}
		}

		#endregion

		#region RowSpacing

		private bool ShouldSerializeRowSpacing()
		{
			return PropertyShouldSerialize("RowSpacing");
		}

		private void ResetRowSpacing()
		{
			PropertyReset("RowSpacing");
		}

		[Description("Specifies the space between rows, in rows.")]
		[RefreshProperties(RefreshProperties.All)]
		public double RowSpacing
		{
			get { return m_RowSpacing; }
			set
			{
				PropertyUpdateDefault("RowSpacing", value);
				if (RowSpacing != value)
				{
					m_RowSpacing = value;
					DoPropertyChange(this, "RowSpacing");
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

		[Description("Specifies the colour of the text; Empty takes the control's.")]
		[RefreshProperties(RefreshProperties.All)]
		public Color ForeColor
		{
			get { return m_ForeColor; }
			set
			{
				PropertyUpdateDefault("ForeColor", value);
				if (ForeColor != value)
				{
					m_ForeColor = value;
					DoPropertyChange(this, "ForeColor");
				}
			}
		}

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

		[Description("Specifies the font of the text; none takes the control's.")]
		[RefreshProperties(RefreshProperties.All)]
		public Font Font
		{
			get { return m_Font; }
			set
			{
				PropertyUpdateDefault("Font", value);
				if (Font != value)
				{
					m_Font = value;
					DoPropertyChange(this, "Font");
				}
			}
		}

		#endregion

		#region Layout

		private Font ActualFont
		{
			get
			{
				// Falls back first to the owning control's font. With no control attached, it uses
				// the Windows Forms default font, so layout always has a font to measure.
				if (Font != null)
					return Font;
				return (Control != null) ? Control.Font : System.Windows.Forms.Control.DefaultFont;
			}
		}

		/// <summary>
		/// Returns the left edges (from the legend's left) and widths of the square, the title and
		/// the value and percent columns; a hidden column has width 0 and no margin.
		/// </summary>
		private void GetLayout(PaintArgs p, PercentItemCollection items, int[] lefts, int[] widths)
		{
			Font	font		= ActualFont;
			// Clamped to at least 1 so that a zero-width measurement cannot collapse every margin
			// and minimum width to 0.
			int		charWidth	= Math.Max(1, p.Graphics.MeasureString("0", font, true).Width);
			int		x			= (int)(Margin * charWidth);

			// The colour square is as wide as a row is high.
			widths[0] = font.Height;
			widths[1] = 0;
			// A visible number column starts at its WidthMin in characters and widens to its
			// longest formatted text; a hidden one stays 0. Example: WidthMin 6 with a 7-pixel "0"
			// gives 42 pixels, unless some text measures wider.
			widths[2] = ColumnValue.Visible ? (int)(ColumnValue.WidthMin * charWidth) : 0;
			widths[3] = ColumnPercent.Visible ? (int)(ColumnPercent.WidthMin * charWidth) : 0;
			foreach (PercentItem item in items)
			{
				widths[1] = Math.Max(widths[1], p.Graphics.MeasureString(item.Title, font).Width);
				if (ColumnValue.Visible)
					widths[2] = Math.Max(widths[2], p.Graphics.MeasureString(ColumnValue.Format.GetText(item.Value), font).Width);
				// The collection's share is multiplied by 100 before formatting, so a share of
				// 0.25 is shown as 25.
				if (ColumnPercent.Visible)
					widths[3] = Math.Max(widths[3], p.Graphics.MeasureString(ColumnPercent.Format.GetText(items.GetItemPercent(item) * 100), font).Width);
			}

			// Each left edge runs on from the one before, starting after the outer margin.
			// Example: a 7-pixel "0", font height 13, Margin 3, TitleMargin 1, titles 50 wide, and
			// both columns visible with margin 1 and width 42. The square is at 21, the title at
			// 21+13+7 = 41, the value column at 41+50+7 = 98, the percent column at 98+42+7 = 147,
			// and the total width is 189.
			lefts[0] = x;
			lefts[1] = x = x + widths[0] + (int)(TitleMargin * charWidth);
			x += widths[1];
			// A hidden column adds neither its margin nor its width, so its left edge equals the
			// end of the previous column.
			if (ColumnValue.Visible)
				x += (int)(ColumnValue.Margin * charWidth);
			lefts[2] = x;
			x += widths[2];
			if (ColumnPercent.Visible)
				x += (int)(ColumnPercent.Margin * charWidth);
			lefts[3] = x;
		}

		private int GetHeight(PercentItemCollection items)
		{
			int rowHeight = ActualFont.Height;

			if (items.Count == 0)
				return 0;
			// Counts n rows plus n−1 gaps of RowSpacing rows, truncated to whole pixels once for
			// the total. Example: 3 items, height 13, spacing 0.5 gives 39 + (int)(2 × 6.5) = 52.
			return items.Count * rowHeight + (int)((items.Count - 1) * RowSpacing * rowHeight);
		}

		/// <summary>
		/// The legend's size; a hidden legend keeps the rows' height but takes no width.
		/// </summary>
		Size IPercentLegend.GetRequiredSize(PaintArgs p, PercentItemCollection items)
		{
			int[] lefts		= new int[4];
			int[] widths	= new int[4];

			if (!Visible)
				return new Size(0, GetHeight(items));
			GetLayout(p, items, lefts, widths);
			// The width ends at the right edge of the percent column. With that column hidden,
			// this is the end of the value column or the title.
			return new Size(lefts[3] + widths[3], GetHeight(items));
		}

		/// <summary>
		/// Draws the rows centred down r, from r's left edge.
		/// </summary>
		void IPercentLegend.Draw(PaintArgs p, PercentItemCollection items, Rectangle r)
		{
			int[]	lefts		= new int[4];
			int[]	widths		= new int[4];
			Font	font		= ActualFont;
			int		rowHeight	= font.Height;
			// When ForeColor is Empty and a control is attached, the control's text colour is
			// used; otherwise ForeColor itself, even Empty, is passed to Brush.
			Brush	brush		= p.Graphics.Brush(ForeColor.IsEmpty && Control != null ? Control.ForeColor : ForeColor);
			// Starts the rows so that their total height from GetHeight is centred in r. A block
			// taller than r starts above r.Top.
			int		y			= r.Top + (r.Height - GetHeight(items)) / 2;
			string	text;

			if (!Visible)
				return;
			GetLayout(p, items, lefts, widths);
			foreach (PercentItem item in items)
			{
				// The square is inset one pixel on every side of its row-high cell.
				p.Graphics.FillRectangle(p.Graphics.Brush(item.Color), new Rectangle(r.Left + lefts[0] + 1, y + 1, widths[0] - 2, rowHeight - 2));
				p.Graphics.DrawString(item.Title, font, brush, r.Left + lefts[1], y);
				if (ColumnValue.Visible)
				{
					text = ColumnValue.Format.GetText(item.Value);
					// Numbers are right-aligned: each is drawn at the column's right edge minus
					// the text's own measured width.
					p.Graphics.DrawString(text, font, brush, r.Left + lefts[2] + widths[2] - p.Graphics.MeasureString(text, font).Width, y);
				}
				if (ColumnPercent.Visible)
				{
					text = ColumnPercent.Format.GetText(items.GetItemPercent(item) * 100);
					p.Graphics.DrawString(text, font, brush, r.Left + lefts[3] + widths[3] - p.Graphics.MeasureString(text, font).Width, y);
				}
				// Each row advances by its height plus the spacing, with the spacing truncated per
				// row.
				y += rowHeight + (int)(RowSpacing * rowHeight);
			}
		}

		#endregion
	}
}
