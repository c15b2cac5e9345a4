/*
 * Lays out a colour picker bound to Color and an edit box bound to Thickness, each with a
 * FocusLabel whose FocusControl is the control it names; no sub plug-ins are added.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits an Outline.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class OutlineEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorPickerLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox ThicknessEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ThicknessEditBoxLabel;

		public OutlineEditorPlugIn()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorPickerLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ThicknessEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.ThicknessEditBoxLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// ColorPicker
			// 
			this.ColorPicker.Location = new System.Drawing.Point(96, 16);
			this.ColorPicker.Name = "ColorPicker";
			this.ColorPicker.PropertyName = "Color";
			this.ColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorPicker.TabIndex = 0;
			// 
			// ColorPickerLabel
			// 
			this.ColorPickerLabel.LoadingBegin();
			this.ColorPickerLabel.FocusControl = this.ColorPicker;
			this.ColorPickerLabel.Name = "ColorPickerLabel";
			this.ColorPickerLabel.Text = "Color";
			this.ColorPickerLabel.LoadingEnd();
			// 
			// ThicknessEditBox
			// 
			this.ThicknessEditBox.LoadingBegin();
			this.ThicknessEditBox.Location = new System.Drawing.Point(96, 48);
			this.ThicknessEditBox.Name = "ThicknessEditBox";
			this.ThicknessEditBox.PropertyName = "Thickness";
			this.ThicknessEditBox.Size = new System.Drawing.Size(40, 20);
			this.ThicknessEditBox.TabIndex = 1;
			this.ThicknessEditBox.LoadingEnd();
			// 
			// ThicknessEditBoxLabel
			// 
			this.ThicknessEditBoxLabel.LoadingBegin();
			this.ThicknessEditBoxLabel.FocusControl = this.ThicknessEditBox;
			this.ThicknessEditBoxLabel.Name = "ThicknessEditBoxLabel";
			this.ThicknessEditBoxLabel.Text = "Thickness";
			this.ThicknessEditBoxLabel.LoadingEnd();
			// 
			// OutlineEditorPlugIn
			// 
			this.Controls.Add(this.ColorPicker);
			this.Controls.Add(this.ColorPickerLabel);
			this.Controls.Add(this.ThicknessEditBox);
			this.Controls.Add(this.ThicknessEditBoxLabel);
			this.Name = "OutlineEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 88);
			this.Title = "Outline Editor";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
