using System.ComponentModel;
using System.Drawing;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// The bevelled border drawn around a control's inside. It takes ThicknessDesired pixels on
	/// each side, or none with the None style.
	/// </summary>
	[Description("Contains the properties of the control's border.")]
	public class BorderControl : SubClassBase, IBorderControl
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Border";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.BorderControlEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private BevelStyle	m_Style;
		private int			m_ThicknessDesired;

		#endregion

		public BorderControl()
		{
			DoCreate();
		}

		protected override void SetDefaults()
		{
			Style				= BevelStyle.None;
			ThicknessDesired	= 2;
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

		[Description("Specifies the style of the border.")]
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

		#region ThicknessDesired

		private bool ShouldSerializeThicknessDesired()
		{
			return PropertyShouldSerialize("ThicknessDesired");
		}

		private void ResetThicknessDesired()
		{
			PropertyReset("ThicknessDesired");
		}

		[Description("Specifies the thickness of the border when it is shown.")]
		[RefreshProperties(RefreshProperties.All)]
		public int ThicknessDesired
		{
			get { return m_ThicknessDesired; }
			set
			{
				PropertyUpdateDefault("ThicknessDesired", value);
				if (ThicknessDesired != value)
				{
					m_ThicknessDesired = value;
					DoPropertyChange(this, "ThicknessDesired");
				}
			}
		}

		#endregion

		/// <summary>
		/// The pixels the border takes on each side.
		/// </summary>
		[Browsable(false)]
		public int ActualThickness
		{
			get { return (Style == BevelStyle.None) ? 0 : ThicknessDesired; }
		}

		/// <summary>
		/// Draws the border inside the rectangle: lit top and left edges and shaded bottom and
		/// right edges, swapped for a lowered or sunken style; one flat colour for Flat.
		/// </summary>
		internal void Draw(Graphics g, Rectangle r)
		{
			bool	sunken		= (Style == BevelStyle.Lowered || Style == BevelStyle.Sunken);
			Color	topLeft		= iColors.ToFaceColor(FaceReference.Outside_TopLeft, RotationQuad.Deg0, sunken);
			Color	bottomRight	= iColors.ToFaceColor(FaceReference.Outside_BottomRight, RotationQuad.Deg0, sunken);

			if (Style == BevelStyle.Flat)
				topLeft = bottomRight = iColors.FaceColorDark;

			for (int i = 0; i < ActualThickness; i++)
			{
				using (Pen light = new Pen(topLeft), dark = new Pen(bottomRight))
				{
					g.DrawLine(light, r.Left + i, r.Top + i, r.Right - 1 - i, r.Top + i);
					g.DrawLine(light, r.Left + i, r.Top + i, r.Left + i, r.Bottom - 1 - i);
					g.DrawLine(dark, r.Left + i, r.Bottom - 1 - i, r.Right - 1 - i, r.Bottom - 1 - i);
					g.DrawLine(dark, r.Right - 1 - i, r.Top + i, r.Right - 1 - i, r.Bottom - 1 - i);
				}
			}
		}

		/// <summary>
		/// Draws a border of the thickness inside r around an item: lit top and left edges and
		/// shaded bottom and right edges from the back colour, swapped for Down.
		/// </summary>
		void IBorderControl.Draw(PaintArgs p, Rectangle r, BorderStyleControl style, int thickness, Color backColor)
		{
			Color light	= System.Windows.Forms.ControlPaint.LightLight(backColor);
			Color dark	= System.Windows.Forms.ControlPaint.DarkDark(backColor);

			if (style == BorderStyleControl.Down)
			{
				Color swap = light;
				light	= dark;
				dark	= swap;
			}

			for (int i = 0; i < thickness; i++)
			{
				p.Graphics.DrawLine(p.Graphics.Pen(light), new Point(r.Left + i, r.Top + i), new Point(r.Right - 1 - i, r.Top + i));
				p.Graphics.DrawLine(p.Graphics.Pen(light), new Point(r.Left + i, r.Top + i), new Point(r.Left + i, r.Bottom - 1 - i));
				p.Graphics.DrawLine(p.Graphics.Pen(dark), new Point(r.Left + i, r.Bottom - 1 - i), new Point(r.Right - 1 - i, r.Bottom - 1 - i));
				p.Graphics.DrawLine(p.Graphics.Pen(dark), new Point(r.Right - 1 - i, r.Top + i), new Point(r.Right - 1 - i, r.Bottom - 1 - i));
			}
		}
	}
}
