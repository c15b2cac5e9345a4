namespace Solvonex.Design
{
	/// <summary>
	/// Designer for GaugeTube.
	/// </summary>
	public class GaugeTubeDesigner : ControlBaseDesigner
	{
	}
}
