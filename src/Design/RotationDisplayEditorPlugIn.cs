/*
 * Builds a panel for a RotationDisplay's own settings: stretch, image index, back colour, rotation
 * and auto size. Its Value and Border go to two nested editors. CreateSubPlugIns must register
 * those editors before SetSubPlugInsValue runs, because the latter reads SubPlugIns by position.
 */
using System.ComponentModel;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a RotationDisplay; its value and border in sub plug-ins.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class RotationDisplayEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox StretchedCheckBox;
		private Solvonex.Design.Plugin.EditorControls.EditBox ImageIndexEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ImageIndexLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;

		public RotationDisplayEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Check boxes sit at x 16, while labelled inputs start at x 112, leaving room for their
		/// labels on the left.
		/// </summary>
		private void InitializeComponent()
		{
			this.StretchedCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.ImageIndexEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.ImageIndexLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// StretchedCheckBox
			// 
			this.StretchedCheckBox.Location = new System.Drawing.Point(16, 16);
			this.StretchedCheckBox.Name = "StretchedCheckBox";
			this.StretchedCheckBox.PropertyName = "Stretched";
			this.StretchedCheckBox.TabIndex = 0;
			this.StretchedCheckBox.Text = "Stretched";
			// 
			// ImageIndexEditBox
			// 
			this.ImageIndexEditBox.LoadingBegin();
			this.ImageIndexEditBox.Location = new System.Drawing.Point(112, 48);
			this.ImageIndexEditBox.Name = "ImageIndexEditBox";
			this.ImageIndexEditBox.PropertyName = "ImageIndex";
			this.ImageIndexEditBox.Size = new System.Drawing.Size(40, 20);
			this.ImageIndexEditBox.TabIndex = 1;
			this.ImageIndexEditBox.LoadingEnd();
			// 
			// ImageIndexLabel
			// 
			this.ImageIndexLabel.LoadingBegin();
			this.ImageIndexLabel.FocusControl = this.ImageIndexEditBox;
			this.ImageIndexLabel.Name = "ImageIndexLabel";
			this.ImageIndexLabel.Size = new System.Drawing.Size(74, 18);
			this.ImageIndexLabel.Text = "Image Index";
			this.ImageIndexLabel.LoadingEnd();
			// 
			// BackColorColorPicker
			// 
			this.BackColorColorPicker.Location = new System.Drawing.Point(112, 80);
			this.BackColorColorPicker.Name = "BackColorColorPicker";
			this.BackColorColorPicker.PropertyName = "BackColor";
			this.BackColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorColorPicker.TabIndex = 2;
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
			// RotationComboBox
			// 
			this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RotationComboBox.Location = new System.Drawing.Point(112, 112);
			this.RotationComboBox.Name = "RotationComboBox";
			this.RotationComboBox.PropertyName = "Rotation";
			this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.RotationComboBox.TabIndex = 3;
			// 
			// RotationLabel
			// 
			this.RotationLabel.LoadingBegin();
			this.RotationLabel.FocusControl = this.RotationComboBox;
			this.RotationLabel.Name = "RotationLabel";
			this.RotationLabel.Size = new System.Drawing.Size(56, 18);
			this.RotationLabel.Text = "Rotation";
			this.RotationLabel.LoadingEnd();
			// 
			// AutoSizeCheckBox
			// 
			this.AutoSizeCheckBox.Location = new System.Drawing.Point(16, 144);
			this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
			this.AutoSizeCheckBox.PropertyName = "AutoSize";
			this.AutoSizeCheckBox.TabIndex = 4;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// RotationDisplayEditorPlugIn
			// 
			this.Controls.Add(this.StretchedCheckBox);
			this.Controls.Add(this.ImageIndexLabel);
			this.Controls.Add(this.ImageIndexEditBox);
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.BackColorColorPicker);
			this.Controls.Add(this.RotationLabel);
			this.Controls.Add(this.RotationComboBox);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Name = "RotationDisplayEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 184);
			this.Title = "Rotation Display Editor";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The order of these calls fixes the SubPlugIns indices that SetSubPlugInsValue uses:
		/// Value 0, Border 1.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new ValueDoubleEditorPlugIn(), "Value", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			// Both lines assume Value holds a RotationDisplay. Otherwise the as cast yields null,
			// and the member access then throws NullReferenceException.
			SubPlugIns[0].Value = (Value as RotationDisplay).Value;
			SubPlugIns[1].Value = (Value as RotationDisplay).Border;
		}
	}
}
