/*
 * Builds a designer editor panel titled UI Control Editor for a three-way rocker switch. It holds
 * three check boxes bound by PropertyName to KeyboardEnabled, MouseWheelEnabled and
 * FocusRectangleShow. They are stacked 24 pixels apart at x 24, with tab order following that
 * vertical order.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Design;
using Solvonex.Design.Plugin;
using Solvonex.Design.Plugin.EditorControls;
using Solvonex.Instrumentation;

namespace Solvonex.Design
{
	[DesignerCategory("Form"), ToolboxItem(false)]
	public class UIControlSwitchRocker3WayEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox KeyboardEnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox MouseWheelEnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox FocusRectangleShowCheckBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UIControlSwitchRocker3WayEditorPlugIn()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container only on the Dispose() path; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			this.KeyboardEnabledCheckBox.Location = new System.Drawing.Point(24, 32);
			this.KeyboardEnabledCheckBox.Name = "KeyboardEnabledCheckBox";
			this.KeyboardEnabledCheckBox.PropertyName = "KeyboardEnabled";
			this.KeyboardEnabledCheckBox.Size = new System.Drawing.Size(120, 24);
			this.KeyboardEnabledCheckBox.TabIndex = 0;
			this.KeyboardEnabledCheckBox.Text = "Keyboard Enabled";
			// 
			// MouseWheelEnabledCheckBox
			// 
			this.MouseWheelEnabledCheckBox.Location = new System.Drawing.Point(24, 56);
			this.MouseWheelEnabledCheckBox.Name = "MouseWheelEnabledCheckBox";
			this.MouseWheelEnabledCheckBox.PropertyName = "MouseWheelEnabled";
			this.MouseWheelEnabledCheckBox.Size = new System.Drawing.Size(144, 24);
			this.MouseWheelEnabledCheckBox.TabIndex = 1;
			this.MouseWheelEnabledCheckBox.Text = "Mouse Wheel Enabled";
			// 
			// FocusRectangleShowCheckBox
			// 
			this.FocusRectangleShowCheckBox.Location = new System.Drawing.Point(24, 80);
			this.FocusRectangleShowCheckBox.Name = "FocusRectangleShowCheckBox";
			this.FocusRectangleShowCheckBox.PropertyName = "FocusRectangleShow";
			this.FocusRectangleShowCheckBox.Size = new System.Drawing.Size(144, 24);
			this.FocusRectangleShowCheckBox.TabIndex = 2;
			this.FocusRectangleShowCheckBox.Text = "Focus Rectangle Show";
			// 
			// UIControlSwitchRocker3WayEditorPlugIn
			// 
			this.Controls.Add(this.FocusRectangleShowCheckBox);
			this.Controls.Add(this.MouseWheelEnabledCheckBox);
			this.Controls.Add(this.KeyboardEnabledCheckBox);
			this.Name = "UIControlSwitchRocker3WayEditorPlugIn";
			this.Size = new System.Drawing.Size(336, 216);
			this.Title = "UI Control Editor";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
