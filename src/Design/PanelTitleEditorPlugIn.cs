/*
 * Lays out five controls bound by PropertyName to Text, Font, ForeColor, TextMargin and Visible,
 * stacked 32 pixels apart from y 16 to 144, with TabIndex 0 to 4 following that stack; each
 * control but the check box has a FocusLabel pointing at it.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a Panel's PanelTitle.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class PanelTitleEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox TextEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextLabel;
		private Solvonex.Design.Plugin.EditorControls.FontButton FontFontButton;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel FontLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ForeColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ForeColorLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox TextMarginEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextMarginLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;

		public PanelTitleEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.TextEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.TextLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.FontFontButton = new Solvonex.Design.Plugin.EditorControls.FontButton();
			this.FontLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ForeColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ForeColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.TextMarginEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.TextMarginLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// TextEditBox
			// 
			this.TextEditBox.LoadingBegin();
			this.TextEditBox.Location = new System.Drawing.Point(96, 16);
			this.TextEditBox.Name = "TextEditBox";
			this.TextEditBox.PropertyName = "Text";
			this.TextEditBox.Size = new System.Drawing.Size(136, 20);
			this.TextEditBox.TabIndex = 0;
			this.TextEditBox.LoadingEnd();
			// 
			// TextLabel
			// 
			this.TextLabel.LoadingBegin();
			this.TextLabel.FocusControl = this.TextEditBox;
			this.TextLabel.Name = "TextLabel";
			this.TextLabel.Size = new System.Drawing.Size(28, 18);
			this.TextLabel.Text = "Text";
			this.TextLabel.LoadingEnd();
			// 
			// FontFontButton
			// 
			this.FontFontButton.Location = new System.Drawing.Point(96, 48);
			this.FontFontButton.Name = "FontFontButton";
			this.FontFontButton.PropertyName = "Font";
			this.FontFontButton.TabIndex = 1;
			// 
			// FontLabel
			// 
			this.FontLabel.LoadingBegin();
			this.FontLabel.FocusControl = this.FontFontButton;
			this.FontLabel.Name = "FontLabel";
			this.FontLabel.Size = new System.Drawing.Size(28, 18);
			this.FontLabel.Text = "Font";
			this.FontLabel.LoadingEnd();
			// 
			// ForeColorColorPicker
			// 
			this.ForeColorColorPicker.Location = new System.Drawing.Point(96, 80);
			this.ForeColorColorPicker.Name = "ForeColorColorPicker";
			this.ForeColorColorPicker.PropertyName = "ForeColor";
			this.ForeColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ForeColorColorPicker.TabIndex = 2;
			// 
			// ForeColorLabel
			// 
			this.ForeColorLabel.LoadingBegin();
			this.ForeColorLabel.FocusControl = this.ForeColorColorPicker;
			this.ForeColorLabel.Name = "ForeColorLabel";
			this.ForeColorLabel.Size = new System.Drawing.Size(64, 18);
			this.ForeColorLabel.Text = "Fore Color";
			this.ForeColorLabel.LoadingEnd();
			// 
			// TextMarginEditBox
			// 
			this.TextMarginEditBox.LoadingBegin();
			this.TextMarginEditBox.Location = new System.Drawing.Point(96, 112);
			this.TextMarginEditBox.Name = "TextMarginEditBox";
			this.TextMarginEditBox.PropertyName = "TextMargin";
			this.TextMarginEditBox.Size = new System.Drawing.Size(40, 20);
			this.TextMarginEditBox.TabIndex = 3;
			this.TextMarginEditBox.LoadingEnd();
			// 
			// TextMarginLabel
			// 
			this.TextMarginLabel.LoadingBegin();
			this.TextMarginLabel.FocusControl = this.TextMarginEditBox;
			this.TextMarginLabel.Name = "TextMarginLabel";
			this.TextMarginLabel.Size = new System.Drawing.Size(70, 18);
			this.TextMarginLabel.Text = "Text Margin";
			this.TextMarginLabel.LoadingEnd();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(96, 144);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.TabIndex = 4;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// PanelTitleEditorPlugIn
			// 
			this.Controls.Add(this.TextLabel);
			this.Controls.Add(this.TextEditBox);
			this.Controls.Add(this.FontLabel);
			this.Controls.Add(this.FontFontButton);
			this.Controls.Add(this.ForeColorLabel);
			this.Controls.Add(this.ForeColorColorPicker);
			this.Controls.Add(this.TextMarginLabel);
			this.Controls.Add(this.TextMarginEditBox);
			this.Controls.Add(this.VisibleCheckBox);
			this.Name = "PanelTitleEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 184);
			this.Title = "Panel Title Editor";
			this.ResumeLayout(false);
		}
	}
}
