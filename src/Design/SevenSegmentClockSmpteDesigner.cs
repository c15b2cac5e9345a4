namespace Solvonex.Design
{
	/// <summary>
	/// Designer for SevenSegmentClockSmpte.
	/// </summary>
	public class SevenSegmentClockSmpteDesigner : ControlBaseDesigner
	{
	}
}
