/*
 * Draws a motor's base in one of two styles and exposes its color, style and visibility as
 * designer-serializable properties. Callers reach drawing through the IMotorBase interface, which
 * forwards to the protected Draw along with the paint context and bounds. Draw reads Visible,
 * Style and Color each time it paints, so a property change shows on the next paint. Feet style
 * draws two slanted legs from the bounds' center down to pads at the bottom corners. Trapezoid
 * style draws one shaded trapezoid across the lower part of the bounds.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using Solvonex.Types;
using Solvonex.Design;
using Solvonex.Classes;
using Solvonex.Interfaces;

#pragma warning disable 0419

namespace Solvonex.Classes
{
	[
	Description("Contains the properties that control the appearance for the MotorBase.")
	]
	public class MotorBase : SubClassBase, IMotorBase
	{
		#region Variables
		/// <summary>
		/// Backing field for Style. Only the Style setter changes it, and that setter raises the
		/// change notification.
		/// </summary>
		private MotorBaseStyle m_Style;
		#endregion
		#region Default Methods / Properties
		protected override string GetPlugInTitle()
		{
			return "Motor Base";
		}
		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.MotorBaseEditorPlugIn";
		}
		/// <summary>
		/// This method will draw the MotorBase base.
		/// </summary>
		/// <param name="p">The PaintArgs class that is passed to the controls Paint method.</param>
		/// <param name="r">The MotorBase shapes bounds.</param>
		void IMotorBase.Draw(PaintArgs p, iRectangle r)
		{
			Draw(p, r);
		}
		
		public MotorBase() : base()
		{
			DoCreate();
		}
		#endregion
		#region Properties
		// Not localized as this setting is not visible in the properties editor.
		private bool ShouldSerializeColor()
		{
			// The designer finds ShouldSerializeX and ResetX methods by name through reflection,
			// so these stay private but must keep their exact names. Each pair passes the property
			// name as a string to the base's per-property default tracking.
			return PropertyShouldSerialize("Color");
		}
		// Not localized as this setting is not visible in the properties editor.
		private void ResetColor()
		{
			PropertyReset("Color");
		}
		/// <summary>
		/// This property represents the color of the motor base.
		/// </summary>
		/// 
		[
		Description("Specifies the MotorBase style."),
		RefreshProperties(RefreshProperties.All)
		]
		new public Color Color
		{
			get
			{
				// Color re-declares the base property with new. Every get and set passes straight
				// through, so storage and change handling stay in the base.
				return base.Color;
			}
			set 
			{
				base.Color = value;
			}
		}
		// Not localized as this setting is not visible in the properties editor.
		private bool ShouldSerializeStyle()
		{
			return PropertyShouldSerialize("Style");
		}
		// Not localized as this setting is not visible in the properties editor.
		private void ResetStyle()
		{
			PropertyReset("Style");
		}
		/// <summary>
		/// This property represents our components shape Style.
		/// </summary>
		/// 
		[
		Description("Specifies the MotorBase style."),
		RefreshProperties(RefreshProperties.All)
		]
		public MotorBaseStyle Style
		{
			get
			{
				return m_Style;
			}
			set
			{
				// PropertyUpdateDefault receives every assigned value, even one equal to the
				// current style. The equality check below then decides whether to store the value
				// and notify.
				PropertyUpdateDefault("Style", value);

				// Assigning the current value leaves m_Style unchanged and raises no
				// DoPropertyChange.
				if (Style != value)
				{
					m_Style = value;
					DoPropertyChange(this, "Style");
				}
			}
		}
		// Not localized as this setting is not visible in the properties editor.
		private bool ShouldSerializeVisible()
		{
			return PropertyShouldSerialize("Visible");
		}
		// Not localized as this setting is not visible in the properties editor.
		private void ResetVisible()
		{
			PropertyReset("Visible");
		}
		/// <summary>
		/// This property is ignored and instead the VisibleInternal property is used.
		/// </summary>
		[
		Description("Specifies if the motor base will be shown."),
		RefreshProperties(RefreshProperties.All)
		]
		public bool Visible
		{
			get
			{
				// Visible holds no state of its own; reads and writes go to VisibleInternal.
				return VisibleInternal;
			}
			set
			{
				VisibleInternal = value;
			}
		}
		#endregion
		#region Drawing
		protected void Draw(PaintArgs p, iRectangle r)
		{
			Rectangle rcLeft, rcRight, rcBase;
			int feetWidth, feetHeight, feetDepth;
			float feetAngle;
			Point pBlend, pEnd;
			Point[] points = new Point[4];



			// Anti-aliasing is set on the shared Graphics before the visibility test, so it stays
			// on even when nothing is drawn.
			p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			if (!Visible) return;

			// Any style other than Feet or Trapezoid draws nothing.
			if (Style == MotorBaseStyle.Feet)
			{
				// All foot sizes scale from the width only. For r.Width 100, each foot is 20 wide
				// and 5 high, and each leg is 10 deep.
				feetWidth = (int)(r.Width * 0.2);
				feetHeight = (int)(r.Width * 0.05);
				feetDepth = (int)(r.Width * 0.10);
				// Under ten pixels wide the legs have no depth and their gradient no length, so
				// the feet are not drawn.
				if (feetDepth == 0) return;
				// Only the heights of these half-width rectangles are used, as each leg's vertical
				// rise in the angle calculation. Both rectangles are reassigned later to the foot
				// pads.
				rcLeft = new Rectangle(r.Left, r.CenterY, r.Width / 2, r.Height / 2 - feetHeight);
				rcRight = new Rectangle(r.CenterX, r.CenterY, r.Width / 2, r.Height / 2 - feetHeight);

				// For width 100, the left leg's bottom edge runs from Left+5 to Left+15, 5 pixels
				// above the bottom. The leg rises to the center, where its top edge spans
				// CenterX-10 to CenterX.
				points[0] = new Point(r.Left + feetWidth / 2 - feetDepth / 2, r.Bottom - feetHeight);
				points[1] = new Point(r.Left + feetWidth / 2 + feetDepth / 2, r.Bottom - feetHeight);
				points[2] = new Point(r.CenterX, r.CenterY);
				points[3] = new Point(r.CenterX - feetDepth, r.CenterY);
				// pBlend is the midpoint of the leg's right edge, which runs from points[1] to
				// points[2].
				pBlend = new Point((points[2].X + points[1].X) / 2, (points[2].Y + points[1].Y) / 2);
				// Atan2 gives the leg's slope, and adding a quarter turn makes the angle
				// perpendicular to it. pEnd lies feetDepth pixels along that angle from pBlend;
				// the sine is negated because screen Y grows downward.
				feetAngle = (float)(Math.Atan2(rcLeft.Height, points[2].X - points[1].X) + Math.PI / 2.0);
				pEnd = new Point((int)(Math.Cos(feetAngle) * feetDepth + pBlend.X), (int)(-Math.Sin(feetAngle) * feetDepth + pBlend.Y));

				LinearGradientBrush feetLeftBrush = new LinearGradientBrush(pBlend, pEnd, iColors.Darken1(Color), iColors.Lighten3(Color));
				// TileFlipXY mirrors the dark-to-light gradient beyond pEnd, so the shading
				// repeats across the whole leg instead of clamping.
				feetLeftBrush.WrapMode = WrapMode.TileFlipXY;

				GraphicsPath path = new GraphicsPath();
				path.AddPolygon(points);
				p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				p.Graphics.FillPath(feetLeftBrush, path);

				// The black line runs along the leg's right edge and the white line along its left
				// edge.
				p.Graphics.DrawLine(Pens.Black, points[1], points[2]);
				p.Graphics.DrawLine(Pens.White, points[0], points[3]);

				feetLeftBrush.Dispose();
				path.Dispose();

				// The right leg mirrors the left one. Its top edge spans CenterX to CenterX+10,
				// and its angle subtracts the quarter turn instead of adding it.
				points[0] = new Point(r.Right - feetWidth / 2 - feetDepth / 2, r.Bottom - feetHeight);
				points[1] = new Point(r.Right - feetWidth / 2 + feetDepth / 2, r.Bottom - feetHeight);
				points[2] = new Point(r.CenterX + feetDepth, r.CenterY);
				points[3] = new Point(r.CenterX, r.CenterY);
				pBlend = new Point((points[2].X + points[1].X) / 2, (points[2].Y + points[1].Y) / 2);
				feetAngle = (float)(Math.Atan2(rcRight.Height, points[3].X - points[0].X) - Math.PI / 2.0);
				pEnd = new Point((int)(Math.Cos(feetAngle) * feetDepth + pBlend.X), (int)(-Math.Sin(feetAngle) * feetDepth + pBlend.Y));

				LinearGradientBrush feetRightBrush = new LinearGradientBrush(pBlend, pEnd, iColors.Darken1(Color), iColors.Lighten3(Color));
				feetRightBrush.WrapMode = WrapMode.TileFlipXY;

				path = new GraphicsPath();
				path.AddPolygon(points);
				p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				p.Graphics.FillPath(feetRightBrush, path);

				p.Graphics.DrawLine(Pens.Black, points[1], points[2]);
				p.Graphics.DrawLine(Pens.White, points[0], points[3]);

				feetRightBrush.Dispose();
				path.Dispose();


				// The foot pads are drawn after both legs, so they cover the legs' lower ends.
				// Each pad fills a bottom corner, feetWidth by feetHeight.
				rcLeft = new Rectangle(r.Left, r.Bottom - feetHeight, feetWidth, feetHeight);
				rcRight = new Rectangle(r.Right - feetWidth, r.Bottom - feetHeight, feetWidth, feetHeight);



				p.Graphics.FillSurface3D(rcLeft, iColors.Lighten3(Color), iColors.Darken1(Color), false);
				// Black bottom and right edges with white left and top edges give each pad a
				// raised look.
				p.Graphics.DrawLine(Pens.Black, rcLeft.Left, rcLeft.Bottom, rcLeft.Right, rcLeft.Bottom);
				p.Graphics.DrawLine(Pens.Black, rcLeft.Right, rcLeft.Bottom, rcLeft.Right, rcLeft.Top);
				p.Graphics.DrawLine(Pens.White, rcLeft.Left, rcLeft.Bottom, rcLeft.Left, rcLeft.Top);
				p.Graphics.DrawLine(Pens.White, rcLeft.Right, rcLeft.Top, rcLeft.Left, rcLeft.Top);

				p.Graphics.FillSurface3D(rcRight, iColors.Lighten3(Color), iColors.Darken1(Color), false);
				p.Graphics.DrawLine(Pens.Black, rcRight.Left, rcRight.Bottom, rcRight.Right, rcRight.Bottom);
				p.Graphics.DrawLine(Pens.Black, rcRight.Right, rcRight.Bottom, rcRight.Right, rcRight.Top);
				p.Graphics.DrawLine(Pens.White, rcRight.Left, rcRight.Bottom, rcRight.Left, rcRight.Top);
				p.Graphics.DrawLine(Pens.White, rcRight.Right, rcRight.Top, rcRight.Left, rcRight.Top);
			}
			else if (Style == MotorBaseStyle.Trapezoid)
			{
				// The trapezoid fills the bottom 30% of the bounds. For width 100, its bottom edge
				// runs from Left+20 to Left+80 and its top edge from Left+30 to Left+70.
				rcBase = new Rectangle((int)(r.Left + r.Width * 0.2), (int)(r.Top + r.Height * 0.7), (int)(r.Width * 0.6), (int)(r.Height * 0.3));

				points[0] = new Point((int)(r.Left + r.Width * 0.2), rcBase.Bottom);
				points[1] = new Point((int)(r.Left + r.Width * 0.3), rcBase.Top);
				points[2] = new Point((int)(r.Left + r.Width * 0.7), rcBase.Top);
				points[3] = new Point((int)(r.Left + r.Width * 0.8), rcBase.Bottom);
				Color lightColor = iColors.Lighten3(Color), darkColor = iColors.Darken1(Color);

				GraphicsPath path = new GraphicsPath();
				path.AddPolygon(points);
				// FillTube3D receives both the bounding rectangle and the trapezoid path, shading
				// vertically between the lighter and darker shades of Color.
				p.Graphics.FillTube3D(rcBase, path, lightColor, darkColor, Orientation.Vertical, 1, false);
				path.Dispose();
				// The white left slope, black right slope and black bottom match the lighting used
				// on the feet.
				p.Graphics.DrawLine(Pens.White, points[0], points[1]);
				p.Graphics.DrawLine(Pens.Black, points[2], points[3]);
				p.Graphics.DrawLine(Pens.Black, rcBase.Left, rcBase.Bottom, rcBase.Right, rcBase.Bottom);
			}
		}
		#endregion
	}
}

#pragma warning restore 0419
