/*
 * Builds a form-designer panel of three editors: a drop-down list for PrecisionStyle, and edit
 * boxes for Precision and UnitsText. Each is linked to its property by PropertyName and has a
 * focus label beside it.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a TextFormatDouble: how a number is written.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class TextFormatDoubleEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ComboBox PrecisionStyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel PrecisionStyleLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox PrecisionEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel PrecisionLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox UnitsTextEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel UnitsTextLabel;

		public TextFormatDoubleEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// SuspendLayout holds layout until all six controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			this.PrecisionStyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.PrecisionStyleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.PrecisionEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.PrecisionLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.UnitsTextEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.UnitsTextLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// PrecisionStyleComboBox
			// 
			this.PrecisionStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PrecisionStyleComboBox.Location = new System.Drawing.Point(112, 16);
			this.PrecisionStyleComboBox.Name = "PrecisionStyleComboBox";
			this.PrecisionStyleComboBox.PropertyName = "PrecisionStyle";
			this.PrecisionStyleComboBox.Size = new System.Drawing.Size(136, 21);
			this.PrecisionStyleComboBox.TabIndex = 0;
			// 
			// PrecisionStyleLabel
			// 
			this.PrecisionStyleLabel.LoadingBegin();
			this.PrecisionStyleLabel.FocusControl = this.PrecisionStyleComboBox;
			this.PrecisionStyleLabel.Name = "PrecisionStyleLabel";
			this.PrecisionStyleLabel.Size = new System.Drawing.Size(94, 18);
			this.PrecisionStyleLabel.Text = "Precision Style";
			this.PrecisionStyleLabel.LoadingEnd();
			// 
			// PrecisionEditBox
			// 
			this.PrecisionEditBox.LoadingBegin();
			this.PrecisionEditBox.Location = new System.Drawing.Point(112, 48);
			this.PrecisionEditBox.Name = "PrecisionEditBox";
			this.PrecisionEditBox.PropertyName = "Precision";
			this.PrecisionEditBox.Size = new System.Drawing.Size(64, 20);
			this.PrecisionEditBox.TabIndex = 1;
			this.PrecisionEditBox.LoadingEnd();
			// 
			// PrecisionLabel
			// 
			this.PrecisionLabel.LoadingBegin();
			this.PrecisionLabel.FocusControl = this.PrecisionEditBox;
			this.PrecisionLabel.Name = "PrecisionLabel";
			this.PrecisionLabel.Size = new System.Drawing.Size(58, 18);
			this.PrecisionLabel.Text = "Precision";
			this.PrecisionLabel.LoadingEnd();
			// 
			// UnitsTextEditBox
			// 
			this.UnitsTextEditBox.LoadingBegin();
			this.UnitsTextEditBox.Location = new System.Drawing.Point(112, 80);
			this.UnitsTextEditBox.Name = "UnitsTextEditBox";
			this.UnitsTextEditBox.PropertyName = "UnitsText";
			this.UnitsTextEditBox.Size = new System.Drawing.Size(64, 20);
			this.UnitsTextEditBox.TabIndex = 2;
			this.UnitsTextEditBox.LoadingEnd();
			// 
			// UnitsTextLabel
			// 
			this.UnitsTextLabel.LoadingBegin();
			this.UnitsTextLabel.FocusControl = this.UnitsTextEditBox;
			this.UnitsTextLabel.Name = "UnitsTextLabel";
			this.UnitsTextLabel.Size = new System.Drawing.Size(64, 18);
			this.UnitsTextLabel.Text = "Units Text";
			this.UnitsTextLabel.LoadingEnd();
			// 
			// TextFormatDoubleEditorPlugIn
			// 
			this.Controls.Add(this.PrecisionStyleComboBox);
			this.Controls.Add(this.PrecisionStyleLabel);
			this.Controls.Add(this.PrecisionEditBox);
			this.Controls.Add(this.PrecisionLabel);
			this.Controls.Add(this.UnitsTextEditBox);
			this.Controls.Add(this.UnitsTextLabel);
			this.Name = "TextFormatDoubleEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 136);
			this.Title = "Format Editor";
			this.ResumeLayout(false);
		}
	}
}
