/*
 * Builds the designer page for a Compass: labeled editor controls for value, face, fore and back
 * colors, font, rotation, auto size and update frame rate, plus six sub-pages for pointers,
 * position display, ticks, scale display, bezel and border. Each control is tagged with a
 * PropertyName string. CreateSubPlugIns registers the sub-pages, and SetSubPlugInsValue then hands
 * each one its part of the edited Compass by index, so both methods must keep the same order.
 */
using Solvonex.Instrumentation.Professional;
using Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Design
{
    [System.ComponentModel.DesignerCategory("Form")]
    [System.ComponentModel.ToolboxItem(false)]
    public class CompassEditorPlugIn : PlugInStandard
    {
        private FontButton FontButton1;
        private CheckBox AutoSizeCheckBox;
        private ComboBox RotationComboBox;
        private FocusLabel label2;
        private FocusLabel label1;
        private ColorPicker ForeColorPicker;
        private ColorPicker BackColorPicker;
        private ColorPicker FaceColorPicker;
        private FocusLabel focusLabel1;
        private EditBox ValueTextBox;
        private FocusLabel focusLabel2;
        private FocusLabel focusLabel3;
        private EditBox UpdateFrameRateTextBox;
        private FocusLabel focusLabel4;
        private FocusLabel RotationLabel;
        private System.ComponentModel.Container components = null;

        public CompassEditorPlugIn()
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
        /// Creates every control and places it. Each FocusLabel is tied to its control through
        /// FocusControl between LoadingBegin and LoadingEnd. Everything is added to Controls
        /// between SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            FontButton1 = new Solvonex.Design.Plugin.EditorControls.FontButton();
            AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            ForeColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            FaceColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            focusLabel1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            ValueTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            focusLabel4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            SuspendLayout();
            // 
            // FontButton1
            // 
            this.FontButton1.Location = new System.Drawing.Point(272, 104);
            this.FontButton1.Name = "FontButton1";
            this.FontButton1.PropertyName = "Font";
            this.FontButton1.TabIndex = 3;
            // 
            // AutoSizeCheckBox
            // 
            this.AutoSizeCheckBox.Location = new System.Drawing.Point(272, 160);
            this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
            this.AutoSizeCheckBox.PropertyName = "AutoSize";
            this.AutoSizeCheckBox.TabIndex = 6;
            this.AutoSizeCheckBox.Text = "Auto Size";
            // 
            // RotationLabel
            // 
            this.RotationLabel.LoadingBegin();
            RotationLabel.FocusControl = this.RotationComboBox;
            this.RotationLabel.Location = new System.Drawing.Point(63, 162);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(49, 15);
            this.RotationLabel.Text = "Rotation";
            this.RotationLabel.LoadingEnd();
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.Location = new System.Drawing.Point(112, 160);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.PropertyName = "Rotation";
            this.RotationComboBox.Size = new System.Drawing.Size(144, 21);
            this.RotationComboBox.TabIndex = 5;
            // 
            // ForeColorPicker
            // 
            this.ForeColorPicker.Location = new System.Drawing.Point(112, 104);
            this.ForeColorPicker.Name = "ForeColorPicker";
            this.ForeColorPicker.PropertyName = "ForeColor";
            this.ForeColorPicker.Size = new System.Drawing.Size(144, 21);
            this.ForeColorPicker.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.LoadingBegin();
            label2.FocusControl = this.ForeColorPicker;
            this.label2.Location = new System.Drawing.Point(53, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 15);
            this.label2.Text = "Fore Color";
            this.label2.LoadingEnd();
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Location = new System.Drawing.Point(112, 128);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.PropertyName = "BackColor";
            this.BackColorPicker.Size = new System.Drawing.Size(144, 21);
            this.BackColorPicker.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            label1.FocusControl = this.BackColorPicker;
            this.label1.Location = new System.Drawing.Point(51, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.Text = "Back Color";
            this.label1.LoadingEnd();
            // 
            // FaceColorPicker
            // 
            this.FaceColorPicker.Location = new System.Drawing.Point(112, 64);
            this.FaceColorPicker.Name = "FaceColorPicker";
            this.FaceColorPicker.PropertyName = "FaceColor";
            this.FaceColorPicker.Size = new System.Drawing.Size(144, 21);
            this.FaceColorPicker.TabIndex = 1;
            // 
            // focusLabel1
            // 
            this.focusLabel1.LoadingBegin();
            focusLabel1.FocusControl = this.FaceColorPicker;
            this.focusLabel1.Location = new System.Drawing.Point(51, 67);
            this.focusLabel1.Name = "focusLabel1";
            this.focusLabel1.Size = new System.Drawing.Size(61, 15);
            this.focusLabel1.Text = "Face Color";
            this.focusLabel1.LoadingEnd();
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.LoadingBegin();
            this.ValueTextBox.Location = new System.Drawing.Point(112, 16);
            this.ValueTextBox.Name = "ValueTextBox";
            this.ValueTextBox.PropertyName = "Value";
            this.ValueTextBox.Size = new System.Drawing.Size(144, 20);
            this.ValueTextBox.TabIndex = 0;
            this.ValueTextBox.LoadingEnd();
            // 
            // focusLabel2
            // 
            this.focusLabel2.LoadingBegin();
            focusLabel2.FocusControl = this.ValueTextBox;
            this.focusLabel2.Location = new System.Drawing.Point(76, 18);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(36, 15);
            this.focusLabel2.Text = "Value";
            this.focusLabel2.LoadingEnd();
            // 
            // focusLabel3
            // 
            this.focusLabel3.LoadingBegin();
            focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
            focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
            this.focusLabel3.Location = new System.Drawing.Point(152, 194);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(60, 15);
            this.focusLabel3.Text = "(Max = 50)";
            this.focusLabel3.LoadingEnd();
            // 
            // UpdateFrameRateTextBox
            // 
            this.UpdateFrameRateTextBox.LoadingBegin();
            this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(112, 192);
            this.UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
            this.UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
            this.UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
            this.UpdateFrameRateTextBox.TabIndex = 7;
            this.UpdateFrameRateTextBox.LoadingEnd();
            // 
            // focusLabel4
            // 
            this.focusLabel4.LoadingBegin();
            focusLabel4.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel4.Location = new System.Drawing.Point(8, 194);
            this.focusLabel4.Name = "focusLabel4";
            this.focusLabel4.Size = new System.Drawing.Size(104, 15);
            this.focusLabel4.Text = "Update Frame Rate";
            this.focusLabel4.LoadingEnd();
            // 
            // CompassEditorPlugIn
            // 
            Controls.Add(this.focusLabel3);
            Controls.Add(this.UpdateFrameRateTextBox);
            Controls.Add(this.focusLabel4);
            Controls.Add(this.ValueTextBox);
            Controls.Add(this.focusLabel2);
            Controls.Add(this.FaceColorPicker);
            Controls.Add(this.focusLabel1);
            Controls.Add(this.ForeColorPicker);
            Controls.Add(this.label2);
            Controls.Add(this.BackColorPicker);
            Controls.Add(this.label1);
            Controls.Add(this.RotationComboBox);
            Controls.Add(this.AutoSizeCheckBox);
            Controls.Add(this.FontButton1);
            Controls.Add(this.RotationLabel);
            Name = "CompassEditorPlugIn";
            Size = new System.Drawing.Size(432, 224);
            Title = "Compass Editor";
            ResumeLayout(false);

        }

        public override void CreateSubPlugIns()
        {
            AddSubPlugIn(new PointerCompassCollectionEditorPlugIn(), "Pointers", false);
            AddSubPlugIn(new CompassPositionDisplayEditorPlugIn(), "Position Display", false);
            AddSubPlugIn(new CompassTickCollectionEditorPlugIn(), "Ticks", false);
            AddSubPlugIn(new ScaleDisplayCompassEditorPlugIn(), "Scale Display", false);
            AddSubPlugIn(new BevelThickEditorPlugIn(), "Bezel", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
        }

        /// <summary>
        /// Index i here must match the i-th AddSubPlugIn call in CreateSubPlugIns; reordering
        /// either list hands a sub-page the wrong object.
        /// </summary>
        public override void SetSubPlugInsValue()
        {
            // Each line casts Value to Compass, so Value must be a Compass when this runs.
            SubPlugIns[0].Value = (Value as Compass).Pointers;
            SubPlugIns[1].Value = (Value as Compass).PositionDisplay;
            SubPlugIns[2].Value = (Value as Compass).Ticks;
            SubPlugIns[3].Value = (Value as Compass).ScaleDisplay;
            SubPlugIns[4].Value = (Value as Compass).Bezel;
            SubPlugIns[5].Value = (Value as Compass).Border;
        }
    }
}
