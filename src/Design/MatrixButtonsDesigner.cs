namespace Solvonex.Design
{
	/// <summary>
	/// Designer for MatrixButtons.
	/// </summary>
	public class MatrixButtonsDesigner : ControlBaseDesigner
	{
	}
}
