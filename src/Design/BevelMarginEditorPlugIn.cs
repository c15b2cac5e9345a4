/*
 * Lays out a panel of editor controls for a bevel's Style, Thickness, MarginEdge, Margin and
 * Visible values. Each control names its target through PropertyName, and each FocusLabel points
 * its FocusControl at the control beside it.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a BevelMargin: the bevel's style, thickness and margins.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class BevelMarginEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel StyleLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox ThicknessComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ThicknessLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox MarginEdgeEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel MarginEdgeLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox MarginEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel MarginLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;

		public BevelMarginEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Rows step 32 pixels down from y=16, so the fifth row sits at y=144 inside the 184-high
		/// panel, and TabIndex 0 to 4 follows the same top-to-bottom order.
		/// </summary>
		private void InitializeComponent()
		{
			this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.StyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ThicknessComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.ThicknessLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.MarginEdgeEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.MarginEdgeLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.MarginEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.MarginLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// StyleComboBox
			// 
			this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StyleComboBox.Location = new System.Drawing.Point(96, 16);
			this.StyleComboBox.Name = "StyleComboBox";
			this.StyleComboBox.PropertyName = "Style";
			this.StyleComboBox.Size = new System.Drawing.Size(136, 21);
			this.StyleComboBox.TabIndex = 0;
			// 
			// StyleLabel
			// 
			this.StyleLabel.LoadingBegin();
			this.StyleLabel.FocusControl = this.StyleComboBox;
			this.StyleLabel.Name = "StyleLabel";
			this.StyleLabel.Size = new System.Drawing.Size(34, 18);
			this.StyleLabel.Text = "Style";
			this.StyleLabel.LoadingEnd();
			// 
			// ThicknessComboBox
			// 
			this.ThicknessComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ThicknessComboBox.Location = new System.Drawing.Point(96, 48);
			this.ThicknessComboBox.Name = "ThicknessComboBox";
			this.ThicknessComboBox.PropertyName = "Thickness";
			this.ThicknessComboBox.Size = new System.Drawing.Size(136, 21);
			this.ThicknessComboBox.TabIndex = 1;
			// 
			// ThicknessLabel
			// 
			this.ThicknessLabel.LoadingBegin();
			this.ThicknessLabel.FocusControl = this.ThicknessComboBox;
			this.ThicknessLabel.Name = "ThicknessLabel";
			this.ThicknessLabel.Size = new System.Drawing.Size(58, 18);
			this.ThicknessLabel.Text = "Thickness";
			this.ThicknessLabel.LoadingEnd();
			// 
			// MarginEdgeEditBox
			// 
			this.MarginEdgeEditBox.LoadingBegin();
			this.MarginEdgeEditBox.Location = new System.Drawing.Point(96, 80);
			this.MarginEdgeEditBox.Name = "MarginEdgeEditBox";
			this.MarginEdgeEditBox.PropertyName = "MarginEdge";
			this.MarginEdgeEditBox.Size = new System.Drawing.Size(40, 20);
			this.MarginEdgeEditBox.TabIndex = 2;
			this.MarginEdgeEditBox.LoadingEnd();
			// 
			// MarginEdgeLabel
			// 
			this.MarginEdgeLabel.LoadingBegin();
			this.MarginEdgeLabel.FocusControl = this.MarginEdgeEditBox;
			this.MarginEdgeLabel.Name = "MarginEdgeLabel";
			this.MarginEdgeLabel.Size = new System.Drawing.Size(70, 18);
			this.MarginEdgeLabel.Text = "Margin Edge";
			this.MarginEdgeLabel.LoadingEnd();
			// 
			// MarginEditBox
			// 
			this.MarginEditBox.LoadingBegin();
			this.MarginEditBox.Location = new System.Drawing.Point(96, 112);
			this.MarginEditBox.Name = "MarginEditBox";
			this.MarginEditBox.PropertyName = "Margin";
			this.MarginEditBox.Size = new System.Drawing.Size(40, 20);
			this.MarginEditBox.TabIndex = 3;
			this.MarginEditBox.LoadingEnd();
			// 
			// MarginLabel
			// 
			this.MarginLabel.LoadingBegin();
			this.MarginLabel.FocusControl = this.MarginEditBox;
			this.MarginLabel.Name = "MarginLabel";
			this.MarginLabel.Size = new System.Drawing.Size(40, 18);
			this.MarginLabel.Text = "Margin";
			this.MarginLabel.LoadingEnd();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(96, 144);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.TabIndex = 4;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// BevelMarginEditorPlugIn
			// 
			this.Controls.Add(this.StyleLabel);
			this.Controls.Add(this.StyleComboBox);
			this.Controls.Add(this.ThicknessLabel);
			this.Controls.Add(this.ThicknessComboBox);
			this.Controls.Add(this.MarginEdgeLabel);
			this.Controls.Add(this.MarginEdgeEditBox);
			this.Controls.Add(this.MarginLabel);
			this.Controls.Add(this.MarginEditBox);
			this.Controls.Add(this.VisibleCheckBox);
			this.Name = "BevelMarginEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 184);
			this.Title = "Bevel Editor";
			this.ResumeLayout(false);
		}
	}
}
