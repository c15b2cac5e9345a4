namespace Solvonex.Design
{
	/// <summary>
	/// Designer for ObjectCanvas. The canvas draws no text, so Text is hidden.
	/// </summary>
	public class ObjectCanvasDesigner : ControlBaseDesigner
	{
		protected override void PostFilterProperties(System.Collections.IDictionary properties)
		{
			base.PostFilterProperties(properties);
			properties.Remove("Text");
		}

		protected override void PostFilterEvents(System.Collections.IDictionary events)
		{
			base.PostFilterEvents(events);
			events.Remove("TextChanged");
		}
	}
}
