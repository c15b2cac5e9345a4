/*
 * Edits an ObjectCanvas through two colour pickers bound to BackColor and GrabHandleDisabledColor,
 * each with a FocusLabel. Its Display, Items and Border go to three sub plug-ins, which
 * CreateSubPlugIns adds and SetSubPlugInsValue fills by index.
 */
using System.ComponentModel;
using Solvonex.Instrumentation.Professional;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits an ObjectCanvas: its colours, with its display, items and border as sub plug-ins.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class ObjectCanvasEditorPlugIn : PlugInStandard
	{
		private Solvonex.Design.Plugin.EditorControls.ColorPicker BackColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel BackColorLabel;
		private Solvonex.Design.Plugin.EditorControls.ColorPicker GrabHandleDisabledColorColorPicker;
		private Solvonex.Design.Plugin.EditorControls.FocusLabel GrabHandleDisabledColorLabel;

		public ObjectCanvasEditorPlugIn()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.BackColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.BackColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.GrabHandleDisabledColorColorPicker = new Solvonex.Design.Plugin.EditorControls.ColorPicker();
			this.GrabHandleDisabledColorLabel = new Solvonex.Design.Plugin.EditorControls.FocusLabel();
			this.SuspendLayout();
			// 
			// BackColorColorPicker
			// 
			this.BackColorColorPicker.Location = new System.Drawing.Point(176, 16);
			this.BackColorColorPicker.Name = "BackColorColorPicker";
			this.BackColorColorPicker.PropertyName = "BackColor";
			this.BackColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.BackColorColorPicker.TabIndex = 0;
			// 
			// BackColorLabel
			// 
			this.BackColorLabel.LoadingBegin();
			this.BackColorLabel.FocusControl = this.BackColorColorPicker;
			this.BackColorLabel.Name = "BackColorLabel";
			this.BackColorLabel.Size = new System.Drawing.Size(64, 18);
			this.BackColorLabel.Text = "Back Color";
			this.BackColorLabel.LoadingEnd();
			// 
			// GrabHandleDisabledColorColorPicker
			// 
			this.GrabHandleDisabledColorColorPicker.Location = new System.Drawing.Point(176, 48);
			this.GrabHandleDisabledColorColorPicker.Name = "GrabHandleDisabledColorColorPicker";
			this.GrabHandleDisabledColorColorPicker.PropertyName = "GrabHandleDisabledColor";
			this.GrabHandleDisabledColorColorPicker.Size = new System.Drawing.Size(136, 21);
			this.GrabHandleDisabledColorColorPicker.TabIndex = 1;
			// 
			// GrabHandleDisabledColorLabel
			// 
			this.GrabHandleDisabledColorLabel.LoadingBegin();
			this.GrabHandleDisabledColorLabel.FocusControl = this.GrabHandleDisabledColorColorPicker;
			this.GrabHandleDisabledColorLabel.Name = "GrabHandleDisabledColorLabel";
			this.GrabHandleDisabledColorLabel.Size = new System.Drawing.Size(160, 18);
			this.GrabHandleDisabledColorLabel.Text = "Grab Handle Disabled Color";
			this.GrabHandleDisabledColorLabel.LoadingEnd();
			// 
			// ObjectCanvasEditorPlugIn
			// 
			this.Controls.Add(this.BackColorColorPicker);
			this.Controls.Add(this.BackColorLabel);
			this.Controls.Add(this.GrabHandleDisabledColorColorPicker);
			this.Controls.Add(this.GrabHandleDisabledColorLabel);
			this.Name = "ObjectCanvasEditorPlugIn";
			this.Size = new System.Drawing.Size(432, 104);
			this.Title = "Object Canvas Editor";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The sub plug-ins, in the order SetSubPlugInsValue gives them their values.
		/// </summary>
		public override void CreateSubPlugIns()
		{
			// Display is index 0, Items 1 and Border 2; these must match the indexes in
			// SetSubPlugInsValue.
			AddSubPlugIn(new ScaleAnnotationEditorPlugIn(), "Display", false);
			AddSubPlugIn(new AnnotationBaseCollectionEditorPlugIn(), "Items", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			// If Value is not an ObjectCanvas, the as cast yields null and reading Display throws.
			SubPlugIns[0].Value = (Value as ObjectCanvas).Display;
			SubPlugIns[1].Value = (Value as ObjectCanvas).Items;
			SubPlugIns[2].Value = (Value as ObjectCanvas).Border;
		}
	}
}
