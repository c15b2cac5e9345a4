/*
 * Builds a designer panel of three check boxes, each linked by PropertyName to one setting:
 * KeyboardEnabled, MouseWheelEnabled and FocusRectangleShow.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a UIControl: the keyboard, mouse wheel and focus rectangle settings.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class UIControlEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox KeyboardEnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox MouseWheelEnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox FocusRectangleShowCheckBox;

		public UIControlEditorPlugIn()
		{
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary>
		/// The boxes stack 24 pixels apart, matching their 24-pixel height.
		/// </summary>
		private void InitializeComponent()
		{
			this.KeyboardEnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.MouseWheelEnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.FocusRectangleShowCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// KeyboardEnabledCheckBox
			// 
			this.KeyboardEnabledCheckBox.Location = new System.Drawing.Point(96, 8);
			this.KeyboardEnabledCheckBox.Name = "KeyboardEnabledCheckBox";
			this.KeyboardEnabledCheckBox.PropertyName = "KeyboardEnabled";
			this.KeyboardEnabledCheckBox.Size = new System.Drawing.Size(144, 24);
			this.KeyboardEnabledCheckBox.TabIndex = 0;
			this.KeyboardEnabledCheckBox.Text = "Keyboard Enabled";
			// 
			// MouseWheelEnabledCheckBox
			// 
			this.MouseWheelEnabledCheckBox.Location = new System.Drawing.Point(96, 32);
			this.MouseWheelEnabledCheckBox.Name = "MouseWheelEnabledCheckBox";
			this.MouseWheelEnabledCheckBox.PropertyName = "MouseWheelEnabled";
			this.MouseWheelEnabledCheckBox.Size = new System.Drawing.Size(144, 24);
			this.MouseWheelEnabledCheckBox.TabIndex = 1;
			this.MouseWheelEnabledCheckBox.Text = "Mouse Wheel Enabled";
			// 
			// FocusRectangleShowCheckBox
			// 
			this.FocusRectangleShowCheckBox.Location = new System.Drawing.Point(96, 56);
			this.FocusRectangleShowCheckBox.Name = "FocusRectangleShowCheckBox";
			this.FocusRectangleShowCheckBox.PropertyName = "FocusRectangleShow";
			this.FocusRectangleShowCheckBox.Size = new System.Drawing.Size(144, 24);
			this.FocusRectangleShowCheckBox.TabIndex = 2;
			this.FocusRectangleShowCheckBox.Text = "Focus Rectangle Show";
			// 
			// UIControlEditorPlugIn
			// 
			this.Controls.Add(this.KeyboardEnabledCheckBox);
			this.Controls.Add(this.MouseWheelEnabledCheckBox);
			this.Controls.Add(this.FocusRectangleShowCheckBox);
			this.Name = "UIControlEditorPlugIn";
			this.Size = new System.Drawing.Size(328, 96);
			this.Title = "UI Control Editor";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
