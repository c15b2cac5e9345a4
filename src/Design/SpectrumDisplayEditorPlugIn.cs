/*
 * Builds a designer editor panel for a SpectrumDisplay with a back color picker, a rotation
 * drop-down, an auto-size check box and a frame-rate edit box. Each control names the property it
 * edits through PropertyName, and each FocusLabel is tied to its control. CreateSubPlugIns
 * registers four sub plug-ins. SetSubPlugInsValue then hands each one its sub-object by index, so
 * the two lists must keep the same order.
 */
using System.ComponentModel;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a SpectrumDisplay.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class SpectrumDisplayEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel UpdateFrameRateLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateEditBox;

		public SpectrumDisplayEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.UpdateFrameRateLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.UpdateFrameRateEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.SuspendLayout();
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(144, 48);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorPicker.TabIndex = 0;
			// 
			// BackColorLabel
			// 
			this.BackColorLabel.LoadingBegin();
			this.BackColorLabel.FocusControl = this.BackColorPicker;
			this.BackColorLabel.Name = "BackColorLabel";
			this.BackColorLabel.Size = new System.Drawing.Size(68, 18);
			this.BackColorLabel.Text = "Back Color";
			this.BackColorLabel.LoadingEnd();
			// 
			// RotationComboBox
			// 
			this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RotationComboBox.Location = new System.Drawing.Point(144, 80);
			this.RotationComboBox.Name = "RotationComboBox";
			this.RotationComboBox.PropertyName = "Rotation";
			this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.RotationComboBox.TabIndex = 1;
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
			this.AutoSizeCheckBox.Location = new System.Drawing.Point(296, 80);
			this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
			this.AutoSizeCheckBox.PropertyName = "AutoSize";
			this.AutoSizeCheckBox.Size = new System.Drawing.Size(136, 24);
			this.AutoSizeCheckBox.TabIndex = 2;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// UpdateFrameRateEditBox
			// 
			this.UpdateFrameRateEditBox.LoadingBegin();
			this.UpdateFrameRateEditBox.Location = new System.Drawing.Point(144, 112);
			this.UpdateFrameRateEditBox.Name = "UpdateFrameRateEditBox";
			this.UpdateFrameRateEditBox.PropertyName = "UpdateFrameRate";
			this.UpdateFrameRateEditBox.Size = new System.Drawing.Size(64, 20);
			this.UpdateFrameRateEditBox.TabIndex = 3;
			this.UpdateFrameRateEditBox.LoadingEnd();
			// 
			// UpdateFrameRateLabel
			// 
			this.UpdateFrameRateLabel.LoadingBegin();
			this.UpdateFrameRateLabel.FocusControl = this.UpdateFrameRateEditBox;
			this.UpdateFrameRateLabel.Name = "UpdateFrameRateLabel";
			this.UpdateFrameRateLabel.Size = new System.Drawing.Size(110, 18);
			this.UpdateFrameRateLabel.Text = "Update Frame Rate";
			this.UpdateFrameRateLabel.LoadingEnd();
			// 
			// SpectrumDisplayEditorPlugIn
			// 
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.RotationLabel);
			this.Controls.Add(this.RotationComboBox);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Controls.Add(this.UpdateFrameRateLabel);
			this.Controls.Add(this.UpdateFrameRateEditBox);
			this.Name = "SpectrumDisplayEditorPlugIn";
			this.Size = new System.Drawing.Size(552, 152);
			this.Title = "Spectrum Display Editor";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The sub plug-ins, in the order SetSubPlugInsValue fills them.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new SpectrumDisplayBarsEditorPlugIn(), "Bars", false);
			AddSubPlugIn(new SpectrumDisplayPeaksEditorPlugIn(), "Peaks", false);
			AddSubPlugIn(new ScaleRangeLinearEditorPlugIn(), "Scale Range", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			// Value must be a SpectrumDisplay here, because otherwise the as cast yields null and
			// this line throws.
			SubPlugIns[0].Value = (Value as SpectrumDisplay).Bars;
			SubPlugIns[1].Value = (Value as SpectrumDisplay).Peaks;
			SubPlugIns[2].Value = (Value as SpectrumDisplay).ScaleRange;
			SubPlugIns[3].Value = (Value as SpectrumDisplay).Border;
		}
	}
}
