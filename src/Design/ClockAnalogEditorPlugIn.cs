/*
 * Builds a designer editor panel for an analog clock control, where each editor control carries a
 * PropertyName naming a property of the edited object, such as Font, AutoSize, BezelColor or
 * HourHandSize. The constructor lays out every control once through InitializeComponent. Two
 * sub-editors handle the clock's Value and Border: CreateSubPlugIns adds them, and
 * SetSubPlugInsValue then fills them by position, so it depends on the order in which they were
 * added.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solvonex.Design
{
    /// <summary>
    /// ToolboxItem(false) keeps the panel out of the designer Toolbox, so it is only reached as an
    /// editor, not dropped onto forms.
    /// </summary>
    [DesignerCategory("Form")]
    [ToolboxItem(false)]
    public class ClockAnalogEditorPlugIn : PlugInStandard
    {
        private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
        private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label7;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown BezelOuterThicknessNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown BezelInnerThicknessNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label3;
        private Solvonex.Design.Plugin.EditorControls.CheckBox AutoUpdateCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label5;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label9;
        private System.Windows.Forms.GroupBox groupBox3;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label8;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label10;
        private System.Windows.Forms.GroupBox groupBox4;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label12;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label2;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown HourHandSizeNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown MinuteHandSizeNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label11;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel1;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker BezelColorPicker;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker HourHandColorPicker;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker MinuteHandColorPicker;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker SecondHandColorPicker;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker FaceColorPicker;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker ForeColorPicker;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
        private Solvonex.Design.Plugin.EditorControls.FontButton FontButton;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel2;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel3;
        private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateTextBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it
        /// unless other code sets it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ClockAnalogEditorPlugIn()
            : base()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer,
            // where they may already be collected.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the panel and all four group boxes while children are added and
        /// positioned, then resumed with ResumeLayout(false), so no layout pass runs for each
        /// intermediate change.
        /// </summary>
        private void InitializeComponent()
        {
            this.FontButton = new Solvonex.Design.Plugin.EditorControls.FontButton();
            this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BezelInnerThicknessNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.BezelOuterThicknessNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label7 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.BezelColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.AutoUpdateCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.HourHandSizeNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label5 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.HourHandColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label9 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.MinuteHandSizeNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label8 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.MinuteHandColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label10 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SecondHandColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label12 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.FaceColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ForeColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label11 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.focusLabel1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // FontButton
            // 
            this.FontButton.Location = new System.Drawing.Point(56, 176);
            this.FontButton.Name = "FontButton";
            this.FontButton.PropertyName = "Font";
            this.FontButton.Size = new System.Drawing.Size(72, 23);
            this.FontButton.TabIndex = 6;
            // 
            // AutoSizeCheckBox
            // 
            this.AutoSizeCheckBox.Location = new System.Drawing.Point(16, 8);
            this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
            this.AutoSizeCheckBox.PropertyName = "AutoSize";
            this.AutoSizeCheckBox.TabIndex = 0;
            this.AutoSizeCheckBox.Text = "Auto Size";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BezelInnerThicknessNumericUpDown);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.BezelOuterThicknessNumericUpDown);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.BezelColorPicker);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(304, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 112);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bezel";
            // 
            // BezelInnerThicknessNumericUpDown
            // 
            this.BezelInnerThicknessNumericUpDown.Location = new System.Drawing.Point(104, 48);
            this.BezelInnerThicknessNumericUpDown.Name = "BezelInnerThicknessNumericUpDown";
            this.BezelInnerThicknessNumericUpDown.PropertyName = "BezelInnerThickness";
            this.BezelInnerThicknessNumericUpDown.Size = new System.Drawing.Size(57, 20);
            this.BezelInnerThicknessNumericUpDown.TabIndex = 1;
            this.BezelInnerThicknessNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.LoadingBegin();
            this.label3.FocusControl = this.BezelInnerThicknessNumericUpDown;
            this.label3.Location = new System.Drawing.Point(19, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 15);
            this.label3.Text = "Inner Thickness";
            this.label3.LoadingEnd();
            // 
            // BezelOuterThicknessNumericUpDown
            // 
            this.BezelOuterThicknessNumericUpDown.Location = new System.Drawing.Point(104, 24);
            this.BezelOuterThicknessNumericUpDown.Name = "BezelOuterThicknessNumericUpDown";
            this.BezelOuterThicknessNumericUpDown.PropertyName = "BezelOuterThickness";
            this.BezelOuterThicknessNumericUpDown.Size = new System.Drawing.Size(57, 20);
            this.BezelOuterThicknessNumericUpDown.TabIndex = 0;
            this.BezelOuterThicknessNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.LoadingBegin();
            this.label7.FocusControl = this.BezelOuterThicknessNumericUpDown;
            this.label7.Location = new System.Drawing.Point(16, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 15);
            this.label7.Text = "Outer Thickness";
            this.label7.LoadingEnd();
            // 
            // BezelColorPicker
            // 
            this.BezelColorPicker.Location = new System.Drawing.Point(104, 72);
            this.BezelColorPicker.Name = "BezelColorPicker";
            this.BezelColorPicker.PropertyName = "BezelColor";
            this.BezelColorPicker.Size = new System.Drawing.Size(56, 21);
            this.BezelColorPicker.Style = Solvonex.Design.Plugin.EditorControls.ColorPickerStyle.Basic;
            this.BezelColorPicker.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.BezelColorPicker;
            this.label1.Location = new System.Drawing.Point(70, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.Text = "Color";
            this.label1.LoadingEnd();
            // 
            // RotationLabel
            // 
            this.RotationLabel.LoadingBegin();
            this.RotationLabel.FocusControl = this.RotationComboBox;
            this.RotationLabel.Location = new System.Drawing.Point(23, 250);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(49, 15);
            this.RotationLabel.Text = "Rotation";
            this.RotationLabel.LoadingEnd();
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.Location = new System.Drawing.Point(72, 248);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.PropertyName = "Rotation";
            this.RotationComboBox.Size = new System.Drawing.Size(120, 21);
            this.RotationComboBox.TabIndex = 11;
            // 
            // AutoUpdateCheckBox
            // 
            this.AutoUpdateCheckBox.Location = new System.Drawing.Point(16, 32);
            this.AutoUpdateCheckBox.Name = "AutoUpdateCheckBox";
            this.AutoUpdateCheckBox.PropertyName = "AutoUpdate";
            this.AutoUpdateCheckBox.TabIndex = 1;
            this.AutoUpdateCheckBox.Text = "Auto Update";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.HourHandSizeNumericUpDown);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.HourHandColorPicker);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(184, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(112, 72);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Hour Hand";
            // 
            // HourHandSizeNumericUpDown
            // 
            this.HourHandSizeNumericUpDown.Location = new System.Drawing.Point(48, 16);
            this.HourHandSizeNumericUpDown.Name = "HourHandSizeNumericUpDown";
            this.HourHandSizeNumericUpDown.PropertyName = "HourHandSize";
            this.HourHandSizeNumericUpDown.Size = new System.Drawing.Size(57, 20);
            this.HourHandSizeNumericUpDown.TabIndex = 0;
            this.HourHandSizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.LoadingBegin();
            this.label5.FocusControl = this.HourHandSizeNumericUpDown;
            this.label5.Location = new System.Drawing.Point(19, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 15);
            this.label5.Text = "Size";
            this.label5.LoadingEnd();
            // 
            // HourHandColorPicker
            // 
            this.HourHandColorPicker.Location = new System.Drawing.Point(48, 40);
            this.HourHandColorPicker.Name = "HourHandColorPicker";
            this.HourHandColorPicker.PropertyName = "HourHandColor";
            this.HourHandColorPicker.Size = new System.Drawing.Size(56, 21);
            this.HourHandColorPicker.Style = Solvonex.Design.Plugin.EditorControls.ColorPickerStyle.Basic;
            this.HourHandColorPicker.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.LoadingBegin();
            this.label9.FocusControl = this.HourHandColorPicker;
            this.label9.Location = new System.Drawing.Point(14, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 15);
            this.label9.Text = "Color";
            this.label9.LoadingEnd();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.MinuteHandSizeNumericUpDown);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.MinuteHandColorPicker);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(184, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(112, 72);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Minute Hand";
            // 
            // MinuteHandSizeNumericUpDown
            // 
            this.MinuteHandSizeNumericUpDown.Location = new System.Drawing.Point(48, 16);
            this.MinuteHandSizeNumericUpDown.Name = "MinuteHandSizeNumericUpDown";
            this.MinuteHandSizeNumericUpDown.PropertyName = "MinuteHandSize";
            this.MinuteHandSizeNumericUpDown.Size = new System.Drawing.Size(57, 20);
            this.MinuteHandSizeNumericUpDown.TabIndex = 0;
            this.MinuteHandSizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.LoadingBegin();
            this.label8.FocusControl = this.MinuteHandSizeNumericUpDown;
            this.label8.Location = new System.Drawing.Point(19, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 15);
            this.label8.Text = "Size";
            this.label8.LoadingEnd();
            // 
            // MinuteHandColorPicker
            // 
            this.MinuteHandColorPicker.Location = new System.Drawing.Point(48, 40);
            this.MinuteHandColorPicker.Name = "MinuteHandColorPicker";
            this.MinuteHandColorPicker.PropertyName = "MinuteHandColor";
            this.MinuteHandColorPicker.Size = new System.Drawing.Size(56, 21);
            this.MinuteHandColorPicker.Style = Solvonex.Design.Plugin.EditorControls.ColorPickerStyle.Basic;
            this.MinuteHandColorPicker.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.LoadingBegin();
            this.label10.FocusControl = this.MinuteHandColorPicker;
            this.label10.Location = new System.Drawing.Point(14, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 15);
            this.label10.Text = "Color";
            this.label10.LoadingEnd();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.SecondHandColorPicker);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Location = new System.Drawing.Point(184, 173);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(112, 56);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Second Hand";
            // 
            // SecondHandColorPicker
            // 
            this.SecondHandColorPicker.Location = new System.Drawing.Point(48, 24);
            this.SecondHandColorPicker.Name = "SecondHandColorPicker";
            this.SecondHandColorPicker.PropertyName = "SecondHandColor";
            this.SecondHandColorPicker.Size = new System.Drawing.Size(56, 21);
            this.SecondHandColorPicker.Style = Solvonex.Design.Plugin.EditorControls.ColorPickerStyle.Basic;
            this.SecondHandColorPicker.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.LoadingBegin();
            this.label12.FocusControl = this.SecondHandColorPicker;
            this.label12.Location = new System.Drawing.Point(14, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 15);
            this.label12.Text = "Color";
            this.label12.LoadingEnd();
            // 
            // FaceColorPicker
            // 
            this.FaceColorPicker.Location = new System.Drawing.Point(72, 88);
            this.FaceColorPicker.Name = "FaceColorPicker";
            this.FaceColorPicker.PropertyName = "FaceColor";
            this.FaceColorPicker.Size = new System.Drawing.Size(56, 21);
            this.FaceColorPicker.Style = Solvonex.Design.Plugin.EditorControls.ColorPickerStyle.Basic;
            this.FaceColorPicker.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.LoadingBegin();
            this.label2.FocusControl = this.FaceColorPicker;
            this.label2.Location = new System.Drawing.Point(11, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 15);
            this.label2.Text = "Face Color";
            this.label2.LoadingEnd();
            // 
            // ForeColorPicker
            // 
            this.ForeColorPicker.Location = new System.Drawing.Point(72, 144);
            this.ForeColorPicker.Name = "ForeColorPicker";
            this.ForeColorPicker.PropertyName = "ForeColor";
            this.ForeColorPicker.Size = new System.Drawing.Size(56, 21);
            this.ForeColorPicker.Style = Solvonex.Design.Plugin.EditorControls.ColorPickerStyle.Basic;
            this.ForeColorPicker.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            this.label4.FocusControl = this.ForeColorPicker;
            this.label4.Location = new System.Drawing.Point(13, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 15);
            this.label4.Text = "Fore Color";
            this.label4.LoadingEnd();
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Location = new System.Drawing.Point(72, 120);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.PropertyName = "BackColor";
            this.BackColorPicker.Size = new System.Drawing.Size(56, 21);
            this.BackColorPicker.Style = Solvonex.Design.Plugin.EditorControls.ColorPickerStyle.Basic;
            this.BackColorPicker.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.LoadingBegin();
            this.label11.FocusControl = this.BackColorPicker;
            this.label11.Location = new System.Drawing.Point(11, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 15);
            this.label11.Text = "Back Color";
            this.label11.LoadingEnd();
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(72, 64);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.PropertyName = "Color";
            this.ColorPicker.Size = new System.Drawing.Size(56, 21);
            this.ColorPicker.Style = Solvonex.Design.Plugin.EditorControls.ColorPickerStyle.Basic;
            this.ColorPicker.TabIndex = 2;
            // 
            // focusLabel1
            // 
            this.focusLabel1.LoadingBegin();
            this.focusLabel1.FocusControl = this.ColorPicker;
            this.focusLabel1.Location = new System.Drawing.Point(38, 67);
            this.focusLabel1.Name = "focusLabel1";
            this.focusLabel1.Size = new System.Drawing.Size(34, 15);
            this.focusLabel1.Text = "Color";
            this.focusLabel1.LoadingEnd();
            // 
            // UpdateFrameRateTextBox
            // 
            this.UpdateFrameRateTextBox.LoadingBegin();
            this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(360, 248);
            this.UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
            this.UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
            this.UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
            this.UpdateFrameRateTextBox.TabIndex = 12;
            this.UpdateFrameRateTextBox.LoadingEnd();
            // 
            // focusLabel2
            // 
            this.focusLabel2.LoadingBegin();
            this.focusLabel2.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel2.Location = new System.Drawing.Point(256, 250);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(104, 15);
            this.focusLabel2.Text = "Update Frame Rate";
            this.focusLabel2.LoadingEnd();
            // 
            // focusLabel3
            // 
            this.focusLabel3.LoadingBegin();
            this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
            this.focusLabel3.Location = new System.Drawing.Point(400, 250);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(60, 15);
            this.focusLabel3.Text = "(Max = 50)";
            this.focusLabel3.LoadingEnd();
            // 
            // ClockAnalogEditorPlugIn
            // 
            this.Controls.Add(this.focusLabel3);
            this.Controls.Add(this.UpdateFrameRateTextBox);
            this.Controls.Add(this.focusLabel2);
            this.Controls.Add(this.ColorPicker);
            this.Controls.Add(this.focusLabel1);
            this.Controls.Add(this.BackColorPicker);
            this.Controls.Add(this.ForeColorPicker);
            this.Controls.Add(this.FaceColorPicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.AutoUpdateCheckBox);
            this.Controls.Add(this.RotationComboBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.AutoSizeCheckBox);
            this.Controls.Add(this.FontButton);
            this.Controls.Add(this.RotationLabel);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label4);
            this.Name = "ClockAnalogEditorPlugIn";
            this.Size = new System.Drawing.Size(488, 288);
            this.Title = "Clock Analog Editor";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Value is added first and Border second, which fixes them at indices 0 and 1 for
        /// SetSubPlugInsValue.
        /// </summary>
        public override void CreateSubPlugIns()
        {
            AddSubPlugIn(new ValueDateTimeEditorPlugIn(), "Value", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
        }

        public override void SetSubPlugInsValue()
        {
            // Value must be a ClockAnalog; otherwise the as cast yields null and reading its Value
            // or Border throws NullReferenceException.
            SubPlugIns[0].Value = (Value as Solvonex.Instrumentation.Professional.ClockAnalog).Value;
            SubPlugIns[1].Value = (Value as Solvonex.Instrumentation.Professional.ClockAnalog).Border;
        }
    }
}
