/*
 * Builds a designer editor panel whose controls each name, through PropertyName, a property of the
 * edited value: fore and back color, font, rotation, auto size and update frame rate. Three nested
 * editors are registered in CreateSubPlugIns and then given their values in SetSubPlugInsValue by
 * index, so both methods must keep the same order.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Solvonex.Design.Plugin;

namespace Solvonex.Design {
	[DesignerCategory("Form")]
	[ToolboxItem(false)]
	public class MatrixButtonsEditorPlugIn : PlugInStandard {
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label2;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
		private Solvonex.Design.Plugin.EditorControls.FontButton FontButton;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ForeColorPicker;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel3;
		private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateTextBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel2;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
		private System.ComponentModel.Container components = null;

		public MatrixButtonsEditorPlugIn() {
			InitializeComponent();
		}

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the editing controls set PropertyName; the labels instead point at their control
		/// through FocusControl.
		/// </summary>
		private void InitializeComponent() {
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.FontButton = new Solvonex.Design.Plugin.EditorControls.FontButton();
			this.ForeColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// AutoSizeCheckBox
			// 
			this.AutoSizeCheckBox.Location = new System.Drawing.Point(264, 72);
			this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
			this.AutoSizeCheckBox.PropertyName = "AutoSize";
			this.AutoSizeCheckBox.TabIndex = 4;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// RotationLabel
			// 
			this.RotationLabel.LoadingBegin();
			this.RotationLabel.FocusControl = this.RotationComboBox;
			this.RotationLabel.Location = new System.Drawing.Point(63, 74);
			this.RotationLabel.Name = "RotationLabel";
			this.RotationLabel.Size = new System.Drawing.Size(49, 15);
			this.RotationLabel.Text = "Rotation";
			this.RotationLabel.LoadingEnd();
			// 
			// RotationComboBox
			// 
			this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RotationComboBox.Location = new System.Drawing.Point(112, 72);
			this.RotationComboBox.Name = "RotationComboBox";
			this.RotationComboBox.PropertyName = "Rotation";
			this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.RotationComboBox.TabIndex = 3;

			this.FontButton.Location = new System.Drawing.Point(264, 16);
			this.FontButton.Name = "FontButton";
			this.FontButton.PropertyName = "Font";
			this.FontButton.TabIndex = 1;
			// 
			// ForeColorPicker
			// 
			this.ForeColorPicker.Location = new System.Drawing.Point(112, 16);
			this.ForeColorPicker.Name = "ForeColorPicker";
			this.ForeColorPicker.PropertyName = "ForeColor";
			this.ForeColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ForeColorPicker.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.LoadingBegin();
			this.label2.FocusControl = this.ForeColorPicker;
			this.label2.Location = new System.Drawing.Point(53, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 15);
			this.label2.Text = "Fore Color";
			this.label2.LoadingEnd();
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(112, 40);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorPicker.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.LoadingBegin();
			this.label1.FocusControl = this.BackColorPicker;
			this.label1.Location = new System.Drawing.Point(51, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 15);
			this.label1.Text = "Back Color";
			this.label1.LoadingEnd();


			this.focusLabel3.LoadingBegin();
			this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
			this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
			this.focusLabel3.Location = new System.Drawing.Point(152, 106);
			this.focusLabel3.Name = "focusLabel3";
			this.focusLabel3.Size = new System.Drawing.Size(60, 15);
			this.focusLabel3.Text = "(Max = 50)";
			this.focusLabel3.LoadingEnd();
			// 
			// UpdateFrameRateTextBox
			// 
			this.UpdateFrameRateTextBox.LoadingBegin();
			this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(112, 104);
			this.UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
			this.UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
			this.UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
			this.UpdateFrameRateTextBox.TabIndex = 5;
			this.UpdateFrameRateTextBox.LoadingEnd();
			// 
			// focusLabel2
			// 
			this.focusLabel2.LoadingBegin();
			this.focusLabel2.FocusControl = this.UpdateFrameRateTextBox;
			this.focusLabel2.Location = new System.Drawing.Point(8, 106);
			this.focusLabel2.Name = "focusLabel2";
			this.focusLabel2.Size = new System.Drawing.Size(104, 15);
			this.focusLabel2.Text = "Update Frame Rate";
			this.focusLabel2.LoadingEnd();
			// 
			// MatrixButtonsEditorPlugIn
			// 
			this.Controls.Add(this.focusLabel3);
			this.Controls.Add(this.UpdateFrameRateTextBox);
			this.Controls.Add(this.focusLabel2);
			this.Controls.Add(this.ForeColorPicker);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.FontButton);
			this.Controls.Add(this.RotationLabel);
			this.Controls.Add(this.RotationComboBox);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Name = "MatrixButtonsEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 160);
			this.Title = "Matrix Buttons Editor";
			this.ResumeLayout(false);
		}

		public override void CreateSubPlugIns() {
			// Registration order fixes the positions 0, 1 and 2 in SubPlugIns.
			base.AddSubPlugIn(new Solvonex.Design.MatrixButtonCollectionEditorPlugIn(), "Buttons", false);
			base.AddSubPlugIn(new Solvonex.Design.MatrixSettingsFullEditorPlugIn(), "Matrix Settings", false);
			base.AddSubPlugIn(new Solvonex.Design.BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue() {
			// Each line expects Value to be a MatrixButtons and passes one of its parts to the
			// matching sub editor.
			SubPlugIns[0].Value = (this.Value as Solvonex.Instrumentation.Professional.MatrixButtons).Buttons;
			SubPlugIns[1].Value = (this.Value as Solvonex.Instrumentation.Professional.MatrixButtons).MatrixSettings;
			SubPlugIns[2].Value = (this.Value as Solvonex.Instrumentation.Professional.MatrixButtons).Border;
		}
	}
}
