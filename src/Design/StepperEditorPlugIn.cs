/*
 * Lays out a designer editor panel for a Stepper, with edit boxes for step size, min, max and the
 * repeater's initial delay and interval, and check boxes for Reversed and RepeaterEnabled. Each
 * control names its target property through PropertyName, and each FocusLabel points at the
 * control it captions. The panel adds no sub plug-ins.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a Stepper: its step, limits and repeater.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class StepperEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox StepSizeEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel StepSizeLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox MinEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel MinLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox MaxEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel MaxLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox ReversedCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox RepeaterEnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.EditBox RepeaterInitialDelayEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RepeaterInitialDelayLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox RepeaterIntervalEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RepeaterIntervalLabel;

		public StepperEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.StepSizeEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.StepSizeLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.MinEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.MinLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.MaxEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.MaxLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ReversedCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.RepeaterEnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.RepeaterInitialDelayEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.RepeaterInitialDelayLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RepeaterIntervalEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.RepeaterIntervalLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// StepSizeEditBox
			// 
			this.StepSizeEditBox.LoadingBegin();
			this.StepSizeEditBox.Location = new System.Drawing.Point(96, 16);
			this.StepSizeEditBox.Name = "StepSizeEditBox";
			this.StepSizeEditBox.PropertyName = "StepSize";
			this.StepSizeEditBox.Size = new System.Drawing.Size(64, 20);
			this.StepSizeEditBox.TabIndex = 0;
			this.StepSizeEditBox.LoadingEnd();
			// 
			// StepSizeLabel
			// 
			this.StepSizeLabel.LoadingBegin();
			this.StepSizeLabel.FocusControl = this.StepSizeEditBox;
			this.StepSizeLabel.Name = "StepSizeLabel";
			this.StepSizeLabel.Size = new System.Drawing.Size(62, 18);
			this.StepSizeLabel.Text = "Step Size";
			this.StepSizeLabel.LoadingEnd();
			// 
			// MinEditBox
			// 
			this.MinEditBox.LoadingBegin();
			this.MinEditBox.Location = new System.Drawing.Point(96, 48);
			this.MinEditBox.Name = "MinEditBox";
			this.MinEditBox.PropertyName = "Min";
			this.MinEditBox.Size = new System.Drawing.Size(64, 20);
			this.MinEditBox.TabIndex = 2;
			this.MinEditBox.LoadingEnd();
			// 
			// MinLabel
			// 
			this.MinLabel.LoadingBegin();
			this.MinLabel.FocusControl = this.MinEditBox;
			this.MinLabel.Name = "MinLabel";
			this.MinLabel.Size = new System.Drawing.Size(26, 18);
			this.MinLabel.Text = "Min";
			this.MinLabel.LoadingEnd();
			// 
			// MaxEditBox
			// 
			this.MaxEditBox.LoadingBegin();
			this.MaxEditBox.Location = new System.Drawing.Point(96, 80);
			this.MaxEditBox.Name = "MaxEditBox";
			this.MaxEditBox.PropertyName = "Max";
			this.MaxEditBox.Size = new System.Drawing.Size(64, 20);
			this.MaxEditBox.TabIndex = 4;
			this.MaxEditBox.LoadingEnd();
			// 
			// MaxLabel
			// 
			this.MaxLabel.LoadingBegin();
			this.MaxLabel.FocusControl = this.MaxEditBox;
			this.MaxLabel.Name = "MaxLabel";
			this.MaxLabel.Size = new System.Drawing.Size(26, 18);
			this.MaxLabel.Text = "Max";
			this.MaxLabel.LoadingEnd();
			// 
			// ReversedCheckBox
			// 
			this.ReversedCheckBox.Location = new System.Drawing.Point(96, 112);
			this.ReversedCheckBox.Name = "ReversedCheckBox";
			this.ReversedCheckBox.PropertyName = "Reversed";
			this.ReversedCheckBox.Size = new System.Drawing.Size(160, 24);
			this.ReversedCheckBox.TabIndex = 6;
			this.ReversedCheckBox.Text = "Reversed";
			// 
			// RepeaterEnabledCheckBox
			// 
			this.RepeaterEnabledCheckBox.Location = new System.Drawing.Point(96, 144);
			this.RepeaterEnabledCheckBox.Name = "RepeaterEnabledCheckBox";
			this.RepeaterEnabledCheckBox.PropertyName = "RepeaterEnabled";
			this.RepeaterEnabledCheckBox.Size = new System.Drawing.Size(160, 24);
			this.RepeaterEnabledCheckBox.TabIndex = 7;
			this.RepeaterEnabledCheckBox.Text = "Repeater Enabled";
			// 
			// RepeaterInitialDelayEditBox
			// 
			this.RepeaterInitialDelayEditBox.LoadingBegin();
			this.RepeaterInitialDelayEditBox.Location = new System.Drawing.Point(96, 176);
			this.RepeaterInitialDelayEditBox.Name = "RepeaterInitialDelayEditBox";
			this.RepeaterInitialDelayEditBox.PropertyName = "RepeaterInitialDelay";
			this.RepeaterInitialDelayEditBox.Size = new System.Drawing.Size(64, 20);
			this.RepeaterInitialDelayEditBox.TabIndex = 8;
			this.RepeaterInitialDelayEditBox.LoadingEnd();
			// 
			// RepeaterInitialDelayLabel
			// 
			this.RepeaterInitialDelayLabel.LoadingBegin();
			this.RepeaterInitialDelayLabel.FocusControl = this.RepeaterInitialDelayEditBox;
			this.RepeaterInitialDelayLabel.Name = "RepeaterInitialDelayLabel";
			this.RepeaterInitialDelayLabel.Size = new System.Drawing.Size(86, 18);
			this.RepeaterInitialDelayLabel.Text = "Initial Delay";
			this.RepeaterInitialDelayLabel.LoadingEnd();
			// 
			// RepeaterIntervalEditBox
			// 
			this.RepeaterIntervalEditBox.LoadingBegin();
			this.RepeaterIntervalEditBox.Location = new System.Drawing.Point(96, 208);
			this.RepeaterIntervalEditBox.Name = "RepeaterIntervalEditBox";
			this.RepeaterIntervalEditBox.PropertyName = "RepeaterInterval";
			this.RepeaterIntervalEditBox.Size = new System.Drawing.Size(64, 20);
			this.RepeaterIntervalEditBox.TabIndex = 10;
			this.RepeaterIntervalEditBox.LoadingEnd();
			// 
			// RepeaterIntervalLabel
			// 
			this.RepeaterIntervalLabel.LoadingBegin();
			this.RepeaterIntervalLabel.FocusControl = this.RepeaterIntervalEditBox;
			this.RepeaterIntervalLabel.Name = "RepeaterIntervalLabel";
			this.RepeaterIntervalLabel.Size = new System.Drawing.Size(56, 18);
			this.RepeaterIntervalLabel.Text = "Interval";
			this.RepeaterIntervalLabel.LoadingEnd();
			// 
			// StepperEditorPlugIn
			// 
			this.Controls.Add(this.StepSizeLabel);
			this.Controls.Add(this.StepSizeEditBox);
			this.Controls.Add(this.MinLabel);
			this.Controls.Add(this.MinEditBox);
			this.Controls.Add(this.MaxLabel);
			this.Controls.Add(this.MaxEditBox);
			this.Controls.Add(this.ReversedCheckBox);
			this.Controls.Add(this.RepeaterEnabledCheckBox);
			this.Controls.Add(this.RepeaterInitialDelayLabel);
			this.Controls.Add(this.RepeaterInitialDelayEditBox);
			this.Controls.Add(this.RepeaterIntervalLabel);
			this.Controls.Add(this.RepeaterIntervalEditBox);
			this.Name = "StepperEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 248);
			this.Title = "Stepper Editor";
			this.ResumeLayout(false);
		}
	}
}
