/*
 * Builds a designer editor panel titled Pointer Editor for a rocker switch pointer, with one color
 * picker bound to Color. CreateSubPlugIns adds a BevelEditorPlugIn. SetSubPlugInsValue then hands
 * that sub-editor the Bevel object of the edited PointerSwitchRocker. The sub-plugin order set up
 * in CreateSubPlugIns decides which index each value goes to.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Design;
using Solvonex.Design.Plugin;
using Solvonex.Design.Plugin.EditorControls;
using Solvonex.Instrumentation;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
	[DesignerCategory("Form"), ToolboxItem(false)]
	public class PointerSwitchRockerEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PointerSwitchRockerEditorPlugIn()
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
			this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.SuspendLayout();
			// 
			// label4
			// 
			this.label4.LoadingBegin();
			this.label4.FocusControl = this.ColorPicker;
			this.label4.Location = new System.Drawing.Point(22, 35);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 15);
			this.label4.Text = "Color";
			this.label4.LoadingEnd();
			// 
			// ColorPicker
			// 
			this.ColorPicker.Location = new System.Drawing.Point(56, 32);
			this.ColorPicker.Name = "ColorPicker";
			this.ColorPicker.PropertyName = "Color";
			this.ColorPicker.TabIndex = 0;
			// 
			// PointerSwitchRockerEditorPlugIn
			// 
			this.Controls.Add(this.label4);
			this.Controls.Add(this.ColorPicker);
			this.Name = "PointerSwitchRockerEditorPlugIn";
			this.Size = new System.Drawing.Size(288, 136);
			this.Title = "Pointer Editor";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adds the only sub-plugin, so it sits at index 0, which SetSubPlugInsValue relies on.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new BevelEditorPlugIn(), "Bevel", false);
		}

		public override void SetSubPlugInsValue()
		{
			// Value must be a PointerSwitchRocker: the as-cast gives null for any other type, and
			// reading Bevel from null throws NullReferenceException.
			SubPlugIns[0].Value = (Value as Solvonex.Classes.PointerSwitchRocker).Bevel;
		}

	}
}
