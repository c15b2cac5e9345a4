/*
 * Builds a fixed editor panel with a Row group and a Col group, each holding a count spinner, a
 * cell-spacing spinner and a cell-spacing-show checkbox, with every editor given a PropertyName.
 * The constructor only runs InitializeComponent, which creates the controls and nests them in the
 * groups while layout is suspended, then resumes layout.
 */
using Solvonex.Classes;
using Solvonex.Design.Plugin;
using Solvonex.Design.Plugin.EditorControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CheckBox = Solvonex.Design.Plugin.EditorControls.CheckBox;
using NumericUpDown = Solvonex.Design.Plugin.EditorControls.NumericUpDown;

namespace Solvonex.Design
{
    /// <summary>
    /// Represents a class <see cref="T:Solvonex.Design.MatrixSettingsLcdEditorPlugIn" />
    /// </summary>
    [ToolboxItem(false)]
    [DesignerCategory("Form")]
    public class MatrixSettingsLcdEditorPlugIn : PlugInStandard
    {
        private GroupBox groupBox1;
        private FocusLabel label8;
        private FocusLabel label9;
        private GroupBox groupBox2;
        private FocusLabel label10;
        private FocusLabel label11;
        private NumericUpDown RowCountNumericUpDown;
        private NumericUpDown ColCountNumericUpDown;
        private NumericUpDown ColCellSpacingNumericUpDown;
        private CheckBox ColCellSpacingShowCheckBox;
        private NumericUpDown RowCellSpacingNumericUpDown;
        private CheckBox RowCellSpacingShowCheckBox;
        private Container components;

        public MatrixSettingsLcdEditorPlugIn()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal; the base call runs either way.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both count spinners get a Maximum of 1000 from the decimal(int[]) constructor: the first
        /// element is the low 32 bits, and the zeroed rest mean no high bits, a positive sign and
        /// scale 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.RowCellSpacingShowCheckBox = new CheckBox();
            this.label9 = new FocusLabel();
            this.RowCountNumericUpDown = new NumericUpDown();
            this.RowCellSpacingNumericUpDown = new NumericUpDown();
            this.label8 = new FocusLabel();
            this.groupBox2 = new GroupBox();
            this.ColCellSpacingShowCheckBox = new CheckBox();
            this.label10 = new FocusLabel();
            this.ColCountNumericUpDown = new NumericUpDown();
            this.ColCellSpacingNumericUpDown = new NumericUpDown();
            this.label11 = new FocusLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.RowCellSpacingShowCheckBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.RowCellSpacingNumericUpDown);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.RowCountNumericUpDown);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 96);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Row";
            this.RowCellSpacingShowCheckBox.Location = new System.Drawing.Point(80, 64);
            this.RowCellSpacingShowCheckBox.Name = "RowCellSpacingShowCheckBox";
            this.RowCellSpacingShowCheckBox.PropertyName = "RowCellSpacingShow";
            this.RowCellSpacingShowCheckBox.Size = new System.Drawing.Size(120, 24);
            this.RowCellSpacingShowCheckBox.TabIndex = 2;
            this.RowCellSpacingShowCheckBox.Text = "Cell Spacing Show";
            this.label9.LoadingBegin();
            this.label9.FocusControl = this.RowCountNumericUpDown;
            this.label9.Location = new System.Drawing.Point(43, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 15);
            this.label9.Text = "Count";
            this.label9.LoadingEnd();
            this.RowCountNumericUpDown.Location = new System.Drawing.Point(80, 16);
            int[] bits = new int[4];
            bits[0] = 1000;
            this.RowCountNumericUpDown.Maximum = new Decimal(bits);
            this.RowCountNumericUpDown.Name = "RowCountNumericUpDown";
            this.RowCountNumericUpDown.PropertyName = "RowCount";
            this.RowCountNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.RowCountNumericUpDown.TabIndex = 0;
            this.RowCountNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.RowCellSpacingNumericUpDown.Location = new System.Drawing.Point(80, 40);
            this.RowCellSpacingNumericUpDown.Name = "RowCellSpacingNumericUpDown";
            this.RowCellSpacingNumericUpDown.PropertyName = "RowCellSpacing";
            this.RowCellSpacingNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.RowCellSpacingNumericUpDown.TabIndex = 1;
            this.RowCellSpacingNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.label8.LoadingBegin();
            this.label8.FocusControl = this.RowCellSpacingNumericUpDown;
            this.label8.Location = new System.Drawing.Point(11, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 15);
            this.label8.Text = "Cell Spacing";
            this.label8.LoadingEnd();
            this.groupBox2.Controls.Add(this.ColCellSpacingShowCheckBox);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ColCellSpacingNumericUpDown);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.ColCountNumericUpDown);
            this.groupBox2.Location = new System.Drawing.Point(224, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(208, 96);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Col";
            this.ColCellSpacingShowCheckBox.Location = new System.Drawing.Point(80, 64);
            this.ColCellSpacingShowCheckBox.Name = "ColCellSpacingShowCheckBox";
            this.ColCellSpacingShowCheckBox.PropertyName = "ColCellSpacingShow";
            this.ColCellSpacingShowCheckBox.Size = new System.Drawing.Size(120, 24);
            this.ColCellSpacingShowCheckBox.TabIndex = 2;
            this.ColCellSpacingShowCheckBox.Text = "Cell Spacing Show";
            this.label10.LoadingBegin();
            this.label10.FocusControl = this.ColCountNumericUpDown;
            this.label10.Location = new System.Drawing.Point(43, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 15);
            this.label10.Text = "Count";
            this.label10.LoadingEnd();
            this.ColCountNumericUpDown.Location = new System.Drawing.Point(80, 16);
            int[] colBits = new int[4];
            colBits[0] = 1000;
            this.ColCountNumericUpDown.Maximum = new Decimal(colBits);
            this.ColCountNumericUpDown.Name = "ColCountNumericUpDown";
            this.ColCountNumericUpDown.PropertyName = "ColCount";
            this.ColCountNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.ColCountNumericUpDown.TabIndex = 0;
            this.ColCountNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.ColCellSpacingNumericUpDown.Location = new System.Drawing.Point(80, 40);
            this.ColCellSpacingNumericUpDown.Name = "ColCellSpacingNumericUpDown";
            this.ColCellSpacingNumericUpDown.PropertyName = "ColCellSpacing";
            this.ColCellSpacingNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.ColCellSpacingNumericUpDown.TabIndex = 1;
            this.ColCellSpacingNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.label11.LoadingBegin();
            this.label11.FocusControl = this.ColCellSpacingNumericUpDown;
            this.label11.Location = new System.Drawing.Point(11, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 15);
            this.label11.Text = "Cell Spacing";
            this.label11.LoadingEnd();
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "MatrixSettingsLcdEditorPlugIn";
            this.Size = new System.Drawing.Size(440, 128);
            this.Title = "Matrix Settings Editor";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
