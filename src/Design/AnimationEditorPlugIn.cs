/*
 * Lays out a fixed designer panel whose controls are tied by PropertyName to the On, Interval and
 * Direction properties of the edited object, and each label gives focus to the control it names.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits an Animation.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class AnimationEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox OnCheckBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel IntervalLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox IntervalEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel DirectionLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox DirectionComboBox;

		public AnimationEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.OnCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.IntervalLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.IntervalEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.DirectionLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.DirectionComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.SuspendLayout();
			// 
			// OnCheckBox
			// 
			this.OnCheckBox.Location = new System.Drawing.Point(96, 16);
			this.OnCheckBox.Name = "OnCheckBox";
			this.OnCheckBox.PropertyName = "On";
			this.OnCheckBox.TabIndex = 0;
			this.OnCheckBox.Text = "On";
			// 
			// IntervalEditBox
			// 
			this.IntervalEditBox.LoadingBegin();
			this.IntervalEditBox.Location = new System.Drawing.Point(96, 48);
			this.IntervalEditBox.Name = "IntervalEditBox";
			this.IntervalEditBox.PropertyName = "Interval";
			this.IntervalEditBox.Size = new System.Drawing.Size(56, 20);
			this.IntervalEditBox.TabIndex = 1;
			this.IntervalEditBox.LoadingEnd();
			// 
			// IntervalLabel
			// 
			this.IntervalLabel.LoadingBegin();
			this.IntervalLabel.FocusControl = this.IntervalEditBox;
			this.IntervalLabel.Name = "IntervalLabel";
			this.IntervalLabel.Size = new System.Drawing.Size(46, 18);
			this.IntervalLabel.Text = "Interval";
			this.IntervalLabel.LoadingEnd();
			// 
			// DirectionComboBox
			// 
			this.DirectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DirectionComboBox.Location = new System.Drawing.Point(96, 80);
			this.DirectionComboBox.Name = "DirectionComboBox";
			this.DirectionComboBox.PropertyName = "Direction";
			this.DirectionComboBox.Size = new System.Drawing.Size(136, 21);
			this.DirectionComboBox.TabIndex = 2;
			// 
			// DirectionLabel
			// 
			this.DirectionLabel.LoadingBegin();
			this.DirectionLabel.FocusControl = this.DirectionComboBox;
			this.DirectionLabel.Name = "DirectionLabel";
			this.DirectionLabel.Size = new System.Drawing.Size(52, 18);
			this.DirectionLabel.Text = "Direction";
			this.DirectionLabel.LoadingEnd();
			// 
			// AnimationEditorPlugIn
			// 
			this.Controls.Add(this.OnCheckBox);
			this.Controls.Add(this.IntervalLabel);
			this.Controls.Add(this.IntervalEditBox);
			this.Controls.Add(this.DirectionLabel);
			this.Controls.Add(this.DirectionComboBox);
			this.Name = "AnimationEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 120);
			this.Title = "Animation Editor";
			this.ResumeLayout(false);
		}
	}
}
