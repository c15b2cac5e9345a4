/*
 * Builds a phone pad editor with color pickers, a font button, a rotation list, an auto size check
 * box and a frame rate box. It adds button, matrix settings and border editors fed from the
 * PhonePad's Buttons, MatrixSettings and Border.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a PhonePad control, with its buttons, matrix settings and border as sub panels.
	/// </summary>
	[DesignerCategory("Form"), ToolboxItem(false)]
	public class PhonePadEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ForeColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ForeColorLabel;
		private Solvonex.Design.Plugin.EditorControls.FontButton FontFontButton;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
		private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel UpdateFrameRateLabel;

		public PhonePadEditorPlugIn()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Each label has an explicit Location whose x plus width ends at 112, where its control
		/// starts: 48+64, 60+52 and 6+106 all give 112. Each label's y is 2 pixels below its
		/// control's y, for example 18 against 16.
		/// </summary>
		private void InitializeComponent()
		{
			this.ForeColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ForeColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.FontFontButton = new Solvonex.Design.Plugin.EditorControls.FontButton();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.UpdateFrameRateEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.UpdateFrameRateLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// ForeColorPicker
			// 
			this.ForeColorPicker.Location = new System.Drawing.Point(112, 16);
			this.ForeColorPicker.Name = "ForeColorPicker";
			this.ForeColorPicker.PropertyName = "ForeColor";
			this.ForeColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ForeColorPicker.TabIndex = 0;
			// 
			// ForeColorLabel
			// 
			this.ForeColorLabel.LoadingBegin();
			this.ForeColorLabel.FocusControl = this.ForeColorPicker;
			this.ForeColorLabel.Location = new System.Drawing.Point(48, 18);
			this.ForeColorLabel.Name = "ForeColorLabel";
			this.ForeColorLabel.Size = new System.Drawing.Size(64, 15);
			this.ForeColorLabel.Text = "Fore Color";
			this.ForeColorLabel.LoadingEnd();
			// 
			// FontFontButton
			// 
			this.FontFontButton.Location = new System.Drawing.Point(112, 42);
			this.FontFontButton.Name = "FontFontButton";
			this.FontFontButton.PropertyName = "Font";
			this.FontFontButton.Size = new System.Drawing.Size(136, 23);
			this.FontFontButton.TabIndex = 1;
			this.FontFontButton.Text = "Font";
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(112, 68);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorPicker.TabIndex = 2;
			// 
			// BackColorLabel
			// 
			this.BackColorLabel.LoadingBegin();
			this.BackColorLabel.FocusControl = this.BackColorPicker;
			this.BackColorLabel.Location = new System.Drawing.Point(48, 70);
			this.BackColorLabel.Name = "BackColorLabel";
			this.BackColorLabel.Size = new System.Drawing.Size(64, 15);
			this.BackColorLabel.Text = "Back Color";
			this.BackColorLabel.LoadingEnd();
			// 
			// RotationComboBox
			// 
			this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RotationComboBox.Location = new System.Drawing.Point(112, 94);
			this.RotationComboBox.Name = "RotationComboBox";
			this.RotationComboBox.PropertyName = "Rotation";
			this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.RotationComboBox.TabIndex = 3;
			// 
			// RotationLabel
			// 
			this.RotationLabel.LoadingBegin();
			this.RotationLabel.FocusControl = this.RotationComboBox;
			this.RotationLabel.Location = new System.Drawing.Point(60, 96);
			this.RotationLabel.Name = "RotationLabel";
			this.RotationLabel.Size = new System.Drawing.Size(52, 15);
			this.RotationLabel.Text = "Rotation";
			this.RotationLabel.LoadingEnd();
			// 
			// AutoSizeCheckBox
			// 
			this.AutoSizeCheckBox.Location = new System.Drawing.Point(112, 120);
			this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
			this.AutoSizeCheckBox.PropertyName = "AutoSize";
			this.AutoSizeCheckBox.Size = new System.Drawing.Size(136, 20);
			this.AutoSizeCheckBox.TabIndex = 4;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// UpdateFrameRateEditBox
			// 
			this.UpdateFrameRateEditBox.LoadingBegin();
			this.UpdateFrameRateEditBox.Location = new System.Drawing.Point(112, 146);
			this.UpdateFrameRateEditBox.Name = "UpdateFrameRateEditBox";
			this.UpdateFrameRateEditBox.PropertyName = "UpdateFrameRate";
			this.UpdateFrameRateEditBox.Size = new System.Drawing.Size(136, 20);
			this.UpdateFrameRateEditBox.TabIndex = 5;
			this.UpdateFrameRateEditBox.LoadingEnd();
			// 
			// UpdateFrameRateLabel
			// 
			this.UpdateFrameRateLabel.LoadingBegin();
			this.UpdateFrameRateLabel.FocusControl = this.UpdateFrameRateEditBox;
			this.UpdateFrameRateLabel.Location = new System.Drawing.Point(6, 148);
			this.UpdateFrameRateLabel.Name = "UpdateFrameRateLabel";
			this.UpdateFrameRateLabel.Size = new System.Drawing.Size(106, 15);
			this.UpdateFrameRateLabel.Text = "Update Frame Rate";
			this.UpdateFrameRateLabel.LoadingEnd();
			// 
			// PhonePadEditorPlugIn
			// 
			this.Controls.Add(this.ForeColorPicker);
			this.Controls.Add(this.ForeColorLabel);
			this.Controls.Add(this.FontFontButton);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.RotationComboBox);
			this.Controls.Add(this.RotationLabel);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Controls.Add(this.UpdateFrameRateEditBox);
			this.Controls.Add(this.UpdateFrameRateLabel);
			this.Name = "PhonePadEditorPlugIn";
			this.Size = new System.Drawing.Size(272, 180);
			this.Title = "Phone Pad Editor";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The order here fixes the indexes used in SetSubPlugInsValue.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new MatrixButtonCollectionEditorPlugIn(), "Buttons", false);
			AddSubPlugIn(new MatrixSettingsViewEditorPlugIn(), "Matrix Settings", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			// Value is converted with as on each line, so a Value that is not a PhonePad gives
			// null and the first line throws NullReferenceException.
			SubPlugIns[0].Value = (Value as Solvonex.Instrumentation.Professional.PhonePad).Buttons;
			SubPlugIns[1].Value = (Value as Solvonex.Instrumentation.Professional.PhonePad).MatrixSettings;
			SubPlugIns[2].Value = (Value as Solvonex.Instrumentation.Professional.PhonePad).Border;
		}
	}
}
