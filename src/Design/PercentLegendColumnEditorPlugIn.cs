/*
 * Builds a column editor panel with margin and minimum width boxes and a visible check box. The
 * column's Format is then handed to a single number format sub plug-in.
 */
using System.ComponentModel;
using Solvonex.Classes;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a PercentLegendColumn, with its number format as a sub plug-in.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class PercentLegendColumnEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox MarginEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel MarginLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox WidthMinEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel WidthMinLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;

		public PercentLegendColumnEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The check box opens a second column at x 280. Its TabIndex 2 makes it the last stop
		/// after the two boxes.
		/// </summary>
		private void InitializeComponent()
		{
			this.MarginEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.MarginLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.WidthMinEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.WidthMinLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// MarginEditBox
			// 
			this.MarginEditBox.LoadingBegin();
			this.MarginEditBox.Location = new System.Drawing.Point(112, 16);
			this.MarginEditBox.Name = "MarginEditBox";
			this.MarginEditBox.PropertyName = "Margin";
			this.MarginEditBox.Size = new System.Drawing.Size(64, 20);
			this.MarginEditBox.TabIndex = 0;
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
			// WidthMinEditBox
			// 
			this.WidthMinEditBox.LoadingBegin();
			this.WidthMinEditBox.Location = new System.Drawing.Point(112, 48);
			this.WidthMinEditBox.Name = "WidthMinEditBox";
			this.WidthMinEditBox.PropertyName = "WidthMin";
			this.WidthMinEditBox.Size = new System.Drawing.Size(64, 20);
			this.WidthMinEditBox.TabIndex = 1;
			this.WidthMinEditBox.LoadingEnd();
			// 
			// WidthMinLabel
			// 
			this.WidthMinLabel.LoadingBegin();
			this.WidthMinLabel.FocusControl = this.WidthMinEditBox;
			this.WidthMinLabel.Name = "WidthMinLabel";
			this.WidthMinLabel.Size = new System.Drawing.Size(58, 18);
			this.WidthMinLabel.Text = "Width Min";
			this.WidthMinLabel.LoadingEnd();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(280, 16);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.Size = new System.Drawing.Size(120, 24);
			this.VisibleCheckBox.TabIndex = 2;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// PercentLegendColumnEditorPlugIn
			// 
			this.Controls.Add(this.MarginEditBox);
			this.Controls.Add(this.MarginLabel);
			this.Controls.Add(this.WidthMinEditBox);
			this.Controls.Add(this.WidthMinLabel);
			this.Controls.Add(this.VisibleCheckBox);
			this.Name = "PercentLegendColumnEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 104);
			this.Title = "Column Editor";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The sub plug-ins, in the order SetSubPlugInsValue gives them their values.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new TextFormatDoubleEditorPlugIn(), "Format", false);
		}

		public override void SetSubPlugInsValue()
		{
			// Value is converted with as, so a Value that is not a PercentLegendColumn becomes
			// null and reading Format throws NullReferenceException.
			SubPlugIns[0].Value = (Value as PercentLegendColumn).Format;
		}
	}
}
