namespace Solvonex.Types
{
	/// <summary>
	/// The side of its focus control on which a FocusLabel stands. Left is first, so it is the
	/// zero default.
	/// </summary>
	public enum AlignmentQuadSide
	{
		/// <summary>
		/// Left of the control, centred on it vertically.
		/// </summary>
		Left,
		/// <summary>
		/// Right of the control, centred on it vertically.
		/// </summary>
		Right,
		/// <summary>
		/// Right of the control, level with its top.
		/// </summary>
		TopRightOutside
	}
}
