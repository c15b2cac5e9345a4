/*
 * Builds a fixed panel of editor controls for an LCD cell's size, spacing, colours and off-cell
 * display, each control carrying a PropertyName that names the property it edits. All layout
 * happens once, in the constructor, through InitializeComponent.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits the size, spacing and colours of an LcdMatrix cell.
	/// </summary>
	[DesignerCategory("Form"), ToolboxItem(false)]
	public class LcdCellSettingsEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown SizeNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel SizeLabel;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown SpacingHorizontalNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel SpacingHorizontalLabel;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown SpacingVerticalNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel SpacingVerticalLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorOnPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorOnLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorOffPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorOffLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox ShowOffCellsCheckBox;

		public LcdCellSettingsEditorPlugIn()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Rows sit 26 pixels apart starting at y=16, and each label ends at x=112 where its
		/// control starts, e.g. 84 + 28 = 112.
		/// </summary>
		private void InitializeComponent()
		{
			this.SizeNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.SizeLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SpacingHorizontalNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.SpacingHorizontalLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SpacingVerticalNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.SpacingVerticalLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorOnPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorOnLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorOffPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorOffLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ShowOffCellsCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// SizeNumericUpDown
			// 
			this.SizeNumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.SizeNumericUpDown.Location = new System.Drawing.Point(112, 16);
			this.SizeNumericUpDown.Name = "SizeNumericUpDown";
			this.SizeNumericUpDown.PropertyName = "Size";
			this.SizeNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.SizeNumericUpDown.TabIndex = 0;
			// 
			// SizeLabel
			// 
			this.SizeLabel.LoadingBegin();
			this.SizeLabel.FocusControl = this.SizeNumericUpDown;
			this.SizeLabel.Location = new System.Drawing.Point(84, 18);
			this.SizeLabel.Name = "SizeLabel";
			this.SizeLabel.Size = new System.Drawing.Size(28, 15);
			this.SizeLabel.Text = "Size";
			this.SizeLabel.LoadingEnd();
			// 
			// SpacingHorizontalNumericUpDown
			// 
			this.SpacingHorizontalNumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.SpacingHorizontalNumericUpDown.Location = new System.Drawing.Point(112, 42);
			this.SpacingHorizontalNumericUpDown.Name = "SpacingHorizontalNumericUpDown";
			this.SpacingHorizontalNumericUpDown.PropertyName = "SpacingHorizontal";
			this.SpacingHorizontalNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.SpacingHorizontalNumericUpDown.TabIndex = 1;
			// 
			// SpacingHorizontalLabel
			// 
			this.SpacingHorizontalLabel.LoadingBegin();
			this.SpacingHorizontalLabel.FocusControl = this.SpacingHorizontalNumericUpDown;
			this.SpacingHorizontalLabel.Location = new System.Drawing.Point(0, 44);
			this.SpacingHorizontalLabel.Name = "SpacingHorizontalLabel";
			this.SpacingHorizontalLabel.Size = new System.Drawing.Size(112, 15);
			this.SpacingHorizontalLabel.Text = "Spacing Horizontal";
			this.SpacingHorizontalLabel.LoadingEnd();
			// 
			// SpacingVerticalNumericUpDown
			// 
			this.SpacingVerticalNumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.SpacingVerticalNumericUpDown.Location = new System.Drawing.Point(112, 68);
			this.SpacingVerticalNumericUpDown.Name = "SpacingVerticalNumericUpDown";
			this.SpacingVerticalNumericUpDown.PropertyName = "SpacingVertical";
			this.SpacingVerticalNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.SpacingVerticalNumericUpDown.TabIndex = 2;
			// 
			// SpacingVerticalLabel
			// 
			this.SpacingVerticalLabel.LoadingBegin();
			this.SpacingVerticalLabel.FocusControl = this.SpacingVerticalNumericUpDown;
			this.SpacingVerticalLabel.Location = new System.Drawing.Point(12, 70);
			this.SpacingVerticalLabel.Name = "SpacingVerticalLabel";
			this.SpacingVerticalLabel.Size = new System.Drawing.Size(100, 15);
			this.SpacingVerticalLabel.Text = "Spacing Vertical";
			this.SpacingVerticalLabel.LoadingEnd();
			// 
			// ColorOnPicker
			// 
			this.ColorOnPicker.Location = new System.Drawing.Point(112, 94);
			this.ColorOnPicker.Name = "ColorOnPicker";
			this.ColorOnPicker.PropertyName = "ColorOn";
			this.ColorOnPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorOnPicker.TabIndex = 3;
			// 
			// ColorOnLabel
			// 
			this.ColorOnLabel.LoadingBegin();
			this.ColorOnLabel.FocusControl = this.ColorOnPicker;
			this.ColorOnLabel.Location = new System.Drawing.Point(60, 96);
			this.ColorOnLabel.Name = "ColorOnLabel";
			this.ColorOnLabel.Size = new System.Drawing.Size(52, 15);
			this.ColorOnLabel.Text = "Color On";
			this.ColorOnLabel.LoadingEnd();
			// 
			// ColorOffPicker
			// 
			this.ColorOffPicker.Location = new System.Drawing.Point(112, 120);
			this.ColorOffPicker.Name = "ColorOffPicker";
			this.ColorOffPicker.PropertyName = "ColorOff";
			this.ColorOffPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorOffPicker.TabIndex = 4;
			// 
			// ColorOffLabel
			// 
			this.ColorOffLabel.LoadingBegin();
			this.ColorOffLabel.FocusControl = this.ColorOffPicker;
			this.ColorOffLabel.Location = new System.Drawing.Point(54, 122);
			this.ColorOffLabel.Name = "ColorOffLabel";
			this.ColorOffLabel.Size = new System.Drawing.Size(58, 15);
			this.ColorOffLabel.Text = "Color Off";
			this.ColorOffLabel.LoadingEnd();
			// 
			// ShowOffCellsCheckBox
			// 
			this.ShowOffCellsCheckBox.Location = new System.Drawing.Point(112, 146);
			this.ShowOffCellsCheckBox.Name = "ShowOffCellsCheckBox";
			this.ShowOffCellsCheckBox.PropertyName = "ShowOffCells";
			this.ShowOffCellsCheckBox.Size = new System.Drawing.Size(136, 20);
			this.ShowOffCellsCheckBox.TabIndex = 5;
			this.ShowOffCellsCheckBox.Text = "Show Off Cells";
			// 
			// LcdCellSettingsEditorPlugIn
			// 
			this.Controls.Add(this.SizeNumericUpDown);
			this.Controls.Add(this.SizeLabel);
			this.Controls.Add(this.SpacingHorizontalNumericUpDown);
			this.Controls.Add(this.SpacingHorizontalLabel);
			this.Controls.Add(this.SpacingVerticalNumericUpDown);
			this.Controls.Add(this.SpacingVerticalLabel);
			this.Controls.Add(this.ColorOnPicker);
			this.Controls.Add(this.ColorOnLabel);
			this.Controls.Add(this.ColorOffPicker);
			this.Controls.Add(this.ColorOffLabel);
			this.Controls.Add(this.ShowOffCellsCheckBox);
			this.Name = "LcdCellSettingsEditorPlugIn";
			this.Size = new System.Drawing.Size(272, 180);
			this.Title = "LCD Cell Settings Editor";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
