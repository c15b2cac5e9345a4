using System.Windows.Forms.Design;

namespace Solvonex.Design
{
	/// <summary>
	/// Base designer of the controls.
	/// </summary>
	public class ControlBaseDesigner : ControlDesigner
	{
	}

	/// <summary>
	/// Designer for LedArrow.
	/// </summary>
	public class LedArrowDesigner : ControlBaseDesigner
	{
	}
}
