using System.Globalization;

namespace Solvonex.Classes
{
	/// <summary>
	/// Conversions the drawing code uses, independent of the culture.
	/// </summary>
	public static class Convert2
	{
		/// <summary>
		/// Returns the number in decimal digits, with a leading minus when negative.
		/// </summary>
		public static string ToString(int value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
