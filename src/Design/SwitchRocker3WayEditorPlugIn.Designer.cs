namespace Solvonex.Design
{
    partial class SwitchRocker3WayEditorPlugIn
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RotationLabel = new Plugin.EditorControls.FocusLabel();
            this.RotationComboBox = new Plugin.EditorControls.ComboBox();
            this.label1 = new Plugin.EditorControls.FocusLabel();
            this.BackColorPicker = new Plugin.EditorControls.ColorPicker();
            this.AutoSizeCheckBox = new Plugin.EditorControls.CheckBox();
            this.ValueTextBox = new Plugin.EditorControls.EditBox();
            this.focusLabel1 = new Plugin.EditorControls.FocusLabel();
            this.focusLabel3 = new Plugin.EditorControls.FocusLabel();
            this.UpdateFrameRateTextBox = new Plugin.EditorControls.EditBox();
            this.focusLabel2 = new Plugin.EditorControls.FocusLabel();
            this.SuspendLayout();
            // 
            // RotationLabel
            // 
            this.RotationLabel.LoadingBegin();
            this.RotationLabel.FocusControl = this.RotationComboBox;
            this.RotationLabel.Location = new System.Drawing.Point(79, 114);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(49, 15);
            this.RotationLabel.Text = "Rotation";
            this.RotationLabel.LoadingEnd();
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotationComboBox.Location = new System.Drawing.Point(128, 112);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.PropertyName = "Rotation";
            this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
            this.RotationComboBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.BackColorPicker;
            this.label1.Location = new System.Drawing.Point(67, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.Text = "Back Color";
            this.label1.LoadingEnd();
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Location = new System.Drawing.Point(128, 80);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.PropertyName = "BackColor";
            this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
            this.BackColorPicker.TabIndex = 1;
            // 
            // AutoSizeCheckBox
            // 
            this.AutoSizeCheckBox.Location = new System.Drawing.Point(280, 112);
            this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
            this.AutoSizeCheckBox.PropertyName = "AutoSize";
            this.AutoSizeCheckBox.TabIndex = 3;
            this.AutoSizeCheckBox.Text = "Auto Size";
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.LoadingBegin();
            this.ValueTextBox.Location = new System.Drawing.Point(128, 8);
            this.ValueTextBox.Name = "ValueTextBox";
            this.ValueTextBox.PropertyName = "Value";
            this.ValueTextBox.Size = new System.Drawing.Size(136, 20);
            this.ValueTextBox.TabIndex = 0;
            this.ValueTextBox.LoadingEnd();
            // 
            // focusLabel1
            // 
            this.focusLabel1.LoadingBegin();
            this.focusLabel1.FocusControl = this.ValueTextBox;
            this.focusLabel1.Location = new System.Drawing.Point(92, 10);
            this.focusLabel1.Name = "focusLabel1";
            this.focusLabel1.Size = new System.Drawing.Size(36, 15);
            this.focusLabel1.Text = "Value";
            this.focusLabel1.LoadingEnd();
            // 
            // focusLabel3
            // 
            this.focusLabel3.LoadingBegin();
            this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
            this.focusLabel3.Location = new System.Drawing.Point(168, 146);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(60, 15);
            this.focusLabel3.Text = "(Max = 50)";
            this.focusLabel3.LoadingEnd();
            // 
            // UpdateFrameRateTextBox
            // 
            this.UpdateFrameRateTextBox.LoadingBegin();
            this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(128, 144);
            this.UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
            this.UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
            this.UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
            this.UpdateFrameRateTextBox.TabIndex = 4;
            this.UpdateFrameRateTextBox.LoadingEnd();
            // 
            // focusLabel2
            // 
            this.focusLabel2.LoadingBegin();
            this.focusLabel2.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel2.Location = new System.Drawing.Point(24, 146);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(104, 15);
            this.focusLabel2.Text = "Update Frame Rate";
            this.focusLabel2.LoadingEnd();
            // 
            // SwitchRocker3WayEditorPlugIn
            // 
            this.Controls.Add(this.focusLabel3);
            this.Controls.Add(this.UpdateFrameRateTextBox);
            this.Controls.Add(this.focusLabel2);
            this.Controls.Add(this.ValueTextBox);
            this.Controls.Add(this.focusLabel1);
            this.Controls.Add(this.AutoSizeCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BackColorPicker);
            this.Controls.Add(this.RotationLabel);
            this.Controls.Add(this.RotationComboBox);
            this.Name = "SwitchRocker3WayEditorPlugIn";
            this.Size = new System.Drawing.Size(552, 224);
            this.Title = "Switch Rocker 3-Way Editor";
            this.ResumeLayout(false);

        }

        #endregion

        private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
        private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
        private Solvonex.Design.Plugin.EditorControls.EditBox ValueTextBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel1;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel3;
        private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateTextBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel2;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
    }
}
