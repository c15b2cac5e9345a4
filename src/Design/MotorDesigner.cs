namespace Solvonex.Design
{
	/// <summary>
	/// Designer for Motor.
	/// </summary>
	public class MotorDesigner : ControlBaseDesigner
	{
	}
}
