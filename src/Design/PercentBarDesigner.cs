namespace Solvonex.Design
{
	/// <summary>
	/// Designer for PercentBar. The bar draws no text of its own, so Text is hidden.
	/// </summary>
	public class PercentBarDesigner : ControlBaseDesigner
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
