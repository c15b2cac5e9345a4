/*
 * Design-time editor panel for a sliding scale. InitializeComponent lays out pickers, edit boxes,
 * a check box and a combo box, each bound to a property of the edited object through its
 * PropertyName string, and pairs them with FocusLabels that pass focus to them. CreateSubPlugIns
 * adds five child editors, and SetSubPlugInsValue hands each one a part of the edited SlidingScale
 * by position. Both methods rely on the same index order, and SetSubPlugInsValue needs the
 * children to exist first.
 */
namespace Solvonex.Design;
using Solvonex.Instrumentation.Professional;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;

[ToolboxItem(false), DesignerCategory("Form")]
public class SlidingScaleEditorPlugIn : PlugInStandard {
	
	private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
	private Solvonex.Design.Plugin.EditorControls.FontButton FontButton;
	private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
	private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
	private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
	private Solvonex.Design.Plugin.EditorControls.ColorPicker ForeColorPicker;
	private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
	private Solvonex.Design.Plugin.EditorControls.EditBox ValueTextBox;
	private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel1;
	private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel3;
	private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateTextBox;
	private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel2;
	private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;
	private System.ComponentModel.Container components;
	
	public SlidingScaleEditorPlugIn()
	{
		InitializeComponent();
	}
	
	/// <summary>
	///  Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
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
		RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
		RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
		FontButton = new Solvonex.Design.Plugin.EditorControls.FontButton();
		ForeColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
		label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
		BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
		label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
		AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
		ValueTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
		focusLabel1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
		focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
		UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
		focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
		SuspendLayout();
		//
		//RotationLabel
		//
		RotationLabel.LoadingBegin();
		RotationLabel.FocusControl = RotationComboBox;
						
		RotationLabel.Location = new System.Drawing.Point(79, 138);
		RotationLabel.Name = "RotationLabel";
		RotationLabel.Size = new System.Drawing.Size(49, 15);
		RotationLabel.Text = "Rotation";
		RotationLabel.LoadingEnd();
		//
		//RotationComboBox
		//
		RotationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		RotationComboBox.Location = new System.Drawing.Point(128, 136);
		RotationComboBox.Name = "RotationComboBox";
		RotationComboBox.PropertyName = "Rotation";
		RotationComboBox.Size = new System.Drawing.Size(136, 21);
		RotationComboBox.TabIndex = 4;
		//
		//FontButton
		//
		FontButton.Location = new System.Drawing.Point(280, 80);
		FontButton.Name = "FontButton";
		FontButton.PropertyName = "Font";
		FontButton.TabIndex = 2;
		//
		//ForeColorPicker
		//
		ForeColorPicker.Location = new System.Drawing.Point(128, 80);
		ForeColorPicker.Name = "ForeColorPicker";
		ForeColorPicker.PropertyName = "ForeColor";
		ForeColorPicker.Size = new System.Drawing.Size(136, 21);
		ForeColorPicker.TabIndex = 1;
		//
		//label1
		//
		label1.LoadingBegin();
		label1.FocusControl = BackColorPicker;
						
		label1.Location = new System.Drawing.Point(67, 107);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(61, 15);
		label1.Text = "Back Color";
		label1.LoadingEnd();
		//
		//BackColorPicker
		//
		BackColorPicker.Location = new System.Drawing.Point(128, 104);
		BackColorPicker.Name = "BackColorPicker";
		BackColorPicker.PropertyName = "BackColor";
		BackColorPicker.Size = new System.Drawing.Size(136, 21);
		BackColorPicker.TabIndex = 3;
		//
		//label4
		//
		label4.LoadingBegin();
		label4.FocusControl = ForeColorPicker;
						
		label4.Location = new System.Drawing.Point(69, 83);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(59, 15);
		label4.Text = "Fore Color";
		label4.LoadingEnd();
		//
		//AutoSizeCheckBox
		//
		AutoSizeCheckBox.Location = new System.Drawing.Point(280, 136);
		AutoSizeCheckBox.Name = "AutoSizeCheckBox";
		AutoSizeCheckBox.PropertyName = "AutoSize";
		AutoSizeCheckBox.TabIndex = 5;
		AutoSizeCheckBox.Text = "Auto Size";
		//
		//ValueTextBox
		//
		ValueTextBox.LoadingBegin();
		ValueTextBox.Location = new System.Drawing.Point(128, 16);
		ValueTextBox.Name = "ValueTextBox";
		ValueTextBox.PropertyName = "Value";
		ValueTextBox.Size = new System.Drawing.Size(136, 20);
		ValueTextBox.TabIndex = 0;
		ValueTextBox.LoadingEnd();
		//
		//focusLabel1
		//
		focusLabel1.LoadingBegin();
		focusLabel1.FocusControl = ValueTextBox;
						
