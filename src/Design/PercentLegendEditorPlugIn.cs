/*
 * Builds a legend editor panel of three number boxes, a fore color picker, a font button and a
 * visible check box. It adds two column editors whose values are the legend's ColumnValue and
 * ColumnPercent.
 */
using System.ComponentModel;
using Solvonex.Classes;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a PercentLegend, with its value and percent columns as sub plug-ins.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class PercentLegendEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox MarginEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel MarginLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox TitleMarginEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TitleMarginLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox RowSpacingEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel RowSpacingLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ForeColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ForeColorLabel;
		private Solvonex.Design.Plugin.EditorControls.FontButton FontFontButton;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel FontLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;

		public PercentLegendEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Left column rows run at y 16, 48, 80, 112 and 144. The check box starts a second column
		/// at x 280, so its TabIndex 5 is reached last.
		/// </summary>
		private void InitializeComponent()
		{
			this.MarginEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.MarginLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.TitleMarginEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.TitleMarginLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RowSpacingEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.RowSpacingLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ForeColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ForeColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.FontFontButton = new Solvonex.Design.Plugin.EditorControls.FontButton();
			this.FontLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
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
			// TitleMarginEditBox
			// 
			this.TitleMarginEditBox.LoadingBegin();
			this.TitleMarginEditBox.Location = new System.Drawing.Point(112, 48);
			this.TitleMarginEditBox.Name = "TitleMarginEditBox";
			this.TitleMarginEditBox.PropertyName = "TitleMargin";
			this.TitleMarginEditBox.Size = new System.Drawing.Size(64, 20);
			this.TitleMarginEditBox.TabIndex = 1;
			this.TitleMarginEditBox.LoadingEnd();
			// 
			// TitleMarginLabel
			// 
			this.TitleMarginLabel.LoadingBegin();
			this.TitleMarginLabel.FocusControl = this.TitleMarginEditBox;
			this.TitleMarginLabel.Name = "TitleMarginLabel";
			this.TitleMarginLabel.Size = new System.Drawing.Size(76, 18);
			this.TitleMarginLabel.Text = "Title Margin";
			this.TitleMarginLabel.LoadingEnd();
			// 
			// RowSpacingEditBox
			// 
			this.RowSpacingEditBox.LoadingBegin();
			this.RowSpacingEditBox.Location = new System.Drawing.Point(112, 80);
			this.RowSpacingEditBox.Name = "RowSpacingEditBox";
			this.RowSpacingEditBox.PropertyName = "RowSpacing";
			this.RowSpacingEditBox.Size = new System.Drawing.Size(64, 20);
			this.RowSpacingEditBox.TabIndex = 2;
			this.RowSpacingEditBox.LoadingEnd();
			// 
			// RowSpacingLabel
			// 
			this.RowSpacingLabel.LoadingBegin();
			this.RowSpacingLabel.FocusControl = this.RowSpacingEditBox;
			this.RowSpacingLabel.Name = "RowSpacingLabel";
			this.RowSpacingLabel.Size = new System.Drawing.Size(70, 18);
			this.RowSpacingLabel.Text = "Row Spacing";
			this.RowSpacingLabel.LoadingEnd();
			// 
			// ForeColorColorPicker
			// 
			this.ForeColorColorPicker.Location = new System.Drawing.Point(112, 112);
			this.ForeColorColorPicker.Name = "ForeColorColorPicker";
			this.ForeColorColorPicker.PropertyName = "ForeColor";
			this.ForeColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ForeColorColorPicker.TabIndex = 3;
			// 
			// ForeColorLabel
			// 
			this.ForeColorLabel.LoadingBegin();
			this.ForeColorLabel.FocusControl = this.ForeColorColorPicker;
			this.ForeColorLabel.Name = "ForeColorLabel";
			this.ForeColorLabel.Size = new System.Drawing.Size(64, 18);
			this.ForeColorLabel.Text = "Fore Color";
			this.ForeColorLabel.LoadingEnd();
			// 
			// FontFontButton
			// 
			this.FontFontButton.Location = new System.Drawing.Point(112, 144);
			this.FontFontButton.Name = "FontFontButton";
			this.FontFontButton.PropertyName = "Font";
			this.FontFontButton.Size = new System.Drawing.Size(136, 23);
			this.FontFontButton.TabIndex = 4;
			// 
			// FontLabel
			// 
			this.FontLabel.LoadingBegin();
			this.FontLabel.FocusControl = this.FontFontButton;
			this.FontLabel.Name = "FontLabel";
			this.FontLabel.Size = new System.Drawing.Size(28, 18);
			this.FontLabel.Text = "Font";
			this.FontLabel.LoadingEnd();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(280, 16);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.Size = new System.Drawing.Size(120, 24);
			this.VisibleCheckBox.TabIndex = 5;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// PercentLegendEditorPlugIn
			// 
			this.Controls.Add(this.MarginEditBox);
			this.Controls.Add(this.MarginLabel);
			this.Controls.Add(this.TitleMarginEditBox);
			this.Controls.Add(this.TitleMarginLabel);
			this.Controls.Add(this.RowSpacingEditBox);
			this.Controls.Add(this.RowSpacingLabel);
			this.Controls.Add(this.ForeColorColorPicker);
			this.Controls.Add(this.ForeColorLabel);
			this.Controls.Add(this.FontFontButton);
			this.Controls.Add(this.FontLabel);
			this.Controls.Add(this.VisibleCheckBox);
			this.Name = "PercentLegendEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 200);
			this.Title = "Legend Editor";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The sub plug-ins, in the order SetSubPlugInsValue gives them their values.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new PercentLegendColumnEditorPlugIn(), "Value Column", false);
			// Both entries use the same editor type, so only the index decides which column each
			// one receives.
			AddSubPlugIn(new PercentLegendColumnEditorPlugIn(), "Percent Column", false);
		}

		public override void SetSubPlugInsValue()
		{
			// With as, a Value that is not a PercentLegend gives null, and the first read throws
			// NullReferenceException.
			SubPlugIns[0].Value = (Value as PercentLegend).ColumnValue;
			SubPlugIns[1].Value = (Value as PercentLegend).ColumnPercent;
		}
	}
}
