using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// A thick bevel drawn as a ring around a shape: lit from the top left when raised, from the
	/// bottom right when lowered, one flat shade for Flat, and a sunken outer half with a raised
	/// inner half when etched. The inside of the ring is filled with the bevel's colour.
	/// </summary>
	[Description("Contains the properties of the bevel.")]
	public class BevelThick : SubClassBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Bevel";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.BevelThickEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private BevelStyle	m_Style;
		private int			m_Thickness;

		#endregion

		public BevelThick()
		{
			DoCreate();
		}

		#region Color

		private bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		private void ResetColor()
		{
			PropertyReset("Color");
		}

		[Description("Specifies the colour of the bevel; empty takes the control's back colour.")]
		[RefreshProperties(RefreshProperties.All)]
		[Browsable(true)]
		public new Color Color
		{
			get { return base.Color; }
			set { base.Color = value; }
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

		[Description("Specifies the thickness of the bevel.")]
		[RefreshProperties(RefreshProperties.All)]
		public int Thickness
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

		/// <summary>
		/// The pixels the bevel takes on each side: none with the None style.
		/// </summary>
		[Browsable(false)]
		public int ActualThickness
		{
			get { return (Style == BevelStyle.None) ? 0 : Thickness; }
		}

		#region Drawing

		/// <summary>
		/// Draws the bevel in its own style, thickness and colour; an empty colour takes backColor.
		/// </summary>
		public void Draw(PaintArgs p, Rectangle r, ShapeBasic shape, Color backColor)
		{
			Color color = Color;

			if (color == Color.Empty)
				color = backColor;
			Draw(p, r, shape, Style, ActualThickness, color);
		}

		/// <summary>
		/// Draws a bevel of the style and thickness in the colour's shades around the shape in r.
		/// </summary>
		public void Draw(PaintArgs p, Rectangle r, ShapeBasic shape, BevelStyle style, int thickness, Color color)
		{
			if (style == BevelStyle.None || thickness <= 0)
				return;

			bool	sunken	= (style == BevelStyle.Lowered || style == BevelStyle.Sunken || style == BevelStyle.Inside);
			Color	light	= iColors.Lighten3(color);
			Color	dark	= iColors.Darken2(color);

			if (style == BevelStyle.Flat)
				light = dark;

			if (style == BevelStyle.Etched)
			{
				FillRing(p, r, shape, dark, light);
				r.Inflate(-thickness / 2, -thickness / 2);
				thickness -= thickness / 2;
			}
			FillRing(p, r, shape, sunken ? dark : light, sunken ? light : dark);

			r.Inflate(-thickness, -thickness);
			using (GraphicsPath inside = GetPath(r, shape))
				p.Graphics.FillPath(p.Graphics.Brush(color), inside);
		}

		/// <summary>
		/// Fills the shape with a diagonal shade from topLeft to bottomRight.
		/// </summary>
		private void FillRing(PaintArgs p, Rectangle r, ShapeBasic shape, Color topLeft, Color bottomRight)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;

			using (GraphicsPath path = GetPath(r, shape))
			using (LinearGradientBrush brush = new LinearGradientBrush(r, topLeft, bottomRight, 45f))
				p.Graphics.FillPath(brush, path);
		}

		private static GraphicsPath GetPath(Rectangle r, ShapeBasic shape)
		{
			GraphicsPath path = new GraphicsPath();

			if (shape == ShapeBasic.Ellipse)
			{
				path.AddEllipse(r);
			}
			else if (shape == ShapeBasic.RoundRectangle && r.Width > 4 && r.Height > 4)
			{
				int d = System.Math.Min(r.Width, r.Height) / 4 * 2;

				path.AddArc(r.Left, r.Top, d, d, 180, 90);
				path.AddArc(r.Right - d, r.Top, d, d, 270, 90);
				path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
				path.AddArc(r.Left, r.Bottom - d, d, d, 90, 90);
				path.CloseFigure();
			}
			else
			{
				path.AddRectangle(r);
			}
			return path;
		}

		#endregion
	}
}
