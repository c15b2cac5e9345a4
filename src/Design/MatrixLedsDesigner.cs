namespace Solvonex.Design
{
	/// <summary>
	/// Designer for MatrixLeds.
	/// </summary>
	public class MatrixLedsDesigner : ControlBaseDesigner
	{
	}
}
