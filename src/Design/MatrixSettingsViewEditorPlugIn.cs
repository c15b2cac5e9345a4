/*
 * Lays out four spinners, bound by PropertyName to RowHeight, RowSpacing, ColWidth and ColSpacing,
 * each with a FocusLabel whose FocusControl points at it; no sub plug-ins are added.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits the cell sizes and spacings of a matrix view.
	/// </summary>
	[DesignerCategory("Form"), ToolboxItem(false)]
	public class MatrixSettingsViewEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown RowHeightNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RowHeightLabel;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown RowSpacingNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RowSpacingLabel;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown ColWidthNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColWidthLabel;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown ColSpacingNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColSpacingLabel;

		public MatrixSettingsViewEditorPlugIn()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// The decimal built from {1000, 0, 0, 0} is 1000, so every spinner tops out at 1000; rows
		/// sit 26 pixels apart and each label ends at x 112, e.g. 42 + 70.
		/// </summary>
		private void InitializeComponent()
		{
			this.RowHeightNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.RowHeightLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RowSpacingNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.RowSpacingLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColWidthNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.ColWidthLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColSpacingNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.ColSpacingLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// RowHeightNumericUpDown
			// 
			this.RowHeightNumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.RowHeightNumericUpDown.Location = new System.Drawing.Point(112, 16);
			this.RowHeightNumericUpDown.Name = "RowHeightNumericUpDown";
			this.RowHeightNumericUpDown.PropertyName = "RowHeight";
			this.RowHeightNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.RowHeightNumericUpDown.TabIndex = 0;
			// 
			// RowHeightLabel
			// 
			this.RowHeightLabel.LoadingBegin();
			this.RowHeightLabel.FocusControl = this.RowHeightNumericUpDown;
			this.RowHeightLabel.Location = new System.Drawing.Point(48, 18);
			this.RowHeightLabel.Name = "RowHeightLabel";
			this.RowHeightLabel.Size = new System.Drawing.Size(64, 15);
			this.RowHeightLabel.Text = "Row Height";
			this.RowHeightLabel.LoadingEnd();
			// 
			// RowSpacingNumericUpDown
			// 
			this.RowSpacingNumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.RowSpacingNumericUpDown.Location = new System.Drawing.Point(112, 42);
			this.RowSpacingNumericUpDown.Name = "RowSpacingNumericUpDown";
			this.RowSpacingNumericUpDown.PropertyName = "RowSpacing";
			this.RowSpacingNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.RowSpacingNumericUpDown.TabIndex = 1;
			// 
			// RowSpacingLabel
			// 
			this.RowSpacingLabel.LoadingBegin();
			this.RowSpacingLabel.FocusControl = this.RowSpacingNumericUpDown;
			this.RowSpacingLabel.Location = new System.Drawing.Point(42, 44);
			this.RowSpacingLabel.Name = "RowSpacingLabel";
			this.RowSpacingLabel.Size = new System.Drawing.Size(70, 15);
			this.RowSpacingLabel.Text = "Row Spacing";
			this.RowSpacingLabel.LoadingEnd();
			// 
			// ColWidthNumericUpDown
			// 
			this.ColWidthNumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.ColWidthNumericUpDown.Location = new System.Drawing.Point(112, 68);
			this.ColWidthNumericUpDown.Name = "ColWidthNumericUpDown";
			this.ColWidthNumericUpDown.PropertyName = "ColWidth";
			this.ColWidthNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.ColWidthNumericUpDown.TabIndex = 2;
			// 
			// ColWidthLabel
			// 
			this.ColWidthLabel.LoadingBegin();
			this.ColWidthLabel.FocusControl = this.ColWidthNumericUpDown;
			this.ColWidthLabel.Location = new System.Drawing.Point(54, 70);
			this.ColWidthLabel.Name = "ColWidthLabel";
			this.ColWidthLabel.Size = new System.Drawing.Size(58, 15);
			this.ColWidthLabel.Text = "Col Width";
			this.ColWidthLabel.LoadingEnd();
			// 
			// ColSpacingNumericUpDown
			// 
			this.ColSpacingNumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.ColSpacingNumericUpDown.Location = new System.Drawing.Point(112, 94);
			this.ColSpacingNumericUpDown.Name = "ColSpacingNumericUpDown";
			this.ColSpacingNumericUpDown.PropertyName = "ColSpacing";
			this.ColSpacingNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.ColSpacingNumericUpDown.TabIndex = 3;
			// 
			// ColSpacingLabel
			// 
			this.ColSpacingLabel.LoadingBegin();
			this.ColSpacingLabel.FocusControl = this.ColSpacingNumericUpDown;
			this.ColSpacingLabel.Location = new System.Drawing.Point(42, 96);
			this.ColSpacingLabel.Name = "ColSpacingLabel";
			this.ColSpacingLabel.Size = new System.Drawing.Size(70, 15);
			this.ColSpacingLabel.Text = "Col Spacing";
			this.ColSpacingLabel.LoadingEnd();
			// 
			// MatrixSettingsViewEditorPlugIn
			// 
			this.Controls.Add(this.RowHeightNumericUpDown);
			this.Controls.Add(this.RowHeightLabel);
			this.Controls.Add(this.RowSpacingNumericUpDown);
			this.Controls.Add(this.RowSpacingLabel);
			this.Controls.Add(this.ColWidthNumericUpDown);
			this.Controls.Add(this.ColWidthLabel);
			this.Controls.Add(this.ColSpacingNumericUpDown);
			this.Controls.Add(this.ColSpacingLabel);
			this.Name = "MatrixSettingsViewEditorPlugIn";
			this.Size = new System.Drawing.Size(272, 128);
			this.Title = "Matrix Settings Editor";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
