using System;
using System.ComponentModel;
using System.Globalization;

namespace Solvonex.Design
{
	/// <summary>
	/// Type converter of the items of a collection: their properties expand in a property grid,
	/// and the item shows as the text its ToString gives.
	/// </summary>
	public class CollectionItemConverter : ExpandableObjectConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value != null)
				return value.ToString();
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
