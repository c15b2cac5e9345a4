/*
 * Builds a small editor panel with a single colour picker for the Color property, paired with a
 * label whose FocusControl points at that picker.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a PointerSwitchRocker3Way.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class PointerSwitchRocker3WayEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorLabel;

		public PointerSwitchRocker3WayEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// ColorColorPicker
			// 
			this.ColorColorPicker.Location = new System.Drawing.Point(96, 16);
			this.ColorColorPicker.Name = "ColorColorPicker";
			this.ColorColorPicker.PropertyName = "Color";
			this.ColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorColorPicker.TabIndex = 0;
			// 
			// ColorLabel
			// 
			this.ColorLabel.LoadingBegin();
			this.ColorLabel.FocusControl = this.ColorColorPicker;
			this.ColorLabel.Name = "ColorLabel";
			this.ColorLabel.Size = new System.Drawing.Size(38, 18);
			this.ColorLabel.Text = "Color";
			this.ColorLabel.LoadingEnd();
			// 
			// PointerSwitchRocker3WayEditorPlugIn
			// 
			this.Controls.Add(this.ColorLabel);
			this.Controls.Add(this.ColorColorPicker);
			this.Name = "PointerSwitchRocker3WayEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 56);
			this.Title = "Switch Editor";
			this.ResumeLayout(false);
		}
	}
}
