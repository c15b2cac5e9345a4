using Solvonex.Classes;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits the buttons of a MatrixButtons or PhonePad, one at a time in a MatrixButtonEditorPlugIn.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	[System.ComponentModel.ToolboxItem(false)]
	public class MatrixButtonCollectionEditorPlugIn : PlugInCollection
	{
		public MatrixButtonCollectionEditorPlugIn()
		{
			Title = "Button Collection Editor";
		}

		protected override PlugInStandard[] CreatePlugInPool()
		{
			return new PlugInStandard[] { new MatrixButtonEditorPlugIn() };
		}

		protected override PlugInStandard GetClassPlugIn(object value)
		{
			return (value is MatrixButton) ? PlugInPool[0] : null;
		}

		protected override int GetPlugInIndex(object value)
		{
			return 0;
		}

		protected override System.Type[] Types
		{
			get { return new System.Type[] { typeof(MatrixButton) }; }
		}
	}
}
