namespace Solvonex.Design
{
	/// <summary>
	/// Designer for ObjectCanvas.
	/// </summary>
	public class ObjectCanvasDesigner : ControlBaseDesigner
	{
	}
}
