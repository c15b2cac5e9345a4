using System.ComponentModel;

namespace Solvonex.Classes
{
	/// <summary>
	/// A text layout with both a horizontal and a vertical alignment.
	/// </summary>
	[Description("Contains the layout of the text.")]
	public class TextLayoutFull : TextLayoutBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Text Layout";
		}

		#endregion

		public TextLayoutFull()
		{
			DoCreate();
		}
	}
}
