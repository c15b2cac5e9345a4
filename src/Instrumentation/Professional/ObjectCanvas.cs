/*
 * Hosts a collection of annotation items that share one ScaleAnnotation and receive the control's
 * input. When an item is added, its Scale is set to Display, it is registered in the UI input
 * collection and image items get the current image lists. Removal undoes each step. Mouse, key and
 * focus events go to the UI input collection, which also decides the cursor on mouse moves. Before
 * drawing items, DoPaint copies the current paint bounds into Display. Setting an image list
 * pushes it to every image item already present. In design mode an empty canvas draws a dashed
 * placeholder with text.
 */
namespace Solvonex.Instrumentation.Professional{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Solvonex.Classes;
	using Solvonex.Interfaces;
	using Solvonex.Types;
	using Solvonex.Delegates;
	
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[DefaultEvent("Click")]
	[System.Drawing.ToolboxBitmap(typeof(ToolboxBitmaps.Access), "ObjectCanvas.bmp")]
	[Designer(typeof(Solvonex.Design.ObjectCanvasDesigner))]
	[DesignerCategory("code")]
	[Description("ObjectCanvas")]
	public class ObjectCanvas : ControlBase {
		
		protected override string GetPlugInTitle() {
			return "Object Canvas";
		}
		
		protected override string GetPlugInClassName(){
			return "Solvonex.Design.ObjectCanvasEditorPlugIn";
		}
		
		private AnnotationBaseCollection m_Items;
		private ScaleAnnotation m_Display;
		private Solvonex.Classes.TextLayoutFull m_TextLayout;
		
		
		private System.Drawing.Color m_GrabHandleDisabledColor;
		private ImageList m_ImageListSmall;
		private ImageList m_ImageListLarge;
		
		
		/// <summary>
		/// Receives the forwarded mouse, key and focus events; items join and leave it through the
		/// collection's add and remove events.
		/// </summary>
		private UIInputCollection m_UICollection;
		
		public ObjectCanvas() : base(){
			m_License = System.ComponentModel.LicenseManager.Validate(typeof(ObjectCanvas), this);
			this.DoCreate();
		}
		~ObjectCanvas(){
			this.Dispose(false);
		}
		
		protected override void CreateObjects() {
			m_Items = new AnnotationBaseCollection(this);
			// The UI collection and Display are created before the item event handlers are
			// attached, because those handlers use both.
			m_UICollection = new Solvonex.Classes.UIInputCollection(this);
			
			m_Display = new Solvonex.Classes.ScaleAnnotation();
			AddSubClass(Display);
			// m_TextLayout is not registered with AddSubClass; only the design-time placeholder
			// text uses it.
			m_TextLayout = new Solvonex.Classes.TextLayoutFull();
			
			Items.Changed += new System.EventHandler(Items_Changed);
			Items.ObjectAdded += new AddRemoveObjectEventHandler(Items_ObjectAdded);
			Items.ObjectRemoved += new AddRemoveObjectEventHandler(Items_ObjectRemoved);
		}
		
		protected override void SetDefaults() {
			// Display starts with origin 0 and span 100 on each axis.
			Display.OriginX = 0;
			Display.OriginY = 0;
			Display.SpanX = 100;
			Display.SpanY = 100;
			
			// The field starts as Color.Empty, which differs from Silver, so this assignment
			// stores the value and raises a property change.
			GrabHandleDisabledColor = System.Drawing.Color.Silver;
			
			// Both image-list fields are already null here, so the setters' change checks fail and
			// only PropertyUpdateDefault runs.
			ImageListLarge = null;
			ImageListSmall = null;
			
			m_TextLayout.LineLimit = true;
			m_TextLayout.MeasureTrailingSpaces = false;
			m_TextLayout.NoClip = true;
			m_TextLayout.NoWrap = false;
			m_TextLayout.Trimming = System.Drawing.StringTrimming.None;
			
			m_TextLayout.AlignmentHorizontal.Style = System.Drawing.StringAlignment.Center;
			m_TextLayout.AlignmentHorizontal.Margin = 0.5;
			m_TextLayout.AlignmentVertical.Style = System.Drawing.StringAlignment.Center;
			m_TextLayout.AlignmentVertical.Margin = 0.5;
			
			// base.SetDefaults runs last here, so any value it sets for the same members would
			// replace the ones above.
			base.SetDefaults();
		}
		
