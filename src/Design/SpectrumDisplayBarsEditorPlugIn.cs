/*
 * Builds a designer editor panel titled Bars Editor, with Count, Spacing and Width spinners, a
 * Required Width edit box and a Color picker, each tagged with a PropertyName. Only Count has its
 * Maximum raised to 1000, so Width and Spacing keep their control's default limits.
 */
namespace Solvonex.Design {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Solvonex.Design.Plugin.EditorControls;

    [ToolboxItem(false)]
    [DesignerCategory("Form")]
    public class SpectrumDisplayBarsEditorPlugIn : PlugInStandard {

        private Solvonex.Design.Plugin.EditorControls.FocusLabel label5;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label10;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label6;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown CountNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown WidthNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown SpacingUpDown;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label2;
        private Solvonex.Design.Plugin.EditorControls.EditBox RequiredWidthTextBox;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
        private System.ComponentModel.Container components = null;

        public SpectrumDisplayBarsEditorPlugIn() {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs Count, Spacing, Width, Required Width, Color (0 to 4), and the Required
        /// Width box is set read-only, so its value cannot be typed in.
        /// </summary>
        private void InitializeComponent() {
            this.CountNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label5 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.WidthNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label10 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.label6 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.SpacingUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.RequiredWidthTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.SuspendLayout();
            // 
            // CountNumericUpDown
            // 
            this.CountNumericUpDown.Location = new System.Drawing.Point(96, 16);
            this.CountNumericUpDown.Maximum = new decimal(new int[] {
                                                                        1000,
                                                                        0,
                                                                        0,
                                                                        0});
            this.CountNumericUpDown.Name = "CountNumericUpDown";
            this.CountNumericUpDown.PropertyName = "Count";
            this.CountNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.CountNumericUpDown.TabIndex = 0;
            this.CountNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.LoadingBegin();
            this.label5.FocusControl = this.CountNumericUpDown;
            this.label5.Location = new System.Drawing.Point(59, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.Text = "Count";
            this.label5.LoadingEnd();
            // 
            // WidthNumericUpDown
            // 
            this.WidthNumericUpDown.Location = new System.Drawing.Point(96, 64);
            this.WidthNumericUpDown.Name = "WidthNumericUpDown";
            this.WidthNumericUpDown.PropertyName = "Width";
            this.WidthNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.WidthNumericUpDown.TabIndex = 2;
            this.WidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.LoadingBegin();
            this.label10.FocusControl = this.WidthNumericUpDown;
            this.label10.Location = new System.Drawing.Point(60, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 15);
            this.label10.Text = "Width";
            this.label10.LoadingEnd();
            // 
            // label6
            // 
            this.label6.LoadingBegin();
            this.label6.FocusControl = this.ColorPicker;
            this.label6.Location = new System.Drawing.Point(62, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 15);
            this.label6.Text = "Color";
            this.label6.LoadingEnd();
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(96, 120);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.PropertyName = "Color";
            this.ColorPicker.Size = new System.Drawing.Size(144, 21);
            this.ColorPicker.TabIndex = 4;
            // 
            // SpacingUpDown
            // 
            this.SpacingUpDown.Location = new System.Drawing.Point(96, 40);
            this.SpacingUpDown.Name = "SpacingUpDown";
            this.SpacingUpDown.PropertyName = "Spacing";
            this.SpacingUpDown.Size = new System.Drawing.Size(56, 20);
            this.SpacingUpDown.TabIndex = 1;
            this.SpacingUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.SpacingUpDown;
            this.label1.Location = new System.Drawing.Point(49, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 15);
            this.label1.Text = "Spacing";
            this.label1.LoadingEnd();
            // 
            // label2
            // 
            this.label2.LoadingBegin();
            this.label2.FocusControl = this.RequiredWidthTextBox;
            this.label2.Location = new System.Drawing.Point(13, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 15);
            this.label2.Text = "Required Width";
            this.label2.LoadingEnd();
            // 
            // RequiredWidthTextBox
            // 
            this.RequiredWidthTextBox.LoadingBegin();
            this.RequiredWidthTextBox.Location = new System.Drawing.Point(96, 88);
            this.RequiredWidthTextBox.Name = "RequiredWidthTextBox";
            this.RequiredWidthTextBox.PropertyName = "RequiredWidth";
            this.RequiredWidthTextBox.ReadOnly = true;
            this.RequiredWidthTextBox.Size = new System.Drawing.Size(40, 20);
            this.RequiredWidthTextBox.TabIndex = 3;
            this.RequiredWidthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RequiredWidthTextBox.LoadingEnd();
            // 
            // SpectrumDisplayBarsEditorPlugIn
            // 
            this.Controls.Add(this.RequiredWidthTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SpacingUpDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ColorPicker);
            this.Controls.Add(this.CountNumericUpDown);
            this.Controls.Add(this.WidthNumericUpDown);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Location = new System.Drawing.Point(10, 20);
            this.Name = "SpectrumDisplayBarsEditorPlugIn";
            this.Size = new System.Drawing.Size(472, 192);
            this.Title = "Bars Editor";
            this.ResumeLayout(false);
        }
    }
}
