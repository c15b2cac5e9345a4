using System.Windows.Forms;
namespace Solvonex.Design
{
	[System.ComponentModel.DesignerCategory("Form")]
	[System.ComponentModel.ToolboxItem(false)]
	public class MatrixSettingsFullEditorPlugIn : PlugInStandard
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label7;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label8;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label9;
		private System.Windows.Forms.GroupBox groupBox2;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label10;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label11;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label12;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown RowSpacingNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown RowHeightNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown RowCountNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown ColSpacingNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown ColWidthNumericUpDown;
		private Solvonex.Design.Plugin.EditorControls.NumericUpDown ColCountNumericUpDown;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Constructs an instance of the editor
		/// </summary>
		public MatrixSettingsFullEditorPlugIn() 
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
				if( components != null )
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label9 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RowCountNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.RowSpacingNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.label8 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.RowHeightNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.label7 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label10 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColCountNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.ColSpacingNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.label11 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ColWidthNumericUpDown = new Solvonex.Design.Plugin.EditorControls.NumericUpDown();
			this.label12 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.RowSpacingNumericUpDown);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.RowHeightNumericUpDown);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.RowCountNumericUpDown);
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(112, 104);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Row";
			// 
			// label9
			// 
			this.label9.LoadingBegin();
			this.label9.FocusControl = this.RowCountNumericUpDown;
			this.label9.Location = new System.Drawing.Point(19, 25);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(37, 15);
			this.label9.Text = "Count";
			this.label9.LoadingEnd();
			// 
			// RowCountNumericUpDown
			// 
			this.RowCountNumericUpDown.Location = new System.Drawing.Point(56, 24);
			this.RowCountNumericUpDown.Name = "RowCountNumericUpDown";
			this.RowCountNumericUpDown.PropertyName = "RowCount";
			this.RowCountNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.RowCountNumericUpDown.TabIndex = 0;
			this.RowCountNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// RowSpacingNumericUpDown
			// 
			this.RowSpacingNumericUpDown.Location = new System.Drawing.Point(56, 72);
			this.RowSpacingNumericUpDown.Name = "RowSpacingNumericUpDown";
			this.RowSpacingNumericUpDown.PropertyName = "RowSpacing";
			this.RowSpacingNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.RowSpacingNumericUpDown.TabIndex = 2;
			this.RowSpacingNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label8
			// 
			this.label8.LoadingBegin();
			this.label8.FocusControl = this.RowSpacingNumericUpDown;
			this.label8.Location = new System.Drawing.Point(9, 73);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(47, 15);
			this.label8.Text = "Spacing";
			this.label8.LoadingEnd();
			// 
			// RowHeightNumericUpDown
			// 
			this.RowHeightNumericUpDown.Location = new System.Drawing.Point(56, 48);
			this.RowHeightNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.RowHeightNumericUpDown.Name = "RowHeightNumericUpDown";
			this.RowHeightNumericUpDown.PropertyName = "RowHeight";
			this.RowHeightNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.RowHeightNumericUpDown.TabIndex = 1;
			this.RowHeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label7
			// 
			this.label7.LoadingBegin();
			this.label7.FocusControl = this.RowHeightNumericUpDown;
			this.label7.Location = new System.Drawing.Point(17, 49);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(39, 15);
			this.label7.Text = "Height";
			this.label7.LoadingEnd();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.ColSpacingNumericUpDown);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.ColWidthNumericUpDown);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.ColCountNumericUpDown);
			this.groupBox2.Location = new System.Drawing.Point(128, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(112, 104);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Col";
			// 
			// label10
			// 
			this.label10.LoadingBegin();
			this.label10.FocusControl = this.ColCountNumericUpDown;
			this.label10.Location = new System.Drawing.Point(19, 25);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(37, 15);
			this.label10.Text = "Count";
			this.label10.LoadingEnd();
			// 
			// ColCountNumericUpDown
			// 
			this.ColCountNumericUpDown.Location = new System.Drawing.Point(56, 24);
			this.ColCountNumericUpDown.Name = "ColCountNumericUpDown";
			this.ColCountNumericUpDown.PropertyName = "ColCount";
			this.ColCountNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.ColCountNumericUpDown.TabIndex = 0;
			this.ColCountNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ColSpacingNumericUpDown
			// 
			this.ColSpacingNumericUpDown.Location = new System.Drawing.Point(56, 72);
			this.ColSpacingNumericUpDown.Name = "ColSpacingNumericUpDown";
			this.ColSpacingNumericUpDown.PropertyName = "ColSpacing";
			this.ColSpacingNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.ColSpacingNumericUpDown.TabIndex = 2;
			this.ColSpacingNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label11
			// 
			this.label11.LoadingBegin();
			this.label11.FocusControl = this.ColSpacingNumericUpDown;
			this.label11.Location = new System.Drawing.Point(9, 73);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(47, 15);
			this.label11.Text = "Spacing";
			this.label11.LoadingEnd();
			// 
			// ColWidthNumericUpDown
			// 
			this.ColWidthNumericUpDown.Location = new System.Drawing.Point(56, 48);
			this.ColWidthNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.ColWidthNumericUpDown.Name = "ColWidthNumericUpDown";
			this.ColWidthNumericUpDown.PropertyName = "ColWidth";
			this.ColWidthNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.ColWidthNumericUpDown.TabIndex = 1;
			this.ColWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label12
			// 
			this.label12.LoadingBegin();
			this.label12.FocusControl = this.ColWidthNumericUpDown;
			this.label12.Location = new System.Drawing.Point(20, 49);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(36, 15);
			this.label12.Text = "Width";
			this.label12.LoadingEnd();
			// 
			// MatrixSettingsFullEditorPlugIn
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "MatrixSettingsFullEditorPlugIn";
			this.Size = new System.Drawing.Size(272, 120);
            this.Title = "Matrix Settings Editor";
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
