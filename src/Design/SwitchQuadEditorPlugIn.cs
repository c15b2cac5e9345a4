/*
 * Editor panel for a SwitchQuad: edit boxes, a color picker, a combo box and a check box bound by
 * PropertyName to ValueX, ValueY, BackColor, Rotation, AutoSize and UpdateFrameRate.
 * CreateSubPlugIns registers seven child editors in a fixed order. SetSubPlugInsValue then fills
 * them by index from the edited SwitchQuad, so the two methods must list the parts in the same
 * order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Design.Plugin.EditorControls;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
	[DesignerCategory("Form")]
	[ToolboxItem(false)]
	public class SwitchQuadEditorPlugIn : PlugInStandard
	{
		// Variables //

		private Solvonex.Design.Plugin.EditorControls.ComboBox RotationComboBox;
		private FocusLabel label1;
		private Solvonex.Design.Plugin.EditorControls.CheckBox AutoSizeCheckBox;
		private ColorPicker BackColorPicker;
		private EditBox ValueXTextBox;
        private FocusLabel focusLabel1;
        /// <summary>
        /// Despite its name, this box is bound to "ValueY" through its PropertyName.
        /// </summary>
        private EditBox editBox1;
        private FocusLabel focusLabel2;
        /// <summary>
        /// Only displays "(Max = 50)" to the right of the frame-rate box; nothing in this panel
        /// enforces that limit.
        /// </summary>
        private FocusLabel focusLabel3;
        private EditBox UpdateFrameRateTextBox;
		private FocusLabel focusLabel4;
		private FocusLabel RotationLabel;

		private Container components = null;

		// Constructors & Destructors //
		
		public SwitchQuadEditorPlugIn() : base()
		{
			InitializeComponent();
		}

		// Methods //

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.RotationLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RotationComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.AutoSizeCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.ValueXTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.focusLabel1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.editBox1 = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.focusLabel2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.focusLabel3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.UpdateFrameRateTextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.focusLabel4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// RotationLabel
			// 
			this.RotationLabel.LoadingBegin();
			this.RotationLabel.FocusControl = this.RotationComboBox;
			this.RotationLabel.Location = new System.Drawing.Point(95, 122);
			this.RotationLabel.Name = "RotationLabel";
			this.RotationLabel.Size = new System.Drawing.Size(49, 15);
			this.RotationLabel.Text = "Rotation";
			this.RotationLabel.LoadingEnd();
			// 
			// RotationComboBox
			// 
			this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RotationComboBox.Location = new System.Drawing.Point(144, 120);
			this.RotationComboBox.Name = "RotationComboBox";
			this.RotationComboBox.PropertyName = "Rotation";
			this.RotationComboBox.Size = new System.Drawing.Size(136, 21);
			this.RotationComboBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.LoadingBegin();
			this.label1.FocusControl = this.BackColorPicker;
			this.label1.Location = new System.Drawing.Point(83, 91);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 15);
			this.label1.Text = "Back Color";
			this.label1.LoadingEnd();
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(144, 88);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorPicker.TabIndex = 2;
			// 
			// AutoSizeCheckBox
			// 
			this.AutoSizeCheckBox.Location = new System.Drawing.Point(296, 120);
			this.AutoSizeCheckBox.Name = "AutoSizeCheckBox";
			this.AutoSizeCheckBox.PropertyName = "AutoSize";
			this.AutoSizeCheckBox.TabIndex = 4;
			this.AutoSizeCheckBox.Text = "Auto Size";
			// 
			// ValueXTextBox
			// 
			this.ValueXTextBox.LoadingBegin();
			this.ValueXTextBox.Location = new System.Drawing.Point(144, 16);
			this.ValueXTextBox.Name = "ValueXTextBox";
			this.ValueXTextBox.PropertyName = "ValueX";
			this.ValueXTextBox.Size = new System.Drawing.Size(136, 20);
			this.ValueXTextBox.TabIndex = 0;
			this.ValueXTextBox.LoadingEnd();
			// 
			// focusLabel1
			// 
			this.focusLabel1.LoadingBegin();
			this.focusLabel1.FocusControl = this.ValueXTextBox;
			this.focusLabel1.Location = new System.Drawing.Point(101, 18);
			this.focusLabel1.Name = "focusLabel1";
			this.focusLabel1.Size = new System.Drawing.Size(43, 15);
			this.focusLabel1.Text = "ValueX";
			this.focusLabel1.LoadingEnd();
			// 
			// editBox1
			// 
			this.editBox1.LoadingBegin();
			this.editBox1.Location = new System.Drawing.Point(144, 48);
			this.editBox1.Name = "editBox1";
			this.editBox1.PropertyName = "ValueY";
			this.editBox1.Size = new System.Drawing.Size(136, 20);
			this.editBox1.TabIndex = 1;
			this.editBox1.LoadingEnd();
			// 
			// focusLabel2
			// 
			this.focusLabel2.LoadingBegin();
			this.focusLabel2.FocusControl = this.editBox1;
			this.focusLabel2.Location = new System.Drawing.Point(101, 50);
			this.focusLabel2.Name = "focusLabel2";
			this.focusLabel2.Size = new System.Drawing.Size(43, 15);
			this.focusLabel2.Text = "ValueY";
			this.focusLabel2.LoadingEnd();
			// 
			// focusLabel3
			// 
			this.focusLabel3.LoadingBegin();
			this.focusLabel3.FocusControl = this.UpdateFrameRateTextBox;
			this.focusLabel3.FocusControlAlignment = Solvonex.Types.AlignmentQuadSide.Right;
			this.focusLabel3.Location = new System.Drawing.Point(184, 154);
			this.focusLabel3.Name = "focusLabel3";
			this.focusLabel3.Size = new System.Drawing.Size(60, 15);
			this.focusLabel3.Text = "(Max = 50)";
			this.focusLabel3.LoadingEnd();
			// 
			// UpdateFrameRateTextBox
			// 
			this.UpdateFrameRateTextBox.LoadingBegin();
			this.UpdateFrameRateTextBox.Location = new System.Drawing.Point(144, 152);
			this.UpdateFrameRateTextBox.Name = "UpdateFrameRateTextBox";
			this.UpdateFrameRateTextBox.PropertyName = "UpdateFrameRate";
			this.UpdateFrameRateTextBox.Size = new System.Drawing.Size(40, 20);
			this.UpdateFrameRateTextBox.TabIndex = 5;
			this.UpdateFrameRateTextBox.LoadingEnd();
			// 
			// focusLabel4
			// 
			this.focusLabel4.LoadingBegin();
			this.focusLabel4.FocusControl = this.UpdateFrameRateTextBox;
			this.focusLabel4.Location = new System.Drawing.Point(40, 154);
			this.focusLabel4.Name = "focusLabel4";
			this.focusLabel4.Size = new System.Drawing.Size(104, 15);
			this.focusLabel4.Text = "Update Frame Rate";
			this.focusLabel4.LoadingEnd();
			// 
			// SwitchQuadEditorPlugIn
			// 
			this.Controls.Add(this.focusLabel3);
			this.Controls.Add(this.UpdateFrameRateTextBox);
			this.Controls.Add(this.focusLabel4);
			this.Controls.Add(this.editBox1);
			this.Controls.Add(this.focusLabel2);
			this.Controls.Add(this.ValueXTextBox);
			this.Controls.Add(this.focusLabel1);
			this.Controls.Add(this.AutoSizeCheckBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.RotationComboBox);
			this.Controls.Add(this.RotationLabel);
			this.Name = "SwitchQuadEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 200);
			this.Title = "Switch Quad Editor";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Order matters: indexes 0 to 6 here are the slots SetSubPlugInsValue writes, so inserting
		/// or reordering an entry means changing both methods.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			AddSubPlugIn(new PointerSwitchQuadEditorPlugIn(), "Switch", false);
			AddSubPlugIn(new ValueDoubleEditorPlugIn(), "Value X", false);
			AddSubPlugIn(new ValueDoubleEditorPlugIn(), "Value Y", false);
			AddSubPlugIn(new StepperEditorPlugIn(), "Stepper X", false);
			AddSubPlugIn(new StepperEditorPlugIn(), "Stepper Y", false);
            AddSubPlugIn(new UIControlEditorPlugIn(), "UI Control", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		/// <summary>
		/// Expects Value to be a SwitchQuad; each part goes to the sub-editor registered at the
		/// same index in CreateSubPlugIns.
		/// </summary>
		public override void SetSubPlugInsValue()
		{
			SubPlugIns[0].Value = (Value as SwitchQuad).Switch;
			SubPlugIns[1].Value = (Value as SwitchQuad).ValueX;
			SubPlugIns[2].Value = (Value as SwitchQuad).ValueY;
			SubPlugIns[3].Value = (Value as SwitchQuad).StepperX;
            SubPlugIns[4].Value = (Value as SwitchQuad).StepperY;
			SubPlugIns[5].Value = (Value as SwitchQuad).UIControl;
            SubPlugIns[6].Value = (Value as SwitchQuad).Border;
		}
	}
}
