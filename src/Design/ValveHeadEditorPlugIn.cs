/*
 * Builds the designer editor page for a valve head: one Color group with ColorActive and
 * ColorInactive pickers. Each picker is bound by a PropertyName string and paired with a focus
 * label.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Design.Plugin;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
    [ToolboxItem(false)]
    [DesignerCategory("Form")]
    public class ValveHeadEditorPlugIn : PlugInStandard
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Shows "Inactive" and is paired with ColorInactiveColorPicker, while label1 shows
        /// "Active" for ColorActiveColorPicker.
        /// </summary>
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label8;
        private Solvonex.Design.Plugin.EditorControls.FocusLabel label1;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorActiveColorPicker;
        private Solvonex.Design.Plugin.EditorControls.ColorPicker ColorInactiveColorPicker;
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// All layout is built in InitializeComponent, and nothing else runs at construction.
		/// </summary>
		public ValveHeadEditorPlugIn()
		{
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
            this.ColorActiveColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.ColorInactiveColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
            this.label1 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.label8 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ColorActiveColorPicker);
            this.groupBox1.Controls.Add(this.ColorInactiveColorPicker);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Color";
            // 
            // ColorActiveColorPicker
            // 
            this.ColorActiveColorPicker.Location = new System.Drawing.Point(56, 20);
            this.ColorActiveColorPicker.Name = "ColorActiveColorPicker";
            this.ColorActiveColorPicker.PropertyName = "ColorActive";
            this.ColorActiveColorPicker.Size = new System.Drawing.Size(144, 21);
            this.ColorActiveColorPicker.TabIndex = 0;
            // 
            // ColorInactiveColorPicker
            // 
            this.ColorInactiveColorPicker.Location = new System.Drawing.Point(56, 46);
            this.ColorInactiveColorPicker.Name = "ColorInactiveColorPicker";
            this.ColorInactiveColorPicker.PropertyName = "ColorInactive";
            this.ColorInactiveColorPicker.Size = new System.Drawing.Size(144, 21);
            this.ColorInactiveColorPicker.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.LoadingBegin();
            this.label1.FocusControl = this.ColorActiveColorPicker;
            this.label1.Location = new System.Drawing.Point(18, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.Text = "Active";
            this.label1.LoadingEnd();
            // 
            // label8
            // 
            this.label8.LoadingBegin();
            this.label8.FocusControl = this.ColorInactiveColorPicker;
            this.label8.Location = new System.Drawing.Point(11, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 15);
            this.label8.Text = "Inactive";
            this.label8.LoadingEnd();
            // 
            // ValveHeadEditorPlugIn
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "ValveHeadEditorPlugIn";
            this.Size = new System.Drawing.Size(360, 152);
            this.Title = "Head Editor";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
