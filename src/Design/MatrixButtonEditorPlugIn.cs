/*
 * Builds a designer editor panel for a matrix button. Check boxes, a text box, a style combo box,
 * a font button and two color pickers each get a PropertyName: Visible, Enabled, Pushed, Text,
 * Style, Font, ForeColor or BackColor. Each FocusLabel is pointed at the field it captions through
 * FocusControl. Tab order runs top to bottom, from Visible at 0 to BackColor at 7.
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
	/// <summary>
	/// ToolboxItem(false) keeps the panel out of the toolbox, and DesignerCategory("Form") makes
	/// the designer open it as a form surface.
	/// </summary>
	[DesignerCategory("Form"), ToolboxItem(false)]
	public class MatrixButtonEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox PushedCheckBox;
		/// <summary>
		/// The numbered labels are captions whose FocusControl is set in InitializeComponent to the
		/// field beside them.
		/// </summary>
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label9;
		private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label10;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label3;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
		private Solvonex.Design.Plugin.EditorControls.CheckBox EnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.FontButton FontButton;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorPicker;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ForeColorPicker;
		private Solvonex.Design.Plugin.EditorControls.EditBox TextBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MatrixButtonEditorPlugIn()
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
			// Only the designer container is released, and only on the Dispose() path, not from a
			// finalizer; base.Dispose runs in both cases.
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
			this.PushedCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.FontButton = new Solvonex.Design.Plugin.EditorControls.FontButton();
			this.label9 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.TextBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.label10 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.BackColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.label3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ForeColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.EnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// PushedCheckBox
			// 
			this.PushedCheckBox.Location = new System.Drawing.Point(64, 44);
			this.PushedCheckBox.Name = "PushedCheckBox";
			this.PushedCheckBox.PropertyName = "Pushed";
			this.PushedCheckBox.TabIndex = 2;
			this.PushedCheckBox.Text = "Pushed";
			// 
			// FontButton
			// 
			this.FontButton.Location = new System.Drawing.Point(64, 130);
			this.FontButton.Name = "FontButton";
			this.FontButton.PropertyName = "Font";
			this.FontButton.TabIndex = 5;
			// 
			// label9
			// 
			this.label9.LoadingBegin();
			this.label9.FocusControl = this.TextBox;
			this.label9.Location = new System.Drawing.Point(35, 78);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(29, 15);
			this.label9.Text = "Text";
			this.label9.LoadingEnd();
			// 
			// TextBox
			// 
			this.TextBox.LoadingBegin();
			this.TextBox.Location = new System.Drawing.Point(64, 76);
			this.TextBox.Name = "TextBox";
			this.TextBox.PropertyName = "Text";
			this.TextBox.Size = new System.Drawing.Size(120, 20);
			this.TextBox.TabIndex = 3;
			this.TextBox.LoadingEnd();
			// 
			// StyleComboBox
			// 
			this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StyleComboBox.Location = new System.Drawing.Point(64, 100);
			this.StyleComboBox.Name = "StyleComboBox";
			this.StyleComboBox.PropertyName = "Style";
			this.StyleComboBox.Size = new System.Drawing.Size(121, 21);
			this.StyleComboBox.TabIndex = 4;
			// 
			// label10
			// 
			this.label10.LoadingBegin();
			this.label10.FocusControl = this.StyleComboBox;
			this.label10.Location = new System.Drawing.Point(32, 102);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 15);
			this.label10.Text = "Style";
			this.label10.LoadingEnd();
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(64, 4);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.TabIndex = 0;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// BackColorPicker
			// 
			this.BackColorPicker.Location = new System.Drawing.Point(64, 184);
			this.BackColorPicker.Name = "BackColorPicker";
			this.BackColorPicker.PropertyName = "BackColor";
			this.BackColorPicker.Size = new System.Drawing.Size(144, 21);
			this.BackColorPicker.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.LoadingBegin();
			this.label3.FocusControl = this.BackColorPicker;
			this.label3.Location = new System.Drawing.Point(3, 187);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 15);
			this.label3.Text = "Back Color";
			this.label3.LoadingEnd();
			// 
			// ForeColorPicker
			// 
			this.ForeColorPicker.Location = new System.Drawing.Point(64, 160);
			this.ForeColorPicker.Name = "ForeColorPicker";
			this.ForeColorPicker.PropertyName = "ForeColor";
			this.ForeColorPicker.Size = new System.Drawing.Size(144, 21);
			this.ForeColorPicker.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.LoadingBegin();
			this.label4.FocusControl = this.ForeColorPicker;
			this.label4.Location = new System.Drawing.Point(5, 163);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(59, 15);
			this.label4.Text = "Fore Color";
			this.label4.LoadingEnd();
			// 
			// EnabledCheckBox
			// 
			this.EnabledCheckBox.Location = new System.Drawing.Point(64, 24);
			this.EnabledCheckBox.Name = "EnabledCheckBox";
			this.EnabledCheckBox.PropertyName = "Enabled";
			this.EnabledCheckBox.TabIndex = 1;
			this.EnabledCheckBox.Text = "Enabled";
			// 
			// MatrixButtonEditorPlugIn
			// 
			this.Controls.Add(this.EnabledCheckBox);
			this.Controls.Add(this.BackColorPicker);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ForeColorPicker);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.VisibleCheckBox);
			this.Controls.Add(this.StyleComboBox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.TextBox);
			this.Controls.Add(this.FontButton);
			this.Controls.Add(this.PushedCheckBox);
			this.Name = "MatrixButtonEditorPlugIn";
			this.Size = new System.Drawing.Size(248, 256);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
