/*
 * Builds the property editor panel for a LED arrow. The constructor lays out the controls, and
 * each control's PropertyName names the property of the edited object that it shows.
 * CreateSubPlugIns then adds three nested editors, and SetSubPlugInsValue hands each one its part
 * of the arrow. Both methods address the nested editors by position, so the two must be kept in
 * the same order.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Design.Plugin.EditorControls;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Types;
using Solvonex.Instrumentation.Professional;


namespace Solvonex.Design 
{	
	/// <summary>
	/// Summary description for LedArrowEditorPlugIn.
	/// </summary>
	[DesignerCategory("Form"),
	ToolboxItem(false)]
	public class LedArrowEditorPlugIn : PlugInStandard
	{
        private System.ComponentModel.Container components;
        private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
        private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
        private Solvonex.Design.Plugin.EditorControls.CheckBox ValueCheckBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel3;
        private Solvonex.Design.Plugin.EditorControls.EditBox UpdateFrameRateTextBox;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel focusLabel2;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel RotationLabel;

		/// <summary>
		/// Constructor.
		/// </summary>
		public LedArrowEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the explicit Dispose call, where disposing is true, releases the container. The
			// base class is told either way, so its own clean-up still runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.ValueCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
            this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.SuspendLayout();
            // 
            // AutoSizeCheckBox
            // 
            this.AutoSizeCheckBox.Location = new System.Drawing.Point(288, 96);
            this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
            this.AutoSizeCheckBox.PropertyName = "AutoSize";
            this.AutoSizeCheckBox.TabIndex = 3;
            this.AutoSizeCheckBox.Text = "Auto Size";
            // 
            // RotationLabel
            // 
            this.RotationLabel.LoadingBegin();
            this.RotationLabel.FocusControl = this.RotationComboBox;
            this.RotationLabel.Location = new System.Drawing.Point(91, 96);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(45, 18);
            this.RotationLabel.Text = "Rotation";
            this.RotationLabel.LoadingEnd();
            // 
            // RotationComboBox
            // 
            this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotationComboBox.Location = new System.Drawing.Point(136, 96);
            this.RotationComboBox.Name = "RotationComboBox";
            this.RotationComboBox.PropertyName = "Rotation";
            this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
            this.RotationComboBox.TabIndex = 2;
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Location = new System.Drawing.Point(136, 56);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.PropertyName = "BackColor";
            this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
            this.BackColorPicker.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.BackColorPicker;
            this.label1.Location = new System.Drawing.Point(79, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 18);
            this.label1.Text = "Back Color";
            this.label1.LoadingEnd();
            // 
            // ValueCheckBox
            // 
            this.ValueCheckBox.Location = new System.Drawing.Point(136, 16);
            this.ValueCheckBox.Name = "ValueCheckBox";
            this.ValueCheckBox.PropertyName = "Value";
            this.ValueCheckBox.TabIndex = 0;
            this.ValueCheckBox.Text = "Value";
            // 
            // focusLabel3
            // 
            this.focusLabel3.LoadingBegin();
            this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
            this.focusLabel3.Location = new System.Drawing.Point(176, 130);
            this.focusLabel3.Name = "focusLabel3";
            this.focusLabel3.Size = new System.Drawing.Size(59, 14);
            this.focusLabel3.Text = "(Max = 50)";
            this.focusLabel3.LoadingEnd();
            // 
            // UpdateFrameRateTextBox
            // 
            this.UpdateFrameRateTextBox.LoadingBegin();
            this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(136, 128);
            this.UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
            this.UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
            this.UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
            this.UpdateFrameRateTextBox.TabIndex = 4;
            this.UpdateFrameRateTextBox.LoadingEnd();
            // 
            // focusLabel2
            // 
            this.focusLabel2.LoadingBegin();
            this.focusLabel2.FocusControl = this.UpdateFrameRateTextBox;
            this.focusLabel2.Location = new System.Drawing.Point(33, 130);
            this.focusLabel2.Name = "focusLabel2";
            this.focusLabel2.Size = new System.Drawing.Size(103, 14);
            this.focusLabel2.Text = "Update Frame Rate";
            this.focusLabel2.LoadingEnd();
            // 
            // LedArrowEditorPlugIn
            // 
            this.Controls.Add(this.focusLabel3);
            this.Controls.Add(this.UpdateFrameRateTextBox);
            this.Controls.Add(this.focusLabel2);
            this.Controls.Add(this.ValueCheckBox);
            this.Controls.Add(this.BackColorPicker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RotationLabel);
            this.Controls.Add(this.RotationComboBox);
            this.Controls.Add(this.AutoSizeCheckBox);
            this.Name = "LedArrowEditorPlugIn";
            this.Size = new System.Drawing.Size(432, 216);
            this.Title = "Led Arrow Editor";
            this.ResumeLayout(false);

		}
		#endregion
        public override void CreateSubPlugIns()
        {
            // Reusing ValueCheckBox.PropertyName keeps the nested editor's property name in step
            // with the check box. Renaming one therefore renames both.
            AddSubPlugIn(new ValueBooleanEditorPlugIn(), ValueCheckBox.PropertyName, false);
            AddSubPlugIn(new IndicatorLedArrowEditorPlugIn(), "Indicator", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
        }
        public override void SetSubPlugInsValue()
        {
            // Indexes 0, 1 and 2 follow the order of the AddSubPlugIn calls: Value, Indicator,
            // Border. Value must hold a LedArrow, because the as cast yields null for any other
            // type and the member access then throws.
            SubPlugIns[0].Value = (Value as LedArrow).Value;
            SubPlugIns[1].Value = (Value as LedArrow).Indicator;
            SubPlugIns[2].Value = (Value as LedArrow).Border;
        }
    }
}
