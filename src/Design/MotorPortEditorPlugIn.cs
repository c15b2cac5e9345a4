/*
 * Builds the Port Editor panel: a drop-down-list style selector, four checkboxes that show the
 * left, top, right and bottom sides, and a color picker, each naming its target property in
 * PropertyName. The constructor runs InitializeComponent once to create and place them. Dispose
 * releases the components container only when disposing is true and it is non-null, then always
 * calls the base.
 */
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using Solvonex.Instrumentation;
using Solvonex.Instrumentation.Professional;
using Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Design {
    /// <summary>
    /// Summary description for MotorPortEditorPlugIn.
    /// </summary>
    [DesignerCategory("Form")]
    [ToolboxItem(false)]
    public class MotorPortEditorPlugIn : PlugInStandard {
        private FocusLabel label4;
        private FocusLabel label5;
        private ComboBox StyleComboBox;
        private CheckBox ShowLeftCheckBox;
        private CheckBox ShowTopCheckBox;
        private CheckBox ShowRightCheckBox;
        private CheckBox ShowBottomCheckBox;
        private ColorPicker ColorPicker;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public MotorPortEditorPlugIn() : base() {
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
            this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.label5 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.ShowLeftCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ShowTopCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ShowRightCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.ShowBottomCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.SuspendLayout();
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(48, 160);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.PropertyName = "Color";
            this.ColorPicker.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            this.label4.FocusControl = this.ColorPicker;
            this.label4.Location = new System.Drawing.Point(14, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 15);
            this.label4.Text = "Color";
            this.label4.LoadingEnd();
            // 
            // label5
            // 
            this.label5.LoadingBegin();
            this.label5.FocusControl = this.StyleComboBox;
            this.label5.Location = new System.Drawing.Point(16, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 15);
            this.label5.Text = "Style";
            this.label5.LoadingEnd();
            // 
            // StyleComboBox
            // 
            this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StyleComboBox.Location = new System.Drawing.Point(48, 8);
            this.StyleComboBox.Name = "StyleComboBox";
            this.StyleComboBox.PropertyName = "Style";
            this.StyleComboBox.Size = new System.Drawing.Size(141, 21);
            this.StyleComboBox.TabIndex = 0;
            // 
            // ShowLeftCheckBox
            // 
            this.ShowLeftCheckBox.Location = new System.Drawing.Point(48, 96);
            this.ShowLeftCheckBox.Name = "ShowLeftCheckBox";
            this.ShowLeftCheckBox.PropertyName = "ShowLeft";
            this.ShowLeftCheckBox.Size = new System.Drawing.Size(88, 24);
            this.ShowLeftCheckBox.TabIndex = 3;
            this.ShowLeftCheckBox.Text = "Show Left";
            // 
            // ShowTopCheckBox
            // 
            this.ShowTopCheckBox.Location = new System.Drawing.Point(48, 48);
            this.ShowTopCheckBox.Name = "ShowTopCheckBox";
            this.ShowTopCheckBox.PropertyName = "ShowTop";
            this.ShowTopCheckBox.TabIndex = 1;
            this.ShowTopCheckBox.Text = "Show Top";
            // 
            // ShowRightCheckBox
            // 
            this.ShowRightCheckBox.Location = new System.Drawing.Point(48, 72);
            this.ShowRightCheckBox.Name = "ShowRightCheckBox";
            this.ShowRightCheckBox.PropertyName = "ShowRight";
            this.ShowRightCheckBox.TabIndex = 2;
            this.ShowRightCheckBox.Text = "Show Right";
            // 
            // ShowBottomCheckBox
            // 
            this.ShowBottomCheckBox.Location = new System.Drawing.Point(48, 120);
            this.ShowBottomCheckBox.Name = "ShowBottomCheckBox";
            this.ShowBottomCheckBox.PropertyName = "ShowBottom";
            this.ShowBottomCheckBox.TabIndex = 4;
            this.ShowBottomCheckBox.Text = "Show Bottom";
            // 
            // MotorPortEditorPlugIn
            // 
            this.Controls.Add(this.ShowBottomCheckBox);
            this.Controls.Add(this.ShowRightCheckBox);
            this.Controls.Add(this.ShowTopCheckBox);
            this.Controls.Add(this.StyleComboBox);
            this.Controls.Add(this.ShowLeftCheckBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ColorPicker);
            this.Controls.Add(this.label4);
            this.Name = "MotorPortEditorPlugIn";
            this.Size = new System.Drawing.Size(496, 200);
            this.Title = "Port Editor";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
