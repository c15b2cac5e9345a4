/*
 * Builds a pipe joint editor with a back color picker and a rotation list. It adds surface and
 * border editors that receive the joint's Surface and Border.
 */
using System.ComponentModel;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a PipeJoint, with its Surface and Border as sub plug-ins.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class PipeJointEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;

		public PipeJointEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both controls sit in a column at x 96, at y 16 and 48, with tab order 0 then 1.
		/// </summary>
		private void InitializeComponent()
		{
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.SuspendLayout();
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(96, 16);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.TabIndex = 0;
			// 
			// BackColorLabel
			// 
			this.BackColorLabel.LoadingBegin();
			this.BackColorLabel.FocusControl = this.BackColorPicker;
			this.BackColorLabel.Name = "BackColorLabel";
			this.BackColorLabel.Size = new System.Drawing.Size(61, 18);
			this.BackColorLabel.Text = "Back Color";
			this.BackColorLabel.LoadingEnd();
			// 
			// RotationComboBox
			// 
			this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RotationComboBox.Location = new System.Drawing.Point(96, 48);
			this.RotationComboBox.Name = "RotationComboBox";
			this.RotationComboBox.PropertyName = "Rotation";
			this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.RotationComboBox.TabIndex = 1;
			// 
			// RotationLabel
			// 
			this.RotationLabel.LoadingBegin();
			this.RotationLabel.FocusControl = this.RotationComboBox;
			this.RotationLabel.Name = "RotationLabel";
			this.RotationLabel.Size = new System.Drawing.Size(49, 18);
			this.RotationLabel.Text = "Rotation";
			this.RotationLabel.LoadingEnd();
			// 
			// PipeJointEditorPlugIn
			// 
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.RotationLabel);
			this.Controls.Add(this.RotationComboBox);
			this.Name = "PipeJointEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 88);
			this.Title = "Pipe Joint Editor";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The order here gives the indices SetSubPlugInsValue uses: 0 Surface, 1 Border.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new SurfaceEditorPlugIn(), "Surface", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			// This uses a direct cast: a Value of another type throws InvalidCastException, and a
			// null Value throws NullReferenceException when Surface is read.
			SubPlugIns[0].Value = ((PipeJoint)Value).Surface;
			SubPlugIns[1].Value = ((PipeJoint)Value).Border;
		}
	}
}
