/*
 * Builds a tube editor panel with a style drop-down list and a color picker. Their PropertyName
 * values tie them to the Style and Color properties of the edited object, and each label is linked
 * through FocusControl to the control beside it. The constructor must call InitializeComponent to
 * create and place these controls. Dispose releases the component container before passing control
 * to the base class.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Design.Plugin.EditorControls;
using Solvonex.Classes;
using Solvonex.Interfaces;

namespace Solvonex.Design 
{	
	/// <summary>
	/// Summary description for PipeTubeEditorPlugIn.
	/// </summary>
	[ToolboxItem(false),
	DesignerCategory("Form")]
	public class PipeTubeEditorPlugIn : PlugInStandard
	{
		#region Designer generated code
		private System.ComponentModel.Container components;
		#endregion
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label4;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label5;
        private Solvonex.Design.Plugin.EditorControls.ComboBox StyleComboBox;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorPicker;

		/// <summary>
		/// Constructor.
		/// </summary>
		public PipeTubeEditorPlugIn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only when disposing is true, and the base Dispose always
			// runs after it.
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
            this.ColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label4 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.label5 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.StyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
            this.SuspendLayout();
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(64, 48);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.PropertyName = "Color";
            this.ColorPicker.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.LoadingBegin();
            this.label4.FocusControl = this.ColorPicker;
            this.label4.Location = new System.Drawing.Point(30, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 15);
            this.label4.Text = "Color";
            this.label4.LoadingEnd();
            // 
            // label5
            // 
            this.label5.LoadingBegin();
            this.label5.FocusControl = this.StyleComboBox;
            this.label5.Location = new System.Drawing.Point(32, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 15);
            this.label5.Text = "Style";
            this.label5.LoadingEnd();
            // 
            // StyleComboBox
            // 
            this.StyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StyleComboBox.Location = new System.Drawing.Point(64, 16);
            this.StyleComboBox.Name = "StyleComboBox";
            this.StyleComboBox.PropertyName = "Style";
            this.StyleComboBox.Size = new System.Drawing.Size(141, 21);
            this.StyleComboBox.TabIndex = 0;
            // 
            // PipeTubeEditorPlugIn
            // 
            this.Controls.Add(this.StyleComboBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ColorPicker);
            this.Name = "PipeTubeEditorPlugIn";
            this.Size = new System.Drawing.Size(488, 144);
            this.Title = "Tube Editor";
            this.ResumeLayout(false);

		}
		#endregion
    }
}
