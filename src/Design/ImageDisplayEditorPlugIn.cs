/*
 * Builds the designer editor page for an ImageDisplay. InitializeComponent lays out controls, and
 * each one carries a PropertyName string for one ImageDisplay property. CreateSubPlugIns then
 * registers animation and border sub-editors, and SetSubPlugInsValue hands them the matching
 * sub-objects of Value. That second step depends on the order in which the first one adds the
 * sub-editors.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Design.Plugin;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
    /// <summary>
    /// Keeps the page out of the toolbox and makes it open in the form designer rather than the
    /// code view.
    /// </summary>
    [ToolboxItem(false)]
    [DesignerCategory("Form")]
    public class ImageDisplayEditorPlugIn : PlugInStandard
	{
        private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
        /// <summary>
        /// InitializeComponent sets its range to -1 through 10000; the Minimum bits array has the
        /// sign bit set, which encodes -1.
        /// </summary>
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown ImageIndexNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label9;
        private Solvonex.Design.Plugin.EditorControls.CheckBox StretchedCheckBox;
        private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
        /// <summary>
        /// Sits to the right of UpdateFrameRateTextBox, and its max hint is display text only.
        /// </summary>
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel3;
        private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateTextBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel2;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
        private System.ComponentModel.Container components = null;

		public ImageDisplayEditorPlugIn()
		{
            InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.StretchedCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ImageIndexNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label9 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.SuspendLayout();
            // 
            // AutoSizeCheckBox
            // 
            this.AutoSizeCheckBox.Location = new System.Drawing.Point(120, 0);
            this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
            this.AutoSizeCheckBox.PropertyName = "AutoSize";
            this.AutoSizeCheckBox.TabIndex = 0;
            this.AutoSizeCheckBox.Text = "Auto Size";
            // 
            // StretchedCheckBox
            // 
            this.StretchedCheckBox.Location = new System.Drawing.Point(120, 24);
            this.StretchedCheckBox.Name = "StretchedCheckBox";
            this.StretchedCheckBox.PropertyName = "Stretched";
            this.StretchedCheckBox.TabIndex = 1;
            this.StretchedCheckBox.Text = "Stretched";
            // 
            // ImageIndexNumericUpDown
            // 
            this.ImageIndexNumericUpDown.Location = new System.Drawing.Point(120, 64);
            this.ImageIndexNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.ImageIndexNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.ImageIndexNumericUpDown.Name = "ImageIndexNumericUpDown";
            this.ImageIndexNumericUpDown.PropertyName = "ImageIndex";
            this.ImageIndexNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.ImageIndexNumericUpDown.TabIndex = 2;
            this.ImageIndexNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.LoadingBegin();
            this.label9.FocusControl = this.ImageIndexNumericUpDown;
            this.label9.Location = new System.Drawing.Point(52, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 15);
            this.label9.Text = "Image Index";
            this.label9.LoadingEnd();
            // 
            // RotationLabel
            // 
            this.RotationLabel.LoadingBegin();
            this.RotationLabel.FocusControl = this.RotationComboBox;
            this.RotationLabel.Location = new System.Drawing.Point(71, 130);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(49, 15);
            this.RotationLabel.Text = "Rotation";
            this.RotationLabel.LoadingEnd();
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotationComboBox.Location = new System.Drawing.Point(120, 128);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.PropertyName = "Rotation";
            this.RotationComboBox.Size = new System.Drawing.Size(121, 21);
            this.RotationComboBox.TabIndex = 4;
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Location = new System.Drawing.Point(120, 96);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.PropertyName = "BackColor";
            this.BackColorPicker.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.BackColorPicker;
            this.label1.Location = new System.Drawing.Point(59, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.Text = "Back Color";
            this.label1.LoadingEnd();
            // 
            // focusLabel3
            // 
            this.focusLabel3.LoadingBegin();
            this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
            this.focusLabel3.Location = new System.Drawing.Point(160, 162);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(60, 15);
            this.focusLabel3.Text = "(Max = 50)";
            this.focusLabel3.LoadingEnd();
            // 
            // UpdateFrameRateTextBox
            // 
            this.UpdateFrameRateTextBox.LoadingBegin();
            this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(120, 160);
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
            this.focusLabel2.Location = new System.Drawing.Point(16, 162);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(104, 15);
            this.focusLabel2.Text = "Update Frame Rate";
            this.focusLabel2.LoadingEnd();
            // 
            // ImageDisplayEditorPlugIn
            // 
            this.Controls.Add(this.focusLabel3);
            this.Controls.Add(this.UpdateFrameRateTextBox);
            this.Controls.Add(this.focusLabel2);
            this.Controls.Add(this.BackColorPicker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RotationComboBox);
            this.Controls.Add(this.ImageIndexNumericUpDown);
            this.Controls.Add(this.StretchedCheckBox);
            this.Controls.Add(this.AutoSizeCheckBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.RotationLabel);
            this.Name = "ImageDisplayEditorPlugIn";
            this.Size = new System.Drawing.Size(520, 224);
            this.Title = "Image Display Editor";
            this.ResumeLayout(false);

        }
        #endregion

        public override void CreateSubPlugIns()
        {
            AddSubPlugIn(new AnimationEditorPlugIn(), "Animation", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
        }

        public override void SetSubPlugInsValue()
        {
            // Indexes 0 and 1 follow the AddSubPlugIn order in CreateSubPlugIns, so reordering
            // those calls mismatches the values. Value must be an ImageDisplay, or the cast yields
            // null and this line throws.
            SubPlugIns[0].Value = (Value as ImageDisplay).Animation;
            SubPlugIns[1].Value = (Value as ImageDisplay).Border;
        }

    }
}
