namespace Solvonex.Design
{
	/// <summary>
	/// Designer for ImageDisplay.
	/// </summary>
	public class ImageDisplayDesigner : ControlBaseDesigner
	{
	}
}
