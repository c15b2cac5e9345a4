/*
 * Builds a fixed editor panel titled Scale Display Editor with three groups: Text, holding a font
 * button, a margin spinner and a fore-color picker; Tick, holding length, thickness and color; and
 * Margin, holding inner and outer. Each editor carries a PropertyName, and each FocusLabel points
 * through FocusControl at the control it labels. The constructor only runs InitializeComponent.
 */
using Solvonex.Classes;
using Solvonex.Design.Plugin;
using Solvonex.Design.Plugin.EditorControls;
using System.ComponentModel;
using System.Windows.Forms;
using NumericUpDown = Solvonex.Design.Plugin.EditorControls.NumericUpDown;

namespace Solvonex.Design
{
    /// <summary>
    /// Represents a class <see cref="T:Solvonex.Design.ScaleDisplayCompassEditorPlugIn" />
    /// </summary>
    [ToolboxItem(false)]
    [DesignerCategory("Form")]
    public class ScaleDisplayCompassEditorPlugIn : PlugInStandard
    {
        private GroupBox groupBox5;
        private FocusLabel label2;
        private FocusLabel label4;
        private FocusLabel label8;
        private GroupBox groupBox1;
        private FocusLabel label10;
        private FocusLabel label11;
        private GroupBox groupBox2;
        private FocusLabel label12;
        private NumericUpDown TextMarginNumericUpDown;
        private NumericUpDown MarginInnerNumericUpDown;
        private NumericUpDown TickLengthNumericUpDown;
        private NumericUpDown TickThicknessNumericUpDown;
        private NumericUpDown MarginOuterNumericUpDown;
        private FocusLabel label1;
        private ColorPicker TickColorPicker;
        private ColorPicker TextForeColorPicker;
        private FontButton TextFontButton;
        private Container components;

