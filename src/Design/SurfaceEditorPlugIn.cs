/*
 * Lays out a designer editor panel with a style drop-down, an outline-visible check box and a
 * color picker, each naming the property it edits through PropertyName. label5 captions the style
 * box and label4 captions the color picker. Tab order runs Style 0, Outline Visible 1 and Color 2,
 * from top to bottom.
 */
namespace Solvonex.Design
{
	[System.ComponentModel.DesignerCategory("Form")]
	[System.ComponentModel.ToolboxItem(false)]
	public class SurfaceEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label5;
		private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox OutlineVisibleCheckBox;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Constructs an instance of the editor
		/// </summary>
		public SurfaceEditorPlugIn() 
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
			// Only an explicit dispose releases the container, while a finalizer call with
			// disposing false goes straight to the base.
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
			this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.label5 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.OutlineVisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// ColorPicker
			// 
			this.ColorPicker.Location = new System.Drawing.Point(72, 104);
			this.ColorPicker.Name = "ColorPicker";
			this.ColorPicker.PropertyName = "Color";
			this.ColorPicker.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.LoadingBegin();
			this.label4.FocusControl = this.ColorPicker;
			this.label4.Location = new System.Drawing.Point(38, 107);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 15);
			this.label4.Text = "Color";
			this.label4.LoadingEnd();
			// 
			// label5
			// 
			this.label5.LoadingBegin();
			this.label5.FocusControl = this.StyleComboBox;
			this.label5.Location = new System.Drawing.Point(40, 26);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 15);
			this.label5.Text = "Style";
			this.label5.LoadingEnd();
			// 
			// StyleComboBox
			// 
			this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StyleComboBox.Location = new System.Drawing.Point(72, 24);
			this.StyleComboBox.Name = "StyleComboBox";
			this.StyleComboBox.PropertyName = "Style";
			this.StyleComboBox.Size = new System.Drawing.Size(141, 21);
			this.StyleComboBox.TabIndex = 0;
			// 
			// OutlineVisibleCheckBox
			// 
			this.OutlineVisibleCheckBox.Location = new System.Drawing.Point(72, 64);
			this.OutlineVisibleCheckBox.Name = "OutlineVisibleCheckBox";
			this.OutlineVisibleCheckBox.PropertyName = "OutlineVisible";
			this.OutlineVisibleCheckBox.TabIndex = 1;
			this.OutlineVisibleCheckBox.Text = "Outline Visible";
			// 
			// SurfaceEditorPlugIn
			// 
			this.Controls.Add(this.OutlineVisibleCheckBox);
			this.Controls.Add(this.StyleComboBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.ColorPicker);
			this.Name = "SurfaceEditorPlugIn";
			this.Size = new System.Drawing.Size(592, 208);
            this.Title = "Surface Editor";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
