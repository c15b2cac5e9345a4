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

		private BorderStyleControl	m_Style;
		private int			m_ThicknessDesired;

		#endregion

		public BorderControl()
		{
			DoCreate();
		}

		protected override void SetDefaults()
		{
			Style				= BorderStyleControl.None;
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
		public BorderStyleControl Style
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

		#region Margin

		private int m_Margin;

		private bool ShouldSerializeMargin()
		{
			return PropertyShouldSerialize("Margin");
		}

		private void ResetMargin()
		{
			PropertyReset("Margin");
		}

		/// <summary>
		/// Pixels kept free inside the border, on each side, shown or not.
		/// </summary>
		[Description("Specifies the space kept free inside the border.")]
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

		/// <summary>
		/// The pixels the border takes on each side.
		/// </summary>
		[Browsable(false)]
		public int ActualThickness
		{
			get { return (Style == BorderStyleControl.None) ? 0 : ThicknessDesired; }
		}

		/// <summary>
		/// Draws the control's border inside the rectangle.
		/// </summary>
		internal void Draw(GraphicsAPI g, Rectangle r)
		{
			bool	sunken		= (Style == BorderStyleControl.Lowered || Style == BorderStyleControl.FrameSunken || Style == BorderStyleControl.RecessedShadow || Style == BorderStyleControl.Down);
			Color	topLeft		= iColors.ToFaceColor(FaceReference.Outside_TopLeft, RotationQuad.Deg0, sunken);
			Color	bottomRight	= iColors.ToFaceColor(FaceReference.Outside_BottomRight, RotationQuad.Deg0, sunken);

			if (Style == BorderStyleControl.Flat)
				topLeft = bottomRight = iColors.FaceColorDark;

			DrawEdges(g, r, ActualThickness, topLeft, bottomRight);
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
				DrawEdges(p.Graphics, r, thickness, dark, light);
			else
				DrawEdges(p.Graphics, r, thickness, light, dark);
		}

		/// <summary>
		/// Draws thickness rings inside r: the top and left edges in topLeft, the others in
		/// bottomRight.
		/// </summary>
		private static void DrawEdges(GraphicsAPI g, Rectangle r, int thickness, Color topLeft, Color bottomRight)
		{
			for (int i = 0; i < thickness; i++)
			{
				g.DrawLine(g.Pen(topLeft), new Point(r.Left + i, r.Top + i), new Point(r.Right - 1 - i, r.Top + i));
				g.DrawLine(g.Pen(topLeft), new Point(r.Left + i, r.Top + i), new Point(r.Left + i, r.Bottom - 1 - i));
				g.DrawLine(g.Pen(bottomRight), new Point(r.Left + i, r.Bottom - 1 - i), new Point(r.Right - 1 - i, r.Bottom - 1 - i));
				g.DrawLine(g.Pen(bottomRight), new Point(r.Right - 1 - i, r.Top + i), new Point(r.Right - 1 - i, r.Bottom - 1 - i));
			}
		}
	}
}
