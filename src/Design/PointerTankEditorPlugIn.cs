/*
 * Lays out three labelled rows, 32 pixels apart: a Style drop-down, then fore and back colour
 * pickers, each label linked to its input through FocusControl.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a Tank's PointerTank.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class PointerTankEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel StyleLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ForeColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ForeColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;

		public PointerTankEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Layout stays suspended until every control is configured and added. Style uses
		/// DropDownList, so only listed entries can be chosen and no free text can be typed.
		/// </summary>
		private void InitializeComponent()
		{
			this.StyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.ForeColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ForeColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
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
			this.StyleLabel.Size = new System.Drawing.Size(38, 18);
			this.StyleLabel.Text = "Style";
			this.StyleLabel.LoadingEnd();
			// 
			// ForeColorPicker
			// 
			this.ForeColorPicker.Location = new System.Drawing.Point(96, 48);
			this.ForeColorPicker.Name = "ForeColorPicker";
			this.ForeColorPicker.PropertyName = "ForeColor";
			this.ForeColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ForeColorPicker.TabIndex = 1;
			// 
			// ForeColorLabel
			// 
			this.ForeColorLabel.LoadingBegin();
			this.ForeColorLabel.FocusControl = this.ForeColorPicker;
			this.ForeColorLabel.Name = "ForeColorLabel";
			this.ForeColorLabel.Size = new System.Drawing.Size(68, 18);
			this.ForeColorLabel.Text = "Fore Color";
			this.ForeColorLabel.LoadingEnd();
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(96, 80);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorPicker.TabIndex = 2;
			// 
			// BackColorLabel
			// 
			this.BackColorLabel.LoadingBegin();
			this.BackColorLabel.FocusControl = this.BackColorPicker;
			this.BackColorLabel.Name = "BackColorLabel";
			this.BackColorLabel.Size = new System.Drawing.Size(68, 18);
			this.BackColorLabel.Text = "Back Color";
			this.BackColorLabel.LoadingEnd();
			// 
			// PointerTankEditorPlugIn
			// 
			this.Controls.Add(this.StyleLabel);
			this.Controls.Add(this.StyleComboBox);
			this.Controls.Add(this.ForeColorLabel);
			this.Controls.Add(this.ForeColorPicker);
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.BackColorPicker);
			this.Name = "PointerTankEditorPlugIn";
			this.Size = new System.Drawing.Size(424, 120);
			this.Title = "Pointer Editor";
			this.ResumeLayout(false);
		}
	}
}
