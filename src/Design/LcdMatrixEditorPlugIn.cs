/*
 * Lays out editors for an LcdMatrix's text, back colour, rotation, auto size and update frame
 * rate, then attaches three sub panels to it. CreateSubPlugIns must run before SetSubPlugInsValue,
 * because the latter reads SubPlugIns by the positions in which the former adds them.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits an LcdMatrix control, with its cell settings, matrix settings and border as sub panels.
	/// </summary>
	[DesignerCategory("Form"), ToolboxItem(false)]
	public class LcdMatrixEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox TextEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
		private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel UpdateFrameRateLabel;

		public LcdMatrixEditorPlugIn()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Rotation uses a DropDownList, so only listed entries can be chosen. SuspendLayout defers
		/// layout until all nine controls have been added.
		/// </summary>
		private void InitializeComponent()
		{
			this.TextEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.TextLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.UpdateFrameRateEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.UpdateFrameRateLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// TextEditBox
			// 
			this.TextEditBox.LoadingBegin();
			this.TextEditBox.Location = new System.Drawing.Point(112, 16);
			this.TextEditBox.Name = "TextEditBox";
			this.TextEditBox.PropertyName = "Text";
			this.TextEditBox.Size = new System.Drawing.Size(136, 20);
			this.TextEditBox.TabIndex = 0;
			this.TextEditBox.LoadingEnd();
			// 
			// TextLabel
			// 
			this.TextLabel.LoadingBegin();
			this.TextLabel.FocusControl = this.TextEditBox;
			this.TextLabel.Location = new System.Drawing.Point(84, 18);
			this.TextLabel.Name = "TextLabel";
			this.TextLabel.Size = new System.Drawing.Size(28, 15);
			this.TextLabel.Text = "Text";
			this.TextLabel.LoadingEnd();
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(112, 42);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorPicker.TabIndex = 1;
			// 
			// BackColorLabel
			// 
			this.BackColorLabel.LoadingBegin();
			this.BackColorLabel.FocusControl = this.BackColorPicker;
			this.BackColorLabel.Location = new System.Drawing.Point(48, 44);
			this.BackColorLabel.Name = "BackColorLabel";
			this.BackColorLabel.Size = new System.Drawing.Size(64, 15);
			this.BackColorLabel.Text = "Back Color";
			this.BackColorLabel.LoadingEnd();
			// 
			// RotationComboBox
			// 
			this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RotationComboBox.Location = new System.Drawing.Point(112, 68);
			this.RotationComboBox.Name = "RotationComboBox";
			this.RotationComboBox.PropertyName = "Rotation";
			this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.RotationComboBox.TabIndex = 2;
			// 
			// RotationLabel
			// 
			this.RotationLabel.LoadingBegin();
			this.RotationLabel.FocusControl = this.RotationComboBox;
			this.RotationLabel.Location = new System.Drawing.Point(60, 70);
			this.RotationLabel.Name = "RotationLabel";
			this.RotationLabel.Size = new System.Drawing.Size(52, 15);
			this.RotationLabel.Text = "Rotation";
			this.RotationLabel.LoadingEnd();
			// 
			// AutoSizeCheckBox
			// 
			this.AutoSizeCheckBox.Location = new System.Drawing.Point(112, 94);
			this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
			this.AutoSizeCheckBox.PropertyName = "AutoSize";
			this.AutoSizeCheckBox.Size = new System.Drawing.Size(136, 20);
			this.AutoSizeCheckBox.TabIndex = 3;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// UpdateFrameRateEditBox
			// 
			this.UpdateFrameRateEditBox.LoadingBegin();
			this.UpdateFrameRateEditBox.Location = new System.Drawing.Point(112, 120);
			this.UpdateFrameRateEditBox.Name = "UpdateFrameRateEditBox";
			this.UpdateFrameRateEditBox.PropertyName = "UpdateFrameRate";
			this.UpdateFrameRateEditBox.Size = new System.Drawing.Size(136, 20);
			this.UpdateFrameRateEditBox.TabIndex = 4;
			this.UpdateFrameRateEditBox.LoadingEnd();
			// 
			// UpdateFrameRateLabel
			// 
			this.UpdateFrameRateLabel.LoadingBegin();
			this.UpdateFrameRateLabel.FocusControl = this.UpdateFrameRateEditBox;
			this.UpdateFrameRateLabel.Location = new System.Drawing.Point(6, 122);
			this.UpdateFrameRateLabel.Name = "UpdateFrameRateLabel";
			this.UpdateFrameRateLabel.Size = new System.Drawing.Size(106, 15);
			this.UpdateFrameRateLabel.Text = "Update Frame Rate";
			this.UpdateFrameRateLabel.LoadingEnd();
			// 
			// LcdMatrixEditorPlugIn
			// 
			this.Controls.Add(this.TextEditBox);
			this.Controls.Add(this.TextLabel);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.RotationComboBox);
			this.Controls.Add(this.RotationLabel);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Controls.Add(this.UpdateFrameRateEditBox);
			this.Controls.Add(this.UpdateFrameRateLabel);
			this.Name = "LcdMatrixEditorPlugIn";
			this.Size = new System.Drawing.Size(272, 154);
			this.Title = "Lcd Matrix Editor";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The order here fixes the indexes used in SetSubPlugInsValue.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new LcdCellSettingsEditorPlugIn(), "Cell Settings", false);
			AddSubPlugIn(new MatrixSettingsLcdEditorPlugIn(), "Matrix Settings", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			// Value must be an LcdMatrix, or the as cast gives null and the property read throws.
			// Each line hands one part of the same control to the panel at that index.
			SubPlugIns[0].Value = (Value as Solvonex.Instrumentation.Professional.LcdMatrix).CellSettings;
			SubPlugIns[1].Value = (Value as Solvonex.Instrumentation.Professional.LcdMatrix).MatrixSettings;
			SubPlugIns[2].Value = (Value as Solvonex.Instrumentation.Professional.LcdMatrix).Border;
		}
	}
}
