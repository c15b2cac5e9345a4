using System.Windows.Forms.Design;

namespace Solvonex.Design
{
	/// <summary>
	/// Designer for Panel: a parent designer, so that controls can be dropped into the panel.
	/// </summary>
	public class PanelDesigner : ParentControlDesigner
	{
	}
}
