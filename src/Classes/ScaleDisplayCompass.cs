/*
 * Holds the layout settings for a compass scale and draws tick marks and labels around a centre
 * point. Every property setter records its value through PropertyUpdateDefault and raises
 * DoPropertyChange only when the effective value changes. While GettingDefault is false, TextFont
 * and TextForeColor fall back to the ControlBase font and fore color when they are unset.
 * GetMaxTextWidth finds the widest label, and Draw uses that width to place each visible tick and
 * its label along a ray from the centre.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary> Compass scale display sub class. Allows control of the scale properties.
	/// </summary>
	[Description("Controls the scale display layout properties.")]
	public sealed class ScaleDisplayCompass : SubClassBase, IScaleDisplayCompass
		{
		/// <summary>
		/// Backing fields. m_TextFont may be null and m_TextForeColor may be Color.Empty, which the
		/// getters treat as "inherit from ControlBase".
		/// </summary>
		private Int32					m_MarginInner				;
		private Int32					m_MarginOuter				;
		private Font					m_TextFont					;
		private Color					m_TextForeColor				;
		private Int32					m_TextMargin				;
		private Int32					m_TickLength				;
		private Int32					m_TickThickness				;
		private Color					m_TickColor					;

		/// <summary>
		/// These return the title and the type name string of the design-time editor plug-in for
		/// this sub class.
		/// </summary>
		protected override string GetPlugInTitle()								{return "Scale Display";}
		protected override string GetPlugInClassName()							{return "Solvonex.Design.ScaleDisplayCompassEditorPlugIn";}

		/// <summary>
		/// This explicit implementation forwards to the private Draw, so callers draw only through
		/// an IScaleDisplayCompass cast, as Compass.DoPaint does.
		/// </summary>
		void IScaleDisplayCompass.Draw(PaintArgs p, Point centerPoint, double radius, CompassTickCollection ticks)
			{
			Draw(p, centerPoint, radius, ticks);
			}
		/// <summary> Compass scale display constructor.
		/// </summary>
		public ScaleDisplayCompass()
			{
			DoCreate();
			}

		//--------------------------------- Properties -----------------------------------------------

		private bool ShouldSerializeMarginInner()				{return PropertyShouldSerialize("MarginInner");}
		private void ResetMarginInner()							{PropertyReset("MarginInner");}
		/// <summary> Margin between bezel and scale display. </summary>
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public Int32 MarginInner
			{
			get {return m_MarginInner;}
			// The value is recorded first, then compared with the getter. Only a real change
			// stores it and calls DoPropertyChange, which in Compass leads to DoAutoSize.
			// Assigning the same value again raises nothing. Every property below follows this
			// pattern.
			set {PropertyUpdateDefault("MarginInner", value); if (MarginInner != value) {m_MarginInner = value; DoPropertyChange(this, "MarginInner");}}
			}
		private bool ShouldSerializeMarginOuter()				{return PropertyShouldSerialize("MarginOuter");}
		private void ResetMarginOuter()							{PropertyReset("MarginOuter");}
		/// <summary> Margin between scale display and back panel. </summary>
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public Int32 MarginOuter
			{
			get {return m_MarginOuter;}
			set {PropertyUpdateDefault("MarginOuter", value); if (MarginOuter != value) {m_MarginOuter = value; DoPropertyChange(this, "MarginOuter");}}
			}

		//Down the page
		private bool ShouldSerializeTextFont()									{return PropertyShouldSerialize("TextFont");}
		private void ResetTextFont()											{PropertyReset("TextFont");}
		/// <summary> Font for text of the scale labels. </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public Font TextFont
			{
			// While GettingDefault is true, the raw field is returned, so a null default stays
			// null. Otherwise a null field yields ControlBase.Font. Compass sets null in
			// SetDefaults, so by default the labels follow the control's Font.
			get {if (GettingDefault) return m_TextFont; if (m_TextFont == null && ControlBase != null) return ControlBase.Font; else return m_TextFont;}
			// The comparison uses the effective font. If GPFunctions.Equals reports the value
			// equal to it, the field is not written.
			set {PropertyUpdateDefault("TextFont", value); if (GPFunctions.Equals(TextFont, value) == false) {m_TextFont = value; DoPropertyChange(this, "TextFont");}}
			}
		private bool ShouldSerializeTextForeColor()				{return PropertyShouldSerialize("TextForeColor");}
		private void ResetTextForeColor()						{PropertyReset("TextForeColor");}
		/// <summary> Fore color for scale labels. </summary>
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public Color TextForeColor
			{
			// Color.Empty means inherit ControlBase.ForeColor, unless defaults are being read.
			get {if (GettingDefault) return m_TextForeColor; if (m_TextForeColor == Color.Empty && ControlBase != null) return ControlBase.ForeColor; else return m_TextForeColor;}
			set {PropertyUpdateDefault("TextForeColor", value); if (TextForeColor != value) {m_TextForeColor = value;DoPropertyChange(this, "TextForeColor");}}
			}
		private bool ShouldSerializeTextMargin()				{return PropertyShouldSerialize("TextMargin");}
		private void ResetTextMargin()							{PropertyReset("TextMargin");}
		/// <summary> Margin between text and ticks. </summary>
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public Int32 TextMargin
			{
			get {return m_TextMargin;}
			set {PropertyUpdateDefault("TextMargin", value); if (TextMargin != value) {m_TextMargin = value; DoPropertyChange(this, "TextMargin");}}
			}
		private bool ShouldSerializeTickLength()				{return PropertyShouldSerialize("TickLength");}
		private void ResetTickLength()							{PropertyReset("TickLength");}
		/// <summary> Length of tick marks. </summary>
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public Int32 TickLength
			{
			get {return m_TickLength;}
			set {PropertyUpdateDefault("TickLength", value); if (TickLength != value) {m_TickLength = value; DoPropertyChange(this, "TickLength");}}
			}
		private bool ShouldSerializeTickThickness()				{return PropertyShouldSerialize("TickThickness");}
		private void ResetTickThickness()						{PropertyReset("TickThickness");}
		/// <summary> Thickness of Tick marks. </summary>
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public Int32 TickThickness
			{
			get {return m_TickThickness;}
			set {PropertyUpdateDefault("TickThickness", value); if (TickThickness != value) {m_TickThickness = value; DoPropertyChange(this, "TickThickness");}}
			}
		private bool ShouldSerializeTickColor()					{return PropertyShouldSerialize("TickColor");}
		private void ResetTickColor()							{PropertyReset("TickColor");}
		/// <summary> Color of the ticks. </summary>
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public Color TickColor
			{
			// TickColor has no fallback. Whatever is stored goes straight to the pen in Draw.
			get {return m_TickColor;}
			set {PropertyUpdateDefault("TickColor", value); if (TickColor != value) {m_TickColor = value; DoPropertyChange(this, "TickColor");}}
			}

		//----------------------------- compass functions --------------------------------------------

		/// <summary> Function used to determine the width of the scale display.
		/// </summary>
		public Int32 GetMaxTextWidth(PaintArgs p, CompassTickCollection ticks)
			{
			// Starting at 0 means an empty tick collection gives a width of 0. Compass uses this
			// result both for autosizing and for ManualSizeFixup.
			Int32 maxWidth = 0;
			foreach (CompassTick t in ticks)
				{
				// Every tick is measured, including invisible ones. The diagonal is kept so a
				// label fits at any angle: for example, a 30 by 12 label gives sqrt(900 + 144) ≈
				// 32.3, truncated to 32.
				Size s = p.Graphics.MeasureString(t.Text, TextFont);
				maxWidth = Math.Max(maxWidth, (int)Math2.Hypotenuse(s.Width, s.Height));
				}
			return maxWidth;	  
			}
		/// <summary> Used to draw the control.
		/// </summary>
		private void Draw(PaintArgs p, Point centerPoint, double radius, CompassTickCollection ticks)
			{
			// Centring on both axes puts the middle of the label on the computed point.
			DrawStringFormat sf = DrawStringFormat.GenericTypographic;
			sf.LineAlignment = StringAlignment.Center;
			sf.Alignment = StringAlignment.Center;

			// The width is computed once, so all labels sit on the same circle.
			Int32 maxWidth = GetMaxTextWidth(p, ticks);
			foreach (CompassTick t in ticks)
				{
				if (t.Visible)
					{
					// The tick angle is shifted before rotation. For example, a tick with Angle 90
					// is passed to ToRotatedPoint as 0.
					float a = (float)t.Angle - 90;
					String st = t.Text;
					// Ticks start just outside the position display; radius is
					// PositionDisplay.Radius, passed in by Compass.
					Double distance = radius + MarginInner;
					Point p1 = Math2.ToRotatedPoint(a, distance , centerPoint);
					Point p2 = Math2.ToRotatedPoint(a, distance + TickLength, centerPoint);
					p.Graphics.DrawLine(p.Graphics.Pen(TickColor, TickThickness), p1, p2);
					// With the Compass defaults (radius 22, MarginInner 3, TickLength 6,
					// TextMargin 2) and maxWidth 32, the tick runs from 25 to 31. The label centre
					// sits at 22 + 3 + 6 + 2 + 16 = 49. maxWidth / 2 is integer division, so 33
					// would also give 16.
					distance = distance + TickLength + TextMargin + maxWidth / 2;
					Point pt = Math2.ToRotatedPoint(a, distance, centerPoint );
					// The label is drawn upright rather than rotated, using a brush in the
					// effective TextForeColor.
					p.Graphics.DrawString(st, TextFont, p.Graphics.Brush(TextForeColor), pt, sf);
					}
				}
			}
		}
	}