		protected override System.Drawing.Size GetDefaultSize(){
			return new System.Drawing.Size(96, 96);
		}
		
		private bool ShouldSerializeItems() {
			// Items are written to designer code only when the collection has at least one entry;
			// Reset clears it.
			return Items.Count != 0;
		}
		private void ResetItems() {
			Items.Clear();
		}
		
		[Description("")]
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AnnotationBaseCollection Items{
			get {
				return m_Items;
			}
		}
		
		private bool ShouldSerializeDisplay() {
			return ((ISubClassBase)Display).ShouldSerialize();
		}
		private void ResetDisplay(){
			((ISubClassBase)Display).ResetToDefault();
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Contains the properties for the display.")]
		[Category("Solvonex")]
		public ScaleAnnotation Display {
			get {
				return m_Display;
			}
		}
		
		private bool ShouldSerializeGrabHandleDisabledColor() {
			return this.PropertyShouldSerialize("GrabHandleDisabledColor");
		}
		private void ResetGrabHandleDisabledColor(){
			this.PropertyReset("GrabHandleDisabledColor");
		}
		
		[Category("Solvonex")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("")]
		public System.Drawing.Color GrabHandleDisabledColor{
			get{
				return m_GrabHandleDisabledColor;
			}
			set{
				// PropertyUpdateDefault is called on every assignment, including an unchanged one;
				// the change event fires only when the value differs.
				PropertyUpdateDefault("GrabHandleDisabledColor", value);
				if(GrabHandleDisabledColor != value){
					m_GrabHandleDisabledColor = value;
					DoPropertyChange(this, "GrabHandleDisabledColor");
				}
			}
		}
		
		private bool ShouldSerializeImageListSmall() {
			return this.PropertyShouldSerialize("ImageListSmall");
		}
		private void ResetImageListSmall(){
			this.PropertyReset("ImageListSmall");
		}
		
		/// <summary>
		/// This property represents the components image list of small images..
		/// </summary>
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public ImageList ImageListSmall{
			get{
				return m_ImageListSmall;
			}
			set{
				PropertyUpdateDefault("ImageListSmall", value);
				// Every AnnotationImage already in Items gets the new small list; items added
				// later get it in Items_ObjectAdded.
				if(ImageListSmall != value){
					m_ImageListSmall = value;
					foreach(AnnotationBase ab in Items){
						if(ab is AnnotationImage){
							((ab as IAnnotationImage)).SetImageListSmall(value);
						}
					}
					DoPropertyChange(this, "ImageListSmall");
				}
			}
		}
		
		private bool ShouldSerializeImageListLarge() {
			return this.PropertyShouldSerialize("ImageListLarge");
		}
		private void ResetImageListLarge(){
			this.PropertyReset("ImageListLarge");
		}
		
		/// <summary>
		/// This property represents the components image list of large images..
		/// </summary>
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[RefreshProperties(RefreshProperties.All)]
		[Description("")]
		public ImageList ImageListLarge{
			get{
				return m_ImageListLarge;
			}
			set{
				PropertyUpdateDefault("ImageListLarge", value);
				// Same propagation as ImageListSmall, for the large list.
				if(ImageListLarge != value){
					m_ImageListLarge = value;
					foreach(AnnotationBase ab in Items){
						if(ab is AnnotationImage){
							((ab as IAnnotationImage)).SetImageListLarge(value);
						}
					}
					DoPropertyChange(this, "ImageListLarge");
				}
			}
		}
		
		
		
		protected override void InternalOnMouseLeft(MouseEventArgs e){
			m_UICollection.MouseLeft(e);
		}
		protected override void InternalOnMouseUp(MouseEventArgs e){
			m_UICollection.MouseUp(e);
		}
		protected override void InternalOnMouseWheel(MouseEventArgs e){
			m_UICollection.MouseWheel(e);
		}
		protected override void InternalOnKeyDown(KeyEventArgs e){
			m_UICollection.KeyDown(e);
		}
		protected override void InternalOnKeyUp(KeyEventArgs e){
			m_UICollection.KeyUp(e);
		}
		protected override void InternalOnDoubleClick(MouseEventArgs e){
			m_UICollection.DoubleClick(e);
		}
		
		/// <summary>
		/// When no input handler claims the move (MouseMove returns false), the cursor falls back
		/// to the default arrow.
		/// </summary>
		protected override void InternalOnMouseMove(MouseEventArgs e){
			if(!m_UICollection.MouseMove(e)){
				Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// The cursor is reset on focus loss so a handler-chosen cursor does not persist; the base
		/// handler runs after the UI collection.
		/// </summary>
		protected override void OnLostFocus(EventArgs e){
			m_UICollection.LostFocus(e);
			Cursor = System.Windows.Forms.Cursors.Default;
			base.OnLostFocus(e);
		}
		
		protected override void OnGotFocus(EventArgs e){
			m_UICollection.GotFocus(e);
			base.OnGotFocus(e);
		}
		
		/// <summary>
		/// Any change in the collection is reported as a change of the Items property.
		/// </summary>
		private void Items_Changed(object sender, System.EventArgs e){
			DoPropertyChange(this, "Items");
		}
		/// <summary>
		/// Each added object must implement IAnnotationBase, since the cast result is used without
		/// a null check. It is tied to Display, so its coordinates map through the canvas scale.
		/// </summary>
		private void Items_ObjectAdded(object sender, ObjectEventArgs e) {
			((e.Object as IAnnotationBase)).Scale = Display;
			m_UICollection.Add(e.Object as IUIInput);
			if(e.Object is IAnnotationImage){
				((e.Object as IAnnotationImage)).SetImageListSmall(ImageListSmall);
				((e.Object as IAnnotationImage)).SetImageListLarge(ImageListLarge);
			}
		}
		
		/// <summary>
		/// Reverses Items_ObjectAdded: detaches the scale, unregisters input and clears both image
		/// lists on image items.
		/// </summary>
		private void Items_ObjectRemoved(object sender, ObjectEventArgs e){
			((e.Object as IAnnotationBase)).Scale = null;
			m_UICollection.Remove(e.Object as IUIInput);
			if(e.Object is IAnnotationImage){
				((e.Object as IAnnotationImage)).SetImageListSmall(null);
				((e.Object as IAnnotationImage)).SetImageListLarge(null);
			}
		}
		
		/// <summary>
		/// Display's pixel bounds are refreshed from the paint arguments on every paint, before any
		/// item draws.
		/// </summary>
		protected override void DoPaint(PaintArgs p){
			((IScaleAnnotation)Display).PixelLeft = p.Left;
			((IScaleAnnotation)Display).PixelTop = p.Top;
			((IScaleAnnotation)Display).PixelWidth = p.Width;
			((IScaleAnnotation)Display).PixelHeight = p.Height;
			
			// Items draw in collection order, so later items paint over earlier ones.
			foreach(IAnnotationBase ab in Items){
				ab.Draw(p, GrabHandleDisabledColor);
			}
			// The placeholder appears only in design mode while the canvas is empty.
			if(Designing && Items.Count == 0){
				string s = "Object Canvas" + "\n\n" + "No Objects" + "\n" + "Added";
				// Inflate with -2 shrinks the frame 2 pixels on each side; at the default 96×96
				// the dashed box is 92×92, offset by 2.
				p.Graphics.DrawRectangle(p.Graphics.Pen(System.Drawing.Color.Black,
				                                        System.Drawing.Drawing2D.DashStyle.Custom, 10, 10),
				                                        System.Drawing.Rectangle.Inflate(p.DrawRectangle, -2, -2));
				((ITextLayoutBase)m_TextLayout).Draw(p.Graphics, Font, p.Graphics.Brush(ForeColor), s, p.DrawRectangle);
			}
		}
	}
}
