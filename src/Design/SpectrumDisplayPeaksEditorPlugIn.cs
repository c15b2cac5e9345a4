/*
 * Designer page for spectrum display peaks: a Show check box and a Color picker, plus a Decay
 * group holding an Enabled check box and Initial Delay and Interval up-down fields, each control
 * tagged with a PropertyName.
 */
using Solvonex.Classes;
using Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Design
{
    [System.ComponentModel.DesignerCategory("Form")]
    [System.ComponentModel.ToolboxItem(false)]
    public class SpectrumDisplayPeaksEditorPlugIn : PlugInStandard
    {
        private FocusLabel label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private NumericUpDown DecayIntervalNumericUpDown;
        private FocusLabel label3;
        private NumericUpDown DecayInitialDelayNumericUpDown;
        private FocusLabel label4;
        private CheckBox DecayEnabledCheckBox;
        private CheckBox ShowCheckBox;
        private ColorPicker ColorPicker;

        private System.ComponentModel.Container components = null;

        public SpectrumDisplayPeaksEditorPlugIn()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The group box layout is suspended together with the page and resumed first. Both decay
        /// fields get Maximum 1000000, built by the decimal int-array constructor with low part
        /// 1000000 and all other parts zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.label6 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DecayEnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.DecayIntervalNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.DecayInitialDelayNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ShowCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.LoadingBegin();
            label6.FocusControl = this.ColorPicker;
            this.label6.Location = new System.Drawing.Point(14, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 15);
            this.label6.Text = "Color";
            this.label6.LoadingEnd();
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(48, 88);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.PropertyName = "Color";
            this.ColorPicker.Size = new System.Drawing.Size(144, 21);
            this.ColorPicker.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DecayEnabledCheckBox);
            this.groupBox1.Controls.Add(this.DecayIntervalNumericUpDown);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.DecayInitialDelayNumericUpDown);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(208, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(128, 112);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Decay";
            // 
            // DecayEnabledCheckBox
            // 
            this.DecayEnabledCheckBox.Location = new System.Drawing.Point(16, 24);
            this.DecayEnabledCheckBox.Name = "DecayEnabledCheckBox";
            this.DecayEnabledCheckBox.PropertyName = "DecayEnabled";
            this.DecayEnabledCheckBox.Size = new System.Drawing.Size(72, 24);
            this.DecayEnabledCheckBox.TabIndex = 0;
            this.DecayEnabledCheckBox.Text = "Enabled";
            // 
            // DecayIntervalNumericUpDown
            // 
            this.DecayIntervalNumericUpDown.Location = new System.Drawing.Point(72, 80);
            this.DecayIntervalNumericUpDown.Maximum = new decimal(new int[] {
                                                                                1000000,
                                                                                0,
                                                                                0,
                                                                                0});
            this.DecayIntervalNumericUpDown.Name = "DecayIntervalNumericUpDown";
            this.DecayIntervalNumericUpDown.PropertyName = "DecayInterval";
            this.DecayIntervalNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.DecayIntervalNumericUpDown.TabIndex = 2;
            this.DecayIntervalNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.LoadingBegin();
            label3.FocusControl = this.DecayIntervalNumericUpDown;
            this.label3.Location = new System.Drawing.Point(28, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 15);
            this.label3.Text = "Interval";
            this.label3.LoadingEnd();
            // 
            // DecayInitialDelayNumericUpDown
            // 
            this.DecayInitialDelayNumericUpDown.Location = new System.Drawing.Point(72, 56);
            this.DecayInitialDelayNumericUpDown.Maximum = new decimal(new int[] {
                                                                                    1000000,
                                                                                    0,
                                                                                    0,
                                                                                    0});
            this.DecayInitialDelayNumericUpDown.Name = "DecayInitialDelayNumericUpDown";
            this.DecayInitialDelayNumericUpDown.PropertyName = "DecayInitialDelay";
            this.DecayInitialDelayNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.DecayInitialDelayNumericUpDown.TabIndex = 1;
            this.DecayInitialDelayNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            label4.FocusControl = this.DecayInitialDelayNumericUpDown;
            this.label4.Location = new System.Drawing.Point(8, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 15);
            this.label4.Text = "Initial Delay";
            this.label4.LoadingEnd();
            // 
            // ShowCheckBox
            // 
            this.ShowCheckBox.Location = new System.Drawing.Point(48, 8);
            this.ShowCheckBox.Name = "ShowCheckBox";
            this.ShowCheckBox.PropertyName = "Show";
            this.ShowCheckBox.TabIndex = 0;
            this.ShowCheckBox.Text = "Show";
            // 
            // SpectrumDisplayPeaksEditorPlugIn
            // 
            this.Controls.Add(this.ShowCheckBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ColorPicker);
            this.Location = new System.Drawing.Point(10, 20);
            this.Name = "SpectrumDisplayPeaksEditorPlugIn";
            this.Size = new System.Drawing.Size(560, 192);
            this.Title = "Peaks Editor";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
