/*
 * Designer panel where each editing control edits one property of a compass pointer, named by its
 * PropertyName: Visible, Value, Style, Color, Size, Margin and LineThickness. Each FocusLabel
 * captions one control and points to it through FocusControl. Value also gets a double-value
 * sub-panel: CreateSubPlugIns adds it, and SetSubPlugInsValue then copies the pointer's Value into
 * it, so the sub-panel must be added first.
 */
using Solvonex.Classes;

namespace Solvonex.Design
{
    /// <summary>
    /// Designer panel for a compass pointer. Its value is edited by a box of its own and by a
    /// sub-panel.
    /// </summary>
    [System.ComponentModel.DesignerCategory("Form")]
    [System.ComponentModel.ToolboxItem(false)]
    public class PointerCompassEditorPlugIn : PlugInStandard
    {
        /// <summary>
        /// The Size, Margin and LineThickness boxes are capped at 1000 in InitializeComponent.
        /// </summary>
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown SizeNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown MarginNumericUpDown;
        /// <summary>
        /// Each label's FocusControl links it to the control it captions.
        /// </summary>
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label2;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label3;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label10;
        private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label7;
        private Solvonex.Design.Plugin.EditorControls.NumericUpDown LineThicknessNumericUpDown;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label6;
        private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
        private Solvonex.Design.Plugin.EditorControls.EditBox ValueTextBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel1;

        /// <summary>
        /// Nothing is added to this container in InitializeComponent, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public PointerCompassEditorPlugIn()
        {
            // Creates and places every control, so the fields are null until this has run.
            InitializeComponent();
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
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
            this.SizeNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.MarginNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.label3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.label10 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.LineThicknessNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label7 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.label6 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ValueTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.focusLabel1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.SuspendLayout();
            // 
            // SizeNumericUpDown
            // 
            this.SizeNumericUpDown.Location = new System.Drawing.Point(168, 136);
            this.SizeNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.SizeNumericUpDown.Name = "SizeNumericUpDown";
            this.SizeNumericUpDown.PropertyName = "Size";
            this.SizeNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.SizeNumericUpDown.TabIndex = 4;
            this.SizeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MarginNumericUpDown
            // 
            this.MarginNumericUpDown.Location = new System.Drawing.Point(168, 160);
            this.MarginNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.MarginNumericUpDown.Name = "MarginNumericUpDown";
            this.MarginNumericUpDown.PropertyName = "Margin";
            this.MarginNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.MarginNumericUpDown.TabIndex = 5;
            this.MarginNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.LoadingBegin();
            this.label2.FocusControl = this.MarginNumericUpDown;
            this.label2.Location = new System.Drawing.Point(127, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 15);
            this.label2.Text = "Margin";
            this.label2.LoadingEnd();
            // 
            // label3
            // 
            this.label3.LoadingBegin();
            this.label3.FocusControl = this.SizeNumericUpDown;
            this.label3.Location = new System.Drawing.Point(139, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 15);
            this.label3.Text = "Size";
            this.label3.LoadingEnd();
            // 
            // StyleComboBox
            // 
            this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StyleComboBox.Location = new System.Drawing.Point(168, 88);
            this.StyleComboBox.Name = "StyleComboBox";
            this.StyleComboBox.PropertyName = "Style";
            this.StyleComboBox.Size = new System.Drawing.Size(136, 21);
            this.StyleComboBox.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.LoadingBegin();
            this.label10.FocusControl = this.StyleComboBox;
            this.label10.Location = new System.Drawing.Point(136, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 15);
            this.label10.Text = "Style";
            this.label10.LoadingEnd();
            // 
            // LineThicknessNumericUpDown
            // 
            this.LineThicknessNumericUpDown.Location = new System.Drawing.Point(168, 184);
            this.LineThicknessNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.LineThicknessNumericUpDown.Name = "LineThicknessNumericUpDown";
            this.LineThicknessNumericUpDown.PropertyName = "LineThickness";
            this.LineThicknessNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.LineThicknessNumericUpDown.TabIndex = 6;
            this.LineThicknessNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.LoadingBegin();
            this.label7.FocusControl = this.LineThicknessNumericUpDown;
            this.label7.Location = new System.Drawing.Point(87, 185);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 15);
            this.label7.Text = "Line Thickness";
            this.label7.LoadingEnd();
            // 
            // label6
            // 
            this.label6.LoadingBegin();
            this.label6.FocusControl = this.ColorPicker;
            this.label6.Location = new System.Drawing.Point(134, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 15);
            this.label6.Text = "Color";
            this.label6.LoadingEnd();
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(168, 112);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.PropertyName = "Color";
            this.ColorPicker.Size = new System.Drawing.Size(144, 21);
            this.ColorPicker.TabIndex = 3;
            // 
            // VisibleCheckBox
            // 
            this.VisibleCheckBox.Location = new System.Drawing.Point(168, 24);
            this.VisibleCheckBox.Name = "VisibleCheckBox";
            this.VisibleCheckBox.PropertyName = "Visible";
            this.VisibleCheckBox.TabIndex = 0;
            this.VisibleCheckBox.Text = "Visible";
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.LoadingBegin();
            this.ValueTextBox.Location = new System.Drawing.Point(168, 56);
            this.ValueTextBox.Name = "ValueTextBox";
            this.ValueTextBox.PropertyName = "Value";
            this.ValueTextBox.Size = new System.Drawing.Size(136, 20);
            this.ValueTextBox.TabIndex = 1;
            this.ValueTextBox.LoadingEnd();
            // 
            // focusLabel1
            // 
            this.focusLabel1.LoadingBegin();
            this.focusLabel1.FocusControl = this.ValueTextBox;
            this.focusLabel1.Location = new System.Drawing.Point(132, 58);
            this.focusLabel1.Name = "focusLabel1";
            this.focusLabel1.Size = new System.Drawing.Size(36, 15);
            this.focusLabel1.Text = "Value";
            this.focusLabel1.LoadingEnd();
            // 
            // PointerCompassEditorPlugIn
            // 
            this.Controls.Add(this.ValueTextBox);
            this.Controls.Add(this.focusLabel1);
            this.Controls.Add(this.VisibleCheckBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ColorPicker);
            this.Controls.Add(this.LineThicknessNumericUpDown);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.StyleComboBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SizeNumericUpDown);
            this.Controls.Add(this.MarginNumericUpDown);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);

            this.Name = "PointerCompassEditorPlugIn";
            this.Size = new System.Drawing.Size(376, 272);
            this.ResumeLayout(false);

        }
        #endregion

        #region Private

        public override void CreateSubPlugIns()
        {
            // The name "Value" matches the property this sub-panel edits.
            this.AddSubPlugIn(new ValueDoubleEditorPlugIn(), "Value", false);
        }

        public override void SetSubPlugInsValue()
        {
            // Index 0 is the sub-panel added in CreateSubPlugIns. The panel's Value must be a
            // PointerCompass, since the as cast yields null for any other type and reading Value
            // then throws.
            this.SubPlugIns[0].Value = (this.Value as PointerCompass).Value;
        }

        #endregion
    }
}
