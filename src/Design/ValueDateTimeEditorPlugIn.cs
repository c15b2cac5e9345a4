/*
 * Builds a designer panel with one edit box linked by PropertyName to AsDateTime, and a Value
 * label whose FocusControl is that box.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a ValueDateTime.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class ValueDateTimeEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox AsDateTimeEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel AsDateTimeLabel;

		public ValueDateTimeEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.AsDateTimeEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.AsDateTimeLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// AsDateTimeEditBox
			// 
			this.AsDateTimeEditBox.LoadingBegin();
			this.AsDateTimeEditBox.Location = new System.Drawing.Point(112, 16);
			this.AsDateTimeEditBox.Name = "AsDateTimeEditBox";
			this.AsDateTimeEditBox.PropertyName = "AsDateTime";
			this.AsDateTimeEditBox.Size = new System.Drawing.Size(160, 20);
			this.AsDateTimeEditBox.TabIndex = 0;
			this.AsDateTimeEditBox.LoadingEnd();
			// 
			// AsDateTimeLabel
			// 
			this.AsDateTimeLabel.LoadingBegin();
			this.AsDateTimeLabel.FocusControl = this.AsDateTimeEditBox;
			this.AsDateTimeLabel.Name = "AsDateTimeLabel";
			this.AsDateTimeLabel.Size = new System.Drawing.Size(38, 18);
			this.AsDateTimeLabel.Text = "Value";
			this.AsDateTimeLabel.LoadingEnd();
			// 
			// ValueDateTimeEditorPlugIn
			// 
			this.Controls.Add(this.AsDateTimeLabel);
			this.Controls.Add(this.AsDateTimeEditBox);
			this.Name = "ValueDateTimeEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 56);
			this.Title = "Value Editor";
			this.ResumeLayout(false);
		}
	}
}
