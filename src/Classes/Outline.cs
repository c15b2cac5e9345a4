using System.ComponentModel;
using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// A solid frame of Thickness pixels drawn in Color just outside a rectangle.
	/// </summary>
	[Description("Contains the properties of the outline.")]
	public class Outline : SubClassBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Outline";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.OutlineEditorPlugIn";
		}

		#endregion

		private int m_Thickness;

		public Outline()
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

		[Description("Specifies the color of the outline.")]
		[RefreshProperties(RefreshProperties.All)]
		public Color Color
		{
			get { return base.Color; }
			set { base.Color = value; }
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

		/// <summary>
		/// The control keeps this many pixels free around its drawing for the outline.
		/// </summary>
		[Description("Specifies the thickness of the outline in pixels.")]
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
		/// Draws the frame around the rectangle.
		/// </summary>
		public void Draw(PaintArgs p, Rectangle r)
		{
			if (Thickness <= 0)
				return;

			Brush brush = p.Graphics.Brush(Color);
			int t = Thickness;

			p.Graphics.FillRectangle(brush, new Rectangle(r.Left - t, r.Top - t, r.Width + 2 * t, t));
			p.Graphics.FillRectangle(brush, new Rectangle(r.Left - t, r.Bottom, r.Width + 2 * t, t));
			p.Graphics.FillRectangle(brush, new Rectangle(r.Left - t, r.Top, t, r.Height));
			p.Graphics.FillRectangle(brush, new Rectangle(r.Right, r.Top, t, r.Height));
		}
	}
}
