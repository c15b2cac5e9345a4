using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// A bevel of Thickness pixels drawn around a shape, lit from the top left; none with the
	/// None style. An empty Color takes the back colour it is drawn on.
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

		private int			m_Thickness;
		private BevelStyle	m_Style;

		#endregion

		public BevelThick()
		{
			DoCreate();
		}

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

		#region Color

		private bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		private void ResetColor()
		{
			PropertyReset("Color");
		}

		[Description("Specifies the colour of the bevel; empty takes the back colour.")]
		[RefreshProperties(RefreshProperties.All)]
		public new Color Color
		{
			get { return base.Color; }
			set { base.Color = value; }
		}

		#endregion

		/// <summary>
		/// The pixels the bevel takes on each side.
		/// </summary>
		[Browsable(false)]
		public int ActualThickness
		{
			get { return (Style == BevelStyle.None) ? 0 : Thickness; }
		}

		/// <summary>
		/// Draws the bevel inside r: the shape filled with the bevel colour, its outer half lit
		/// on the top left and shaded on the bottom right (swapped for a lowered or sunken style;
		/// an etched bevel is sunken outside and raised inside).
		/// </summary>
		public void Draw(PaintArgs p, Rectangle r, ShapeBasic shape, Color backColor)
		{
			if (ActualThickness == 0)
				return;

			Color	color	= (Color == Color.Empty) ? backColor : Color;
			bool	sunken	= (Style == BevelStyle.Lowered || Style == BevelStyle.Sunken || Style == BevelStyle.Etched);
			int		half	= ActualThickness / 2;

			FillShape(p, r, shape, color);
			DrawEdge(p, r, shape, sunken, half);
			r.Inflate(-half, -half);
			DrawEdge(p, r, shape, (Style == BevelStyle.Etched) ? false : sunken, ActualThickness - half);
		}

		private void FillShape(PaintArgs p, Rectangle r, ShapeBasic shape, Color color)
		{
			if (shape == ShapeBasic.Ellipse)
				p.Graphics.FillEllipse(p.Graphics.Brush(color), r);
			else
				p.Graphics.FillRectangle(p.Graphics.Brush(color), r);
		}

		private void DrawEdge(PaintArgs p, Rectangle r, ShapeBasic shape, bool sunken, int width)
		{
			if (width <= 0)
				return;

			Color light	= sunken ? iColors.FaceColorDark : iColors.FaceColorLight;
			Color dark	= sunken ? iColors.FaceColorLight : iColors.FaceColorDark;

			r.Inflate(-width / 2, -width / 2);
			using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(r.X - 1, r.Y - 1, r.Width + 2, r.Height + 2), light, dark, 45f))
			using (Pen pen = new Pen(brush, width))
			{
				if (shape == ShapeBasic.Ellipse)
					p.Graphics.Graphics.DrawEllipse(pen, r);
				else
					p.Graphics.Graphics.DrawRectangle(pen, r);
			}
		}
	}
}
