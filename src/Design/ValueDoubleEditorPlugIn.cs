/*
 * Builds a designer panel with one edit box linked by PropertyName to AsDouble, and a Value label
 * whose FocusControl is that box.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a ValueDouble.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class ValueDoubleEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel AsDoubleLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox AsDoubleEditBox;

		public ValueDoubleEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.AsDoubleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.AsDoubleEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.SuspendLayout();
			// 
			// AsDoubleEditBox
			// 
			this.AsDoubleEditBox.LoadingBegin();
			this.AsDoubleEditBox.Location = new System.Drawing.Point(96, 16);
			this.AsDoubleEditBox.Name = "AsDoubleEditBox";
			this.AsDoubleEditBox.PropertyName = "AsDouble";
			this.AsDoubleEditBox.Size = new System.Drawing.Size(64, 20);
			this.AsDoubleEditBox.TabIndex = 0;
			this.AsDoubleEditBox.LoadingEnd();
			// 
			// AsDoubleLabel
			// 
			this.AsDoubleLabel.LoadingBegin();
			this.AsDoubleLabel.FocusControl = this.AsDoubleEditBox;
			this.AsDoubleLabel.Name = "AsDoubleLabel";
			this.AsDoubleLabel.Size = new System.Drawing.Size(38, 18);
			this.AsDoubleLabel.Text = "Value";
			this.AsDoubleLabel.LoadingEnd();
			// 
			// ValueDoubleEditorPlugIn
			// 
			this.Controls.Add(this.AsDoubleLabel);
			this.Controls.Add(this.AsDoubleEditBox);
			this.Name = "ValueDoubleEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 56);
			this.Title = "Value Editor";
			this.ResumeLayout(false);
		}
	}
}