        public ScaleDisplayCompassEditorPlugIn()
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
        /// Layout for the panel and all three groups is suspended before any child is added and
        /// resumed in the same order at the end, so layout runs after every child is placed. Both
        /// color pickers use the CheckBox style, and each label's settings sit between LoadingBegin
        /// and LoadingEnd.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new GroupBox();
            this.TickColorPicker = new ColorPicker();
            this.TickThicknessNumericUpDown = new NumericUpDown();
            this.TickLengthNumericUpDown = new NumericUpDown();
            this.label2 = new FocusLabel();
            this.label4 = new FocusLabel();
            this.label8 = new FocusLabel();
            this.groupBox1 = new GroupBox();
            this.MarginOuterNumericUpDown = new NumericUpDown();
            this.MarginInnerNumericUpDown = new NumericUpDown();
            this.label10 = new FocusLabel();
            this.label11 = new FocusLabel();
            this.groupBox2 = new GroupBox();
            this.TextForeColorPicker = new ColorPicker();
            this.label1 = new FocusLabel();
            this.label12 = new FocusLabel();
            this.TextMarginNumericUpDown = new NumericUpDown();
            this.TextFontButton = new FontButton();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            this.groupBox5.Controls.Add(this.TickColorPicker);
            this.groupBox5.Controls.Add(this.TickThicknessNumericUpDown);
            this.groupBox5.Controls.Add(this.TickLengthNumericUpDown);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Location = new System.Drawing.Point(192, 16);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(152, 112);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tick";
            this.TickColorPicker.Location = new System.Drawing.Point(80, 80);
            this.TickColorPicker.Name = "TickColorPicker";
            this.TickColorPicker.PropertyName = "TickColor";
            this.TickColorPicker.Size = new System.Drawing.Size(48, 21);
            this.TickColorPicker.Style = ColorPickerStyle.CheckBox;
            this.TickColorPicker.TabIndex = 2;
            this.TickThicknessNumericUpDown.Location = new System.Drawing.Point(80, 48);
            this.TickThicknessNumericUpDown.Name = "TickThicknessNumericUpDown";
            this.TickThicknessNumericUpDown.PropertyName = "TickThickness";
            this.TickThicknessNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.TickThicknessNumericUpDown.TabIndex = 1;
            this.TickThicknessNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.TickLengthNumericUpDown.Location = new System.Drawing.Point(80, 18);
            this.TickLengthNumericUpDown.Name = "TickLengthNumericUpDown";
            this.TickLengthNumericUpDown.PropertyName = "TickLength";
            this.TickLengthNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.TickLengthNumericUpDown.TabIndex = 0;
            this.TickLengthNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.label2.LoadingBegin();
            this.label2.FocusControl = this.TickColorPicker;
            this.label2.Location = new System.Drawing.Point(46, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 15);
            this.label2.Text = "Color";
            this.label2.LoadingEnd();
            this.label4.LoadingBegin();
            this.label4.FocusControl = this.TickThicknessNumericUpDown;
            this.label4.Location = new System.Drawing.Point(23, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 15);
            this.label4.Text = "Thickness";
            this.label4.LoadingEnd();
            this.label8.LoadingBegin();
            this.label8.FocusControl = this.TickLengthNumericUpDown;
            this.label8.Location = new System.Drawing.Point(39, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 15);
            this.label8.Text = "Length";
            this.label8.LoadingEnd();
            this.groupBox1.Controls.Add(this.MarginOuterNumericUpDown);
            this.groupBox1.Controls.Add(this.MarginInnerNumericUpDown);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(192, 136);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 80);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Margin";
            this.MarginOuterNumericUpDown.Location = new System.Drawing.Point(80, 50);
            this.MarginOuterNumericUpDown.Name = "MarginOuterNumericUpDown";
            this.MarginOuterNumericUpDown.PropertyName = "MarginOuter";
            this.MarginOuterNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.MarginOuterNumericUpDown.TabIndex = 1;
            this.MarginOuterNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.MarginInnerNumericUpDown.Location = new System.Drawing.Point(80, 26);
            this.MarginInnerNumericUpDown.Name = "MarginInnerNumericUpDown";
            this.MarginInnerNumericUpDown.PropertyName = "MarginInner";
            this.MarginInnerNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.MarginInnerNumericUpDown.TabIndex = 0;
            this.MarginInnerNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.label10.LoadingBegin();
            this.label10.FocusControl = this.MarginOuterNumericUpDown;
            this.label10.Location = new System.Drawing.Point(45, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 15);
            this.label10.Text = "Outer";
            this.label10.LoadingEnd();
            this.label11.LoadingBegin();
            this.label11.FocusControl = this.MarginInnerNumericUpDown;
            this.label11.Location = new System.Drawing.Point(47, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 15);
            this.label11.Text = "Inner";
            this.label11.LoadingEnd();
            this.groupBox2.Controls.Add(this.TextForeColorPicker);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.TextMarginNumericUpDown);
            this.groupBox2.Controls.Add(this.TextFontButton);
            this.groupBox2.Location = new System.Drawing.Point(24, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(152, 112);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Text";
            this.TextForeColorPicker.Location = new System.Drawing.Point(64, 80);
            this.TextForeColorPicker.Name = "TextForeColorPicker";
            this.TextForeColorPicker.PropertyName = "TextForeColor";
            this.TextForeColorPicker.Size = new System.Drawing.Size(48, 21);
            this.TextForeColorPicker.Style = ColorPickerStyle.CheckBox;
            this.TextForeColorPicker.TabIndex = 2;
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.TextForeColorPicker;
            this.label1.Location = new System.Drawing.Point(5, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.Text = "Fore Color";
            this.label1.LoadingEnd();
            this.label12.LoadingBegin();
            this.label12.FocusControl = this.TextMarginNumericUpDown;
            this.label12.Location = new System.Drawing.Point(23, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 15);
            this.label12.Text = "Margin";
            this.label12.LoadingEnd();
            this.TextMarginNumericUpDown.Location = new System.Drawing.Point(64, 48);
            this.TextMarginNumericUpDown.Name = "TextMarginNumericUpDown";
            this.TextMarginNumericUpDown.PropertyName = "TextMargin";
            this.TextMarginNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.TextMarginNumericUpDown.TabIndex = 1;
            this.TextMarginNumericUpDown.TextAlign = HorizontalAlignment.Center;
            this.TextFontButton.Location = new System.Drawing.Point(64, 16);
            this.TextFontButton.Name = "TextFontButton";
            this.TextFontButton.PropertyName = "TextFont";
            this.TextFontButton.Size = new System.Drawing.Size(72, 24);
            this.TextFontButton.TabIndex = 0;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Name = "ScaleDisplayCompassEditorPlugIn";
            this.Size = new System.Drawing.Size(648, 248);
            this.Title = "Scale Display Editor";
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
