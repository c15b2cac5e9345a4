/*
 * Design-time editor panel for a fan control, holding one color picker bound by name to the
 * BezelColor property and a label that moves focus to that picker.
 */
namespace Solvonex.Design;
using Solvonex.Instrumentation.Professional;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;

[ToolboxItem(false), DesignerCategory("Form")]
public class MotorFanEditorPlugIn : Solvonex.Design.PlugInStandard {
	
	private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
	private Solvonex.Design.Plugin.EditorControls.ColorPicker BezelColorPicker;
	private System.ComponentModel.Container components;
	
	public MotorFanEditorPlugIn()
	{
		InitializeComponent();
	}
	
	/// <summary>
	///  Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Container-held components are released only on an explicit dispose, not during
		// finalization.
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	
	/// <summary>
	///  Required method for Designer support - do not modify 
	///  the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		BezelColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
		label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
		SuspendLayout();
		//
		//BezelColorPicker
		//
		BezelColorPicker.Location = new System.Drawing.Point(80, 8);
		BezelColorPicker.Name = "BezelColorPicker";
		BezelColorPicker.PropertyName = "BezelColor";
		BezelColorPicker.TabIndex = 0;
		//
		//label4
		//
		label4.LoadingBegin();
		label4.FocusControl = BezelColorPicker;
						
		label4.Location = new System.Drawing.Point(16, 11);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(64, 15);
		label4.Text = "Bezel Color";
		label4.LoadingEnd();
		//
		//MotorFanEditorPlugIn
		//
		Controls.Add(BezelColorPicker);
		Controls.Add(label4);
		Name = "MotorFanEditorPlugIn";
		Size = new System.Drawing.Size(328, 88);
		Title = "Fan Editor";
		ResumeLayout(false);
	}
}
