/*
 * Builds a designer panel holding one check box, captioned Value, that is linked by PropertyName
 * to AsBoolean.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a ValueBoolean.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class ValueBooleanEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox AsBooleanCheckBox;

		public ValueBooleanEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.AsBooleanCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// AsBooleanCheckBox
			// 
			this.AsBooleanCheckBox.Location = new System.Drawing.Point(96, 16);
			this.AsBooleanCheckBox.Name = "AsBooleanCheckBox";
			this.AsBooleanCheckBox.PropertyName = "AsBoolean";
			this.AsBooleanCheckBox.TabIndex = 0;
			this.AsBooleanCheckBox.Text = "Value";
			// 
			// ValueBooleanEditorPlugIn
			// 
			this.Controls.Add(this.AsBooleanCheckBox);
			this.Name = "ValueBooleanEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 56);
			this.Title = "Value Editor";
			this.ResumeLayout(false);
		}
	}
}
