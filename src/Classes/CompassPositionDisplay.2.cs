namespace Solvonex.Classes;
using Solvonex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Delegates;
using System.Windows.Forms;
using Solvonex.Interfaces;

[Description("Controls the Position Display apperance.")]
public sealed class CompassPositionDisplay : SubClassBase, ICompassPositionDisplay {
	
	protected override string GetPlugInTitle()
	{
		return "Compass Position Display";	
	}
	
	protected override string GetPlugInClassName()
	{
		return "Solvonex.Design.CompassPositionDisplayEditorPlugIn";	
	}
	
	/// <summary>
	/// Explicit interface implementation, so Draw is reachable only through
	/// ICompassPositionDisplay.
	/// </summary>
	void ICompassPositionDisplay.Draw(PaintArgs p, Point centerPoint, double value)
	{
		Draw(p, centerPoint, value);
	}
	
	private int m_Radius;
	private bool m_TextVisible;
	private TextFormatDouble m_TextFormat;
	private Font m_TextFont;
	private Color m_TextForeColor;
	
	public CompassPositionDisplay()
	{
		DoCreate();
	}
	
	protected override void CreateObjects()
	{
		base.CreateObjects();
		// The format object must exist before AddSubClass registers it through the TextFormat
		// getter.
		m_TextFormat = new TextFormatDouble();
		AddSubClass(this.TextFormat);
	}
	
	// ------ Radius
	
	private bool ShouldSerializeRadius()
	{
		return PropertyShouldSerialize("Radius");
	}
	
	private void ResetRadius()
	{
		PropertyReset("Radius");
	}
	
	[RefreshProperties(RefreshProperties.All), Description("")]
	public int Radius {
		get { return m_Radius; }
		set {
			PropertyUpdateDefault("Radius", value);
			if (this.Radius != value) {
				m_Radius = value;
				DoPropertyChange(this, "Radius");
			}
		}
	}
	
	private bool ShouldSerializeBackColor()
	{
		return PropertyShouldSerialize("BackColor");
	}
	
	private void ResetBackColor()
	{
		PropertyReset("BackColor");
	}
	
	[RefreshProperties(RefreshProperties.All), Description("")]
	public new Color BackColor {
		get { return base.BackColor; }
		set { base.BackColor = value; }
	}
	
	// ------ TextFormat
	
	private bool ShouldSerializeTextFormat()
	{
		return ((ISubClassBase)this.TextFormat).ShouldSerialize();
	}
	
	private void ResetTextFormat()
	{
		((ISubClassBase)this.TextFormat).ResetToDefault();
	}
	
	[Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	public TextFormatDouble TextFormat {
		get { return m_TextFormat; }
	}
	
	// ------ TextVisible
	
	private bool ShouldSerializeTextVisible()
	{
		return PropertyShouldSerialize("TextVisible");
	}
	
	private void ResetTextVisible()
	{
		PropertyReset("TextVisible");
	}
	
	[RefreshProperties(RefreshProperties.All), Description("")]
	public bool TextVisible {
		get { return m_TextVisible; }
		set {
			PropertyUpdateDefault("TextVisible", value);
			if (this.TextVisible != value) {
				m_TextVisible = value;
				DoPropertyChange(this, "TextVisible");
			}
		}
	}
	
	// ------ TextFont
	
	private bool ShouldSerializeTextFont()
	{
		return PropertyShouldSerialize("TextFont");
	}
	
	private void ResetTextFont()
	{
		PropertyReset("TextFont");
	}
	
	[RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("")]
	public new Font TextFont {
		get {
			// While defaults are being read, the raw field is returned, so a null font is the
			// stored default and serialization does not pick up the host's font.
			if (GettingDefault) {
				return m_TextFont;
			} else {
				// A null font means the owning control's Font is inherited; with no owner the
				// result is null.
				if ((m_TextFont == null) && (this.ControlBase != null)) {
					return this.ControlBase.Font;
				} else {
					return m_TextFont;
				}
			}
		}
		set {
			PropertyUpdateDefault("TextFont", value);
			// The comparison uses the resolved font, so setting the inherited font explicitly is
			// treated as no change and stays null.
			if (!(GPFunctions.Equals(this.TextFont, value))) {
				m_TextFont = value;
				DoPropertyChange(this, "TextFont");
			}
		}
	}
	
	// ------ TextForeColor
	
	private bool ShouldSerializeTextForeColor()
	{
		return PropertyShouldSerialize("TextForeColor");
	}
	
	private void ResetTextForeColor()
	{
		PropertyReset("TextForeColor");
	}
	
	[RefreshProperties(RefreshProperties.All), Description("")]
	public Color TextForeColor {
		get {
			if (GettingDefault) {
				return m_TextForeColor;
			} else {
				// Color.Empty means the owning control's ForeColor is inherited, with the same
				// default rule as TextFont.
				if ((m_TextForeColor == Color.Empty) && (this.ControlBase != null)) {
					return this.ControlBase.ForeColor;
				} else {
					return m_TextForeColor;
				}
			}
		}
		set {
			PropertyUpdateDefault("TextForeColor", value);
			if (this.TextForeColor != value) {
				m_TextForeColor = value;
				DoPropertyChange(this, "TextForeColor");
			}
		}
	}
	
	/// <summary>
	/// Fills a disc of Radius around centerPoint, then optionally centers the formatted value on
	/// it.
	/// </summary>
	private void Draw(PaintArgs p, Point centerPoint, double value)
	{
		// draw the inner background
		Rectangle innerRect = new Rectangle(centerPoint.X - Radius, centerPoint.Y - Radius, Radius * 2, Radius * 2);
		System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
		path.AddEllipse(innerRect);
		// Dark rim color; it edges the gradient and also draws the outline.
		Color topc = iColors.Darken1(BackColor);
		var pgb = new System.Drawing.Drawing2D.PathGradientBrush(path);
		pgb.CenterColor = Color.White;
		pgb.SurroundColors = new Color[] { topc };
		// The highlight sits 225 degrees minus the paint rotation, so it keeps the same screen
		// direction when the display is rotated.
		float angle = 225 - p.RotationAngle;
		// The highlight is offset by two-thirds of the radius; for Radius 30 it lies 20.1 pixels
		// from the center.
		pgb.CenterPoint = (PointF)Math2.ToRotatedPoint(angle, Radius * 0.67f, centerPoint);
		p.Graphics.FillPath(pgb, path);
		// The gradient brush is disposed right after the fill; the pen and brush come from the
		// Graphics helper.
		pgb.Dispose();
		p.Graphics.DrawEllipse(p.Graphics.Pen(topc), innerRect);
		if (!TextVisible) {
			return;
		}
		StringFormat format = new StringFormat();
		format.LineAlignment = StringAlignment.Center;
		format.Alignment = StringAlignment.Center;
		String text = m_TextFormat.GetText(value);
		Size size = p.Graphics.MeasureString(text, TextFont, false);
		// This rectangle is not used by the DrawString call below.
		innerRect = new Rectangle(centerPoint.X - size.Width / 2, centerPoint.Y - size.Height / 2, size.Width + 5, size.Height + 1);
		// The top-left corner is offset by half the measured size so the text center lands on
		// centerPoint; for text 40x14 at (100,100) it draws from (80,93).
		p.Graphics.DrawString(text, TextFont, p.Graphics.Brush(TextForeColor), centerPoint.X - size.Width / 2, centerPoint.Y - size.Height / 2);
	}
	
}
