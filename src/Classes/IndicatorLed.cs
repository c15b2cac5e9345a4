using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// A led of a basic shape in the state colour, with its text on it. The Round 3D style lights
	/// the lens at its top left and rims it with a darker edge.
	/// </summary>
	public class IndicatorLed : IndicatorText, IIndicatorLed
	{
		#region Member Variables

		private ShapeBasic			m_Style;
		private IndicatorStyleLED3D	m_Style3D;

		#endregion

		void IIndicatorLed.Draw(PaintArgs p, Rectangle r, bool value)
		{
			Draw(p, r, value);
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

		[Category("Solvonex")]
		[Description("Specifies the shape of the led.")]
		[RefreshProperties(RefreshProperties.All)]
		public ShapeBasic Style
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

		#region Style3D

		private bool ShouldSerializeStyle3D()
		{
			return PropertyShouldSerialize("Style3D");
		}

		private void ResetStyle3D()
		{
			PropertyReset("Style3D");
		}

		[Category("Solvonex")]
		[Description("Specifies how the led's face is shaded.")]
		[RefreshProperties(RefreshProperties.All)]
		public IndicatorStyleLED3D Style3D
		{
			get { return m_Style3D; }
			set
			{
				PropertyUpdateDefault("Style3D", value);
				if (Style3D != value)
				{
					m_Style3D = value;
					DoPropertyChange(this, "Style3D");
				}
			}
		}

		#endregion

		#region Drawing

		/// <summary>
		/// Returns the outline of the shape in r.
		/// </summary>
		private GraphicsPath GetShapePath(Rectangle r)
		{
			GraphicsPath path = new GraphicsPath();

			if (Style == ShapeBasic.Ellipse)
				path.AddEllipse(r);
			else if (Style == ShapeBasic.RoundRectangle && r.Width > 3 && r.Height > 3)
			{
				int d = System.Math.Min(r.Width, r.Height) / 2;

				path.AddArc(r.Left, r.Top, d, d, 180, 90);
				path.AddArc(r.Right - d - 1, r.Top, d, d, 270, 90);
				path.AddArc(r.Right - d - 1, r.Bottom - d - 1, d, d, 0, 90);
				path.AddArc(r.Left, r.Bottom - d - 1, d, d, 90, 90);
				path.CloseFigure();
			}
			else
				path.AddRectangle(r);
			return path;
		}

		/// <summary>
		/// Draws the led in r in the colour of the state, then its text; r becomes its Bounds.
		/// </summary>
		protected void Draw(PaintArgs p, Rectangle r, bool value)
		{
			Bounds = r;

			Color color = GetStateColor(value);

			using (GraphicsPath path = GetShapePath(r))
			{
				SmoothingMode mode = p.Graphics.SmoothingMode;

				if (Style != ShapeBasic.Rectangle)
					p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				p.Graphics.FillPath(p.Graphics.Brush(color), path);

				if (Style3D == IndicatorStyleLED3D.Round)
				{
					Rectangle shine = new Rectangle(r.Left + r.Width / 8, r.Top + r.Height / 8, r.Width / 4, r.Height / 4);

					p.Graphics.FillEllipse(p.Graphics.Brush(System.Windows.Forms.ControlPaint.Light(color)), shine);
					p.Graphics.Graphics.DrawPath(p.Graphics.Pen(System.Windows.Forms.ControlPaint.Dark(color)), path);
				}
				p.Graphics.SmoothingMode = mode;
			}

			DrawText(p, r, value);
		}

		#endregion
	}
}
