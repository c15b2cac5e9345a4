/*
 * Designer editor page for a Pipe: each editor control names the pipe property it edits through
 * PropertyName, and the page adds four sub-pages for the pipe's animation, flow, tube and border
 * parts. CreateSubPlugIns sets the sub-page order and SetSubPlugInsValue hands each sub-page its
 * object by position, so the two lists must stay in the same order.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Solvonex.Design.Plugin.EditorControls;
using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design {
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.DesignerCategory("Form")]
	public class PipeEditorPlugIn : PlugInStandard {

        #region Controls on Tab
        private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label3;
        private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel3;
        private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateTextBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel2;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
        #endregion

        private System.ComponentModel.Container components = null;

        #region Constructor
        public PipeEditorPlugIn() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.label3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// RotationLabel
			// 
			this.RotationLabel.LoadingBegin();
			this.RotationLabel.FocusControl = this.RotationComboBox;
			this.RotationLabel.Location = new System.Drawing.Point(79, 58);
			this.RotationLabel.Name = "RotationLabel";
			this.RotationLabel.Size = new System.Drawing.Size(49, 15);
			this.RotationLabel.Text = "Rotation";
			this.RotationLabel.LoadingEnd();
			// 
			// RotationComboBox
			// 
			this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RotationComboBox.Location = new System.Drawing.Point(128, 56);
			this.RotationComboBox.Name = "RotationComboBox";
			this.RotationComboBox.PropertyName = "Rotation";
			this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.RotationComboBox.TabIndex = 1;
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(128, 24);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorPicker.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.LoadingBegin();
			this.label3.FocusControl = this.BackColorPicker;
			this.label3.Location = new System.Drawing.Point(67, 27);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 15);
			this.label3.Text = "Back Color";
			this.label3.LoadingEnd();
			// 
			// AutoSizeCheckBox
			// 
			this.AutoSizeCheckBox.Location = new System.Drawing.Point(280, 56);
			this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
			this.AutoSizeCheckBox.PropertyName = "AutoSize";
			this.AutoSizeCheckBox.TabIndex = 2;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// focusLabel3
			// 
			this.focusLabel3.LoadingBegin();
			this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
			this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
			this.focusLabel3.Location = new System.Drawing.Point(168, 90);
			this.focusLabel3.Name = "focusLabel3";
			this.focusLabel3.Size = new System.Drawing.Size(60, 15);
			this.focusLabel3.Text = "(Max = 50)";
			this.focusLabel3.LoadingEnd();
			// 
			// UpdateFrameRateTextBox
			// 
			this.UpdateFrameRateTextBox.LoadingBegin();
			this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(128, 88);
			this.UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
			this.UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
			this.UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
			this.UpdateFrameRateTextBox.TabIndex = 3;
			this.UpdateFrameRateTextBox.LoadingEnd();
			// 
			// focusLabel2
			// 
			this.focusLabel2.LoadingBegin();
			this.focusLabel2.FocusControl = this.UpdateFrameRateTextBox;
			this.focusLabel2.Location = new System.Drawing.Point(24, 90);
			this.focusLabel2.Name = "focusLabel2";
			this.focusLabel2.Size = new System.Drawing.Size(104, 15);
			this.focusLabel2.Text = "Update Frame Rate";
			this.focusLabel2.LoadingEnd();
			// 
			// PipeEditorPlugIn
			// 
			this.Controls.Add(this.focusLabel3);
			this.Controls.Add(this.UpdateFrameRateTextBox);
			this.Controls.Add(this.focusLabel2);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.RotationLabel);
			this.Controls.Add(this.RotationComboBox);
			this.Name = "PipeEditorPlugIn";
			this.Size = new System.Drawing.Size(608, 216);
			this.Title = "Pipe Editor";
			this.ResumeLayout(false);
		}
        #endregion

        #region Virtual Functions
        #region CreateSubPlugIns
        /// <summary>
        /// SetSubPlugInsValue relies on this order, Animation, Flow, Tube, Border, as indices 0 to
        /// 3.
        /// </summary>
        public override void CreateSubPlugIns() {
            AddSubPlugIn(new AnimationEditorPlugIn(), "Animation", false);
            AddSubPlugIn(new PipeFlowEditorPlugIn(), "Flow", false);
            AddSubPlugIn(new PipeTubeEditorPlugIn(), "Tube", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
        }
        #endregion
        #region SetSubPlugInsValue
        public override void SetSubPlugInsValue() {
            // Value is cast to Pipe on each line, and each sub-page receives the matching part
            // object of the pipe being edited.
            SubPlugIns[0].Value = (Value as Pipe).Animation;
            SubPlugIns[1].Value = (Value as Pipe).Flow;
            SubPlugIns[2].Value = (Value as Pipe).Tube;
            SubPlugIns[3].Value = (Value as Pipe).Border;
        }
        #endregion
        #endregion
    }
}
