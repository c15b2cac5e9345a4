/*
 * Lays out a switch editor with a color picker, a center color picker and a size box, each with a
 * focus label. It overrides neither sub plug-in method.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a PointerSwitchQuad.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class PointerSwitchQuadEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorCenterColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ColorCenterLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox SizeEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel SizeLabel;

		public PointerSwitchQuadEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Rows sit at y 16, 48 and 80 in a column at x 96. TabIndex values 0, 2 and 4 still give a
		/// top-down tab order.
		/// </summary>
		private void InitializeComponent()
		{
			this.ColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorCenterColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.ColorCenterLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SizeEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.SizeLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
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
			// ColorCenterColorPicker
			// 
			this.ColorCenterColorPicker.Location = new System.Drawing.Point(96, 48);
			this.ColorCenterColorPicker.Name = "ColorCenterColorPicker";
			this.ColorCenterColorPicker.PropertyName = "ColorCenter";
			this.ColorCenterColorPicker.Size = new System.Drawing.Size(136, 21);
			this.ColorCenterColorPicker.TabIndex = 2;
			// 
			// ColorCenterLabel
			// 
			this.ColorCenterLabel.LoadingBegin();
			this.ColorCenterLabel.FocusControl = this.ColorCenterColorPicker;
			this.ColorCenterLabel.Name = "ColorCenterLabel";
			this.ColorCenterLabel.Size = new System.Drawing.Size(80, 18);
			this.ColorCenterLabel.Text = "Center Color";
			this.ColorCenterLabel.LoadingEnd();
			// 
			// SizeEditBox
			// 
			this.SizeEditBox.LoadingBegin();
			this.SizeEditBox.Location = new System.Drawing.Point(96, 80);
			this.SizeEditBox.Name = "SizeEditBox";
			this.SizeEditBox.PropertyName = "Size";
			this.SizeEditBox.Size = new System.Drawing.Size(64, 20);
			this.SizeEditBox.TabIndex = 4;
			this.SizeEditBox.LoadingEnd();
			// 
			// SizeLabel
			// 
			this.SizeLabel.LoadingBegin();
			this.SizeLabel.FocusControl = this.SizeEditBox;
			this.SizeLabel.Name = "SizeLabel";
			this.SizeLabel.Size = new System.Drawing.Size(32, 18);
			this.SizeLabel.Text = "Size";
			this.SizeLabel.LoadingEnd();
			// 
			// PointerSwitchQuadEditorPlugIn
			// 
			this.Controls.Add(this.ColorLabel);
			this.Controls.Add(this.ColorColorPicker);
			this.Controls.Add(this.ColorCenterLabel);
			this.Controls.Add(this.ColorCenterColorPicker);
			this.Controls.Add(this.SizeLabel);
			this.Controls.Add(this.SizeEditBox);
			this.Name = "PointerSwitchQuadEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 120);
			this.Title = "Switch Editor";
			this.ResumeLayout(false);
		}
	}
}
