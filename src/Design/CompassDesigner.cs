namespace Solvonex.Design
{
	/// <summary>
	/// Designer for Compass.
	/// </summary>
	public class CompassDesigner : ControlBaseDesigner
	{
	}
}
