/*
 * Builds a designer editor panel for a SwitchRocker with a value check box, back color picker,
 * rotation drop-down, auto-size check box and frame-rate edit box, each naming its property
 * through PropertyName. Six sub plug-ins edit the rocker's Value, Switch, Indicator, UI control,
 * Outline and Border. CreateSubPlugIns registers them in a fixed order, and SetSubPlugInsValue
 * fills SubPlugIns using the same indices.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a SwitchRocker, with sub plug-ins for its sub-objects.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class SwitchRockerEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox ValueCheckBox;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorPickerLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationComboBoxLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
		private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel UpdateFrameRateEditBoxLabel;

		public SwitchRockerEditorPlugIn()
		{
			InitializeComponent();
		}

		public override void CreateSubPlugIns()
		{
			// SetSubPlugInsValue relies on this order.
			AddSubPlugIn(new ValueBooleanEditorPlugIn(), "Value", false);
			AddSubPlugIn(new PointerSwitchRockerEditorPlugIn(), "Switch", false);
			AddSubPlugIn(new IndicatorSwitchRockerEditorPlugIn(), "Indicator", false);
			AddSubPlugIn(new UIControlSwitchRockerEditorPlugIn(), "UI Control", false);
			AddSubPlugIn(new OutlineEditorPlugIn(), "Outline", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			// Value is cast once and must be a SwitchRocker, since a null rocker makes the first
			// assignment throw.
			Instrumentation.Professional.SwitchRocker rocker = Value as Instrumentation.Professional.SwitchRocker;

			// Indices follow registration order, so inserting a sub plug-in before Indicator, for
			// instance, moves Indicator to index 3 and every later assignment here must shift too.
			SubPlugIns[0].Value = rocker.Value;
			SubPlugIns[1].Value = rocker.Switch;
			SubPlugIns[2].Value = rocker.Indicator;
			SubPlugIns[3].Value = rocker.UIControl;
			SubPlugIns[4].Value = rocker.Outline;
			SubPlugIns[5].Value = rocker.Border;
		}


		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.ValueCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.BackColorPickerLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.RotationComboBoxLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.UpdateFrameRateEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.UpdateFrameRateEditBoxLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// ValueCheckBox
			// 
			this.ValueCheckBox.Location = new System.Drawing.Point(120, 8);
			this.ValueCheckBox.Name = "ValueCheckBox";
			this.ValueCheckBox.PropertyName = "Value";
			this.ValueCheckBox.Size = new System.Drawing.Size(144, 24);
			this.ValueCheckBox.TabIndex = 0;
			this.ValueCheckBox.Text = "Value";
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(120, 40);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorPicker.TabIndex = 1;
			// 
			// BackColorPickerLabel
			// 
			this.BackColorPickerLabel.LoadingBegin();
			this.BackColorPickerLabel.FocusControl = this.BackColorPicker;
			this.BackColorPickerLabel.Name = "BackColorPickerLabel";
			this.BackColorPickerLabel.Text = "Back Color";
			this.BackColorPickerLabel.LoadingEnd();
			// 
			// RotationComboBox
			// 
			this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RotationComboBox.Location = new System.Drawing.Point(120, 72);
			this.RotationComboBox.Name = "RotationComboBox";
			this.RotationComboBox.PropertyName = "Rotation";
			this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.RotationComboBox.TabIndex = 2;
			// 
			// RotationComboBoxLabel
			// 
			this.RotationComboBoxLabel.LoadingBegin();
			this.RotationComboBoxLabel.FocusControl = this.RotationComboBox;
			this.RotationComboBoxLabel.Name = "RotationComboBoxLabel";
			this.RotationComboBoxLabel.Text = "Rotation";
			this.RotationComboBoxLabel.LoadingEnd();
			// 
			// AutoSizeCheckBox
			// 
			this.AutoSizeCheckBox.Location = new System.Drawing.Point(272, 72);
			this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
			this.AutoSizeCheckBox.PropertyName = "AutoSize";
			this.AutoSizeCheckBox.Size = new System.Drawing.Size(144, 24);
			this.AutoSizeCheckBox.TabIndex = 3;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// UpdateFrameRateEditBox
			// 
			this.UpdateFrameRateEditBox.LoadingBegin();
			this.UpdateFrameRateEditBox.Location = new System.Drawing.Point(120, 104);
			this.UpdateFrameRateEditBox.Name = "UpdateFrameRateEditBox";
			this.UpdateFrameRateEditBox.PropertyName = "UpdateFrameRate";
			this.UpdateFrameRateEditBox.Size = new System.Drawing.Size(40, 20);
			this.UpdateFrameRateEditBox.TabIndex = 4;
			this.UpdateFrameRateEditBox.LoadingEnd();
			// 
			// UpdateFrameRateEditBoxLabel
			// 
			this.UpdateFrameRateEditBoxLabel.LoadingBegin();
			this.UpdateFrameRateEditBoxLabel.FocusControl = this.UpdateFrameRateEditBox;
			this.UpdateFrameRateEditBoxLabel.Name = "UpdateFrameRateEditBoxLabel";
			this.UpdateFrameRateEditBoxLabel.Text = "Update Frame Rate";
			this.UpdateFrameRateEditBoxLabel.LoadingEnd();
			// 
			// SwitchRockerEditorPlugIn
			// 
			this.Controls.Add(this.ValueCheckBox);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.BackColorPickerLabel);
			this.Controls.Add(this.RotationComboBox);
			this.Controls.Add(this.RotationComboBoxLabel);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Controls.Add(this.UpdateFrameRateEditBox);
			this.Controls.Add(this.UpdateFrameRateEditBoxLabel);
			this.Name = "SwitchRockerEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 144);
			this.Title = "Switch Rocker Editor";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
