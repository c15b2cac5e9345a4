/*
 * Lays out a three-row panel with a Style combo box, a Thickness edit box and a ColorPicker. Each
 * names its target property through PropertyName and has a FocusLabel tied to it by FocusControl.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a BevelThick.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class BevelThickEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel StyleLabel;
		private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ThicknessLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox ThicknessEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;

		public BevelThickEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// TabIndex 0 to 2 follows the rows from top to bottom, each row 32 pixels below the last.
		/// </summary>
		private void InitializeComponent()
		{
			this.StyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.ThicknessLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ThicknessEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.ColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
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
			this.StyleLabel.Size = new System.Drawing.Size(30, 18);
			this.StyleLabel.Text = "Style";
			this.StyleLabel.LoadingEnd();
			// 
			// ThicknessEditBox
			// 
			this.ThicknessEditBox.LoadingBegin();
			this.ThicknessEditBox.Location = new System.Drawing.Point(96, 48);
			this.ThicknessEditBox.Name = "ThicknessEditBox";
			this.ThicknessEditBox.PropertyName = "Thickness";
			this.ThicknessEditBox.Size = new System.Drawing.Size(40, 20);
			this.ThicknessEditBox.TabIndex = 1;
			this.ThicknessEditBox.LoadingEnd();
			// 
			// ThicknessLabel
			// 
			this.ThicknessLabel.LoadingBegin();
			this.ThicknessLabel.FocusControl = this.ThicknessEditBox;
			this.ThicknessLabel.Name = "ThicknessLabel";
			this.ThicknessLabel.Size = new System.Drawing.Size(56, 18);
			this.ThicknessLabel.Text = "Thickness";
			this.ThicknessLabel.LoadingEnd();
			// 
			// ColorPicker
			// 
			this.ColorPicker.Location = new System.Drawing.Point(96, 80);
			this.ColorPicker.Name = "ColorPicker";
			this.ColorPicker.PropertyName = "Color";
			this.ColorPicker.TabIndex = 2;
			// 
			// ColorLabel
			// 
			this.ColorLabel.LoadingBegin();
			this.ColorLabel.FocusControl = this.ColorPicker;
			this.ColorLabel.Name = "ColorLabel";
			this.ColorLabel.Size = new System.Drawing.Size(34, 18);
			this.ColorLabel.Text = "Color";
			this.ColorLabel.LoadingEnd();
			// 
			// BevelThickEditorPlugIn
			// 
			this.Controls.Add(this.StyleLabel);
			this.Controls.Add(this.StyleComboBox);
			this.Controls.Add(this.ThicknessLabel);
			this.Controls.Add(this.ThicknessEditBox);
			this.Controls.Add(this.ColorLabel);
			this.Controls.Add(this.ColorPicker);
			this.Name = "BevelThickEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 120);
			this.Title = "Bevel Editor";
			this.ResumeLayout(false);
		}
	}
}
