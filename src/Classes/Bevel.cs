using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// A bevel drawn MarginEdge pixels inside a rectangle, as a frame (Draw) or as ridges across
	/// it (DrawRange). Its edges are shaded from the colour given to the draw: raised styles light
	/// the top and left, lowered ones the bottom and right, Flat uses one dark shade.
	/// </summary>
	[Description("Contains the properties that control the appearance of the bevel.")]
	public class Bevel : SubClassBase, IBevel
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Bevel";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.BevelEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private BevelStyle		m_Style;
		private BevelThickness	m_Thickness;
		private int				m_MarginEdge;
		private bool			m_Visible;

		#endregion

		void IBevel.Draw(PaintArgs p, Rectangle r, Color color, Orientation orientation)
		{
			Draw(p, r, color, orientation);
		}

		void IBevel.DrawRange(PaintArgs p, Rectangle r, Color color, Orientation orientation)
		{
			DrawRange(p, r, color, orientation);
		}

		public Bevel()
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

		[Description("Specifies the style of the bevel.")]
		[RefreshProperties(RefreshProperties.All)]
		public BevelStyle Style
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

		#region Thickness

		private bool ShouldSerializeThickness()
		{
			return PropertyShouldSerialize("Thickness");
		}

		private void ResetThickness()
		{
			PropertyReset("Thickness");
		}

		[Description("Specifies the thickness of the bevel's edges.")]
		[RefreshProperties(RefreshProperties.All)]
		public BevelThickness Thickness
		{
			get { return m_Thickness; }
			set
			{
				PropertyUpdateDefault("Thickness", value);
				if (Thickness != value)
				{
					m_Thickness = value;
					DoPropertyChange(this, "Thickness");
				}
			}
		}

		#endregion

		#region MarginEdge

		private bool ShouldSerializeMarginEdge()
		{
			return PropertyShouldSerialize("MarginEdge");
		}

		private void ResetMarginEdge()
		{
			PropertyReset("MarginEdge");
		}

		[Description("Specifies the margin in pixels between the bevel and the edge.")]
		[RefreshProperties(RefreshProperties.All)]
		public int MarginEdge
		{
			get { return m_MarginEdge; }
			set
			{
				PropertyUpdateDefault("MarginEdge", value);
				if (MarginEdge != value)
				{
					m_MarginEdge = value;
					DoPropertyChange(this, "MarginEdge");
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

		[Description("Specifies whether the bevel is drawn.")]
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

		#region Drawing

		private int EdgeWidth
		{
			get { return (Thickness == BevelThickness.Thick) ? 2 : 1; }
		}

		/// <summary>
		/// The shades of the lit and the shaded edges for the style.
		/// </summary>
		private void GetShades(Color color, out Color lit, out Color shaded)
		{
			bool sunken = (Style == BevelStyle.Lowered || Style == BevelStyle.Sunken || Style == BevelStyle.Etched || Style == BevelStyle.Inside);

			lit		= iColors.Lighten3(color);
			shaded	= iColors.Darken2(color);
			if (Style == BevelStyle.Flat)
				lit = shaded;
			else if (sunken)
			{
				Color swap = lit;
				lit		= shaded;
				shaded	= swap;
			}
		}

		/// <summary>
		/// Draws the frame: the top and left edges in the lit shade, the bottom and right edges in
		/// the shaded one.
		/// </summary>
		protected void Draw(PaintArgs p, Rectangle r, Color color, Orientation orientation)
		{
			if (!Visible || Style == BevelStyle.None)
				return;

			Color lit, shaded;
			int w = EdgeWidth;

			GetShades(color, out lit, out shaded);
			r.Inflate(-MarginEdge, -MarginEdge);
			if (r.Width < 2 * w || r.Height < 2 * w)
				return;

			p.Graphics.FillRectangle(p.Graphics.Brush(lit), r.Left, r.Top, r.Width, w);
			p.Graphics.FillRectangle(p.Graphics.Brush(lit), r.Left, r.Top, w, r.Height);
			p.Graphics.FillRectangle(p.Graphics.Brush(shaded), r.Left + w, r.Bottom - w, r.Width - w, w);
			p.Graphics.FillRectangle(p.Graphics.Brush(shaded), r.Right - w, r.Top + w, w, r.Height - w);
		}

		/// <summary>
		/// Draws ridges across r, MarginEdge pixels in from its sides: each ridge is a lit line
		/// then a shaded one, and the ridges repeat every two ridge widths. Horizontal ridges run
		/// left to right and repeat downwards, vertical ones the other way.
		/// </summary>
		protected void DrawRange(PaintArgs p, Rectangle r, Color color, Orientation orientation)
		{
			if (!Visible || Style == BevelStyle.None)
				return;

			Color lit, shaded;
			int w = EdgeWidth;

			GetShades(color, out lit, out shaded);

			if (orientation == Orientation.Horizontal)
			{
				int length = r.Width - 2 * MarginEdge;

				for (int y = r.Top; y + 2 * w <= r.Bottom && length > 0; y += 4 * w)
				{
					p.Graphics.FillRectangle(p.Graphics.Brush(lit), r.Left + MarginEdge, y, length, w);
					p.Graphics.FillRectangle(p.Graphics.Brush(shaded), r.Left + MarginEdge, y + w, length, w);
				}
			}
			else
			{
				int length = r.Height - 2 * MarginEdge;

				for (int x = r.Left; x + 2 * w <= r.Right && length > 0; x += 4 * w)
				{
					p.Graphics.FillRectangle(p.Graphics.Brush(lit), x, r.Top + MarginEdge, w, length);
					p.Graphics.FillRectangle(p.Graphics.Brush(shaded), x + w, r.Top + MarginEdge, w, length);
				}
			}
		}

		#endregion
	}
}
