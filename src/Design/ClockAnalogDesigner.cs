namespace Solvonex.Design
{
	/// <summary>
	/// Designer for ClockAnalog.
	/// </summary>
	public class ClockAnalogDesigner : ControlBaseDesigner
	{
	}
}
