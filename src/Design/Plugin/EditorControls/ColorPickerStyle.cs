namespace Solvonex.Design.Plugin.EditorControls
{
	/// <summary>
	/// How a ColorPicker shows its colour. Basic is first, so it is the zero default.
	/// </summary>
	public enum ColorPickerStyle
	{
		/// <summary>
		/// A swatch and the colour's name.
		/// </summary>
		Basic,
		/// <summary>
		/// A swatch filling the button, for narrow pickers.
		/// </summary>
		CheckBox
	}
}
