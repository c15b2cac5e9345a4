namespace Solvonex.Design
{
	[System.ComponentModel.DesignerCategory("Form")]
	[System.ComponentModel.ToolboxItem(false)]
	public class UIControlSwitchLeverEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.CheckBox KeyboardEnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox MouseWheelEnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.ComboBox MouseControlStyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label2;
		private Solvonex.Design.Plugin.EditorControls.CheckBox FocusRectangleShowCheckBox;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Constructs an instance of the editor
		/// </summary>
		public UIControlSwitchLeverEditorPlugIn() 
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
			this.KeyboardEnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.MouseWheelEnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.MouseControlStyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.FocusRectangleShowCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// KeyboardEnabledCheckBox
			// 
			this.KeyboardEnabledCheckBox.Location = new System.Drawing.Point(128, 48);
			this.KeyboardEnabledCheckBox.Name = "KeyboardEnabledCheckBox";
			this.KeyboardEnabledCheckBox.PropertyName = "KeyboardEnabled";
			this.KeyboardEnabledCheckBox.Size = new System.Drawing.Size(120, 24);
			this.KeyboardEnabledCheckBox.TabIndex = 1;
			this.KeyboardEnabledCheckBox.Text = "Keyboard Enabled";
			// 
			// MouseWheelEnabledCheckBox
			// 
			this.MouseWheelEnabledCheckBox.Location = new System.Drawing.Point(128, 72);
			this.MouseWheelEnabledCheckBox.Name = "MouseWheelEnabledCheckBox";
			this.MouseWheelEnabledCheckBox.PropertyName = "MouseWheelEnabled";
			this.MouseWheelEnabledCheckBox.Size = new System.Drawing.Size(144, 24);
			this.MouseWheelEnabledCheckBox.TabIndex = 2;
			this.MouseWheelEnabledCheckBox.Text = "Mouse Wheel Enabled";
			// 
			// MouseControlStyleComboBox
			// 
			this.MouseControlStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MouseControlStyleComboBox.Location = new System.Drawing.Point(128, 8);
			this.MouseControlStyleComboBox.MaxDropDownItems = 20;
			this.MouseControlStyleComboBox.Name = "MouseControlStyleComboBox";
			this.MouseControlStyleComboBox.PropertyName = "MouseControlStyle";
			this.MouseControlStyleComboBox.Size = new System.Drawing.Size(144, 21);
			this.MouseControlStyleComboBox.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.LoadingBegin();
			this.label2.FocusControl = this.MouseControlStyleComboBox;
			this.label2.Location = new System.Drawing.Point(22, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 15);
			this.label2.Text = "Mouse Control Style";
			this.label2.LoadingEnd();
			// 
			// FocusRectangleShowCheckBox
			// 
			this.FocusRectangleShowCheckBox.Location = new System.Drawing.Point(128, 96);
			this.FocusRectangleShowCheckBox.Name = "FocusRectangleShowCheckBox";
			this.FocusRectangleShowCheckBox.PropertyName = "FocusRectangleShow";
			this.FocusRectangleShowCheckBox.Size = new System.Drawing.Size(144, 24);
			this.FocusRectangleShowCheckBox.TabIndex = 3;
			this.FocusRectangleShowCheckBox.Text = "Focus Rectangle Show";
			// 
			// UIControlSwitchLeverEditorPlugIn
			// 
			this.Controls.Add(this.FocusRectangleShowCheckBox);
			this.Controls.Add(this.MouseControlStyleComboBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.MouseWheelEnabledCheckBox);
			this.Controls.Add(this.KeyboardEnabledCheckBox);
			this.Name = "UIControlSwitchLeverEditorPlugIn";
			this.Size = new System.Drawing.Size(568, 288);
            this.Title = "UI Control Editor";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
