/*
 * Designer panel for a tube gauge pointer, with one editing control for each of Tilt, Width,
 * WallThickness, FillColor, WallColor and Alignment. Each control names the property it edits
 * through PropertyName. Unlike the compass panel, it adds no sub-panels and sets its own title and
 * location.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Solvonex.Classes;

namespace Solvonex.Design
{
	/// <summary>
	/// ToolboxItem(false) keeps the panel out of the designer toolbox.
	/// </summary>
	[DesignerCategory("Form")]
	[ToolboxItem(false)]
	public class PointerGaugeTubeEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label7;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label3;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown WallThicknessNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown WidthNumericUpDown;
		/// <summary>
		/// Tilt comes first in tab order (TabIndex 0), and Alignment comes last at 5.
		/// </summary>
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown TiltNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
		/// <summary>
		/// DropDownList limits Alignment to the listed entries, with no free text.
		/// </summary>
		private Solvonex.Design.Plugin.EditorControls.ComboBox AlignmentComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label5;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label6;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker WallColorPicker;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker FillColorPicker;
		/// <summary>
		/// Stays null because InitializeComponent never fills it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PointerGaugeTubeEditorPlugIn()
		{
			// All controls, and the "Pointer Editor" title, are set up here.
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
					components.Dispose();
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
			this.WallThicknessNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.label7 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.WidthNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.TiltNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.label3 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.AlignmentComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.label5 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.WallColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.label6 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.FillColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.SuspendLayout();
			// 
			// WallThicknessNumericUpDown
			// 
			this.WallThicknessNumericUpDown.Location = new System.Drawing.Point(96, 56);
			this.WallThicknessNumericUpDown.Name = "WallThicknessNumericUpDown";
			this.WallThicknessNumericUpDown.PropertyName = "WallThickness";
			this.WallThicknessNumericUpDown.Size = new System.Drawing.Size(57, 20);
			this.WallThicknessNumericUpDown.TabIndex = 2;
			this.WallThicknessNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label7
			// 
			this.label7.LoadingBegin();
			this.label7.FocusControl = this.WallThicknessNumericUpDown;
			this.label7.Location = new System.Drawing.Point(14, 57);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(82, 15);
			this.label7.Text = "Wall Thickness";
			this.label7.LoadingEnd();
			// 
			// WidthNumericUpDown
			// 
			this.WidthNumericUpDown.Location = new System.Drawing.Point(96, 32);
			this.WidthNumericUpDown.Name = "WidthNumericUpDown";
			this.WidthNumericUpDown.PropertyName = "Width";
			this.WidthNumericUpDown.Size = new System.Drawing.Size(57, 20);
			this.WidthNumericUpDown.TabIndex = 1;
			this.WidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.LoadingBegin();
			this.label1.FocusControl = this.WidthNumericUpDown;
			this.label1.Location = new System.Drawing.Point(60, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 15);
			this.label1.Text = "Width";
			this.label1.LoadingEnd();
			// 
			// TiltNumericUpDown
			// 
			this.TiltNumericUpDown.Location = new System.Drawing.Point(96, 8);
			this.TiltNumericUpDown.Name = "TiltNumericUpDown";
			this.TiltNumericUpDown.PropertyName = "Tilt";
			this.TiltNumericUpDown.Size = new System.Drawing.Size(57, 20);
			this.TiltNumericUpDown.TabIndex = 0;
			this.TiltNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.LoadingBegin();
			this.label3.FocusControl = this.TiltNumericUpDown;
			this.label3.Location = new System.Drawing.Point(74, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(22, 15);
			this.label3.Text = "Tilt";
			this.label3.LoadingEnd();
			// 
			// label4
			// 
			this.label4.LoadingBegin();
			this.label4.FocusControl = this.AlignmentComboBox;
			this.label4.Location = new System.Drawing.Point(263, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(57, 15);
			this.label4.Text = "Alignment";
			this.label4.LoadingEnd();
			// 
			// AlignmentComboBox
			// 
			this.AlignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AlignmentComboBox.Location = new System.Drawing.Point(320, 8);
			this.AlignmentComboBox.Name = "AlignmentComboBox";
			this.AlignmentComboBox.PropertyName = "Alignment";
			this.AlignmentComboBox.Size = new System.Drawing.Size(120, 21);
			this.AlignmentComboBox.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.LoadingBegin();
			this.label5.FocusControl = this.WallColorPicker;
			this.label5.Location = new System.Drawing.Point(38, 123);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 15);
			this.label5.Text = "Wall Color";
			this.label5.LoadingEnd();
			// 
			// WallColorPicker
			// 
			this.WallColorPicker.Location = new System.Drawing.Point(96, 120);
			this.WallColorPicker.Name = "WallColorPicker";
			this.WallColorPicker.PropertyName = "WallColor";
			this.WallColorPicker.Size = new System.Drawing.Size(144, 21);
			this.WallColorPicker.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.LoadingBegin();
			this.label6.FocusControl = this.FillColorPicker;
			this.label6.Location = new System.Drawing.Point(45, 99);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(51, 15);
			this.label6.Text = "Fill Color";
			this.label6.LoadingEnd();
			// 
			// FillColorPicker
			// 
			this.FillColorPicker.Location = new System.Drawing.Point(96, 96);
			this.FillColorPicker.Name = "FillColorPicker";
			this.FillColorPicker.PropertyName = "FillColor";
			this.FillColorPicker.Size = new System.Drawing.Size(144, 21);
			this.FillColorPicker.TabIndex = 3;
			// 
			// PointerGaugeTubeEditorPlugIn
			// 
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.WallColorPicker);
			this.Controls.Add(this.FillColorPicker);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.AlignmentComboBox);
			this.Controls.Add(this.TiltNumericUpDown);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.WidthNumericUpDown);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WallThicknessNumericUpDown);
			this.Controls.Add(this.label7);
			this.Location = new System.Drawing.Point(10, 20);
			this.Name = "PointerGaugeTubeEditorPlugIn";
			this.Size = new System.Drawing.Size(512, 168);
			this.Title = "Pointer Editor";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
