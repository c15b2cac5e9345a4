namespace Solvonex.Design
{
	/// <summary>
	/// Designer for LcdMatrix.
	/// </summary>
	public class LcdMatrixDesigner : ControlBaseDesigner
	{
	}
}
