/*
 * Draws a vertical 3D tube whose filled height shows a double value against a linear scale drawn
 * beside it. CreateObjects builds the value, range, scale display and tube objects, registers each
 * with the base class and links the scale to the range. The value's Changing and Changed events
 * are re-raised as this control's ValueBeforeChange and ValueChanged. Property changes on the
 * scale, its parts, the range, the tube or the control's font trigger an auto-size, which measures
 * tube width plus scale depth plus margin. DoPaint lays out the scale, places the tube, generates
 * the scale again at its final edge, then draws the walls, the caps, the clamped fill, the liquid
 * surface and finally the scale.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Delegates;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Instrumentation.Professional
{
	/// <summary>A numerical tube meter.</summary>
	[DefaultEvent("ValueChanged")]
	[DesignerCategory("code")]
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[Description("GaugeTube")]
	[Designer(typeof(Solvonex.Design.GaugeTubeDesigner))]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "GaugeTube.bmp")]
	public class GaugeTube : ControlBase
	{
		private ValueDouble m_Value;
		private ScaleRangeLinear m_ScaleRange;
		private ScaleDisplayLinear m_ScaleDisplay;
		/// <summary>
		/// Refers to the same object as m_ScaleDisplay, assigned in CreateObjects. Used for the
		/// layout calls SetClipEnds, SetBoundsEnds, Generate, MaxDepth, EdgeRef and Draw.
		/// </summary>
		private IScaleDisplayLinear I_Display;
		private PointerGaugeTube m_Tube;

		protected override string GetPlugInTitle()
		{
			return "Gauge Tube";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.GaugeTubeEditorPlugIn";
		}

		/// <summary>Fired whenever the numerical value changes.</summary>
		[Category("Solvonex")]
		public event ValueDoubleEventHandler ValueChanged;

		/// <summary>Fired whenever the value is about to change.</summary>
		[Category("Solvonex")]
		public event ValueDoubleEventHandler ValueBeforeChange;

		/// <summary>Creates an instance.</summary>
		public GaugeTube()
		{
			// LicenseManager.Validate throws a LicenseException when no valid license is granted,
			// so construction stops before DoCreate runs.
			m_License = LicenseManager.Validate(typeof(GaugeTube), this);
			base.DoCreate();
		}

		~GaugeTube()
		{
			// Finalizer path: passes false so that only the disposal work meant for finalization
			// runs.
			Dispose(false);
		}

		protected override void CreateObjects()
		{
			m_Value = new ValueDouble();
			base.AddSubClass(Value);
			m_ScaleRange = new ScaleRangeLinear();
			base.AddSubClass(ScaleRange);
			m_ScaleDisplay = new ScaleDisplayLinear();
			base.AddSubClass(ScaleDisplay);
			I_Display = ScaleDisplay;
			m_Tube = new PointerGaugeTube();
			base.AddSubClass(Tube);

			// The scale display reads its value range from this object, so generated ticks and
			// ValueToPixels follow ScaleRange.
			I_Display.Range = m_ScaleRange;
			// Both handlers forward the sub-object's event with this control as sender instead of
			// the ValueDouble.
			Value.Changing += new ValueDoubleEventHandler(OnValueBeforeChange);
			Value.Changed += new ValueDoubleEventHandler(OnValueChanged);
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();

			Tube.FillColor = Color.Blue; // tube color.
			Tube.WallColor = Color.Empty; // color of the tube wall.
			Tube.WallThickness = 4; // tube wall thickness.
			// Tilt is half the height of the top cap ellipse and of the liquid-surface ellipse.
			// The scale also starts 2 * Tilt below the top, which is 14 pixels by default.
			Tube.Tilt = 7; // tube "tilt" span.
			Tube.Width = 48; // tube width.
			Tube.Alignment = AlignmentSide.CenterRight; // where the tube is aligned when unused space exists.

			ScaleRange.Span = 100d;
			ScaleRange.Min = 0d;
			ScaleRange.Reverse = false;

			ScaleDisplay.GeneratorAuto.DesiredIncrement = 0d;
			ScaleDisplay.GeneratorAuto.MinTextSpacing = 1d;
			ScaleDisplay.GeneratorAuto.MinorCount = 4;
			ScaleDisplay.GeneratorAuto.MidIncluded = false;
			ScaleDisplay.GeneratorFixed.MinorCount = 4;
			ScaleDisplay.GeneratorFixed.MidIncluded = false;
			ScaleDisplay.GeneratorFixed.MajorCount = 6;
			ScaleDisplay.AntiAliasEnabled = false;
			ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Automatic;
			ScaleDisplay.Direction = SideDirection.Forward;
			ScaleDisplay.Margin = 5; // Spacing between the tube and the scale.
			ScaleDisplay.StartRefValue = 0d;
			ScaleDisplay.StartRefEnabled = false;
			ScaleDisplay.TextRotation = TextRotation.None;
			ScaleDisplay.TextAlignment = StringAlignment.Near;
			ScaleDisplay.TextWidthMinValue = 0d;
			ScaleDisplay.TextWidthMinAuto = false;
			ScaleDisplay.LineInnerVisible = false; // Whether or not the scale's inner line is visible.
			ScaleDisplay.LineOuterVisible = false; // Whether or not the scale's outer line is visible.
			ScaleDisplay.Visible = true; // whether or not the scale is visible.
			ScaleDisplay.TextFormatting.Precision = 1;
			ScaleDisplay.TextFormatting.PrecisionStyle = PrecisionStyle.DecimalPlaces;
			ScaleDisplay.TextFormatting.UnitsText = "";
			ScaleDisplay.TextFormatting.Style = TextFormatDoubleStyle.Decimal;
			ScaleDisplay.TextFormatting.DateTimeFormat = "hh:mm:ss";
			ScaleDisplay.TickMinor.Alignment = AlignmentStyle.Centered;
			ScaleDisplay.TickMinor.Length = 3; // length, in pixels.
			ScaleDisplay.TickMinor.Color = Color.Black; // color.
			ScaleDisplay.TickMinor.Thickness = 1; // thickness.
			ScaleDisplay.TickMid.Length = 5; // length, in pixels.
			ScaleDisplay.TickMid.Font = null; // Font used to display the labels.
			ScaleDisplay.TickMid.ForeColor = Color.Empty; // Foreground color for the labels.
			ScaleDisplay.TickMid.TextVisible = true; // Whether or not labels are shown.
			ScaleDisplay.TickMid.TextMargin = 2; // Margin between the label and tick, in pixels.
			ScaleDisplay.TickMid.Alignment = AlignmentStyle.Centered;
			ScaleDisplay.TickMid.Color = Color.Black; // color.
			ScaleDisplay.TickMid.Thickness = 1; // thickness.
			ScaleDisplay.TickMajor.Length = 7; // length, in pixels.
			ScaleDisplay.TickMajor.Font = null; // Font used to display the labels.
			ScaleDisplay.TickMajor.ForeColor = Color.Empty; // Foreground color for the labels.
			ScaleDisplay.TickMajor.TextVisible = true; // Whether or not labels are shown.
			ScaleDisplay.TickMajor.TextMargin = 2; // Margin between the label and tick, in pixels.
			ScaleDisplay.TickMajor.Color = Color.Black; // color.
			ScaleDisplay.TickMajor.Thickness = 1; // thickness.
		}

		protected override Size GetDefaultSize()
		{
			// Default control size in pixels: 96 wide, 200 high.
			return new Size(96, 200);
		}

		/// <summary>
		/// Only the width is computed; the returned height is 0. The scale is laid out the same way
		/// DoPaint does it, with top = 0, so MaxDepth reflects the current labels and ticks.
		/// Example with defaults: tube 48 + MaxDepth 30 + margin 5 gives a width of 83.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			PaintArgs p;
			Graphics gra = base.CreateGraphics();
			p = new PaintArgs(gra, base.InnerRectangle, Color.Empty);
			I_Display.SetClipEnds(0, innerHeight);
			// Same bounds as in DoPaint. The scale begins below the cap (2 * 7 = 14) and ends
			// Width / 2 = 24 pixels above the bottom, at the center of the round bulb whose
			// diameter is the tube width.
			I_Display.SetBoundsEnds(2 * Tube.Tilt, innerHeight - Tube.Width / 2);
			I_Display.Generate(p);
			// The Graphics comes from CreateGraphics and is released here once the scale has been
			// generated.
			gra.Dispose();

			float width = Tube.Width + I_Display.MaxDepth + ScaleDisplay.Margin;
			return new Size((int)width, 0);
		}

		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// Each listed sender changes the scale's depth or the tube's width, so the preferred
			// width is recalculated. The base hook still runs afterwards in every case.
			if (sender == ScaleDisplay)
			{
				base.DoAutoSize();
			}
			if (sender == ScaleDisplay.GeneratorAuto)
			{
				base.DoAutoSize();
			}
			if (sender == ScaleDisplay.GeneratorFixed)
			{
				base.DoAutoSize();
			}
			if (sender == ScaleDisplay.TickMid)
			{
				base.DoAutoSize();
			}
			if (sender == ScaleDisplay.TickMajor)
			{
				base.DoAutoSize();
			}
			if (sender == ScaleDisplay.TickMinor)
			{
				base.DoAutoSize();
			}
			if (sender == ScaleDisplay.TextFormatting)
			{
				base.DoAutoSize();
			}
			if (sender == ScaleRange)
			{
				base.DoAutoSize();
			}
			if (sender == Tube)
			{
				base.DoAutoSize();
			}
			if (sender == this && propertyName == "Font")
			{
				base.DoAutoSize();
			}
			base.PropertyChangedHook(sender, propertyName);
		}

		private bool ShouldSerializeValue()
		{
			return ((ISubClassBase)Value).ShouldSerialize();
		}

		private void ResetValue()
		{
			((ISubClassBase)Value).ResetToDefault();
		}

		/// <summary>Controls the numerical value shown.</summary>
		[RefreshProperties(RefreshProperties.All)]
		[Category("Solvonex")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValueDouble Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				// Only the number is copied into the existing instance, so the Changing/Changed
				// subscriptions made in CreateObjects stay attached and fire.
				m_Value.AsDouble = value.AsDouble;
			}
		}

		/// <summary>Provides access to the numerical value displayed.</summary>
		[Description("")]
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ValueDataBind
		{
			get
			{
				return Value.AsDouble;
			}
			set
			{
				// Writes go through Value.AsDouble, so the change events fire here as well. The
				// property is hidden from designer serialization because Value already persists
				// the number.
				Value.AsDouble = value;
			}
		}

		private bool ShouldSerializeTube()
		{
			return ((ISubClassBase)Tube).ShouldSerialize();
		}

		private void ResetTube()
		{
			((ISubClassBase)Tube).ResetToDefault();
		}

		/// <summary>Provides access to the gauge tube.</summary>
		[Description("Tube Properties.")]
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PointerGaugeTube Tube
		{
			get
			{
				return m_Tube;
			}
		}

		private bool ShouldSerializeScaleRange()
		{
			return ((ISubClassBase)ScaleRange).ShouldSerialize();
		}

		private void ResetScaleRange()
		{
			((ISubClassBase)ScaleRange).ResetToDefault();
		}

		/// <summary>Provides access to the scale's range.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		[Category("Solvonex")]
		public ScaleRangeLinear ScaleRange
		{
			get
			{
				return m_ScaleRange;
			}
		}

		private bool ShouldSerializeScaleDisplay()
		{
			return ((ISubClassBase)ScaleDisplay).ShouldSerialize();
		}

		private void ResetScaleDisplay()
		{
			((ISubClassBase)ScaleDisplay).ResetToDefault();
		}

		/// <summary>Provides access to the scale's appearance.</summary>
		[Category("Solvonex")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleDisplayLinear ScaleDisplay
		{
			get
			{
				return m_ScaleDisplay;
			}
		}

		private void OnValueChanged(object sender, ValueDoubleEventArgs e)
		{
			// Copying the delegate to a local first means an unsubscribe between the null check
			// and the call cannot cause a null invocation.
			ValueDoubleEventHandler handler = ValueChanged;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
		{
			ValueDoubleEventHandler handler = ValueBeforeChange;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		protected override void DoPaint(PaintArgs p)
		{
			p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// The first generation runs only to learn MaxDepth; EdgeRef is still unset at this
			// point.
			I_Display.SetClipEnds(p.Top, p.Bottom);
			I_Display.SetBoundsEnds(p.Top + 2 * Tube.Tilt, p.Bottom - Tube.Width / 2);
			I_Display.Generate(p);
			int displayWidth = Tube.Width + I_Display.MaxDepth + ScaleDisplay.Margin;
			// This is the horizontal space left over beside tube and scale. It is negative when
			// the control is narrower than displayWidth.
			int marginWidth = p.Width - displayWidth;

			int centerX;
			// Center centers the tube in the control. Edge puts the tube flush against the side
			// away from the scale. Any other alignment, such as the default CenterRight, shifts
			// the tube by half the spare space. Example: width 96, displayWidth 83, spare 13,
			// Forward gives centerX = Left + 24 + 6.
			if (Tube.Alignment == AlignmentSide.Center)
			{
				centerX = p.CenterX;
			}
			else if (Tube.Alignment == AlignmentSide.Edge)
			{
				if (ScaleDisplay.Direction == SideDirection.Forward)
				{
					centerX = p.Left + Tube.Width / 2;
				}
				else
				{
					centerX = p.Right - Tube.Width / 2;
				}
			}
			else
			{
				if (ScaleDisplay.Direction == SideDirection.Forward)
				{
					centerX = p.Left + Tube.Width / 2 + marginWidth / 2;
				}
				else
				{
					centerX = p.Right - Tube.Width / 2 - marginWidth / 2;
				}
			}

			// The tube spans the full paint height. cap is the top ellipse, 2 * Tilt high.
			Rectangle rec = new Rectangle(centerX - Tube.Width / 2, p.Top, Tube.Width, p.Height);
			Rectangle cap = new Rectangle(rec.Left, rec.Top, rec.Width, Tube.Tilt * 2);

			// calculate the "inner" rectangle.
			Rectangle inner = Rectangle.Inflate(rec, -Tube.WallThickness, -Tube.WallThickness);

			// update the edge of the scale.
			if (ScaleDisplay.Direction == SideDirection.Forward)
			{
				// The scale's edge sits Margin pixels past the tube's right side, or past its left
				// side in reverse direction, so the scale is generated again at that final
				// position.
				I_Display.EdgeRef = rec.Right + ScaleDisplay.Margin;
			}
			else
			{
				I_Display.EdgeRef = rec.Left - ScaleDisplay.Margin;
			}
			I_Display.Generate(p);

			GraphicsPath gp = new GraphicsPath();

			// draw outer walls.
			gp.AddArc(rec.Left, rec.Top, rec.Width, Tube.Tilt * 2, 180f, 180f);
			// The bottom arc is a half circle whose diameter equals the tube width, which forms
			// the round bulb. Together with the top arc, the path outlines the whole wall.
			gp.AddArc(rec.Left, rec.Bottom - rec.Width, rec.Width, rec.Width, 0f, 180f);
			Color dark = iColors.Darken2(Tube.WallColor);
			Color bright = iColors.ToBright(Tube.WallColor);
			p.Graphics.FillTube3D(rec, gp, dark, bright, Orientation.Vertical, .25f, false);
			gp.Dispose();

			p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// draw cap outlines.
			for (int i = 0; i < Tube.WallThickness; i++)
			{
				p.Graphics.DrawEllipse(p.Graphics.Pen(iColors.Darken1(Tube.WallColor)), cap);
				cap.Inflate(-1, -1); // decrease by one pixel in each direction.
			}

			// The value is clamped so the fill never runs past the scale ends. For example, 130
			// against a Max of 100 is drawn at 100.
			double numValue = Value.AsDouble;
			if (numValue < ScaleRange.Min)
			{
				numValue = ScaleRange.Min;
			}
			if (numValue > ScaleRange.Max)
			{
				numValue = ScaleRange.Max;
			}

			// ValueToPixels gives the y coordinate on the scale bounds set above; the fill's top
			// edge is placed one pixel above it.
			int yValue = ScaleDisplay.ValueToPixels(numValue) - 1;
			GraphicsPath gp2 = new GraphicsPath();

			// The fill path runs across the inner width at the value height and then around the
			// inner bottom bulb. Closing the path fills everything from the value level down.
			gp2.AddLine(inner.Left, yValue, inner.Right, yValue);
			gp2.AddArc(inner.Left, inner.Bottom - inner.Width, inner.Width, inner.Width, 0f, 180f);

			dark = iColors.Darken2(Tube.FillColor);
			bright = iColors.ToBright(Tube.FillColor);
			p.Graphics.FillTube3D(rec, gp2, dark, bright, Orientation.Vertical, .25f, false);
			gp2.Dispose();

			// The undarkened fill color is used as the dark end here, so the surface appears
			// lighter than the column below it.
			dark = Tube.FillColor;
			bright = iColors.ToBright(Tube.FillColor);

			GraphicsPath gp3 = new GraphicsPath();
			// The surface ellipse is centered on yValue and is 2 * Tilt high, matching the
			// perspective of the top cap.
			gp3.AddEllipse(inner.Left, yValue - Tube.Tilt, inner.Width, 2 * Tube.Tilt);

			p.Graphics.FillTube3D(rec, gp3, dark, bright, Orientation.Vertical, .25f, false);
			gp3.Dispose();

			// The scale is drawn last so it stays on top of the tube graphics.
			I_Display.Draw(p);
		}
	}
}
