/*
 * Builds a designer editor panel for a Tank with a value edit box, color and back color pickers, a
 * rotation drop-down, an auto-size check box and an update-frame-rate edit box, each naming its
 * property through PropertyName. Five sub plug-ins edit the tank's Value, Pointer, Body,
 * ScaleRange and Border. CreateSubPlugIns adds them in a fixed order, and SetSubPlugInsValue gives
 * each sub-object to the sub plug-in at the matching index.
 */
namespace Solvonex.Design
{
    #region Using Directives
    //
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    //
    using Solvonex.Design.Plugin;
    using Solvonex.Design.Plugin.EditorControls;
    //
    using Solvonex.Instrumentation.Professional;
    //
    #endregion

    //-------------------------------------------------------------------------
    [ToolboxItem(false)]
    [DesignerCategory("Form")]
    //-------------------------------------------------------------------------
    public class TankEditorPlugIn : PlugInStandard
    {
        private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
        /// <summary>
        /// Caption for BackColorPicker, while focusLabel1 and focusLabel4 caption the value box and
        /// the color picker.
        /// </summary>
        private FocusLabel label1;
        private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
        private ColorPicker BackColorPicker;
        private EditBox ValueTextBox;
        private FocusLabel focusLabel1;
        /// <summary>
        /// A second caption on the frame-rate box, placed with TopRightOutside alignment to show
        /// the "(Max = 50)" hint beside it, while focusLabel2 is the main caption.
        /// </summary>
        private FocusLabel focusLabel3;
        private EditBox UpdateFrameRateTextBox;
        private FocusLabel focusLabel2;
        private FocusLabel RotationLabel;
        private FocusLabel focusLabel4;
        private ColorPicker ColorPicker;
        private System.ComponentModel.Container components = null;

