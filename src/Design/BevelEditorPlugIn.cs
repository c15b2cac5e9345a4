/*
 * Builds a fixed panel that edits a Bevel through a Visible check box, Style and Thickness
 * drop-down lists and a Margin Edge edit box, stacked 32 pixels apart at x 96 with tab order 0 to
 * 3. Each control binds by PropertyName, and each label gives focus to its control.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a Bevel.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class BevelEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;
		private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel StyleComboBoxLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox ThicknessComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ThicknessComboBoxLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox MarginEdgeEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel MarginEdgeEditBoxLabel;

		public BevelEditorPlugIn()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.StyleComboBoxLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ThicknessComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.ThicknessComboBoxLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.MarginEdgeEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.MarginEdgeEditBoxLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(96, 8);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.Size = new System.Drawing.Size(144, 24);
			this.VisibleCheckBox.TabIndex = 0;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// StyleComboBox
			// 
			this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StyleComboBox.Location = new System.Drawing.Point(96, 40);
			this.StyleComboBox.Name = "StyleComboBox";
			this.StyleComboBox.PropertyName = "Style";
			this.StyleComboBox.Size = new System.Drawing.Size(136, 21);
			this.StyleComboBox.TabIndex = 1;
			// 
			// StyleComboBoxLabel
			// 
			this.StyleComboBoxLabel.LoadingBegin();
			this.StyleComboBoxLabel.FocusControl = this.StyleComboBox;
			this.StyleComboBoxLabel.Name = "StyleComboBoxLabel";
			this.StyleComboBoxLabel.Text = "Style";
			this.StyleComboBoxLabel.LoadingEnd();
			// 
			// ThicknessComboBox
			// 
			this.ThicknessComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ThicknessComboBox.Location = new System.Drawing.Point(96, 72);
			this.ThicknessComboBox.Name = "ThicknessComboBox";
			this.ThicknessComboBox.PropertyName = "Thickness";
			this.ThicknessComboBox.Size = new System.Drawing.Size(136, 21);
			this.ThicknessComboBox.TabIndex = 2;
			// 
			// ThicknessComboBoxLabel
			// 
			this.ThicknessComboBoxLabel.LoadingBegin();
			this.ThicknessComboBoxLabel.FocusControl = this.ThicknessComboBox;
			this.ThicknessComboBoxLabel.Name = "ThicknessComboBoxLabel";
			this.ThicknessComboBoxLabel.Text = "Thickness";
			this.ThicknessComboBoxLabel.LoadingEnd();
			// 
			// MarginEdgeEditBox
			// 
			this.MarginEdgeEditBox.LoadingBegin();
			this.MarginEdgeEditBox.Location = new System.Drawing.Point(96, 104);
			this.MarginEdgeEditBox.Name = "MarginEdgeEditBox";
			this.MarginEdgeEditBox.PropertyName = "MarginEdge";
			this.MarginEdgeEditBox.Size = new System.Drawing.Size(40, 20);
			this.MarginEdgeEditBox.TabIndex = 3;
			this.MarginEdgeEditBox.LoadingEnd();
			// 
			// MarginEdgeEditBoxLabel
			// 
			this.MarginEdgeEditBoxLabel.LoadingBegin();
			this.MarginEdgeEditBoxLabel.FocusControl = this.MarginEdgeEditBox;
			this.MarginEdgeEditBoxLabel.Name = "MarginEdgeEditBoxLabel";
			this.MarginEdgeEditBoxLabel.Text = "Margin Edge";
			this.MarginEdgeEditBoxLabel.LoadingEnd();
			// 
			// BevelEditorPlugIn
			// 
			this.Controls.Add(this.VisibleCheckBox);
			this.Controls.Add(this.StyleComboBox);
			this.Controls.Add(this.StyleComboBoxLabel);
			this.Controls.Add(this.ThicknessComboBox);
			this.Controls.Add(this.ThicknessComboBoxLabel);
			this.Controls.Add(this.MarginEdgeEditBox);
			this.Controls.Add(this.MarginEdgeEditBoxLabel);
			this.Name = "BevelEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 152);
			this.Title = "Bevel Editor";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
