/*
 * Builds a fixed panel that edits an AnnotationImage. Five edit boxes for position, size and image
 * index sit in a column at x 112, spaced 32 pixels apart, each with a label that gives it focus,
 * and four check boxes for the flags sit at x 280. Controls bind to the edited object's properties
 * by PropertyName, and tab order runs from X through User Can Move, 0 to 8.
 */
using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits an AnnotationImage of an object canvas.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class AnnotationImageEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.EditBox XEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel XLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox YEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel YLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox WidthEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel WidthLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox HeightEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel HeightLabel;
		private Solvonex.Design.Plugin.EditorControls.EditBox ImageIndexEditBox;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel ImageIndexLabel;
		private Solvonex.Design.Plugin.EditorControls.CheckBox LargeImageCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox VisibleCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox EnabledCheckBox;
		private Solvonex.Design.Plugin.EditorControls.CheckBox UserCanMoveCheckBox;

		public AnnotationImageEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.XEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.XLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.YEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.YLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.WidthEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.WidthLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.HeightEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.HeightLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.ImageIndexEditBox = new Solvonex.Design.Plugin.EditorControls.EditBox();
			this.ImageIndexLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.LargeImageCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.VisibleCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.EnabledCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.UserCanMoveCheckBox = new Solvonex.Design.Plugin.EditorControls.CheckBox();
			this.SuspendLayout();
			// 
			// XEditBox
			// 
			this.XEditBox.LoadingBegin();
			this.XEditBox.Location = new System.Drawing.Point(112, 16);
			this.XEditBox.Name = "XEditBox";
			this.XEditBox.PropertyName = "X";
			this.XEditBox.Size = new System.Drawing.Size(64, 20);
			this.XEditBox.TabIndex = 0;
			this.XEditBox.LoadingEnd();
			// 
			// XLabel
			// 
			this.XLabel.LoadingBegin();
			this.XLabel.FocusControl = this.XEditBox;
			this.XLabel.Name = "XLabel";
			this.XLabel.Size = new System.Drawing.Size(10, 18);
			this.XLabel.Text = "X";
			this.XLabel.LoadingEnd();
			// 
			// YEditBox
			// 
			this.YEditBox.LoadingBegin();
			this.YEditBox.Location = new System.Drawing.Point(112, 48);
			this.YEditBox.Name = "YEditBox";
			this.YEditBox.PropertyName = "Y";
			this.YEditBox.Size = new System.Drawing.Size(64, 20);
			this.YEditBox.TabIndex = 1;
			this.YEditBox.LoadingEnd();
			// 
			// YLabel
			// 
			this.YLabel.LoadingBegin();
			this.YLabel.FocusControl = this.YEditBox;
			this.YLabel.Name = "YLabel";
			this.YLabel.Size = new System.Drawing.Size(10, 18);
			this.YLabel.Text = "Y";
			this.YLabel.LoadingEnd();
			// 
			// WidthEditBox
			// 
			this.WidthEditBox.LoadingBegin();
			this.WidthEditBox.Location = new System.Drawing.Point(112, 80);
			this.WidthEditBox.Name = "WidthEditBox";
			this.WidthEditBox.PropertyName = "Width";
			this.WidthEditBox.Size = new System.Drawing.Size(64, 20);
			this.WidthEditBox.TabIndex = 2;
			this.WidthEditBox.LoadingEnd();
			// 
			// WidthLabel
			// 
			this.WidthLabel.LoadingBegin();
			this.WidthLabel.FocusControl = this.WidthEditBox;
			this.WidthLabel.Name = "WidthLabel";
			this.WidthLabel.Size = new System.Drawing.Size(34, 18);
			this.WidthLabel.Text = "Width";
			this.WidthLabel.LoadingEnd();
			// 
			// HeightEditBox
			// 
			this.HeightEditBox.LoadingBegin();
			this.HeightEditBox.Location = new System.Drawing.Point(112, 112);
			this.HeightEditBox.Name = "HeightEditBox";
			this.HeightEditBox.PropertyName = "Height";
			this.HeightEditBox.Size = new System.Drawing.Size(64, 20);
			this.HeightEditBox.TabIndex = 3;
			this.HeightEditBox.LoadingEnd();
			// 
			// HeightLabel
			// 
			this.HeightLabel.LoadingBegin();
			this.HeightLabel.FocusControl = this.HeightEditBox;
			this.HeightLabel.Name = "HeightLabel";
			this.HeightLabel.Size = new System.Drawing.Size(40, 18);
			this.HeightLabel.Text = "Height";
			this.HeightLabel.LoadingEnd();
			// 
			// ImageIndexEditBox
			// 
			this.ImageIndexEditBox.LoadingBegin();
			this.ImageIndexEditBox.Location = new System.Drawing.Point(112, 144);
			this.ImageIndexEditBox.Name = "ImageIndexEditBox";
			this.ImageIndexEditBox.PropertyName = "ImageIndex";
			this.ImageIndexEditBox.Size = new System.Drawing.Size(64, 20);
			this.ImageIndexEditBox.TabIndex = 4;
			this.ImageIndexEditBox.LoadingEnd();
			// 
			// ImageIndexLabel
			// 
			this.ImageIndexLabel.LoadingBegin();
			this.ImageIndexLabel.FocusControl = this.ImageIndexEditBox;
			this.ImageIndexLabel.Name = "ImageIndexLabel";
			this.ImageIndexLabel.Size = new System.Drawing.Size(70, 18);
			this.ImageIndexLabel.Text = "Image Index";
			this.ImageIndexLabel.LoadingEnd();
			// 
			// LargeImageCheckBox
			// 
			this.LargeImageCheckBox.Location = new System.Drawing.Point(280, 16);
			this.LargeImageCheckBox.Name = "LargeImageCheckBox";
			this.LargeImageCheckBox.PropertyName = "LargeImage";
			this.LargeImageCheckBox.Size = new System.Drawing.Size(120, 24);
			this.LargeImageCheckBox.TabIndex = 5;
			this.LargeImageCheckBox.Text = "Large Image";
			// 
			// VisibleCheckBox
			// 
			this.VisibleCheckBox.Location = new System.Drawing.Point(280, 48);
			this.VisibleCheckBox.Name = "VisibleCheckBox";
			this.VisibleCheckBox.PropertyName = "Visible";
			this.VisibleCheckBox.Size = new System.Drawing.Size(120, 24);
			this.VisibleCheckBox.TabIndex = 6;
			this.VisibleCheckBox.Text = "Visible";
			// 
			// EnabledCheckBox
			// 
			this.EnabledCheckBox.Location = new System.Drawing.Point(280, 80);
			this.EnabledCheckBox.Name = "EnabledCheckBox";
			this.EnabledCheckBox.PropertyName = "Enabled";
			this.EnabledCheckBox.Size = new System.Drawing.Size(120, 24);
			this.EnabledCheckBox.TabIndex = 7;
			this.EnabledCheckBox.Text = "Enabled";
			// 
			// UserCanMoveCheckBox
			// 
			this.UserCanMoveCheckBox.Location = new System.Drawing.Point(280, 112);
			this.UserCanMoveCheckBox.Name = "UserCanMoveCheckBox";
			this.UserCanMoveCheckBox.PropertyName = "UserCanMove";
			this.UserCanMoveCheckBox.Size = new System.Drawing.Size(120, 24);
			this.UserCanMoveCheckBox.TabIndex = 8;
			this.UserCanMoveCheckBox.Text = "User Can Move";
			// 
			// AnnotationImageEditorPlugIn
			// 
			this.Controls.Add(this.XEditBox);
			this.Controls.Add(this.XLabel);
			this.Controls.Add(this.YEditBox);
			this.Controls.Add(this.YLabel);
			this.Controls.Add(this.WidthEditBox);
			this.Controls.Add(this.WidthLabel);
			this.Controls.Add(this.HeightEditBox);
			this.Controls.Add(this.HeightLabel);
			this.Controls.Add(this.ImageIndexEditBox);
			this.Controls.Add(this.ImageIndexLabel);
			this.Controls.Add(this.LargeImageCheckBox);
			this.Controls.Add(this.VisibleCheckBox);
			this.Controls.Add(this.EnabledCheckBox);
			this.Controls.Add(this.UserCanMoveCheckBox);
			this.Name = "AnnotationImageEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 200);
			this.Title = "Image Editor";
			this.ResumeLayout(false);
		}
	}
}