		focusLabel1.Location = new System.Drawing.Point(92, 18);
		focusLabel1.Name = "focusLabel1";
		focusLabel1.Size = new System.Drawing.Size(36, 15);
		focusLabel1.Text = "Value";
		focusLabel1.LoadingEnd();
		//
		//focusLabel3
		//
		focusLabel3.LoadingBegin();
		focusLabel3.FocusControl = UpdateFrameRateTextBox;
						focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
		focusLabel3.Location = new System.Drawing.Point(168, 170);
		focusLabel3.Name = "focusLabel3";
		focusLabel3.Size = new System.Drawing.Size(60, 15);
		focusLabel3.Text = "(Max = 50)";
		focusLabel3.LoadingEnd();
		//
		//UpdateFrameRateTextBox
		//
		UpdateFrameRateTextBox.LoadingBegin();
		UpdateFrameRateTextBox.Location = new System.Drawing.Point(128, 168);
		UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
		UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
		UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
		UpdateFrameRateTextBox.TabIndex = 6;
		UpdateFrameRateTextBox.LoadingEnd();
		//
		//focusLabel2
		//
		focusLabel2.LoadingBegin();
		focusLabel2.FocusControl = UpdateFrameRateTextBox;
						
		focusLabel2.Location = new System.Drawing.Point(24, 170);
		focusLabel2.Name = "focusLabel2";
		focusLabel2.Size = new System.Drawing.Size(104, 15);
		focusLabel2.Text = "Update Frame Rate";
		focusLabel2.LoadingEnd();
		//
		//SlidingScaleEditorPlugIn
		//
		Controls.Add(focusLabel3);
		Controls.Add(UpdateFrameRateTextBox);
		Controls.Add(focusLabel2);
		Controls.Add(ValueTextBox);
		Controls.Add(focusLabel1);
		Controls.Add(AutoSizeCheckBox);
		Controls.Add(ForeColorPicker);
		Controls.Add(label1);
		Controls.Add(BackColorPicker);
		Controls.Add(label4);
		Controls.Add(FontButton);
		Controls.Add(RotationLabel);
		Controls.Add(RotationComboBox);
		Name = "SlidingScaleEditorPlugIn";
		Size = new System.Drawing.Size(424, 240);
		Title = "Sliding Scale Editor";
		ResumeLayout(false);
	}
	
	/// <summary>
	/// The order of these calls fixes the indexes 0 to 4 that SetSubPlugInsValue uses, so inserting
	/// or moving an editor here needs the same change there.
	/// </summary>
	public override void CreateSubPlugIns()
	{
		this.AddSubPlugIn(new PointerSlidingScaleCollectionEditorPlugIn(), "Pointers", false);
		this.AddSubPlugIn(new ScaleDisplayLinearEditorPlugIn(), "Scale Display", false);
		this.AddSubPlugIn(new ScaleRangeLinearEditorPlugIn(), "Scale Range", false);
		this.AddSubPlugIn(new SlidingScaleBackgroundEditorPlugIn(), "Scale Background", false);
		this.AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
	}
	
	public override void SetSubPlugInsValue()
	{
		// Value must be a SlidingScale; if it is anything else, the as cast gives null and the
		// first property access below throws.
		SlidingScale scale = (this.Value as SlidingScale);
		
		// The indexes follow the creation order, so index 3, the "Scale Background" editor,
		// receives ScaleBackground, and index 4 receives Border.
		this.SubPlugIns[0].Value = scale.Pointers;
		this.SubPlugIns[1].Value = scale.ScaleDisplay;
		this.SubPlugIns[2].Value = scale.ScaleRange;
		this.SubPlugIns[3].Value = scale.ScaleBackground;
		this.SubPlugIns[4].Value = scale.Border;
	}
}
