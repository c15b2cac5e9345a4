/*
 * Designer editor panel for a Motor. InitializeComponent lays out a back-color picker, a rotation
 * drop-down, an auto-size check box and a frame-rate edit box, and each one is tied by its
 * PropertyName to a property of the edited value. CreateSubPlugIns adds five child editors, and
 * SetSubPlugInsValue hands each of them the matching part of the motor by index.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Instrumentation.Professional;
using Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Design
{
	/// <summary>
	/// Summary description for MotorEditor.
	/// </summary>
	[
	ToolboxItem(false),
	DesignerCategory("Form")
	]
	public class MotorEditorPlugIn : PlugInStandard
	{
		private FocusLabel label1;
		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
		private FocusLabel RotationLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
		private ColorPicker BackColorPicker;
		private FocusLabel focusLabel3;
		private EditBox UpdateFrameRateTextBox;
		private FocusLabel focusLabel2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MotorEditorPlugIn()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are freed only on an explicit Dispose call; the base class always
			// runs its own cleanup.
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
            this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.SuspendLayout();
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Location = new System.Drawing.Point(128, 16);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.PropertyName = "BackColor";
            this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
            this.BackColorPicker.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.BackColorPicker;
            this.label1.Location = new System.Drawing.Point(67, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.Text = "Back Color";
            this.label1.LoadingEnd();
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotationComboBox.Location = new System.Drawing.Point(128, 48);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.PropertyName = "Rotation";
            this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
            this.RotationComboBox.TabIndex = 1;
            // 
            // RotationLabel
            // 
            this.RotationLabel.LoadingBegin();
            this.RotationLabel.FocusControl = this.RotationComboBox;
            this.RotationLabel.Location = new System.Drawing.Point(79, 50);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(49, 15);
            this.RotationLabel.Text = "Rotation";
            this.RotationLabel.LoadingEnd();
            // 
            // AutoSizeCheckBox
            // 
            this.AutoSizeCheckBox.Location = new System.Drawing.Point(280, 48);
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
            this.focusLabel3.Location = new System.Drawing.Point(168, 82);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(60, 15);
            this.focusLabel3.Text = "(Max = 50)";
            this.focusLabel3.LoadingEnd();
            // 
            // UpdateFrameRateTextBox
            // 
            this.UpdateFrameRateTextBox.LoadingBegin();
            this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(128, 80);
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
            this.focusLabel2.Location = new System.Drawing.Point(24, 82);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(104, 15);
            this.focusLabel2.Text = "Update Frame Rate";
            this.focusLabel2.LoadingEnd();
            // 
            // MotorEditorPlugIn
            // 
            this.Controls.Add(this.focusLabel3);
            this.Controls.Add(this.UpdateFrameRateTextBox);
            this.Controls.Add(this.focusLabel2);
            this.Controls.Add(this.AutoSizeCheckBox);
            this.Controls.Add(this.RotationComboBox);
            this.Controls.Add(this.RotationLabel);
            this.Controls.Add(this.BackColorPicker);
            this.Controls.Add(this.label1);
            this.Name = "MotorEditorPlugIn";
            this.Size = new System.Drawing.Size(408, 136);
            this.Title = "Motor Editor";
            this.ResumeLayout(false);

		}
		#endregion

		public override void CreateSubPlugIns()
		{
			AddSubPlugIn( new AnimationEditorPlugIn(), "Animation", false );
			AddSubPlugIn( new MotorPortEditorPlugIn(), "Port", false );
			AddSubPlugIn( new MotorFanEditorPlugIn(), "Fan", false );
            AddSubPlugIn(new MotorBaseEditorPlugIn(), "Base", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}
		public override void SetSubPlugInsValue()
		{
			// Indexes 0 to 4 follow the AddSubPlugIn order above (Animation, Port, Fan, Base,
			// Border), so adding or reordering a sub plug-in there must be mirrored here. The cast
			// throws if Value is not a Motor.
			SubPlugIns[0].Value = ((Motor)Value).Animation;
			SubPlugIns[1].Value = ((Motor)Value).Port;
			SubPlugIns[2].Value = ((Motor)Value).Fan;
            SubPlugIns[3].Value = ((Motor)Value).Base;
            SubPlugIns[4].Value = ((Motor)Value).Border;
		}
	}
}
