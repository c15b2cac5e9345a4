/*
 * Builds a range editor with edit boxes for Min and Span plus a Reverse check box, so the range is
 * entered as a start and a width.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a ScaleRangeLinear.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class ScaleRangeLinearEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel MinLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox MinEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel SpanLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox SpanEditBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox ReverseCheckBox;

		public ScaleRangeLinearEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.MinLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.MinEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.SpanLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SpanEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.ReverseCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// MinEditBox
			// 
			this.MinEditBox.LoadingBegin();
			this.MinEditBox.Location = new System.Drawing.Point(96, 16);
			this.MinEditBox.Name = "MinEditBox";
			this.MinEditBox.PropertyName = "Min";
			this.MinEditBox.Size = new System.Drawing.Size(64, 20);
			this.MinEditBox.TabIndex = 0;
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
			// SpanEditBox
			// 
			this.SpanEditBox.LoadingBegin();
			this.SpanEditBox.Location = new System.Drawing.Point(96, 48);
			this.SpanEditBox.Name = "SpanEditBox";
			this.SpanEditBox.PropertyName = "Span";
			this.SpanEditBox.Size = new System.Drawing.Size(64, 20);
			this.SpanEditBox.TabIndex = 1;
			this.SpanEditBox.LoadingEnd();
			// 
			// SpanLabel
			// 
			this.SpanLabel.LoadingBegin();
			this.SpanLabel.FocusControl = this.SpanEditBox;
			this.SpanLabel.Name = "SpanLabel";
			this.SpanLabel.Size = new System.Drawing.Size(32, 18);
			this.SpanLabel.Text = "Span";
			this.SpanLabel.LoadingEnd();
			// 
			// ReverseCheckBox
			// 
			this.ReverseCheckBox.Location = new System.Drawing.Point(96, 80);
			this.ReverseCheckBox.Name = "ReverseCheckBox";
			this.ReverseCheckBox.PropertyName = "Reverse";
			this.ReverseCheckBox.Size = new System.Drawing.Size(136, 24);
			this.ReverseCheckBox.TabIndex = 2;
			this.ReverseCheckBox.Text = "Reverse";
			// 
			// ScaleRangeLinearEditorPlugIn
			// 
			this.Controls.Add(this.MinLabel);
			this.Controls.Add(this.MinEditBox);
			this.Controls.Add(this.SpanLabel);
			this.Controls.Add(this.SpanEditBox);
			this.Controls.Add(this.ReverseCheckBox);
			this.Name = "ScaleRangeLinearEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 120);
			this.Title = "Scale Range Editor";
			this.ResumeLayout(false);
		}
	}
}
