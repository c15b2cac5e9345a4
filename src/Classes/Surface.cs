/*
 * Paints one surface into the draw rectangle of the PaintArgs it is given, and takes both its
 * light and its dark shade from Color. Drawing is reached only through ISurface, which forwards to
 * the private Draw. Style and OutlineVisible use the shared setter pattern: the value goes to
 * PropertyUpdateDefault, and it is then stored and reported through DoPropertyChange only when it
 * differs.
 */
using System.ComponentModel;
using System.Drawing;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// A surface that fills the draw rectangle: Milled shades it as metal lit from the top left,
	/// Nut puts a raised hexagon on a flat face, None leaves it bare. OutlineVisible draws a dark
	/// line round it. An empty colour takes the control's back colour.
	/// </summary>
	[Description("Contains the properties that control the appearance for the surface.")]
	public class Surface : SubClassBase, ISurface
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Surface";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.SurfaceEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private SurfaceStyle	m_Style;
		private bool			m_OutlineVisible;

		#endregion

		/// <summary>
		/// This is an explicit implementation, so Draw can be reached only through an ISurface
		/// reference, and the class itself keeps it private.
		/// </summary>
		void ISurface.Draw(PaintArgs p)
		{
			Draw(p);
		}

		public Surface()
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

		[Description("Specifies the surface color.")]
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

		[Description("Specifies the surface style.")]
		[RefreshProperties(RefreshProperties.All)]
		public SurfaceStyle Style
		{
			get { return m_Style; }
			set
			{
				// This call comes before the comparison, so it sees every assigned value,
				// including one equal to the current Style.
				PropertyUpdateDefault("Style", value);
				if (Style != value)
				{
					m_Style = value;
					DoPropertyChange(this, "Style");
				}
			}
		}

		#endregion

		#region OutlineVisible

		private bool ShouldSerializeOutlineVisible()
		{
			return PropertyShouldSerialize("OutlineVisible");
		}

		private void ResetOutlineVisible()
		{
			PropertyReset("OutlineVisible");
		}

		[Description("Specifies if an outline is drawn round the surface.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool OutlineVisible
		{
			get { return m_OutlineVisible; }
			set
			{
				PropertyUpdateDefault("OutlineVisible", value);
				if (OutlineVisible != value)
				{
					m_OutlineVisible = value;
					DoPropertyChange(this, "OutlineVisible");
				}
			}
		}

		#endregion

		#region Drawing

		private void Draw(PaintArgs p)
		{
			Rectangle r = p.DrawRectangle;

			// Milled passes a lightened shade first and a darkened one second. None matches
			// neither branch, so it paints no fill, and only the outline can still be drawn.
			if (Style == SurfaceStyle.Milled)
			{
				p.Graphics.FillSurface3D(r, iColors.Lighten3(Color), iColors.Darken2(Color), false);
			}
			else if (Style == SurfaceStyle.Nut)
			{
				// A hexagon across the smaller side, centred, on a flat face.
				int			d		= System.Math.Min(r.Width, r.Height);
				// For a 100 by 60 rectangle, d is 60 and q is 15. The top edge then runs from 15
				// to 45 across the 60-wide square, and the left and right corners sit at its
				// middle height.
				int			q		= d / 4;
				Rectangle	hex		= new Rectangle(p.CenterX - d / 2, p.CenterY - d / 2, d, d);
				Point[]		points	= {
					new Point(hex.Left + q, hex.Top), new Point(hex.Right - q, hex.Top), new Point(hex.Right, p.CenterY),
					new Point(hex.Right - q, hex.Bottom), new Point(hex.Left + q, hex.Bottom), new Point(hex.Left, p.CenterY) };

				// The flat face is painted first over the whole rectangle, so the hexagon filled
				// next lies on top of it.
				p.Graphics.FillRectangle(p.Graphics.Brush(Color), r);
				using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
				{
					path.AddPolygon(points);
					p.Graphics.FillTube3D(hex, path, iColors.Darken2(Color), iColors.Lighten3(Color), System.Windows.Forms.Orientation.Horizontal, 0.5f, false);
				}
			}

			if (OutlineVisible)
				p.Graphics.Graphics.DrawRectangle(p.Graphics.Pen(iColors.Darken2(Color)), r.Left, r.Top, r.Width - 1, r.Height - 1);
		}

		#endregion
	}
}
