/*
 * Builds a pie editor panel with a draw style list, a back color picker and an auto size check
 * box. It adds item, legend and border editors that receive the pie's Items, Legend and Border.
 */
using System.ComponentModel;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a PercentPie, with its items, legend and border as sub plug-ins.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class PercentPieEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ComboBox DrawStyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel DrawStyleLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;

		public PercentPieEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The draw style list uses DropDownList, so only listed entries can be chosen and no text
		/// can be typed.
		/// </summary>
		private void InitializeComponent()
		{
			this.DrawStyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.DrawStyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// DrawStyleComboBox
			// 
			this.DrawStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DrawStyleComboBox.Location = new System.Drawing.Point(112, 16);
			this.DrawStyleComboBox.Name = "DrawStyleComboBox";
			this.DrawStyleComboBox.PropertyName = "DrawStyle";
			this.DrawStyleComboBox.Size = new System.Drawing.Size(136, 21);
			this.DrawStyleComboBox.TabIndex = 0;
			// 
			// DrawStyleLabel
			// 
			this.DrawStyleLabel.LoadingBegin();
			this.DrawStyleLabel.FocusControl = this.DrawStyleComboBox;
			this.DrawStyleLabel.Name = "DrawStyleLabel";
			this.DrawStyleLabel.Size = new System.Drawing.Size(64, 18);
			this.DrawStyleLabel.Text = "Draw Style";
			this.DrawStyleLabel.LoadingEnd();
			// 
			// BackColorColorPicker
			// 
			this.BackColorColorPicker.Location = new System.Drawing.Point(112, 48);
			this.BackColorColorPicker.Name = "BackColorColorPicker";
			this.BackColorColorPicker.PropertyName = "BackColor";
			this.BackColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorColorPicker.TabIndex = 1;
			// 
			// BackColorLabel
			// 
			this.BackColorLabel.LoadingBegin();
			this.BackColorLabel.FocusControl = this.BackColorColorPicker;
			this.BackColorLabel.Name = "BackColorLabel";
			this.BackColorLabel.Size = new System.Drawing.Size(64, 18);
			this.BackColorLabel.Text = "Back Color";
			this.BackColorLabel.LoadingEnd();
			// 
			// AutoSizeCheckBox
			// 
			this.AutoSizeCheckBox.Location = new System.Drawing.Point(280, 16);
			this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
			this.AutoSizeCheckBox.PropertyName = "AutoSize";
			this.AutoSizeCheckBox.Size = new System.Drawing.Size(120, 24);
			this.AutoSizeCheckBox.TabIndex = 2;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// PercentPieEditorPlugIn
			// 
			this.Controls.Add(this.DrawStyleComboBox);
			this.Controls.Add(this.DrawStyleLabel);
			this.Controls.Add(this.BackColorColorPicker);
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Name = "PercentPieEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 104);
			this.Title = "Percent Pie Editor";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The sub plug-ins, in the order SetSubPlugInsValue gives them their values.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new PercentItemCollectionEditorPlugIn(), "Items", false);
			AddSubPlugIn(new PercentLegendEditorPlugIn(), "Legend", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			// A Value that is not a PercentPie turns into null through as, so this first read
			// throws NullReferenceException.
			SubPlugIns[0].Value = (Value as PercentPie).Items;
			SubPlugIns[1].Value = (Value as PercentPie).Legend;
			SubPlugIns[2].Value = (Value as PercentPie).Border;
		}
	}
}
