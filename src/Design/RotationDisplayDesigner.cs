namespace Solvonex.Design
{
	/// <summary>
	/// Designer for RotationDisplay.
	/// </summary>
	public class RotationDisplayDesigner : ControlBaseDesigner
	{
	}
}
