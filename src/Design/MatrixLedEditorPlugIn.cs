/*
 * Lays out one panel for a single matrix led: check boxes for its value, visibility, enabled state
 * and automatic inactive colour, a text box, two drop-down lists for style and 3D style, and
 * pickers for body and text colours. Every editor names its target through PropertyName, and each
 * label's FocusControl points at the editor beside it.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits one led of a MatrixLeds: its state, text, shape and colours.
	/// </summary>
	[DesignerCategory("Form"), ToolboxItem(false)]
	public class MatrixLedEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox ValueCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox EnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.EditBox TextEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel StyleLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox Style3DComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel Style3DLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorActivePicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorActiveLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorInactivePicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorInactiveLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox ColorInactiveAutoCheckBox;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker TextColorActivePicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextColorActiveLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker TextColorInactivePicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextColorInactiveLabel;

		public MatrixLedEditorPlugIn()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Eleven editors fill rows 26 pixels apart, from y=16 to 276, with TabIndex 0 to 10
		/// running top to bottom. Labels end at x=112, so the widest label, 118 pixels, starts at
		/// -6.
		/// </summary>
		private void InitializeComponent()
		{
			this.ValueCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.EnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.TextEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.TextLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.StyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.Style3DComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.Style3DLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorActivePicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorActiveLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorInactivePicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorInactiveLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorInactiveAutoCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.TextColorActivePicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.TextColorActiveLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.TextColorInactivePicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.TextColorInactiveLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// ValueCheckBox
			// 
			this.ValueCheckBox.Location = new System.Drawing.Point(112, 16);
			this.ValueCheckBox.Name = "ValueCheckBox";
			this.ValueCheckBox.PropertyName = "Value";
			this.ValueCheckBox.Size = new System.Drawing.Size(136, 20);
			this.ValueCheckBox.TabIndex = 0;
			this.ValueCheckBox.Text = "Value";
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(112, 42);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.Size = new System.Drawing.Size(136, 20);
			this.VisibleCheckBox.TabIndex = 1;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// EnabledCheckBox
			// 
			this.EnabledCheckBox.Location = new System.Drawing.Point(112, 68);
			this.EnabledCheckBox.Name = "EnabledCheckBox";
			this.EnabledCheckBox.PropertyName = "Enabled";
			this.EnabledCheckBox.Size = new System.Drawing.Size(136, 20);
			this.EnabledCheckBox.TabIndex = 2;
			this.EnabledCheckBox.Text = "Enabled";
			// 
			// TextEditBox
			// 
			this.TextEditBox.LoadingBegin();
			this.TextEditBox.Location = new System.Drawing.Point(112, 94);
			this.TextEditBox.Name = "TextEditBox";
			this.TextEditBox.PropertyName = "Text";
			this.TextEditBox.Size = new System.Drawing.Size(136, 20);
			this.TextEditBox.TabIndex = 3;
			this.TextEditBox.LoadingEnd();
			// 
			// TextLabel
			// 
			this.TextLabel.LoadingBegin();
			this.TextLabel.FocusControl = this.TextEditBox;
			this.TextLabel.Location = new System.Drawing.Point(84, 96);
			this.TextLabel.Name = "TextLabel";
			this.TextLabel.Size = new System.Drawing.Size(28, 15);
			this.TextLabel.Text = "Text";
			this.TextLabel.LoadingEnd();
			// 
			// StyleComboBox
			// 
			this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StyleComboBox.Location = new System.Drawing.Point(112, 120);
			this.StyleComboBox.Name = "StyleComboBox";
			this.StyleComboBox.PropertyName = "Style";
			this.StyleComboBox.Size = new System.Drawing.Size(136, 21);
			this.StyleComboBox.TabIndex = 4;
			// 
			// StyleLabel
			// 
			this.StyleLabel.LoadingBegin();
			this.StyleLabel.FocusControl = this.StyleComboBox;
			this.StyleLabel.Location = new System.Drawing.Point(78, 122);
			this.StyleLabel.Name = "StyleLabel";
			this.StyleLabel.Size = new System.Drawing.Size(34, 15);
			this.StyleLabel.Text = "Style";
			this.StyleLabel.LoadingEnd();
			// 
			// Style3DComboBox
			// 
			this.Style3DComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Style3DComboBox.Location = new System.Drawing.Point(112, 146);
			this.Style3DComboBox.Name = "Style3DComboBox";
			this.Style3DComboBox.PropertyName = "Style3D";
			this.Style3DComboBox.Size = new System.Drawing.Size(136, 21);
			this.Style3DComboBox.TabIndex = 5;
			// 
			// Style3DLabel
			// 
			this.Style3DLabel.LoadingBegin();
			this.Style3DLabel.FocusControl = this.Style3DComboBox;
			this.Style3DLabel.Location = new System.Drawing.Point(60, 148);
			this.Style3DLabel.Name = "Style3DLabel";
			this.Style3DLabel.Size = new System.Drawing.Size(52, 15);
			this.Style3DLabel.Text = "Style 3D";
			this.Style3DLabel.LoadingEnd();
			// 
			// ColorActivePicker
			// 
			this.ColorActivePicker.Location = new System.Drawing.Point(112, 172);
			this.ColorActivePicker.Name = "ColorActivePicker";
			this.ColorActivePicker.PropertyName = "ColorActive";
			this.ColorActivePicker.Size = new System.Drawing.Size(136, 21);
			this.ColorActivePicker.TabIndex = 6;
			// 
			// ColorActiveLabel
			// 
			this.ColorActiveLabel.LoadingBegin();
			this.ColorActiveLabel.FocusControl = this.ColorActivePicker;
			this.ColorActiveLabel.Location = new System.Drawing.Point(36, 174);
			this.ColorActiveLabel.Name = "ColorActiveLabel";
			this.ColorActiveLabel.Size = new System.Drawing.Size(76, 15);
			this.ColorActiveLabel.Text = "Color Active";
			this.ColorActiveLabel.LoadingEnd();
			// 
			// ColorInactivePicker
			// 
			this.ColorInactivePicker.Location = new System.Drawing.Point(112, 198);
			this.ColorInactivePicker.Name = "ColorInactivePicker";
			this.ColorInactivePicker.PropertyName = "ColorInactive";
			this.ColorInactivePicker.Size = new System.Drawing.Size(136, 21);
			this.ColorInactivePicker.TabIndex = 7;
			// 
			// ColorInactiveLabel
			// 
			this.ColorInactiveLabel.LoadingBegin();
			this.ColorInactiveLabel.FocusControl = this.ColorInactivePicker;
			this.ColorInactiveLabel.Location = new System.Drawing.Point(24, 200);
			this.ColorInactiveLabel.Name = "ColorInactiveLabel";
			this.ColorInactiveLabel.Size = new System.Drawing.Size(88, 15);
			this.ColorInactiveLabel.Text = "Color Inactive";
			this.ColorInactiveLabel.LoadingEnd();
			// 
			// ColorInactiveAutoCheckBox
			// 
			this.ColorInactiveAutoCheckBox.Location = new System.Drawing.Point(112, 224);
			this.ColorInactiveAutoCheckBox.Name = "ColorInactiveAutoCheckBox";
			this.ColorInactiveAutoCheckBox.PropertyName = "ColorInactiveAuto";
			this.ColorInactiveAutoCheckBox.Size = new System.Drawing.Size(136, 20);
			this.ColorInactiveAutoCheckBox.TabIndex = 8;
			this.ColorInactiveAutoCheckBox.Text = "Color Inactive Auto";
			// 
			// TextColorActivePicker
			// 
			this.TextColorActivePicker.Location = new System.Drawing.Point(112, 250);
			this.TextColorActivePicker.Name = "TextColorActivePicker";
			this.TextColorActivePicker.PropertyName = "TextColorActive";
			this.TextColorActivePicker.Size = new System.Drawing.Size(136, 21);
			this.TextColorActivePicker.TabIndex = 9;
			// 
			// TextColorActiveLabel
			// 
			this.TextColorActiveLabel.LoadingBegin();
			this.TextColorActiveLabel.FocusControl = this.TextColorActivePicker;
			this.TextColorActiveLabel.Location = new System.Drawing.Point(6, 252);
			this.TextColorActiveLabel.Name = "TextColorActiveLabel";
			this.TextColorActiveLabel.Size = new System.Drawing.Size(106, 15);
			this.TextColorActiveLabel.Text = "Text Color Active";
			this.TextColorActiveLabel.LoadingEnd();
			// 
			// TextColorInactivePicker
			// 
			this.TextColorInactivePicker.Location = new System.Drawing.Point(112, 276);
			this.TextColorInactivePicker.Name = "TextColorInactivePicker";
			this.TextColorInactivePicker.PropertyName = "TextColorInactive";
			this.TextColorInactivePicker.Size = new System.Drawing.Size(136, 21);
			this.TextColorInactivePicker.TabIndex = 10;
			// 
			// TextColorInactiveLabel
			// 
			this.TextColorInactiveLabel.LoadingBegin();
			this.TextColorInactiveLabel.FocusControl = this.TextColorInactivePicker;
			this.TextColorInactiveLabel.Location = new System.Drawing.Point(-6, 278);
			this.TextColorInactiveLabel.Name = "TextColorInactiveLabel";
			this.TextColorInactiveLabel.Size = new System.Drawing.Size(118, 15);
			this.TextColorInactiveLabel.Text = "Text Color Inactive";
			this.TextColorInactiveLabel.LoadingEnd();
			// 
			// MatrixLedEditorPlugIn
			// 
			this.Controls.Add(this.ValueCheckBox);
			this.Controls.Add(this.VisibleCheckBox);
			this.Controls.Add(this.EnabledCheckBox);
			this.Controls.Add(this.TextEditBox);
			this.Controls.Add(this.TextLabel);
			this.Controls.Add(this.StyleComboBox);
			this.Controls.Add(this.StyleLabel);
			this.Controls.Add(this.Style3DComboBox);
			this.Controls.Add(this.Style3DLabel);
			this.Controls.Add(this.ColorActivePicker);
			this.Controls.Add(this.ColorActiveLabel);
			this.Controls.Add(this.ColorInactivePicker);
			this.Controls.Add(this.ColorInactiveLabel);
			this.Controls.Add(this.ColorInactiveAutoCheckBox);
			this.Controls.Add(this.TextColorActivePicker);
			this.Controls.Add(this.TextColorActiveLabel);
			this.Controls.Add(this.TextColorInactivePicker);
			this.Controls.Add(this.TextColorInactiveLabel);
			this.Name = "MatrixLedEditorPlugIn";
			this.Size = new System.Drawing.Size(272, 310);
			this.Title = "Matrix Led Editor";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
