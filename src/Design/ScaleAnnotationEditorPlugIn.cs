/*
 * Builds a four-row form of edit boxes for OriginX, OriginY, SpanX and SpanY. Each box is paired
 * with a FocusLabel, and the rows are stacked 32 pixels apart from y 16 to y 112.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a ScaleAnnotation: the origin and spans of an object canvas's display.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class ScaleAnnotationEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox OriginXEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel OriginXLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox OriginYEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel OriginYLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox SpanXEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel SpanXLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox SpanYEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel SpanYLabel;

		public ScaleAnnotationEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// TabIndex runs 0 to 3 down the rows, so tabbing goes origin then span, X before Y.
		/// </summary>
		private void InitializeComponent()
		{
			this.OriginXEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.OriginXLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.OriginYEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.OriginYLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SpanXEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.SpanXLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SpanYEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.SpanYLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// OriginXEditBox
			// 
			this.OriginXEditBox.LoadingBegin();
			this.OriginXEditBox.Location = new System.Drawing.Point(112, 16);
			this.OriginXEditBox.Name = "OriginXEditBox";
			this.OriginXEditBox.PropertyName = "OriginX";
			this.OriginXEditBox.Size = new System.Drawing.Size(64, 20);
			this.OriginXEditBox.TabIndex = 0;
			this.OriginXEditBox.LoadingEnd();
			// 
			// OriginXLabel
			// 
			this.OriginXLabel.LoadingBegin();
			this.OriginXLabel.FocusControl = this.OriginXEditBox;
			this.OriginXLabel.Name = "OriginXLabel";
			this.OriginXLabel.Size = new System.Drawing.Size(52, 18);
			this.OriginXLabel.Text = "Origin X";
			this.OriginXLabel.LoadingEnd();
			// 
			// OriginYEditBox
			// 
			this.OriginYEditBox.LoadingBegin();
			this.OriginYEditBox.Location = new System.Drawing.Point(112, 48);
			this.OriginYEditBox.Name = "OriginYEditBox";
			this.OriginYEditBox.PropertyName = "OriginY";
			this.OriginYEditBox.Size = new System.Drawing.Size(64, 20);
			this.OriginYEditBox.TabIndex = 1;
			this.OriginYEditBox.LoadingEnd();
			// 
			// OriginYLabel
			// 
			this.OriginYLabel.LoadingBegin();
			this.OriginYLabel.FocusControl = this.OriginYEditBox;
			this.OriginYLabel.Name = "OriginYLabel";
			this.OriginYLabel.Size = new System.Drawing.Size(52, 18);
			this.OriginYLabel.Text = "Origin Y";
			this.OriginYLabel.LoadingEnd();
			// 
			// SpanXEditBox
			// 
			this.SpanXEditBox.LoadingBegin();
			this.SpanXEditBox.Location = new System.Drawing.Point(112, 80);
			this.SpanXEditBox.Name = "SpanXEditBox";
			this.SpanXEditBox.PropertyName = "SpanX";
			this.SpanXEditBox.Size = new System.Drawing.Size(64, 20);
			this.SpanXEditBox.TabIndex = 2;
			this.SpanXEditBox.LoadingEnd();
			// 
			// SpanXLabel
			// 
			this.SpanXLabel.LoadingBegin();
			this.SpanXLabel.FocusControl = this.SpanXEditBox;
			this.SpanXLabel.Name = "SpanXLabel";
			this.SpanXLabel.Size = new System.Drawing.Size(40, 18);
			this.SpanXLabel.Text = "Span X";
			this.SpanXLabel.LoadingEnd();
			// 
			// SpanYEditBox
			// 
			this.SpanYEditBox.LoadingBegin();
			this.SpanYEditBox.Location = new System.Drawing.Point(112, 112);
			this.SpanYEditBox.Name = "SpanYEditBox";
			this.SpanYEditBox.PropertyName = "SpanY";
			this.SpanYEditBox.Size = new System.Drawing.Size(64, 20);
			this.SpanYEditBox.TabIndex = 3;
			this.SpanYEditBox.LoadingEnd();
			// 
			// SpanYLabel
			// 
			this.SpanYLabel.LoadingBegin();
			this.SpanYLabel.FocusControl = this.SpanYEditBox;
			this.SpanYLabel.Name = "SpanYLabel";
			this.SpanYLabel.Size = new System.Drawing.Size(40, 18);
			this.SpanYLabel.Text = "Span Y";
			this.SpanYLabel.LoadingEnd();
			// 
			// ScaleAnnotationEditorPlugIn
			// 
			this.Controls.Add(this.OriginXEditBox);
			this.Controls.Add(this.OriginXLabel);
			this.Controls.Add(this.OriginYEditBox);
			this.Controls.Add(this.OriginYLabel);
			this.Controls.Add(this.SpanXEditBox);
			this.Controls.Add(this.SpanXLabel);
			this.Controls.Add(this.SpanYEditBox);
			this.Controls.Add(this.SpanYLabel);
			this.Name = "ScaleAnnotationEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 168);
			this.Title = "Display Editor";
			this.ResumeLayout(false);
		}
	}
}
