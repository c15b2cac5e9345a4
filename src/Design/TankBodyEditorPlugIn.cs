/*
 * Builds a designer editor panel titled Body Editor for a tank body. It offers a Visible check box
 * and a Color picker, each tied to its property by PropertyName. The Color label hands focus to
 * the picker.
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
	public class TankBodyEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TankBodyEditorPlugIn()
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
			// Releases the designer container only when called from Dispose(), not from a
			// finalizer; base.Dispose always runs.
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
			this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// ColorPicker
			// 
			this.ColorPicker.Location = new System.Drawing.Point(40, 48);
			this.ColorPicker.Name = "ColorPicker";
			this.ColorPicker.PropertyName = "Color";
			this.ColorPicker.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.LoadingBegin();
			this.label4.FocusControl = this.ColorPicker;
			this.label4.Location = new System.Drawing.Point(6, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 15);
			this.label4.Text = "Color";
			this.label4.LoadingEnd();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(40, 8);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.Size = new System.Drawing.Size(64, 24);
			this.VisibleCheckBox.TabIndex = 0;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// TankBodyEditorPlugIn
			// 
			this.Controls.Add(this.VisibleCheckBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.ColorPicker);
			this.Name = "TankBodyEditorPlugIn";
			this.Size = new System.Drawing.Size(424, 152);
			this.Title = "Body Editor";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
