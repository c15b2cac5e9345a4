/*
 * Lays out a style drop-down, a colour picker and a Visible check box, bound by PropertyName to
 * Style, Color and Visible; the DropDownList style allows only listed entries to be picked.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a MotorBase.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class MotorBaseEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel StyleLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;

		public MotorBaseEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.StyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.ColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// StyleComboBox
			// 
			this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StyleComboBox.Location = new System.Drawing.Point(96, 16);
			this.StyleComboBox.Name = "StyleComboBox";
			this.StyleComboBox.PropertyName = "Style";
			this.StyleComboBox.Size = new System.Drawing.Size(136, 21);
			this.StyleComboBox.TabIndex = 0;
			// 
			// StyleLabel
			// 
			this.StyleLabel.LoadingBegin();
			this.StyleLabel.FocusControl = this.StyleComboBox;
			this.StyleLabel.Name = "StyleLabel";
			this.StyleLabel.Size = new System.Drawing.Size(30, 18);
			this.StyleLabel.Text = "Style";
			this.StyleLabel.LoadingEnd();
			// 
			// ColorPicker
			// 
			this.ColorPicker.Location = new System.Drawing.Point(96, 48);
			this.ColorPicker.Name = "ColorPicker";
			this.ColorPicker.PropertyName = "Color";
			this.ColorPicker.TabIndex = 1;
			// 
			// ColorLabel
			// 
			this.ColorLabel.LoadingBegin();
			this.ColorLabel.FocusControl = this.ColorPicker;
			this.ColorLabel.Name = "ColorLabel";
			this.ColorLabel.Size = new System.Drawing.Size(34, 18);
			this.ColorLabel.Text = "Color";
			this.ColorLabel.LoadingEnd();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(96, 80);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.TabIndex = 2;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// MotorBaseEditorPlugIn
			// 
			this.Controls.Add(this.StyleLabel);
			this.Controls.Add(this.StyleComboBox);
			this.Controls.Add(this.ColorLabel);
			this.Controls.Add(this.ColorPicker);
			this.Controls.Add(this.VisibleCheckBox);
			this.Name = "MotorBaseEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 120);
			this.Title = "Base Editor";
			this.ResumeLayout(false);
		}
	}
}
