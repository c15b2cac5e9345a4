/*
 * Provides a designer editor panel for a seven-segment SMPTE clock. InitializeComponent lays out
 * check boxes, combo boxes, numeric fields, a color picker and a text box, and gives each one a
 * PropertyName naming the clock property it edits. It also ties focus labels to their inputs.
 * CreateSubPlugIns registers four child editors, and SetSubPlugInsValue hands each one the
 * matching sub-object of the edited clock. Both methods rely on the same registration order,
 * because values are assigned by index.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Solvonex.Design;

namespace Solvonex.Design
{
    /// <summary>
    /// ToolboxItem(false) keeps this panel out of the designer toolbox.
    /// </summary>
    [DesignerCategory("Form")]
    [ToolboxItem(false)]
    public class SevenSegmentClockSmpteEditorPlugIn : PlugInStandard
    {
        /// <summary>
        /// Each editor control below is given a PropertyName in InitializeComponent. That string,
        /// not the field name, names the clock property the control edits, so renaming a field does
        /// not change what it edits.
        /// </summary>
        private Plugin.EditorControls.CheckBox AutoSizeCheckBox;
        private Plugin.EditorControls.FocusLabel label6;
        private Plugin.EditorControls.ComboBox HourStyleComboBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private Plugin.EditorControls.CheckBox ShowMinutesCheckBox;
        private Plugin.EditorControls.CheckBox ShowSecondsCheckBox;
        private Plugin.EditorControls.CheckBox ShowHoursCheckBox;
        private Plugin.EditorControls.CheckBox ShowFrameCheckBox;
        private Plugin.EditorControls.CheckBox ShowFieldCheckBox;
        private Plugin.EditorControls.ComboBox RotationComboBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private Plugin.EditorControls.NumericUpDown DigitSpacingNumericUpDown;
        private Plugin.EditorControls.FocusLabel label2;
        private Plugin.EditorControls.FocusLabel label1;
        private Plugin.EditorControls.NumericUpDown ValueFrameNumericUpDown;
        private Plugin.EditorControls.FocusLabel label4;
        private Plugin.EditorControls.NumericUpDown ValueFieldNumericUpDown;
        private Plugin.EditorControls.FocusLabel label5;
        private Plugin.EditorControls.ColorPicker BackColorPicker;
        private Plugin.EditorControls.FocusLabel focusLabel3;
        private Plugin.EditorControls.EditBox UpdateFrameRateTextBox;
        private Plugin.EditorControls.FocusLabel focusLabel2;
        private Plugin.EditorControls.FocusLabel RotationLabel;
        private Plugin.EditorControls.ComboBox FrameStyleComboBox;
        private Plugin.EditorControls.FocusLabel focusLabel1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
  
        public SevenSegmentClockSmpteEditorPlugIn()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are disposed only on explicit disposal; during finalization they
            // are left alone, and the base cleanup runs in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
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
            this.label6 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.HourStyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ShowFrameCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ShowFieldCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ShowMinutesCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ShowSecondsCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ShowHoursCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DigitSpacingNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ValueFrameNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ValueFieldNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
            this.label5 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.FrameStyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.focusLabel1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DigitSpacingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueFrameNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueFieldNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // AutoSizeCheckBox
            // 
            this.AutoSizeCheckBox.Location = new System.Drawing.Point(272, 240);
            this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
            this.AutoSizeCheckBox.PropertyName = "AutoSize";
            this.AutoSizeCheckBox.TabIndex = 8;
            this.AutoSizeCheckBox.Text = "Auto Size";
            // 
            // label6
            // 
            this.label6.LoadingBegin();
            this.label6.FocusControl = this.HourStyleComboBox;
            this.label6.Location = new System.Drawing.Point(69, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 15);
            this.label6.Text = "Hour Style";
            this.label6.LoadingEnd();
            // 
            // HourStyleComboBox
            // 
            this.HourStyleComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HourStyleComboBox.Location = new System.Drawing.Point(128, 72);
            this.HourStyleComboBox.Name = "HourStyleComboBox";
            this.HourStyleComboBox.PropertyName = "HourStyle";
            this.HourStyleComboBox.Size = new System.Drawing.Size(121, 21);
            this.HourStyleComboBox.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ShowFrameCheckBox);
            this.groupBox4.Controls.Add(this.ShowFieldCheckBox);
            this.groupBox4.Controls.Add(this.ShowMinutesCheckBox);
            this.groupBox4.Controls.Add(this.ShowSecondsCheckBox);
            this.groupBox4.Controls.Add(this.ShowHoursCheckBox);
            this.groupBox4.Location = new System.Drawing.Point(272, 16);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(112, 176);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Show";
            // 
            // ShowFrameCheckBox
            // 
            this.ShowFrameCheckBox.Location = new System.Drawing.Point(16, 136);
            this.ShowFrameCheckBox.Name = "ShowFrameCheckBox";
            this.ShowFrameCheckBox.PropertyName = "ShowFrame";
            this.ShowFrameCheckBox.Size = new System.Drawing.Size(88, 24);
            this.ShowFrameCheckBox.TabIndex = 4;
            this.ShowFrameCheckBox.Text = "Show Frame";
            // 
            // ShowFieldCheckBox
            // 
            this.ShowFieldCheckBox.Location = new System.Drawing.Point(16, 108);
            this.ShowFieldCheckBox.Name = "ShowFieldCheckBox";
            this.ShowFieldCheckBox.PropertyName = "ShowField";
            this.ShowFieldCheckBox.Size = new System.Drawing.Size(84, 24);
            this.ShowFieldCheckBox.TabIndex = 3;
            this.ShowFieldCheckBox.Text = "Show Field";
            // 
            // ShowMinutesCheckBox
            // 
            this.ShowMinutesCheckBox.Location = new System.Drawing.Point(16, 52);
            this.ShowMinutesCheckBox.Name = "ShowMinutesCheckBox";
            this.ShowMinutesCheckBox.PropertyName = "ShowMinutes";
            this.ShowMinutesCheckBox.Size = new System.Drawing.Size(64, 24);
            this.ShowMinutesCheckBox.TabIndex = 1;
            this.ShowMinutesCheckBox.Text = "Minutes";
            // 
            // ShowSecondsCheckBox
            // 
            this.ShowSecondsCheckBox.Location = new System.Drawing.Point(16, 80);
            this.ShowSecondsCheckBox.Name = "ShowSecondsCheckBox";
            this.ShowSecondsCheckBox.PropertyName = "ShowSeconds";
            this.ShowSecondsCheckBox.Size = new System.Drawing.Size(72, 24);
            this.ShowSecondsCheckBox.TabIndex = 2;
            this.ShowSecondsCheckBox.Text = "Seconds";
            // 
            // ShowHoursCheckBox
            // 
            this.ShowHoursCheckBox.Location = new System.Drawing.Point(16, 24);
            this.ShowHoursCheckBox.Name = "ShowHoursCheckBox";
            this.ShowHoursCheckBox.PropertyName = "ShowHours";
            this.ShowHoursCheckBox.Size = new System.Drawing.Size(60, 24);
            this.ShowHoursCheckBox.TabIndex = 0;
            this.ShowHoursCheckBox.Text = "Hours";
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.RotationComboBox.Location = new System.Drawing.Point(120, 240);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.PropertyName = "Rotation";
            this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
            this.RotationComboBox.TabIndex = 7;
            // 
            // RotationLabel
            // 
            this.RotationLabel.LoadingBegin();
            this.RotationLabel.FocusControl = this.RotationComboBox;
            this.RotationLabel.Location = new System.Drawing.Point(71, 242);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(49, 15);
            this.RotationLabel.Text = "Rotation";
            this.RotationLabel.LoadingEnd();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DigitSpacingNumericUpDown);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(128, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(120, 56);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Digit";
            // 
            // DigitSpacingNumericUpDown
            // 
            this.DigitSpacingNumericUpDown.Location = new System.Drawing.Point(64, 24);
            this.DigitSpacingNumericUpDown.Name = "DigitSpacingNumericUpDown";
            this.DigitSpacingNumericUpDown.PropertyName = "DigitSpacing";
            this.DigitSpacingNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.DigitSpacingNumericUpDown.TabIndex = 0;
            this.DigitSpacingNumericUpDown.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.LoadingBegin();
            this.label2.FocusControl = this.DigitSpacingNumericUpDown;
            this.label2.Location = new System.Drawing.Point(17, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 15);
            this.label2.Text = "Spacing";
            this.label2.LoadingEnd();
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Location = new System.Drawing.Point(120, 208);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.PropertyName = "BackColor";
            this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
            this.BackColorPicker.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.BackColorPicker;
            this.label1.Location = new System.Drawing.Point(59, 211);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.Text = "Back Color";
            this.label1.LoadingEnd();
            // 
            // ValueFrameNumericUpDown
            // 
            this.ValueFrameNumericUpDown.Location = new System.Drawing.Point(128, 48);
            this.ValueFrameNumericUpDown.Name = "ValueFrameNumericUpDown";
            this.ValueFrameNumericUpDown.PropertyName = "ValueFrame";
            this.ValueFrameNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.ValueFrameNumericUpDown.TabIndex = 1;
            this.ValueFrameNumericUpDown.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            this.label4.FocusControl = this.ValueFrameNumericUpDown;
            this.label4.Location = new System.Drawing.Point(58, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 15);
            this.label4.Text = "Value Frame";
            this.label4.LoadingEnd();
            // 
            // ValueFieldNumericUpDown
            // 
            this.ValueFieldNumericUpDown.Location = new System.Drawing.Point(128, 24);
            this.ValueFieldNumericUpDown.Name = "ValueFieldNumericUpDown";
            this.ValueFieldNumericUpDown.PropertyName = "ValueField";
            this.ValueFieldNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.ValueFieldNumericUpDown.TabIndex = 0;
            this.ValueFieldNumericUpDown.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.LoadingBegin();
            this.label5.FocusControl = this.ValueFieldNumericUpDown;
            this.label5.Location = new System.Drawing.Point(65, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 15);
            this.label5.Text = "Value Field";
            this.label5.LoadingEnd();
            // 
            // focusLabel3
            // 
            this.focusLabel3.LoadingBegin();
            this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
            this.focusLabel3.Location = new System.Drawing.Point(160, 274);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(60, 15);
            this.focusLabel3.Text = "(Max = 50)";
            this.focusLabel3.LoadingEnd();
            // 
            // UpdateFrameRateTextBox
            // 
            this.UpdateFrameRateTextBox.LoadingBegin();
            this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(120, 272);
            this.UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
            this.UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
            this.UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
            this.UpdateFrameRateTextBox.TabIndex = 9;
            this.UpdateFrameRateTextBox.LoadingEnd();
            // 
            // focusLabel2
            // 
            this.focusLabel2.LoadingBegin();
            this.focusLabel2.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel2.Location = new System.Drawing.Point(16, 274);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(104, 15);
            this.focusLabel2.Text = "Update Frame Rate";
            this.focusLabel2.LoadingEnd();
            // 
            // FrameStyleComboBox
            // 
            this.FrameStyleComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FrameStyleComboBox.Location = new System.Drawing.Point(128, 96);
            this.FrameStyleComboBox.Name = "FrameStyleComboBox";
            this.FrameStyleComboBox.PropertyName = "FrameStyle";
            this.FrameStyleComboBox.Size = new System.Drawing.Size(121, 21);
            this.FrameStyleComboBox.TabIndex = 3;
            // 
            // focusLabel1
            // 
            this.focusLabel1.LoadingBegin();
            this.focusLabel1.FocusControl = this.FrameStyleComboBox;
            this.focusLabel1.Location = new System.Drawing.Point(62, 98);
            this.focusLabel1.Name = "focusLabel1";
            this.focusLabel1.Size = new System.Drawing.Size(66, 15);
            this.focusLabel1.Text = "Frame Style";
            this.focusLabel1.LoadingEnd();
            // 
            // SevenSegmentClockSmpteEditorPlugIn
            // 
            this.Controls.Add(this.FrameStyleComboBox);
            this.Controls.Add(this.focusLabel1);
            this.Controls.Add(this.focusLabel3);
            this.Controls.Add(this.UpdateFrameRateTextBox);
            this.Controls.Add(this.focusLabel2);
            this.Controls.Add(this.ValueFieldNumericUpDown);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ValueFrameNumericUpDown);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BackColorPicker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.RotationComboBox);
            this.Controls.Add(this.RotationLabel);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.HourStyleComboBox);
            this.Controls.Add(this.AutoSizeCheckBox);
            this.Controls.Add(this.label6);
            this.Name = "SevenSegmentClockSmpteEditorPlugIn";
            this.Size = new System.Drawing.Size(456, 312);
            this.Title = "Seven-Segment Clock SMPTE Editor";
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DigitSpacingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueFrameNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueFieldNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Registration order fixes the SubPlugIns indices used by SetSubPlugInsValue: 0 is Value,
        /// 1 is Segment, 2 is Outline and 3 is Border. Inserting or reordering entries here
        /// requires matching changes there.
        /// </summary>
        public override void CreateSubPlugIns()
        {
            this.AddSubPlugIn ( new ValueDateTimeEditorPlugIn(), "Value", false );
            this.AddSubPlugIn ( new Segment7EditorPlugIn(), "Segment", false );
            this.AddSubPlugIn ( new OutlineEditorPlugIn(), "Outline", false );
            this.AddSubPlugIn ( new BorderControlEditorPlugIn(), "Border", false );
        }

        public override void SetSubPlugInsValue()
        {
            // Value must be a SevenSegmentClockSmpte; otherwise the as cast yields null and
            // reading its member throws NullReferenceException.
            this.SubPlugIns[0].Value = ( this.Value as Solvonex.Instrumentation.Professional.SevenSegmentClockSmpte ).Value;
            this.SubPlugIns[1].Value = ( this.Value as Solvonex.Instrumentation.Professional.SevenSegmentClockSmpte ).Segment;
            this.SubPlugIns[2].Value = ( this.Value as Solvonex.Instrumentation.Professional.SevenSegmentClockSmpte ).Outline;
            this.SubPlugIns[3].Value = ( this.Value as Solvonex.Instrumentation.Professional.SevenSegmentClockSmpte ).Border;
        }
    }
}
