using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits an Outline.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class OutlineEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox ThicknessEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ThicknessLabel;

		public OutlineEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ThicknessEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.ThicknessLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// ColorColorPicker
			// 
			this.ColorColorPicker.Location = new System.Drawing.Point(96, 16);
			this.ColorColorPicker.Name = "ColorColorPicker";
			this.ColorColorPicker.PropertyName = "Color";
			this.ColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorColorPicker.TabIndex = 0;
			// 
			// ColorLabel
			// 
			this.ColorLabel.LoadingBegin();
			this.ColorLabel.FocusControl = this.ColorColorPicker;
			this.ColorLabel.Name = "ColorLabel";
			this.ColorLabel.Size = new System.Drawing.Size(38, 18);
			this.ColorLabel.Text = "Color";
			this.ColorLabel.LoadingEnd();
			// 
			// ThicknessEditBox
			// 
			this.ThicknessEditBox.LoadingBegin();
			this.ThicknessEditBox.Location = new System.Drawing.Point(96, 48);
			this.ThicknessEditBox.Name = "ThicknessEditBox";
			this.ThicknessEditBox.PropertyName = "Thickness";
			this.ThicknessEditBox.Size = new System.Drawing.Size(64, 20);
			this.ThicknessEditBox.TabIndex = 2;
			this.ThicknessEditBox.LoadingEnd();
			// 
			// ThicknessLabel
			// 
			this.ThicknessLabel.LoadingBegin();
			this.ThicknessLabel.FocusControl = this.ThicknessEditBox;
			this.ThicknessLabel.Name = "ThicknessLabel";
			this.ThicknessLabel.Size = new System.Drawing.Size(62, 18);
			this.ThicknessLabel.Text = "Thickness";
			this.ThicknessLabel.LoadingEnd();
			// 
			// OutlineEditorPlugIn
			// 
			this.Controls.Add(this.ColorLabel);
			this.Controls.Add(this.ColorColorPicker);
			this.Controls.Add(this.ThicknessLabel);
			this.Controls.Add(this.ThicknessEditBox);
			this.Name = "OutlineEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 88);
			this.Title = "Outline Editor";
			this.ResumeLayout(false);
		}
	}
}