        //-------------------------------------------------------------------------
        #region Constructor
        //-------------------------------------------------------------------------
        //
        // The constructor.
        //
        //-------------------------------------------------------------------------
        public TankEditorPlugIn()
        {
            // Tab order runs Value 0, Color 1, Back Color 2, Rotation 3, Auto Size 4 and Update
            // Frame Rate 5, following the rows at y = 16, 48, 72, 104 and 144.
            InitializeComponent();
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then always calls the
        /// base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ValueTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.focusLabel1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.focusLabel4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.SuspendLayout();
            // 
            // RotationLabel
            // 
            this.RotationLabel.LoadingBegin();
            this.RotationLabel.FocusControl = this.RotationComboBox;
            this.RotationLabel.Location = new System.Drawing.Point(95, 106);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(49, 15);
            this.RotationLabel.Text = "Rotation";
            this.RotationLabel.LoadingEnd();
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotationComboBox.Location = new System.Drawing.Point(144, 104);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.PropertyName = "Rotation";
            this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
            this.RotationComboBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.BackColorPicker;
            this.label1.Location = new System.Drawing.Point(83, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.Text = "Back Color";
            this.label1.LoadingEnd();
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Location = new System.Drawing.Point(144, 72);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.PropertyName = "BackColor";
            this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
            this.BackColorPicker.TabIndex = 2;
            // 
            // AutoSizeCheckBox
            // 
            this.AutoSizeCheckBox.Location = new System.Drawing.Point(296, 104);
            this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
            this.AutoSizeCheckBox.PropertyName = "AutoSize";
            this.AutoSizeCheckBox.TabIndex = 4;
            this.AutoSizeCheckBox.Text = "Auto Size";
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.LoadingBegin();
            this.ValueTextBox.Location = new System.Drawing.Point(144, 16);
            this.ValueTextBox.Name = "ValueTextBox";
            this.ValueTextBox.PropertyName = "Value";
            this.ValueTextBox.Size = new System.Drawing.Size(136, 20);
            this.ValueTextBox.TabIndex = 0;
            this.ValueTextBox.LoadingEnd();
            // 
            // focusLabel1
            // 
            this.focusLabel1.LoadingBegin();
            this.focusLabel1.FocusControl = this.ValueTextBox;
            this.focusLabel1.Location = new System.Drawing.Point(108, 18);
            this.focusLabel1.Name = "focusLabel1";
            this.focusLabel1.Size = new System.Drawing.Size(36, 15);
            this.focusLabel1.Text = "Value";
            this.focusLabel1.LoadingEnd();
            // 
            // focusLabel3
            // 
            this.focusLabel3.LoadingBegin();
            this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.TopRightOutside;
            this.focusLabel3.Location = new System.Drawing.Point(184, 146);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(60, 15);
            this.focusLabel3.Text = "(Max = 50)";
            this.focusLabel3.LoadingEnd();
            // 
            // UpdateFrameRateTextBox
            // 
            this.UpdateFrameRateTextBox.LoadingBegin();
            this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(144, 144);
            this.UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
            this.UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
            this.UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
            this.UpdateFrameRateTextBox.TabIndex = 5;
            this.UpdateFrameRateTextBox.LoadingEnd();
            // 
            // focusLabel2
            // 
            this.focusLabel2.LoadingBegin();
            this.focusLabel2.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel2.Location = new System.Drawing.Point(40, 146);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(104, 15);
            this.focusLabel2.Text = "Update Frame Rate";
            this.focusLabel2.LoadingEnd();
            // 
            // focusLabel4
            // 
            this.focusLabel4.LoadingBegin();
            this.focusLabel4.FocusControl = this.ColorPicker;
            this.focusLabel4.Location = new System.Drawing.Point(111, 51);
            this.focusLabel4.Name = "focusLabel4";
            this.focusLabel4.Size = new System.Drawing.Size(33, 15);
            this.focusLabel4.Text = "Color";
            this.focusLabel4.LoadingEnd();
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(144, 48);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.PropertyName = "Color";
            this.ColorPicker.Size = new System.Drawing.Size(136, 21);
            this.ColorPicker.TabIndex = 1;
            // 
            // TankEditorPlugIn
            // 
            this.Controls.Add(this.focusLabel4);
            this.Controls.Add(this.ColorPicker);
            this.Controls.Add(this.focusLabel3);
            this.Controls.Add(this.UpdateFrameRateTextBox);
            this.Controls.Add(this.focusLabel2);
            this.Controls.Add(this.ValueTextBox);
            this.Controls.Add(this.focusLabel1);
            this.Controls.Add(this.AutoSizeCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BackColorPicker);
            this.Controls.Add(this.RotationLabel);
            this.Controls.Add(this.RotationComboBox);
            this.Name = "TankEditorPlugIn";
            this.Size = new System.Drawing.Size(552, 256);
            this.Title = "Tank Editor";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        //
        #region Public Member Functions
        //-------------------------------------------------------------------------
        //
        // Add our sub plug-ins to the main plug-in.
        //
        //-------------------------------------------------------------------------
        public override void CreateSubPlugIns()
        {
            // The order here fixes the indices used in SetSubPlugInsValue: Value 0, Pointer 1,
            // Body 2, Scale Range 3 and Border 4.
            AddSubPlugIn(new ValueDoubleEditorPlugIn(),                 "Value", false);
            AddSubPlugIn(new PointerTankEditorPlugIn(),                 "Pointer", false);
            AddSubPlugIn(new TankBodyEditorPlugIn(),                    "Body", false);
            AddSubPlugIn(new ScaleRangeLinearEditorPlugIn(),            "Scale Range", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(),               "Border", false);
            //
        }
        //-------------------------------------------------------------------------
        //
        // After value is set the code to get the object to be edited.
        //
        //-------------------------------------------------------------------------
        public override void SetSubPlugInsValue()
        {
            // Value must be a Tank, because a failed as cast gives null and this first line
            // throws. SubPlugIns[3], for example, receives ScaleRange because
            // ScaleRangeLinearEditorPlugIn was added fourth.
            SubPlugIns[0].Value = (Value as Solvonex.Instrumentation.Professional.Tank).Value;
            SubPlugIns[1].Value = (Value as Solvonex.Instrumentation.Professional.Tank).Pointer;
            SubPlugIns[2].Value = (Value as Solvonex.Instrumentation.Professional.Tank).Body;
            SubPlugIns[3].Value = (Value as Solvonex.Instrumentation.Professional.Tank).ScaleRange;
            SubPlugIns[4].Value = (Value as Solvonex.Instrumentation.Professional.Tank).Border;
            //
        }
        //-------------------------------------------------------------------------
        #endregion
    }
}
