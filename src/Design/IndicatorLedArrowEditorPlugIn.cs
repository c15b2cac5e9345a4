/*
 * Lays out a seven-row editor for an LED arrow indicator: active and inactive colors, an Inactive
 * Color Auto check box, style, bevel style, head size and body length. Each control names its
 * target through PropertyName, and each FocusLabel points its FocusControl at the control it
 * captions.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a LedArrow's indicator.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class IndicatorLedArrowEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorActiveColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorActiveLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorInactiveColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorInactiveLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox ColorInactiveAutoCheckBox;
		private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel StyleLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox BevelStyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BevelStyleLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox HeadSizeEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel HeadSizeLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox BodyLengthEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BodyLengthLabel;

		public IndicatorLedArrowEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Rows step 32 pixels from y=16 to y=208, and TabIndex runs 0 to 6 in the same order. The
		/// check box has no label and sits in the value column under the inactive color picker.
		/// </summary>
		private void InitializeComponent()
		{
			this.ColorActiveColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorActiveLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorInactiveColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorInactiveLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorInactiveAutoCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.StyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BevelStyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.BevelStyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.HeadSizeEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.HeadSizeLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BodyLengthEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.BodyLengthLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// ColorActiveColorPicker
			// 
			this.ColorActiveColorPicker.Location = new System.Drawing.Point(112, 16);
			this.ColorActiveColorPicker.Name = "ColorActiveColorPicker";
			this.ColorActiveColorPicker.PropertyName = "ColorActive";
			this.ColorActiveColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorActiveColorPicker.TabIndex = 0;
			// 
			// ColorActiveLabel
			// 
			this.ColorActiveLabel.LoadingBegin();
			this.ColorActiveLabel.FocusControl = this.ColorActiveColorPicker;
			this.ColorActiveLabel.Name = "ColorActiveLabel";
			this.ColorActiveLabel.Size = new System.Drawing.Size(78, 18);
			this.ColorActiveLabel.Text = "Active Color";
			this.ColorActiveLabel.LoadingEnd();
			// 
			// ColorInactiveColorPicker
			// 
			this.ColorInactiveColorPicker.Location = new System.Drawing.Point(112, 48);
			this.ColorInactiveColorPicker.Name = "ColorInactiveColorPicker";
			this.ColorInactiveColorPicker.PropertyName = "ColorInactive";
			this.ColorInactiveColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorInactiveColorPicker.TabIndex = 1;
			// 
			// ColorInactiveLabel
			// 
			this.ColorInactiveLabel.LoadingBegin();
			this.ColorInactiveLabel.FocusControl = this.ColorInactiveColorPicker;
			this.ColorInactiveLabel.Name = "ColorInactiveLabel";
			this.ColorInactiveLabel.Size = new System.Drawing.Size(90, 18);
			this.ColorInactiveLabel.Text = "Inactive Color";
			this.ColorInactiveLabel.LoadingEnd();
			// 
			// ColorInactiveAutoCheckBox
			// 
			this.ColorInactiveAutoCheckBox.Location = new System.Drawing.Point(112, 80);
			this.ColorInactiveAutoCheckBox.Name = "ColorInactiveAutoCheckBox";
			this.ColorInactiveAutoCheckBox.PropertyName = "ColorInactiveAuto";
			this.ColorInactiveAutoCheckBox.TabIndex = 2;
			this.ColorInactiveAutoCheckBox.Size = new System.Drawing.Size(136, 21);
			this.ColorInactiveAutoCheckBox.Text = "Inactive Color Auto";
			// 
			// StyleComboBox
			// 
			this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StyleComboBox.Location = new System.Drawing.Point(112, 112);
			this.StyleComboBox.Name = "StyleComboBox";
			this.StyleComboBox.PropertyName = "Style";
			this.StyleComboBox.Size = new System.Drawing.Size(136, 21);
			this.StyleComboBox.TabIndex = 3;
			// 
			// StyleLabel
			// 
			this.StyleLabel.LoadingBegin();
			this.StyleLabel.FocusControl = this.StyleComboBox;
			this.StyleLabel.Name = "StyleLabel";
			this.StyleLabel.Size = new System.Drawing.Size(36, 18);
			this.StyleLabel.Text = "Style";
			this.StyleLabel.LoadingEnd();
			// 
			// BevelStyleComboBox
			// 
			this.BevelStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BevelStyleComboBox.Location = new System.Drawing.Point(112, 144);
			this.BevelStyleComboBox.Name = "BevelStyleComboBox";
			this.BevelStyleComboBox.PropertyName = "BevelStyle";
			this.BevelStyleComboBox.Size = new System.Drawing.Size(136, 21);
			this.BevelStyleComboBox.TabIndex = 4;
			// 
			// BevelStyleLabel
			// 
			this.BevelStyleLabel.LoadingBegin();
			this.BevelStyleLabel.FocusControl = this.BevelStyleComboBox;
			this.BevelStyleLabel.Name = "BevelStyleLabel";
			this.BevelStyleLabel.Size = new System.Drawing.Size(72, 18);
			this.BevelStyleLabel.Text = "Bevel Style";
			this.BevelStyleLabel.LoadingEnd();
			// 
			// HeadSizeEditBox
			// 
			this.HeadSizeEditBox.LoadingBegin();
			this.HeadSizeEditBox.Location = new System.Drawing.Point(112, 176);
			this.HeadSizeEditBox.Name = "HeadSizeEditBox";
			this.HeadSizeEditBox.PropertyName = "HeadSize";
			this.HeadSizeEditBox.Size = new System.Drawing.Size(40, 20);
			this.HeadSizeEditBox.TabIndex = 5;
			this.HeadSizeEditBox.LoadingEnd();
			// 
			// HeadSizeLabel
			// 
			this.HeadSizeLabel.LoadingBegin();
			this.HeadSizeLabel.FocusControl = this.HeadSizeEditBox;
			this.HeadSizeLabel.Name = "HeadSizeLabel";
			this.HeadSizeLabel.Size = new System.Drawing.Size(60, 18);
			this.HeadSizeLabel.Text = "Head Size";
			this.HeadSizeLabel.LoadingEnd();
			// 
			// BodyLengthEditBox
			// 
			this.BodyLengthEditBox.LoadingBegin();
			this.BodyLengthEditBox.Location = new System.Drawing.Point(112, 208);
			this.BodyLengthEditBox.Name = "BodyLengthEditBox";
			this.BodyLengthEditBox.PropertyName = "BodyLength";
			this.BodyLengthEditBox.Size = new System.Drawing.Size(40, 20);
			this.BodyLengthEditBox.TabIndex = 6;
			this.BodyLengthEditBox.LoadingEnd();
			// 
			// BodyLengthLabel
			// 
			this.BodyLengthLabel.LoadingBegin();
			this.BodyLengthLabel.FocusControl = this.BodyLengthEditBox;
			this.BodyLengthLabel.Name = "BodyLengthLabel";
			this.BodyLengthLabel.Size = new System.Drawing.Size(72, 18);
			this.BodyLengthLabel.Text = "Body Length";
			this.BodyLengthLabel.LoadingEnd();
			// 
			// IndicatorLedArrowEditorPlugIn
			// 
			this.Controls.Add(this.ColorActiveColorPicker);
			this.Controls.Add(this.ColorActiveLabel);
			this.Controls.Add(this.ColorInactiveColorPicker);
			this.Controls.Add(this.ColorInactiveLabel);
			this.Controls.Add(this.ColorInactiveAutoCheckBox);
			this.Controls.Add(this.StyleComboBox);
			this.Controls.Add(this.StyleLabel);
			this.Controls.Add(this.BevelStyleComboBox);
			this.Controls.Add(this.BevelStyleLabel);
			this.Controls.Add(this.HeadSizeEditBox);
			this.Controls.Add(this.HeadSizeLabel);
			this.Controls.Add(this.BodyLengthEditBox);
			this.Controls.Add(this.BodyLengthLabel);
			this.Name = "IndicatorLedArrowEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 248);
			this.Title = "Indicator Editor";
			this.ResumeLayout(false);
		}
	}
}
