namespace Solvonex.ToolboxBitmaps
{
	/// <summary>
	/// Anchors the controls' ToolboxBitmap attributes, which name their bitmaps beside this type.
	/// </summary>
	public class Access
	{
	}
}
