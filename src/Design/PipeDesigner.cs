namespace Solvonex.Design
{
	/// <summary>
	/// Designer for Pipe.
	/// </summary>
	public class PipeDesigner : ControlBaseDesigner
	{
	}
}
