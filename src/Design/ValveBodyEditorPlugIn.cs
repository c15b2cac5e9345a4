/*
 * Builds the designer editor page for a valve body. A Color picker and a ColorFollowHead check box
 * sit at the top, above a Port Color group with left, right and bottom pickers, and each control
 * is bound by a PropertyName string. It has no sub-editors and no logic beyond layout and
 * disposal.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Design.Plugin;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
    [ToolboxItem(false)]
    [DesignerCategory("Form")]
    public sealed class ValveBodyEditorPlugIn : PlugInStandard
    {
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
        /// <summary>
        /// The note label tells the user that the three port pickers have an effect only while this
        /// is False.
        /// </summary>
        private Solvonex.Design.Plugin.EditorControls.CheckBox ColorFollowHeadCheckBox;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
        private System.Windows.Forms.GroupBox groupBox1;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel1;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker PortLeftColorPicker;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel2;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker PortRightColorPicker;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel3;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker PortBottomColorPicker;
        /// <summary>
        /// A plain WinForms label holding that note; unlike the focus labels, it is paired with no
        /// control.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;

        public ValveBodyEditorPlugIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ColorFollowHeadCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.PortBottomColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.PortRightColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.focusLabel1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.PortLeftColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(40, 40);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.PropertyName = "Color";
            this.ColorPicker.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            this.label4.FocusControl = this.ColorPicker;
            this.label4.Location = new System.Drawing.Point(6, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 15);
            this.label4.Text = "Color";
            this.label4.LoadingEnd();
            // 
            // ColorFollowHeadCheckBox
            // 
            this.ColorFollowHeadCheckBox.Location = new System.Drawing.Point(40, 8);
            this.ColorFollowHeadCheckBox.Name = "ColorFollowHeadCheckBox";
            this.ColorFollowHeadCheckBox.PropertyName = "ColorFollowHead";
            this.ColorFollowHeadCheckBox.Size = new System.Drawing.Size(120, 24);
            this.ColorFollowHeadCheckBox.TabIndex = 0;
            this.ColorFollowHeadCheckBox.Text = "Color Follow Head";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.focusLabel3);
            this.groupBox1.Controls.Add(this.PortBottomColorPicker);
            this.groupBox1.Controls.Add(this.focusLabel2);
            this.groupBox1.Controls.Add(this.PortRightColorPicker);
            this.groupBox1.Controls.Add(this.focusLabel1);
            this.groupBox1.Controls.Add(this.PortLeftColorPicker);
            this.groupBox1.Location = new System.Drawing.Point(40, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 144);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Port Color";
            // 
            // focusLabel3
            // 
            this.focusLabel3.LoadingBegin();
            this.focusLabel3.FocusControl = this.PortBottomColorPicker;
            this.focusLabel3.Location = new System.Drawing.Point(14, 75);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(42, 15);
            this.focusLabel3.Text = "Bottom";
            this.focusLabel3.LoadingEnd();
            // 
            // PortBottomColorPicker
            // 
            this.PortBottomColorPicker.Location = new System.Drawing.Point(56, 72);
            this.PortBottomColorPicker.Name = "PortBottomColorPicker";
            this.PortBottomColorPicker.PropertyName = "PortColorBottom";
            this.PortBottomColorPicker.TabIndex = 8;
            //
            // focusLabel2
            //
            this.focusLabel2.LoadingBegin();
            this.focusLabel2.FocusControl = this.PortRightColorPicker;
            this.focusLabel2.Location = new System.Drawing.Point(23, 51);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(33, 15);
            this.focusLabel2.Text = "Right";
            this.focusLabel2.LoadingEnd();
            // 
            // PortRightColorPicker
            // 
            this.PortRightColorPicker.Location = new System.Drawing.Point(56, 48);
            this.PortRightColorPicker.Name = "PortRightColorPicker";
            this.PortRightColorPicker.PropertyName = "PortColorRight";
            this.PortRightColorPicker.TabIndex = 5;
            // 
            // focusLabel1
            // 
            this.focusLabel1.LoadingBegin();
            this.focusLabel1.FocusControl = this.PortLeftColorPicker;
            this.focusLabel1.Location = new System.Drawing.Point(30, 27);
            this.focusLabel1.Name = "focusLabel1";
            this.focusLabel1.Size = new System.Drawing.Size(26, 15);
            this.focusLabel1.Text = "Left";
            this.focusLabel1.LoadingEnd();
            // 
            // PortLeftColorPicker
            // 
            this.PortLeftColorPicker.Location = new System.Drawing.Point(56, 24);
            this.PortLeftColorPicker.Name = "PortLeftColorPicker";
            this.PortLeftColorPicker.PropertyName = "PortColorLeft";
            this.PortLeftColorPicker.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(296, 32);
            this.label1.TabIndex = 11;
            this.label1.Text = "Note: The \"Color Follow Head\" property must be False for these properties to have an effect.";
            // 
            // ValveBodyEditorPlugIn
            // 
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ColorFollowHeadCheckBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ColorPicker);
            this.Name = "ValveBodyEditorPlugIn";
            this.Size = new System.Drawing.Size(384, 232);
            this.Title = "Body Editor";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
