/*
 * Builds the UI control editor panel for a rocker switch. It holds one drop-down list for the
 * mouse control style and check boxes for keyboard, mouse wheel and focus rectangle settings. Each
 * control is tied by PropertyName to the property it edits. The constructor builds the layout, and
 * Dispose frees the container before the base clean-up.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Design.Plugin.EditorControls;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Design 
{	
	/// <summary>
	/// Summary description for UIControlSwitchRockerEditorPlugIn.
	/// </summary>
	[DesignerCategory("Form"),
	ToolboxItem(false)]
	public class UIControlSwitchRockerEditorPlugIn : PlugInStandard
	{
		private System.ComponentModel.Container components;
		private Solvonex.Design.Plugin.EditorControls.ComboBox MouseControlStyleComboBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel label2;
        /// <summary>
        /// TabIndex gives the order keyboard 1, mouse wheel 2, focus rectangle 3, which follows
        /// their top-to-bottom positions at y 56, 80 and 104 rather than the declaration order
        /// here.
        /// </summary>
        private Solvonex.Design.Plugin.EditorControls.CheckBox MouseWheelEnabledCheckBox;
        private Solvonex.Design.Plugin.EditorControls.CheckBox KeyboardEnabledCheckBox;
        private Solvonex.Design.Plugin.EditorControls.CheckBox FocusRectangleShowCheckBox;

		/// <summary>
		/// Constructor.
		/// </summary>
		public UIControlSwitchRockerEditorPlugIn()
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
			this.MouseControlStyleComboBox = new Solvonex.Design.Plugin.EditorControls.ComboBox();
			this.label2 = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
            this.MouseWheelEnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.KeyboardEnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.FocusRectangleShowCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
            this.SuspendLayout();
            // 
            // MouseControlStyleComboBox
            // 
            this.MouseControlStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MouseControlStyleComboBox.Location = new System.Drawing.Point(208, 16);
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
            this.label2.Location = new System.Drawing.Point(102, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 15);
            this.label2.Text = "Mouse Control Style";
            this.label2.LoadingEnd();
            // 
            // MouseWheelEnabledCheckBox
            // 
            this.MouseWheelEnabledCheckBox.Location = new System.Drawing.Point(208, 80);
            this.MouseWheelEnabledCheckBox.Name = "MouseWheelEnabledCheckBox";
            this.MouseWheelEnabledCheckBox.PropertyName = "MouseWheelEnabled";
            this.MouseWheelEnabledCheckBox.Size = new System.Drawing.Size(144, 24);
            this.MouseWheelEnabledCheckBox.TabIndex = 2;
            this.MouseWheelEnabledCheckBox.Text = "Mouse Wheel Enabled";
            // 
            // KeyboardEnabledCheckBox
            // 
            this.KeyboardEnabledCheckBox.Location = new System.Drawing.Point(208, 56);
            this.KeyboardEnabledCheckBox.Name = "KeyboardEnabledCheckBox";
            this.KeyboardEnabledCheckBox.PropertyName = "KeyboardEnabled";
            this.KeyboardEnabledCheckBox.Size = new System.Drawing.Size(120, 24);
            this.KeyboardEnabledCheckBox.TabIndex = 1;
            this.KeyboardEnabledCheckBox.Text = "Keyboard Enabled";
            // 
            // FocusRectangleShowCheckBox
            // 
            this.FocusRectangleShowCheckBox.Location = new System.Drawing.Point(208, 104);
            this.FocusRectangleShowCheckBox.Name = "FocusRectangleShowCheckBox";
            this.FocusRectangleShowCheckBox.PropertyName = "FocusRectangleShow";
            this.FocusRectangleShowCheckBox.Size = new System.Drawing.Size(144, 24);
            this.FocusRectangleShowCheckBox.TabIndex = 3;
            this.FocusRectangleShowCheckBox.Text = "Focus Rectangle Show";
            // 
            // UIControlSwitchRockerEditorPlugIn
            // 
            this.Controls.Add(this.FocusRectangleShowCheckBox);
            this.Controls.Add(this.MouseControlStyleComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MouseWheelEnabledCheckBox);
            this.Controls.Add(this.KeyboardEnabledCheckBox);
            this.Name = "UIControlSwitchRockerEditorPlugIn";
            this.Size = new System.Drawing.Size(608, 216);
            this.Title = "UI Control Editor";
            this.ResumeLayout(false);

		}
		#endregion
    }
}
