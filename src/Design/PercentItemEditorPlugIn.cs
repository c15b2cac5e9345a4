/*
 * Lays out an item editor panel: a title box, a value box and a color picker, each paired with a
 * label whose FocusControl points at it.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a PercentItem of a percent bar or pie.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class PercentItemEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox TitleEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel TitleLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox ValueEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ValueLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorLabel;

		public PercentItemEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Controls share one column at x 112, with rows 32 pixels apart at y 16, 48 and 80, and
		/// TabIndex 0 to 2 follows that top-down order.
		/// </summary>
		private void InitializeComponent()
		{
			this.TitleEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.TitleLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ValueEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.ValueLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// TitleEditBox
			// 
			this.TitleEditBox.LoadingBegin();
			this.TitleEditBox.Location = new System.Drawing.Point(112, 16);
			this.TitleEditBox.Name = "TitleEditBox";
			this.TitleEditBox.PropertyName = "Title";
			this.TitleEditBox.Size = new System.Drawing.Size(64, 20);
			this.TitleEditBox.TabIndex = 0;
			this.TitleEditBox.LoadingEnd();
			// 
			// TitleLabel
			// 
			this.TitleLabel.LoadingBegin();
			this.TitleLabel.FocusControl = this.TitleEditBox;
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Size = new System.Drawing.Size(34, 18);
			this.TitleLabel.Text = "Title";
			this.TitleLabel.LoadingEnd();
			// 
			// ValueEditBox
			// 
			this.ValueEditBox.LoadingBegin();
			this.ValueEditBox.Location = new System.Drawing.Point(112, 48);
			this.ValueEditBox.Name = "ValueEditBox";
			this.ValueEditBox.PropertyName = "Value";
			this.ValueEditBox.Size = new System.Drawing.Size(64, 20);
			this.ValueEditBox.TabIndex = 1;
			this.ValueEditBox.LoadingEnd();
			// 
			// ValueLabel
			// 
			this.ValueLabel.LoadingBegin();
			this.ValueLabel.FocusControl = this.ValueEditBox;
			this.ValueLabel.Name = "ValueLabel";
			this.ValueLabel.Size = new System.Drawing.Size(34, 18);
			this.ValueLabel.Text = "Value";
			this.ValueLabel.LoadingEnd();
			// 
			// ColorColorPicker
			// 
			this.ColorColorPicker.Location = new System.Drawing.Point(112, 80);
			this.ColorColorPicker.Name = "ColorColorPicker";
			this.ColorColorPicker.PropertyName = "Color";
			this.ColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorColorPicker.TabIndex = 2;
			// 
			// ColorLabel
			// 
			this.ColorLabel.LoadingBegin();
			this.ColorLabel.FocusControl = this.ColorColorPicker;
			this.ColorLabel.Name = "ColorLabel";
			this.ColorLabel.Size = new System.Drawing.Size(34, 18);
			this.ColorLabel.Text = "Color";
			this.ColorLabel.LoadingEnd();
			// 
			// PercentItemEditorPlugIn
			// 
			this.Controls.Add(this.TitleEditBox);
			this.Controls.Add(this.TitleLabel);
			this.Controls.Add(this.ValueEditBox);
			this.Controls.Add(this.ValueLabel);
			this.Controls.Add(this.ColorColorPicker);
			this.Controls.Add(this.ColorLabel);
			this.Name = "PercentItemEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 136);
			this.Title = "Item Editor";
			this.ResumeLayout(false);
		}
	}
}
