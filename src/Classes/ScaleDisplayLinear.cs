/*
 * Lays out and draws an upright linear scale. The owner sets the reference edge, clip ends and
 * bounds ends through IScaleDisplayLinear, then calls Generate. Generate turns the range into tick
 * points with pixel positions and measured label texts, and works out MaxDepth. Draw then paints
 * those points. Generate must run after the bounds ends are set and before Draw, since Draw only
 * reads the points, tick depth and text column width that Generate left. Forward draws to the
 * right of EdgeRef and Reverse mirrors to the left; anything outside the clip ends is skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// An upright scale. Its range runs from the bottom bounds end (Min) to the top one (Max);
	/// the ticks are drawn from the edge EdgeRef to the right (Forward) or left (Reverse), and the
	/// labels beyond them. Labels that do not fit between the clip ends are not drawn.
	/// </summary>
	[Description("Contains the properties of the scale.")]
	public class ScaleDisplayLinear : ScaleDisplay, IScaleDisplayLinear
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Scale Display";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.ScaleDisplayLinearEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private bool			m_AntiAliasEnabled;
		private SideDirection	m_Direction;
		private int				m_Margin;
		private TextRotation	m_TextRotation;
		private StringAlignment	m_TextAlignment;

		/// <summary>
		/// Horizontal pixel of the line the ticks start from, set by the owner through
		/// IScaleDisplay.EdgeRef; every x coordinate in Draw and DrawLabel is measured from it.
		/// </summary>
		private int				m_EdgeRef;
		/// <summary>
		/// Vertical pixels between which ticks and labels may be drawn; Draw skips ticks and
		/// DrawLabel skips labels that fall outside them.
		/// </summary>
		private int				m_ClipStart;
		private int				m_ClipEnd;
		/// <summary>
		/// Vertical pixels of the scale's two ends, passed on to the range for value conversion and
		/// used as the ends of the inner and outer lines.
		/// </summary>
		private int				m_BoundsStart;
		private int				m_BoundsEnd;
		/// <summary>
		/// Longest of the three tick lengths, set by Generate; shorter ticks are placed within it,
		/// and the label column starts after it.
		/// </summary>
		private int				m_TickDepth;
		/// <summary>
		/// Width of the widest label after turning, which is the shared column width that DrawLabel
		/// aligns each label within.
		/// </summary>
		private int				m_TextWidth;
		/// <summary>
		/// Pixels the scale takes out from EdgeRef: tick depth, plus label margin and column when
		/// any label has width.
		/// </summary>
		private int				m_MaxDepth;
		/// <summary>
		/// Points from the last Generate, with pixel, text and size filled in; Draw only reads
		/// them.
		/// </summary>
		private List<TickPoint>	m_Points		= new List<TickPoint>();

		#endregion

		public ScaleDisplayLinear()
		{
			DoCreate();
		}

		#region AntiAliasEnabled

		private bool ShouldSerializeAntiAliasEnabled()
		{
			return PropertyShouldSerialize("AntiAliasEnabled");
		}

		private void ResetAntiAliasEnabled()
		{
			PropertyReset("AntiAliasEnabled");
		}

		[Description("Specifies whether the scale is drawn smoothed.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool AntiAliasEnabled
		{
			get { return m_AntiAliasEnabled; }
			set
			{
				PropertyUpdateDefault("AntiAliasEnabled", value);
				if (AntiAliasEnabled != value)
				{
					m_AntiAliasEnabled = value;
					DoPropertyChange(this, "AntiAliasEnabled");
				}
			}
		}

		#endregion

		#region Direction

		private bool ShouldSerializeDirection()
		{
			return PropertyShouldSerialize("Direction");
		}

		private void ResetDirection()
		{
			PropertyReset("Direction");
		}

		[Description("Specifies the side of the edge the scale is drawn on.")]
		[RefreshProperties(RefreshProperties.All)]
		public SideDirection Direction
		{
			get { return m_Direction; }
			set
			{
				PropertyUpdateDefault("Direction", value);
				if (Direction != value)
				{
					m_Direction = value;
					DoPropertyChange(this, "Direction");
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

		[Description("Specifies the pixels between the scale and what it measures.")]
		[RefreshProperties(RefreshProperties.All)]
		public int Margin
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

		#region TextRotation

		private bool ShouldSerializeTextRotation()
		{
			return PropertyShouldSerialize("TextRotation");
		}

		private void ResetTextRotation()
		{
			PropertyReset("TextRotation");
		}

		[Description("Specifies the turn of the labels.")]
		[RefreshProperties(RefreshProperties.All)]
		public TextRotation TextRotation
		{
			get { return m_TextRotation; }
			set
			{
				PropertyUpdateDefault("TextRotation", value);
				if (TextRotation != value)
				{
					m_TextRotation = value;
					DoPropertyChange(this, "TextRotation");
				}
			}
		}

		#endregion

		#region TextAlignment

		private bool ShouldSerializeTextAlignment()
		{
			return PropertyShouldSerialize("TextAlignment");
		}

		private void ResetTextAlignment()
		{
			PropertyReset("TextAlignment");
		}

		[Description("Specifies the alignment of the labels in their column.")]
		[RefreshProperties(RefreshProperties.All)]
		public StringAlignment TextAlignment
		{
			get { return m_TextAlignment; }
			set
			{
				PropertyUpdateDefault("TextAlignment", value);
				if (TextAlignment != value)
				{
					m_TextAlignment = value;
					DoPropertyChange(this, "TextAlignment");
				}
			}
		}

		#endregion

		#region IScaleDisplayLinear

		ScaleRange IScaleDisplay.Range
		{
			get { return Range; }
			set { Range = value; }
		}

		int IScaleDisplay.EdgeRef
		{
			get { return m_EdgeRef; }
			set { m_EdgeRef = value; }
		}

		void IScaleDisplayLinear.SetClipEnds(int start, int end)
		{
			m_ClipStart	= start;
			m_ClipEnd	= end;
		}

		void IScaleDisplayLinear.SetBoundsEnds(int start, int end)
		{
			m_BoundsStart	= start;
			m_BoundsEnd		= end;
			((IScaleRangeLinear)Range).SetBounds(end, start);
		}

		int IScaleDisplayLinear.MaxDepth
		{
			get { return m_MaxDepth; }
		}

		#endregion

		/// <summary>
		/// The pixel of the value between the bounds ends.
		/// </summary>
		public int ValueToPixels(double value)
		{
			// Conversion is left to the range, using the bounds last given to SetBoundsEnds.
			return ((IScaleRangeLinear)Range).ValueToPixels(value);
		}

		#region Generate

		/// <summary>
		/// Lays out the ticks and measures their labels, giving MaxDepth.
		/// </summary>
		void IScaleDisplay.Generate(PaintArgs p)
		{
			// Everything is reset first, so a hidden scale leaves no points and a MaxDepth of 0.
			m_Points	= new List<TickPoint>();
			// Ticks of every kind are laid out within the longest one; for example, lengths 10, 6
			// and 4 give a depth of 10.
			m_TickDepth	= Math.Max(TickMajor.Length, Math.Max(TickMid.Length, TickMinor.Length));
			m_TextWidth	= 0;
			m_MaxDepth	= 0;
			if (!Visible)
				return;

			Graphics	g			= p.Graphics.Graphics;
			// One line of the major tick's font, rounded up, is passed with the pixels per unit to
			// GenerateValues.
			int			textHeight	= (int)Math.Ceiling(LabelFont(TickMajor).GetHeight(g));
			int			pixels		= Math.Abs(m_BoundsEnd - m_BoundsStart);
			int			margin		= 0;

			// Pixels per unit of value: 200 pixels between the bounds ends over a span of 100
			// gives 2. A span of 0 or less passes 0 instead of dividing.
			m_Points = GenerateValues((Range.Span > 0) ? pixels / Range.Span : 0, textHeight);
			// When set, the column starts at the width of TextWidthMinValue's formatted text, so
			// it is never narrower than that.
			if (TextWidthMinAuto)
				m_TextWidth = MeasureLabel(g, TextFormatting.GetText(TextWidthMinValue), TickMajor).Width;

			foreach (TickPoint point in m_Points)
			{
				ScaleTickLabel label = point.Tick as ScaleTickLabel;

				// Every point gets its pixel, even one that will be clipped, since Draw decides
				// clipping from it.
				point.Pixels = ValueToPixels(point.Value);
				// Only label ticks with shown text get Text; the rest keep it null, which tells
				// Draw not to call DrawLabel.
				if (label != null && label.TextVisible)
				{
					point.Text		= TextFormatting.GetText(point.Value);
					point.TextSize	= MeasureLabel(g, point.Text, label);
					m_TextWidth		= Math.Max(m_TextWidth, point.TextSize.Width);
					// The largest margin of any shown label is used once for the whole column.
					margin			= Math.Max(margin, label.TextMargin);
				}
			}
			// Example: depth 10, margin 3 and widest label 24 give 37; with no label width the
			// result stays 10.
			m_MaxDepth = m_TickDepth + ((m_TextWidth > 0) ? margin + m_TextWidth : 0);
		}

		private Font LabelFont(ScaleTickLabel label)
		{
			return (label.Font != null) ? label.Font : SystemFonts.DefaultFont;
		}

		/// <summary>
		/// The size a label takes on the scale, turned with TextRotation.
		/// </summary>
		private Size MeasureLabel(Graphics g, string text, ScaleTickLabel label)
		{
			// MeasureString gives fractional sizes; Size.Ceiling rounds them up so labels are not
			// cut short.
			Size size = Size.Ceiling(g.MeasureString(text, LabelFont(label)));

			// A turned label lies across the scale with width and height swapped: 22×13 becomes
			// 13×22.
			return (TextRotation == TextRotation.None) ? size : new Size(size.Height, size.Width);
		}

		#endregion

		#region Draw

		void IScaleDisplay.Draw(PaintArgs p)
		{
			if (!Visible)
				return;

			Graphics		g		= p.Graphics.Graphics;
			// The caller's smoothing mode is kept and set back at the end, so later painting is
			// not changed.
			SmoothingMode	mode	= g.SmoothingMode;
			// Sign flips every x offset: +1 draws right of EdgeRef, -1 mirrors to the left.
			int				sign	= (Direction == SideDirection.Forward) ? 1 : -1;

			g.SmoothingMode = AntiAliasEnabled ? SmoothingMode.AntiAlias : SmoothingMode.None;
			foreach (TickPoint point in m_Points)
			{
				ScaleTickBase	tick	= point.Tick;
				int				offset	= 0;

				// Clipping here is by the tick's pixel alone; its label box is checked again in
				// DrawLabel.
				if (point.Pixels < m_ClipStart || point.Pixels > m_ClipEnd)
					continue;
				// With depth 10 and a tick of length 4, Centered gives offset 3 and Far gives 6;
				// any other alignment leaves 0, against the edge.
				if (tick.Alignment == AlignmentStyle.Centered)
					offset = (m_TickDepth - tick.Length) / 2;
				else if (tick.Alignment == AlignmentStyle.Far)
					offset = m_TickDepth - tick.Length;

				g.DrawLine(p.Graphics.Pen(tick.Color, tick.Thickness), m_EdgeRef + sign * offset, point.Pixels, m_EdgeRef + sign * (offset + tick.Length), point.Pixels);

				// Generate sets Text only for ScaleTickLabel ticks, which is what the cast depends
				// on.
				if (point.Text != null)
					DrawLabel(g, point, (ScaleTickLabel)tick);
			}
			// The inner line runs along EdgeRef, and the outer one along the tip of the longest
			// tick, both between the bounds ends in the major tick colour.
			if (LineInnerVisible)
				g.DrawLine(p.Graphics.Pen(TickMajor.Color), m_EdgeRef, m_BoundsStart, m_EdgeRef, m_BoundsEnd);
			if (LineOuterVisible)
				g.DrawLine(p.Graphics.Pen(TickMajor.Color), m_EdgeRef + sign * m_TickDepth, m_BoundsStart, m_EdgeRef + sign * m_TickDepth, m_BoundsEnd);
			g.SmoothingMode = mode;
		}

		/// <summary>
		/// Draws a label in the label column, centred on its tick, unless it leaves the clip ends.
		/// </summary>
		private void DrawLabel(Graphics g, TickPoint point, ScaleTickLabel label)
		{
			Size	size	= point.TextSize;
			// The column starts past the ticks and this label's own margin.
			int		start	= m_TickDepth + label.TextMargin;
			int		free	= m_TextWidth - size.Width;
			// Shift places the label within the column: Near 0, Center half the free pixels, Far
			// all of them.
			int		shift	= (TextAlignment == StringAlignment.Near) ? 0 : (TextAlignment == StringAlignment.Center) ? free / 2 : free;
			// Example: EdgeRef 50, start 13, column 24, and a centred label 18 wide give shift 3.
			// Forward left is 66; Reverse left is 50 - 13 - 3 - 18 = 16, the mirror image.
			int		left	= (Direction == SideDirection.Forward) ? m_EdgeRef + start + shift : m_EdgeRef - start - shift - size.Width;
			int		top		= point.Pixels - size.Height / 2;

			// The whole label box must lie between the clip ends, or the label is left out.
			if (top < m_ClipStart || top + size.Height > m_ClipEnd)
				return;

			// The state is saved so Restore undoes the translate and rotate below.
			System.Drawing.Drawing2D.GraphicsState state = g.Save();
			// The origin moves to the label's centre, so rotation turns the label in place.
			g.TranslateTransform(left + size.Width / 2f, top + size.Height / 2f);
			if (TextRotation != TextRotation.None)
			{
				// Any rotation other than Deg90 turns by 270.
				g.RotateTransform((TextRotation == TextRotation.Deg90) ? 90 : 270);
				// The size is turned back to the unturned text's size, so drawing it centred on
				// the origin fills the turned box.
				size = new Size(size.Height, size.Width);
			}
			using (Brush brush = new SolidBrush(label.ForeColor))
				g.DrawString(point.Text, LabelFont(label), brush, -size.Width / 2f, -size.Height / 2f);
			g.Restore(state);
		}

		#endregion
	}
}
