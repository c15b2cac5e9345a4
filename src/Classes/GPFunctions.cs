namespace Solvonex.Classes
{
	/// <summary>
	/// General purpose functions.
	/// </summary>
	public static class GPFunctions
	{
		/// <summary>
		/// True when both are null or a equals b.
		/// </summary>
		public static new bool Equals(object a, object b)
		{
			return object.Equals(a, b);
		}
	}
}
