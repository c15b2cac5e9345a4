/*
 * Turns MatrixLed and MatrixButton items into design-time labels of row, column and text; for
 * example, row 2, column 5 and text "A" give "Row-2  Col-5  (A)". Other destination types go to
 * CollectionItemConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Solvonex.Design
{
	public class MatrixLedTypeConverter : CollectionItemConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, 
			CultureInfo culture, object value, Type destinationType)
		{

			// Indexes use the invariant culture, so the label ignores the culture argument.
			if (destinationType == typeof(string))
			{
				// The value is assumed to be a MatrixLed. Any other object makes the as-cast null
				// and throws.
				return "Row-" + (value as Solvonex.Classes.MatrixLed).RowIndex.ToString(CultureInfo.InvariantCulture) + "  Col-" +
					(value as Solvonex.Classes.MatrixLed).ColIndex.ToString(CultureInfo.InvariantCulture) + "  (" + (value as Solvonex.Classes.MatrixLed).Text + ")";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	public class MatrixButtonTypeConverter : CollectionItemConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, 
			CultureInfo culture, object value, Type destinationType)
		{

			if (destinationType == typeof(string))
			{
				// Same label format as the LED converter; a value that isn't a MatrixButton makes
				// the cast null and throws.
				return "Row-" + (value as Solvonex.Classes.MatrixButton).RowIndex.ToString(CultureInfo.InvariantCulture) + "  Col-" +
					(value as Solvonex.Classes.MatrixButton).ColIndex.ToString(CultureInfo.InvariantCulture) + "  (" + (value as Solvonex.Classes.MatrixButton).Text + ")";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
