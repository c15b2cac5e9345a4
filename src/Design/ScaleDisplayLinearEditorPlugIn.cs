/*
 * Builds the scale display editor in two columns. The left column, at x 96, holds a Visible check
 * box over labelled inputs for direction, margin, generator, text alignment and text rotation. The
 * right column, at x 264, holds check boxes for anti-aliasing and the inner and outer lines.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a ScaleDisplayLinear.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class ScaleDisplayLinearEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel DirectionLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox DirectionComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel MarginLabel;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown MarginNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel GeneratorStyleLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox GeneratorStyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextAlignmentLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox TextAlignmentComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextRotationLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox TextRotationComboBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AntiAliasEnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox LineInnerVisibleCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox LineOuterVisibleCheckBox;

		public ScaleDisplayLinearEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// TabIndex 0 to 5 walks the left column top to bottom before 6 to 8 walks the right, so
		/// keyboard order follows columns rather than rows.
		/// </summary>
		private void InitializeComponent()
		{
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.DirectionLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.DirectionComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.MarginLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.MarginNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.GeneratorStyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.GeneratorStyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.TextAlignmentLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.TextAlignmentComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.TextRotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.TextRotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.AntiAliasEnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.LineInnerVisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.LineOuterVisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(96, 8);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.Size = new System.Drawing.Size(136, 24);
			this.VisibleCheckBox.TabIndex = 0;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// DirectionComboBox
			// 
			this.DirectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DirectionComboBox.Location = new System.Drawing.Point(96, 40);
			this.DirectionComboBox.Name = "DirectionComboBox";
			this.DirectionComboBox.PropertyName = "Direction";
			this.DirectionComboBox.Size = new System.Drawing.Size(136, 21);
			this.DirectionComboBox.TabIndex = 1;
			// 
			// DirectionLabel
			// 
			this.DirectionLabel.LoadingBegin();
			this.DirectionLabel.FocusControl = this.DirectionComboBox;
			this.DirectionLabel.Name = "DirectionLabel";
			this.DirectionLabel.Size = new System.Drawing.Size(62, 18);
			this.DirectionLabel.Text = "Direction";
			this.DirectionLabel.LoadingEnd();
			// 
			// MarginNumericUpDown
			// 
			this.MarginNumericUpDown.Location = new System.Drawing.Point(96, 72);
			this.MarginNumericUpDown.Name = "MarginNumericUpDown";
			this.MarginNumericUpDown.PropertyName = "Margin";
			this.MarginNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.MarginNumericUpDown.TabIndex = 2;
			// 
			// MarginLabel
			// 
			this.MarginLabel.LoadingBegin();
			this.MarginLabel.FocusControl = this.MarginNumericUpDown;
			this.MarginLabel.Name = "MarginLabel";
			this.MarginLabel.Size = new System.Drawing.Size(44, 18);
			this.MarginLabel.Text = "Margin";
			this.MarginLabel.LoadingEnd();
			// 
			// GeneratorStyleComboBox
			// 
			this.GeneratorStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.GeneratorStyleComboBox.Location = new System.Drawing.Point(96, 104);
			this.GeneratorStyleComboBox.Name = "GeneratorStyleComboBox";
			this.GeneratorStyleComboBox.PropertyName = "GeneratorStyle";
			this.GeneratorStyleComboBox.Size = new System.Drawing.Size(136, 21);
			this.GeneratorStyleComboBox.TabIndex = 3;
			// 
			// GeneratorStyleLabel
			// 
			this.GeneratorStyleLabel.LoadingBegin();
			this.GeneratorStyleLabel.FocusControl = this.GeneratorStyleComboBox;
			this.GeneratorStyleLabel.Name = "GeneratorStyleLabel";
			this.GeneratorStyleLabel.Size = new System.Drawing.Size(62, 18);
			this.GeneratorStyleLabel.Text = "Generator";
			this.GeneratorStyleLabel.LoadingEnd();
			// 
			// TextAlignmentComboBox
			// 
			this.TextAlignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TextAlignmentComboBox.Location = new System.Drawing.Point(96, 136);
			this.TextAlignmentComboBox.Name = "TextAlignmentComboBox";
			this.TextAlignmentComboBox.PropertyName = "TextAlignment";
			this.TextAlignmentComboBox.Size = new System.Drawing.Size(136, 21);
			this.TextAlignmentComboBox.TabIndex = 4;
			// 
			// TextAlignmentLabel
			// 
			this.TextAlignmentLabel.LoadingBegin();
			this.TextAlignmentLabel.FocusControl = this.TextAlignmentComboBox;
			this.TextAlignmentLabel.Name = "TextAlignmentLabel";
			this.TextAlignmentLabel.Size = new System.Drawing.Size(92, 18);
			this.TextAlignmentLabel.Text = "Text Alignment";
			this.TextAlignmentLabel.LoadingEnd();
			// 
			// TextRotationComboBox
			// 
			this.TextRotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TextRotationComboBox.Location = new System.Drawing.Point(96, 168);
			this.TextRotationComboBox.Name = "TextRotationComboBox";
			this.TextRotationComboBox.PropertyName = "TextRotation";
			this.TextRotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.TextRotationComboBox.TabIndex = 5;
			// 
			// TextRotationLabel
			// 
			this.TextRotationLabel.LoadingBegin();
			this.TextRotationLabel.FocusControl = this.TextRotationComboBox;
			this.TextRotationLabel.Name = "TextRotationLabel";
			this.TextRotationLabel.Size = new System.Drawing.Size(86, 18);
			this.TextRotationLabel.Text = "Text Rotation";
			this.TextRotationLabel.LoadingEnd();
			// 
			// AntiAliasEnabledCheckBox
			// 
			this.AntiAliasEnabledCheckBox.Location = new System.Drawing.Point(264, 8);
			this.AntiAliasEnabledCheckBox.Name = "AntiAliasEnabledCheckBox";
			this.AntiAliasEnabledCheckBox.PropertyName = "AntiAliasEnabled";
			this.AntiAliasEnabledCheckBox.Size = new System.Drawing.Size(136, 24);
			this.AntiAliasEnabledCheckBox.TabIndex = 6;
			this.AntiAliasEnabledCheckBox.Text = "Anti Alias";
			// 
			// LineInnerVisibleCheckBox
			// 
			this.LineInnerVisibleCheckBox.Location = new System.Drawing.Point(264, 40);
			this.LineInnerVisibleCheckBox.Name = "LineInnerVisibleCheckBox";
			this.LineInnerVisibleCheckBox.PropertyName = "LineInnerVisible";
			this.LineInnerVisibleCheckBox.Size = new System.Drawing.Size(136, 24);
			this.LineInnerVisibleCheckBox.TabIndex = 7;
			this.LineInnerVisibleCheckBox.Text = "Inner Line";
			// 
			// LineOuterVisibleCheckBox
			// 
			this.LineOuterVisibleCheckBox.Location = new System.Drawing.Point(264, 72);
			this.LineOuterVisibleCheckBox.Name = "LineOuterVisibleCheckBox";
			this.LineOuterVisibleCheckBox.PropertyName = "LineOuterVisible";
			this.LineOuterVisibleCheckBox.Size = new System.Drawing.Size(136, 24);
			this.LineOuterVisibleCheckBox.TabIndex = 8;
			this.LineOuterVisibleCheckBox.Text = "Outer Line";
			// 
			// ScaleDisplayLinearEditorPlugIn
			// 
			this.Controls.Add(this.VisibleCheckBox);
			this.Controls.Add(this.DirectionLabel);
			this.Controls.Add(this.DirectionComboBox);
			this.Controls.Add(this.MarginLabel);
			this.Controls.Add(this.MarginNumericUpDown);
			this.Controls.Add(this.GeneratorStyleLabel);
			this.Controls.Add(this.GeneratorStyleComboBox);
			this.Controls.Add(this.TextAlignmentLabel);
			this.Controls.Add(this.TextAlignmentComboBox);
			this.Controls.Add(this.TextRotationLabel);
			this.Controls.Add(this.TextRotationComboBox);
			this.Controls.Add(this.AntiAliasEnabledCheckBox);
			this.Controls.Add(this.LineInnerVisibleCheckBox);
			this.Controls.Add(this.LineOuterVisibleCheckBox);
			this.Name = "ScaleDisplayLinearEditorPlugIn";
			this.Size = new System.Drawing.Size(424, 208);
			this.Title = "Scale Display Editor";
			this.ResumeLayout(false);
		}
	}
}
