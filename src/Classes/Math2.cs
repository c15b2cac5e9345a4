namespace Solvonex.Classes
{
	/// <summary>
	/// Small arithmetic helpers of the painting and layout code.
	/// </summary>
	public static class Math2
	{
		/// <summary>
		/// Swaps the two values.
		/// </summary>
		public static void Switch(ref int a, ref int b)
		{
			int swap	= a;
			a			= b;
			b			= swap;
		}

		/// <summary>
		/// The row of a row-major index in a grid of colCount columns.
		/// </summary>
		public static int Row(int index, int colCount)
		{
			return index / colCount;
		}

		/// <summary>
		/// The column of a row-major index in a grid of colCount columns.
		/// </summary>
		public static int Col(int index, int colCount)
		{
			return index % colCount;
		}
	}
}
