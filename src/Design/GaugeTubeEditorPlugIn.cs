/*
 * Edits a gauge tube in two layers. Its own panel holds the Value, BackColor, Rotation, AutoSize
 * and UpdateFrameRate controls. CreateSubPlugIns adds five child plug-ins, and SetSubPlugInsValue
 * then feeds each one a part of the edited GaugeTube by list position, so the order of the adds
 * and the indexes must stay in step.
 */
using System.ComponentModel;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a GaugeTube.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class GaugeTubeEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ValueLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox ValueEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel UpdateFrameRateLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateEditBox;

		public GaugeTubeEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Auto Size shares the Rotation row at x=296. Its right edge is 296+136=432, which is why
		/// this panel is 552 wide instead of the 328 used by the other editors.
		/// </summary>
		private void InitializeComponent()
		{
			this.ValueLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ValueEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.UpdateFrameRateLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.UpdateFrameRateEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.SuspendLayout();
			// 
			// ValueEditBox
			// 
			this.ValueEditBox.LoadingBegin();
			this.ValueEditBox.Location = new System.Drawing.Point(144, 16);
			this.ValueEditBox.Name = "ValueEditBox";
			this.ValueEditBox.PropertyName = "Value";
			this.ValueEditBox.Size = new System.Drawing.Size(64, 20);
			this.ValueEditBox.TabIndex = 0;
			this.ValueEditBox.LoadingEnd();
			// 
			// ValueLabel
			// 
			this.ValueLabel.LoadingBegin();
			this.ValueLabel.FocusControl = this.ValueEditBox;
			this.ValueLabel.Name = "ValueLabel";
			this.ValueLabel.Size = new System.Drawing.Size(38, 18);
			this.ValueLabel.Text = "Value";
			this.ValueLabel.LoadingEnd();
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(144, 48);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorPicker.TabIndex = 1;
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
			this.RotationComboBox.TabIndex = 2;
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
			this.AutoSizeCheckBox.TabIndex = 3;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// UpdateFrameRateEditBox
			// 
			this.UpdateFrameRateEditBox.LoadingBegin();
			this.UpdateFrameRateEditBox.Location = new System.Drawing.Point(144, 112);
			this.UpdateFrameRateEditBox.Name = "UpdateFrameRateEditBox";
			this.UpdateFrameRateEditBox.PropertyName = "UpdateFrameRate";
			this.UpdateFrameRateEditBox.Size = new System.Drawing.Size(64, 20);
			this.UpdateFrameRateEditBox.TabIndex = 4;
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
			// GaugeTubeEditorPlugIn
			// 
			this.Controls.Add(this.ValueLabel);
			this.Controls.Add(this.ValueEditBox);
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.RotationLabel);
			this.Controls.Add(this.RotationComboBox);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Controls.Add(this.UpdateFrameRateLabel);
			this.Controls.Add(this.UpdateFrameRateEditBox);
			this.Name = "GaugeTubeEditorPlugIn";
			this.Size = new System.Drawing.Size(552, 152);
			this.Title = "Gauge Tube Editor";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The sub plug-ins, in the order SetSubPlugInsValue fills them.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new ValueDoubleEditorPlugIn(), "Value", false);
			AddSubPlugIn(new PointerGaugeTubeEditorPlugIn(), "Tube", false);
			AddSubPlugIn(new ScaleRangeLinearEditorPlugIn(), "Scale Range", false);
			AddSubPlugIn(new ScaleDisplayLinearEditorPlugIn(), "Scale Display", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			// If Value is not a GaugeTube, each as-cast yields null and the member access throws
			// NullReferenceException.
			SubPlugIns[0].Value = (Value as GaugeTube).Value;
			SubPlugIns[1].Value = (Value as GaugeTube).Tube;
			SubPlugIns[2].Value = (Value as GaugeTube).ScaleRange;
			SubPlugIns[3].Value = (Value as GaugeTube).ScaleDisplay;
			SubPlugIns[4].Value = (Value as GaugeTube).Border;
		}
	}
}
