namespace Solvonex.Design
{
	/// <summary>
	/// Designer for PercentBar.
	/// </summary>
	public class PercentBarDesigner : ControlBaseDesigner
	{
	}
}
