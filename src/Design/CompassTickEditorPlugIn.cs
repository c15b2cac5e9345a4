/*
 * Lays out a tick editor with Text and Angle edit boxes, each paired with a FocusLabel, and a
 * Visible check box.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a CompassTick.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class CompassTickEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox TextEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TextLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox AngleEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel AngleLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;

		public CompassTickEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The check box sits at x=16 and carries its own caption, so it has no label. Both edit
		/// boxes are 80 pixels wide.
		/// </summary>
		private void InitializeComponent()
		{
			this.TextEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.TextLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.AngleEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.AngleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// TextEditBox
			// 
			this.TextEditBox.LoadingBegin();
			this.TextEditBox.Location = new System.Drawing.Point(112, 16);
			this.TextEditBox.Name = "TextEditBox";
			this.TextEditBox.PropertyName = "Text";
			this.TextEditBox.Size = new System.Drawing.Size(80, 20);
			this.TextEditBox.TabIndex = 0;
			this.TextEditBox.LoadingEnd();
			// 
			// TextLabel
			// 
			this.TextLabel.LoadingBegin();
			this.TextLabel.FocusControl = this.TextEditBox;
			this.TextLabel.Name = "TextLabel";
			this.TextLabel.Size = new System.Drawing.Size(32, 18);
			this.TextLabel.Text = "Text";
			this.TextLabel.LoadingEnd();
			// 
			// AngleEditBox
			// 
			this.AngleEditBox.LoadingBegin();
			this.AngleEditBox.Location = new System.Drawing.Point(112, 48);
			this.AngleEditBox.Name = "AngleEditBox";
			this.AngleEditBox.PropertyName = "Angle";
			this.AngleEditBox.Size = new System.Drawing.Size(80, 20);
			this.AngleEditBox.TabIndex = 1;
			this.AngleEditBox.LoadingEnd();
			// 
			// AngleLabel
			// 
			this.AngleLabel.LoadingBegin();
			this.AngleLabel.FocusControl = this.AngleEditBox;
			this.AngleLabel.Name = "AngleLabel";
			this.AngleLabel.Size = new System.Drawing.Size(38, 18);
			this.AngleLabel.Text = "Angle";
			this.AngleLabel.LoadingEnd();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(16, 80);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.TabIndex = 2;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// CompassTickEditorPlugIn
			// 
			this.Controls.Add(this.TextLabel);
			this.Controls.Add(this.TextEditBox);
			this.Controls.Add(this.AngleLabel);
			this.Controls.Add(this.AngleEditBox);
			this.Controls.Add(this.VisibleCheckBox);
			this.Name = "CompassTickEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 120);
			this.Title = "Compass Tick Editor";
			this.ResumeLayout(false);
		}
	}
}
