/*
 * Builds a property editor panel for a rocker indicator switch. It holds a height spinner, a Color
 * group with active and inactive color pickers and an automatic inactive color checkbox, and a
 * Margin group with offset and sides spinners. The constructor runs InitializeComponent once,
 * which creates, places and nests every control. Each input control carries a PropertyName string
 * naming the property it edits.
 */
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Instrumentation;
using Solvonex.Instrumentation.Professional;
using Solvonex.Design.Plugin;
using Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Design {
    /// <summary>
    /// Summary description for IndicatorSwitchRockerEditorPlugIn.
    /// </summary>
    [DesignerCategory("Form")]
    [ToolboxItem(false)]
    public class IndicatorSwitchRockerEditorPlugIn : PlugInStandard {
        private FocusLabel label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private FocusLabel label4;
        private FocusLabel label2;
        private NumericUpDown HeightNumericUpDown;
        private ColorPicker ColorActiveColorPicker;
        private System.Windows.Forms.GroupBox groupBox2;
        private FocusLabel label6;
        private FocusLabel label7;
        private NumericUpDown MarginSidesNumericUpDown;
        private NumericUpDown MarginOffsetNumericUpDown;
        private ColorPicker ColorInactiveColorPicker;
        private CheckBox ColorInactiveAutoCheckBox;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public IndicatorSwitchRockerEditorPlugIn() : base() {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            // Only the components container is released here, and only when disposing is true and
            // it is non-null. InitializeComponent never assigns it, so in this class it stays null
            // and only the base cleanup does work.
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code

        private void InitializeComponent() {
            this.HeightNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ColorInactiveColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ColorActiveColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.ColorInactiveAutoCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.MarginSidesNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label6 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.label7 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.MarginOffsetNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeightNumericUpDown
            // 
            this.HeightNumericUpDown.Location = new System.Drawing.Point(72, 16);
            this.HeightNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.HeightNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.HeightNumericUpDown.Name = "HeightNumericUpDown";
            this.HeightNumericUpDown.PropertyName = "Height";
            this.HeightNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.HeightNumericUpDown.TabIndex = 0;
            this.HeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.HeightNumericUpDown;
            this.label1.Location = new System.Drawing.Point(33, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 15);
            this.label1.Text = "Height";
            this.label1.LoadingEnd();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ColorInactiveColorPicker);
            this.groupBox1.Controls.Add(this.ColorActiveColorPicker);
            this.groupBox1.Controls.Add(this.ColorInactiveAutoCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(32, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 104);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Color";
            // 
            // label2
            // 
            this.label2.LoadingBegin();
            this.label2.FocusControl = this.ColorInactiveColorPicker;
            this.label2.Location = new System.Drawing.Point(11, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 15);
            this.label2.Text = "Inactive";
            this.label2.LoadingEnd();
            // 
            // ColorInactiveColorPicker
            // 
            this.ColorInactiveColorPicker.Location = new System.Drawing.Point(56, 48);
            this.ColorInactiveColorPicker.Name = "ColorInactiveColorPicker";
            this.ColorInactiveColorPicker.PropertyName = "ColorInactive";
            this.ColorInactiveColorPicker.Size = new System.Drawing.Size(144, 21);
            this.ColorInactiveColorPicker.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            this.label4.FocusControl = this.ColorActiveColorPicker;
            this.label4.Location = new System.Drawing.Point(18, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 15);
            this.label4.Text = "Active";
            this.label4.LoadingEnd();
            // 
            // ColorActiveColorPicker
            // 
            this.ColorActiveColorPicker.Location = new System.Drawing.Point(56, 24);
            this.ColorActiveColorPicker.Name = "ColorActiveColorPicker";
            this.ColorActiveColorPicker.PropertyName = "ColorActive";
            this.ColorActiveColorPicker.Size = new System.Drawing.Size(144, 21);
            this.ColorActiveColorPicker.TabIndex = 0;
            // 
            // ColorInactiveAutoCheckBox
            // 
            this.ColorInactiveAutoCheckBox.Location = new System.Drawing.Point(56, 72);
            this.ColorInactiveAutoCheckBox.Name = "ColorInactiveAutoCheckBox";
            this.ColorInactiveAutoCheckBox.PropertyName = "ColorInactiveAuto";
            this.ColorInactiveAutoCheckBox.Size = new System.Drawing.Size(120, 24);
            this.ColorInactiveAutoCheckBox.TabIndex = 2;
            this.ColorInactiveAutoCheckBox.Text = "Inactive Auto";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.MarginSidesNumericUpDown);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.MarginOffsetNumericUpDown);
            this.groupBox2.Location = new System.Drawing.Point(272, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(112, 80);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Margin";
            // 
            // MarginSidesNumericUpDown
            // 
            this.MarginSidesNumericUpDown.Location = new System.Drawing.Point(56, 48);
            this.MarginSidesNumericUpDown.Maximum = new decimal(new int[] {
            0,
            0,
            -2147483648,
            0});
            this.MarginSidesNumericUpDown.Name = "MarginSidesNumericUpDown";
            this.MarginSidesNumericUpDown.PropertyName = "MarginSides";
            this.MarginSidesNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.MarginSidesNumericUpDown.TabIndex = 1;
            this.MarginSidesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.LoadingBegin();
            this.label6.FocusControl = this.MarginSidesNumericUpDown;
            this.label6.Location = new System.Drawing.Point(21, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 15);
            this.label6.Text = "Sides";
            this.label6.LoadingEnd();
            // 
            // label7
            // 
            this.label7.LoadingBegin();
            this.label7.FocusControl = this.MarginOffsetNumericUpDown;
            this.label7.Location = new System.Drawing.Point(19, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 15);
            this.label7.Text = "Offset";
            this.label7.LoadingEnd();
            // 
            // MarginOffsetNumericUpDown
            // 
            this.MarginOffsetNumericUpDown.Location = new System.Drawing.Point(56, 24);
            this.MarginOffsetNumericUpDown.Maximum = new decimal(new int[] {
            0,
            0,
            -2147483648,
            0});
            this.MarginOffsetNumericUpDown.Name = "MarginOffsetNumericUpDown";
            this.MarginOffsetNumericUpDown.PropertyName = "MarginOffset";
            this.MarginOffsetNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.MarginOffsetNumericUpDown.TabIndex = 0;
            this.MarginOffsetNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IndicatorSwitchRockerEditorPlugIn
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HeightNumericUpDown);
            this.Name = "IndicatorSwitchRockerEditorPlugIn";
            this.Size = new System.Drawing.Size(552, 224);
            this.Title = "Indicator Editor";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
