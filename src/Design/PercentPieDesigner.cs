namespace Solvonex.Design
{
	/// <summary>
	/// Designer for PercentPie.
	/// </summary>
	public class PercentPieDesigner : ControlBaseDesigner
	{
	}
}
