/*
 * Builds a designer editor panel titled Flow Editor, where each input control carries a
 * PropertyName: a Style drop-down list, Size and Spacing spinners capped at 1000, a Color picker
 * with a Color Auto check box, and a Hide When Off check box. Each FocusLabel points its
 * FocusControl at the control beside it, and that setup sits between LoadingBegin and LoadingEnd.
 */
namespace Solvonex.Design {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Solvonex.Design.Plugin.EditorControls;

    [ToolboxItem(false)]
    [DesignerCategory("Form")]
    public class PipeFlowEditorPlugIn : PlugInStandard {
        private Solvonex.Design.Plugin.EditorControls.CheckBox HideWhenOffCheckBox;
        private Solvonex.Design.Plugin.EditorControls.CheckBox ColorAutoCheckBox;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label3;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown SizeNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown SpacingNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label5;
        private System.ComponentModel.Container components = null;

        public PipeFlowEditorPlugIn() {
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
        /// Tab order runs Style, Hide When Off, Size, Spacing, Color, Color Auto (0 to 5), and
        /// layout stays suspended until every control has been added.
        /// </summary>
        private void InitializeComponent() {
            this.HideWhenOffCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ColorAutoCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.label3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.SizeNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.SpacingNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.label5 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.SuspendLayout();
            // 
            // HideWhenOffCheckBox
            // 
            this.HideWhenOffCheckBox.Location = new System.Drawing.Point(224, 8);
            this.HideWhenOffCheckBox.Name = "HideWhenOffCheckBox";
            this.HideWhenOffCheckBox.PropertyName = "HideWhenOff";
            this.HideWhenOffCheckBox.Size = new System.Drawing.Size(136, 24);
            this.HideWhenOffCheckBox.TabIndex = 1;
            this.HideWhenOffCheckBox.Text = "Hide When Off";
            // 
            // ColorAutoCheckBox
            // 
            this.ColorAutoCheckBox.Location = new System.Drawing.Point(224, 104);
            this.ColorAutoCheckBox.Name = "ColorAutoCheckBox";
            this.ColorAutoCheckBox.PropertyName = "ColorAuto";
            this.ColorAutoCheckBox.Size = new System.Drawing.Size(80, 24);
            this.ColorAutoCheckBox.TabIndex = 5;
            this.ColorAutoCheckBox.Text = "Color Auto";
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(72, 104);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.PropertyName = "Color";
            this.ColorPicker.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.ColorPicker;
            this.label1.Location = new System.Drawing.Point(38, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.Text = "Color";
            this.label1.LoadingEnd();
            // 
            // label3
            // 
            this.label3.LoadingBegin();
            this.label3.FocusControl = this.SizeNumericUpDown;
            this.label3.Location = new System.Drawing.Point(43, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 15);
            this.label3.Text = "Size";
            this.label3.LoadingEnd();
            // 
            // SizeNumericUpDown
            // 
            this.SizeNumericUpDown.Location = new System.Drawing.Point(72, 40);
            this.SizeNumericUpDown.Maximum = new decimal(new int[] {
                                                                       1000,
                                                                       0,
                                                                       0,
                                                                       0});
            this.SizeNumericUpDown.Name = "SizeNumericUpDown";
            this.SizeNumericUpDown.PropertyName = "Size";
            this.SizeNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.SizeNumericUpDown.TabIndex = 2;
            this.SizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            this.label4.FocusControl = this.SpacingNumericUpDown;
            this.label4.Location = new System.Drawing.Point(25, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 15);
            this.label4.Text = "Spacing";
            this.label4.LoadingEnd();
            // 
            // SpacingNumericUpDown
            // 
            this.SpacingNumericUpDown.Location = new System.Drawing.Point(72, 64);
            this.SpacingNumericUpDown.Maximum = new decimal(new int[] {
                                                                          1000,
                                                                          0,
                                                                          0,
                                                                          0});
            this.SpacingNumericUpDown.Name = "SpacingNumericUpDown";
            this.SpacingNumericUpDown.PropertyName = "Spacing";
            this.SpacingNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.SpacingNumericUpDown.TabIndex = 3;
            this.SpacingNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // StyleComboBox
            // 
            this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StyleComboBox.Location = new System.Drawing.Point(72, 8);
            this.StyleComboBox.Name = "StyleComboBox";
            this.StyleComboBox.PropertyName = "Style";
            this.StyleComboBox.Size = new System.Drawing.Size(112, 21);
            this.StyleComboBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.LoadingBegin();
            this.label5.FocusControl = this.StyleComboBox;
            this.label5.Location = new System.Drawing.Point(40, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 15);
            this.label5.Text = "Style";
            this.label5.LoadingEnd();
            // 
            // PipeFlowEditorPlugIn
            // 
            this.Controls.Add(this.label5);
            this.Controls.Add(this.StyleComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SpacingNumericUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SizeNumericUpDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ColorPicker);
            this.Controls.Add(this.ColorAutoCheckBox);
            this.Controls.Add(this.HideWhenOffCheckBox);
            this.Name = "PipeFlowEditorPlugIn";
            this.Size = new System.Drawing.Size(520, 224);
            this.Title = "Flow Editor";
            this.ResumeLayout(false);
        }
    }
}
