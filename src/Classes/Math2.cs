namespace Solvonex.Classes
{
	/// <summary>
	/// Small arithmetic helpers of the painting code.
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
	}
}
