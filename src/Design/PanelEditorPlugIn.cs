/*
 * Builds the Panel Editor, with fore and back color pickers, a font button, a rotation combo box,
 * an auto size checkbox and an update frame rate edit box, and adds Title, Bevel and Border
 * sub-editors under it. CreateSubPlugIns registers those three sub plug-ins in order.
 * SetSubPlugInsValue later gives each one the matching part of the edited Panel by position, so
 * the two methods must keep the same order.
 */
using System.ComponentModel;
using System.ComponentModel.Design;

using System.Drawing;

using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Instrumentation.Professional;
using Solvonex.Instrumentation;
using Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Design {
    /// <summary>
    /// Summary description for PanelEditorPlugIn.
    /// </summary>
    [DesignerCategory("Form")]
    [ToolboxItem(false)]
    public class PanelEditorPlugIn : PlugInStandard {
        private ComboBox RotationComboBox;
        private CheckBox AutoSizeCheckBox;
        private FocusLabel label1;
        private FocusLabel label4;
        private ColorPicker ForeColorPicker;
        private ColorPicker BackColorPicker;
        private FontButton FontButton;
        private FocusLabel focusLabel3;
        private EditBox UpdateFrameRateTextBox;
        private FocusLabel focusLabel2;
        private FocusLabel RotationLabel;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public PanelEditorPlugIn() : base() {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code

        private void InitializeComponent() {
            this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ForeColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.FontButton = new Solvonex.Design.Plugin.EditorControls.FontButton();
            this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.SuspendLayout();
            // 
            // RotationLabel
            // 
            this.RotationLabel.LoadingBegin();
            this.RotationLabel.FocusControl = this.RotationComboBox;
            this.RotationLabel.Location = new System.Drawing.Point(71, 74);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(49, 15);
            this.RotationLabel.Text = "Rotation";
            this.RotationLabel.LoadingEnd();
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.Location = new System.Drawing.Point(120, 72);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.PropertyName = "Rotation";
            this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
            this.RotationComboBox.TabIndex = 3;
            // 
            // AutoSizeCheckBox
            // 
            this.AutoSizeCheckBox.Location = new System.Drawing.Point(272, 72);
            this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
            this.AutoSizeCheckBox.PropertyName = "AutoSize";
            this.AutoSizeCheckBox.TabIndex = 4;
            this.AutoSizeCheckBox.Text = "Auto Size";
            // 
            // ForeColorPicker
            // 
            this.ForeColorPicker.Location = new System.Drawing.Point(120, 16);
            this.ForeColorPicker.Name = "ForeColorPicker";
            this.ForeColorPicker.PropertyName = "ForeColor";
            this.ForeColorPicker.Size = new System.Drawing.Size(136, 21);
            this.ForeColorPicker.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.BackColorPicker;
            this.label1.Location = new System.Drawing.Point(59, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.Text = "Back Color";
            this.label1.LoadingEnd();
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Location = new System.Drawing.Point(120, 40);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.PropertyName = "BackColor";
            this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
            this.BackColorPicker.TabIndex = 2;
            // 
            // FontButton
            // 
            this.FontButton.Location = new System.Drawing.Point(272, 16);
            this.FontButton.Name = "FontButton";
            this.FontButton.PropertyName = "Font";
            this.FontButton.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            this.label4.FocusControl = this.ForeColorPicker;
            this.label4.Location = new System.Drawing.Point(61, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 15);
            this.label4.Text = "Fore Color";
            this.label4.LoadingEnd();
            // 
            // focusLabel3
            // 
            this.focusLabel3.LoadingBegin();
            this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
            this.focusLabel3.Location = new System.Drawing.Point(160, 106);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(60, 15);
            this.focusLabel3.Text = "(Max = 50)";
            this.focusLabel3.LoadingEnd();
            // 
            // UpdateFrameRateTextBox
            // 
            this.UpdateFrameRateTextBox.LoadingBegin();
            this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(120, 104);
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
            this.focusLabel2.Location = new System.Drawing.Point(16, 106);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(104, 15);
            this.focusLabel2.Text = "Update Frame Rate";
            this.focusLabel2.LoadingEnd();
            // 
            // PanelEditorPlugIn
            // 
            this.Controls.Add(this.focusLabel3);
            this.Controls.Add(this.UpdateFrameRateTextBox);
            this.Controls.Add(this.focusLabel2);
            this.Controls.Add(this.RotationLabel);
            this.Controls.Add(this.RotationComboBox);
            this.Controls.Add(this.AutoSizeCheckBox);
            this.Controls.Add(this.ForeColorPicker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BackColorPicker);
            this.Controls.Add(this.FontButton);
            this.Controls.Add(this.label4);
            this.Name = "PanelEditorPlugIn";
            this.Size = new System.Drawing.Size(448, 184);
            this.Title = "Panel Editor";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Overriden function: Occurs when sub plug-ins for this plug-in get created
        /// </summary>
        public override void CreateSubPlugIns() {
            // The order of these calls sets the SubPlugIns indices 0, 1 and 2 that
            // SetSubPlugInsValue relies on; inserting or reordering a call here shifts every index
            // there.
            base.AddSubPlugIn(new PanelTitleEditorPlugIn(), "Title", false);
            base.AddSubPlugIn(new BevelMarginEditorPlugIn(), "Bevel", false);
            base.AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
        }


        /// <summary>
        /// Overriden function:Occurs before designer shows dialog.
        /// Assign edit object value to sub-plug-ins here.
        /// </summary>
        public override void SetSubPlugInsValue() {
            // If Value is not a Panel, the as-cast yields null and reading Title throws
            // NullReferenceException.
            SubPlugIns[0].Value = (this.Value as Solvonex.Instrumentation.Professional.Panel).Title;
            SubPlugIns[1].Value = (this.Value as Solvonex.Instrumentation.Professional.Panel).Bevel;
            SubPlugIns[2].Value = (this.Value as Solvonex.Instrumentation.Professional.Panel).Border;
        }

    }
}
