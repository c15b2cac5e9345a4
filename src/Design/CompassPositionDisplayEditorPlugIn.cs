/*
 * Lays out a five-row editor for Radius, BackColor, TextVisible, TextForeColor and TextFont. Each
 * control names its target through PropertyName, and each value control is paired with a
 * FocusLabel.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a CompassPositionDisplay.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class CompassPositionDisplayEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox RadiusEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RadiusLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox TextVisibleCheckBox;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker TextForeColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextForeColorLabel;
		private Solvonex.Design.Plugin.EditorControls.FontButton TextFontFontButton;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextFontLabel;

		public CompassPositionDisplayEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Value controls start at x=112. The Text Visible check box alone starts at x=16, because
		/// it shows its own caption through Text and has no FocusLabel.
		/// </summary>
		private void InitializeComponent()
		{
			this.RadiusEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.RadiusLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.TextVisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.TextForeColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.TextForeColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.TextFontFontButton = new Solvonex.Design.Plugin.EditorControls.FontButton();
			this.TextFontLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// RadiusEditBox
			// 
			this.RadiusEditBox.LoadingBegin();
			this.RadiusEditBox.Location = new System.Drawing.Point(112, 16);
			this.RadiusEditBox.Name = "RadiusEditBox";
			this.RadiusEditBox.PropertyName = "Radius";
			this.RadiusEditBox.Size = new System.Drawing.Size(40, 20);
			this.RadiusEditBox.TabIndex = 0;
			this.RadiusEditBox.LoadingEnd();
			// 
			// RadiusLabel
			// 
			this.RadiusLabel.LoadingBegin();
			this.RadiusLabel.FocusControl = this.RadiusEditBox;
			this.RadiusLabel.Name = "RadiusLabel";
			this.RadiusLabel.Size = new System.Drawing.Size(44, 18);
			this.RadiusLabel.Text = "Radius";
			this.RadiusLabel.LoadingEnd();
			// 
			// BackColorColorPicker
			// 
			this.BackColorColorPicker.Location = new System.Drawing.Point(112, 48);
			this.BackColorColorPicker.Name = "BackColorColorPicker";
			this.BackColorColorPicker.PropertyName = "BackColor";
			this.BackColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorColorPicker.TabIndex = 1;
			// 
			// BackColorLabel
			// 
			this.BackColorLabel.LoadingBegin();
			this.BackColorLabel.FocusControl = this.BackColorColorPicker;
			this.BackColorLabel.Name = "BackColorLabel";
			this.BackColorLabel.Size = new System.Drawing.Size(68, 18);
			this.BackColorLabel.Text = "Back Color";
			this.BackColorLabel.LoadingEnd();
			// 
			// TextVisibleCheckBox
			// 
			this.TextVisibleCheckBox.Location = new System.Drawing.Point(16, 80);
			this.TextVisibleCheckBox.Name = "TextVisibleCheckBox";
			this.TextVisibleCheckBox.PropertyName = "TextVisible";
			this.TextVisibleCheckBox.TabIndex = 2;
			this.TextVisibleCheckBox.Text = "Text Visible";
			// 
			// TextForeColorColorPicker
			// 
			this.TextForeColorColorPicker.Location = new System.Drawing.Point(112, 112);
			this.TextForeColorColorPicker.Name = "TextForeColorColorPicker";
			this.TextForeColorColorPicker.PropertyName = "TextForeColor";
			this.TextForeColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.TextForeColorColorPicker.TabIndex = 3;
			// 
			// TextForeColorLabel
			// 
			this.TextForeColorLabel.LoadingBegin();
			this.TextForeColorLabel.FocusControl = this.TextForeColorColorPicker;
			this.TextForeColorLabel.Name = "TextForeColorLabel";
			this.TextForeColorLabel.Size = new System.Drawing.Size(68, 18);
			this.TextForeColorLabel.Text = "Text Color";
			this.TextForeColorLabel.LoadingEnd();
			// 
			// TextFontFontButton
			// 
			this.TextFontFontButton.Location = new System.Drawing.Point(112, 144);
			this.TextFontFontButton.Name = "TextFontFontButton";
			this.TextFontFontButton.PropertyName = "TextFont";
			this.TextFontFontButton.TabIndex = 4;
			// 
			// TextFontLabel
			// 
			this.TextFontLabel.LoadingBegin();
			this.TextFontLabel.FocusControl = this.TextFontFontButton;
			this.TextFontLabel.Name = "TextFontLabel";
			this.TextFontLabel.Size = new System.Drawing.Size(62, 18);
			this.TextFontLabel.Text = "Text Font";
			this.TextFontLabel.LoadingEnd();
			// 
			// CompassPositionDisplayEditorPlugIn
			// 
			this.Controls.Add(this.RadiusLabel);
			this.Controls.Add(this.RadiusEditBox);
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.BackColorColorPicker);
			this.Controls.Add(this.TextVisibleCheckBox);
			this.Controls.Add(this.TextForeColorLabel);
			this.Controls.Add(this.TextForeColorColorPicker);
			this.Controls.Add(this.TextFontLabel);
			this.Controls.Add(this.TextFontFontButton);
			this.Name = "CompassPositionDisplayEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 184);
			this.Title = "Position Display Editor";
			this.ResumeLayout(false);
		}
	}
}
