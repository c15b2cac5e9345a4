using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Type converter of the items of a collection: expandable in the property grid; derived
	/// converters give the item's label.
	/// </summary>
	public class CollectionItemConverter : ExpandableObjectConverter
	{
	}
}
