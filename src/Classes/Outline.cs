using System.ComponentModel;
using System.Drawing;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// A solid frame of Thickness pixels drawn around a control's drawing. The control keeps the
	/// room for it free through its SpecialOffset.
	/// </summary>
	[Description("Contains the properties that control the appearance of the outline.")]
	public sealed class Outline : SubClassBase, IOutline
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

		#region Member Variables

		private int m_Thickness;

		#endregion

		/// <summary>
		/// The explicit interface member only forwards to Draw.
		/// </summary>
		void IOutline.Draw(PaintArgs p, Rectangle r)
		{
			Draw(p, r);
		}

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
		public new Color Color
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
		/// Fills the Thickness pixels around r in Color.
		/// </summary>
		internal void Draw(PaintArgs p, Rectangle r)
		{
			int		t		= Thickness;
			Brush	brush	= p.Graphics.Brush(Color);

			if (t <= 0)
				return;

			p.Graphics.FillRectangle(brush, r.Left - t, r.Top - t, r.Width + 2 * t, t);
			p.Graphics.FillRectangle(brush, r.Left - t, r.Bottom, r.Width + 2 * t, t);
			p.Graphics.FillRectangle(brush, r.Left - t, r.Top, t, r.Height);
			p.Graphics.FillRectangle(brush, r.Right, r.Top, t, r.Height);
		}
	}
}
