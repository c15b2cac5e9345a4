/*
 * Editor panel with two color pickers, bound by PropertyName to "ColorLever" and "ColorBase" and
 * grouped under "Color"; each FocusLabel points its FocusControl at the picker beside it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Design.Plugin.EditorControls;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
	[ToolboxItem(false)]
	[DesignerCategory("Form")]
	public class PointerSwitchLeverEditorPlugIn : PlugInStandard
	{
		// Variables //

		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// The PropertyName strings, not these field names, decide which property each picker
		/// edits.
		/// </summary>
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorLeverColorPicker;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorBaseColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label2;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;

		private System.ComponentModel.Container components = null;
		
		// Constructors & Destructors //
		
		public PointerSwitchLeverEditorPlugIn() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		// Methods //

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// The labels' settings are bracketed by LoadingBegin and LoadingEnd; the pickers are set
		/// without that bracket.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorLeverColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorBaseColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.ColorLeverColorPicker);
			this.groupBox1.Controls.Add(this.ColorBaseColorPicker);
			this.groupBox1.Location = new System.Drawing.Point(112, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(208, 80);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Color";
			// 
			// label2
			// 
			this.label2.LoadingBegin();
			this.label2.FocusControl = this.ColorLeverColorPicker;
			this.label2.Location = new System.Drawing.Point(21, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 15);
			this.label2.Text = "Lever";
			this.label2.LoadingEnd();
			// 
			// ColorLeverColorPicker
			// 
			this.ColorLeverColorPicker.Location = new System.Drawing.Point(56, 48);
			this.ColorLeverColorPicker.Name = "ColorLeverColorPicker";
			this.ColorLeverColorPicker.PropertyName = "ColorLever";
			this.ColorLeverColorPicker.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.LoadingBegin();
			this.label1.FocusControl = this.ColorBaseColorPicker;
			this.label1.Location = new System.Drawing.Point(23, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 15);
			this.label1.Text = "Base";
			this.label1.LoadingEnd();
			// 
			// ColorBaseColorPicker
			// 
			this.ColorBaseColorPicker.Location = new System.Drawing.Point(56, 24);
			this.ColorBaseColorPicker.Name = "ColorBaseColorPicker";
			this.ColorBaseColorPicker.PropertyName = "ColorBase";
			this.ColorBaseColorPicker.TabIndex = 0;
			// 
			// PointerSwitchLeverEditorPlugIn
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "PointerSwitchLeverEditorPlugIn";
			this.Size = new System.Drawing.Size(560, 200);
			this.Title = "Pointer Editor";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
