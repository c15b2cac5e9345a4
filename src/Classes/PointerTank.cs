/*
 * Holds the pointer style and colors of a tank display. Style is stored locally, while ForeColor
 * and BackColor pass straight through to the base class. GetPlugInTitle and GetPlugInClassName
 * give the base class a title and the name of the design-time editor as plain strings. Each
 * private ShouldSerialize and Reset pair hands a property name string to the base tracking
 * methods, so those strings must match the property names exactly.
 */
namespace Solvonex.Classes;
using Solvonex;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Delegates;
using System.Windows.Forms;
using Solvonex.Interfaces;

/// <summary>
/// Contains the properties controlling the tank's pointer appearance.
/// </summary>
[Description("Contains the properties controlling the tank's pointer appearance.")]
public sealed class PointerTank : SubClassBase {
	protected override string GetPlugInTitle()
	{
		return "Pointer";
	}
	
	protected override string GetPlugInClassName()
	{
		// The editor is named by a string rather than by a type reference, so renaming that class
		// is not caught by the compiler.
		return "Solvonex.Design.PointerTankEditorPlugIn";	
	}
	
	public PointerTank()
	{
		DoCreate();
	}
	
	private bool ShouldSerializeStyle()
	{
		return PropertyShouldSerialize("Style");
	}
	
	private void ResetStyle()
	{
		PropertyReset("Style");
	}
	
	private PointerStyleTank m_Style;
	[Description("")]
	public PointerStyleTank Style {
		get { return m_Style; }
		set {
			// As with the other setters, the default is updated before the comparison, and only a
			// changed value triggers DoPropertyChange.
			PropertyUpdateDefault("Style", value);
			if (this.Style != value) {
				m_Style = value;
				DoPropertyChange(this, "Style");
			}
		}
	}
	
	// ------ForeColor
	private bool ShouldSerializeForeColor()
	{
		return PropertyShouldSerialize("ForeColor");
	}
	
	private void ResetForeColor()
	{
		PropertyReset("ForeColor");
	}
	
	[RefreshProperties(RefreshProperties.All), Description("")]
	public new Color ForeColor {
		get { return base.ForeColor; }
		set { base.ForeColor = value; }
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
	
}
