/*
 * Builds a segment editor with an edit box for Size and pickers for ColorActive and ColorInactive,
 * captioned Color On and Color Off. A ColorInactiveAuto check box sits beneath them.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits the seven-segment digits of a SevenSegmentBase: their size and colours.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class Segment7EditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox SizeEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel SizeLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorActiveColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorActiveLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorInactiveColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorInactiveLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox ColorInactiveAutoCheckBox;

		public Segment7EditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Captions differ from property names, as with Color On for ColorActive. A renamed
		/// property must therefore be updated in PropertyName, not in Text.
		/// </summary>
		private void InitializeComponent()
		{
			this.SizeEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.SizeLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorActiveColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorActiveLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorInactiveColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorInactiveLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorInactiveAutoCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// SizeEditBox
			// 
			this.SizeEditBox.LoadingBegin();
			this.SizeEditBox.Location = new System.Drawing.Point(96, 16);
			this.SizeEditBox.Name = "SizeEditBox";
			this.SizeEditBox.PropertyName = "Size";
			this.SizeEditBox.Size = new System.Drawing.Size(40, 20);
			this.SizeEditBox.TabIndex = 0;
			this.SizeEditBox.LoadingEnd();
			// 
			// SizeLabel
			// 
			this.SizeLabel.LoadingBegin();
			this.SizeLabel.FocusControl = this.SizeEditBox;
			this.SizeLabel.Name = "SizeLabel";
			this.SizeLabel.Size = new System.Drawing.Size(28, 18);
			this.SizeLabel.Text = "Size";
			this.SizeLabel.LoadingEnd();
			// 
			// ColorActiveColorPicker
			// 
			this.ColorActiveColorPicker.Location = new System.Drawing.Point(96, 48);
			this.ColorActiveColorPicker.Name = "ColorActiveColorPicker";
			this.ColorActiveColorPicker.PropertyName = "ColorActive";
			this.ColorActiveColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorActiveColorPicker.TabIndex = 1;
			// 
			// ColorActiveLabel
			// 
			this.ColorActiveLabel.LoadingBegin();
			this.ColorActiveLabel.FocusControl = this.ColorActiveColorPicker;
			this.ColorActiveLabel.Name = "ColorActiveLabel";
			this.ColorActiveLabel.Size = new System.Drawing.Size(52, 18);
			this.ColorActiveLabel.Text = "Color On";
			this.ColorActiveLabel.LoadingEnd();
			// 
			// ColorInactiveColorPicker
			// 
			this.ColorInactiveColorPicker.Location = new System.Drawing.Point(96, 80);
			this.ColorInactiveColorPicker.Name = "ColorInactiveColorPicker";
			this.ColorInactiveColorPicker.PropertyName = "ColorInactive";
			this.ColorInactiveColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorInactiveColorPicker.TabIndex = 2;
			// 
			// ColorInactiveLabel
			// 
			this.ColorInactiveLabel.LoadingBegin();
			this.ColorInactiveLabel.FocusControl = this.ColorInactiveColorPicker;
			this.ColorInactiveLabel.Name = "ColorInactiveLabel";
			this.ColorInactiveLabel.Size = new System.Drawing.Size(58, 18);
			this.ColorInactiveLabel.Text = "Color Off";
			this.ColorInactiveLabel.LoadingEnd();
			// 
			// ColorInactiveAutoCheckBox
			// 
			this.ColorInactiveAutoCheckBox.Location = new System.Drawing.Point(96, 112);
			this.ColorInactiveAutoCheckBox.Name = "ColorInactiveAutoCheckBox";
			this.ColorInactiveAutoCheckBox.PropertyName = "ColorInactiveAuto";
			this.ColorInactiveAutoCheckBox.TabIndex = 3;
			this.ColorInactiveAutoCheckBox.Text = "Color Off Auto";
			// 
			// Segment7EditorPlugIn
			// 
			this.Controls.Add(this.SizeLabel);
			this.Controls.Add(this.SizeEditBox);
			this.Controls.Add(this.ColorActiveLabel);
			this.Controls.Add(this.ColorActiveColorPicker);
			this.Controls.Add(this.ColorInactiveLabel);
			this.Controls.Add(this.ColorInactiveColorPicker);
			this.Controls.Add(this.ColorInactiveAutoCheckBox);
			this.Name = "Segment7EditorPlugIn";
			this.Size = new System.Drawing.Size(328, 152);
			this.Title = "Segment Editor";
			this.ResumeLayout(false);
		}
	}
}
