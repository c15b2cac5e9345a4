namespace Solvonex.Instrumentation.Professional{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Solvonex.Utilities;
	using Solvonex.Classes;
	using Solvonex.Types;
	using Solvonex.Interfaces;

	/// <summary>
	/// Container panel with a title line and a bevel drawn below it.
	/// </summary>
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[DefaultEvent("Click")]
	[System.Drawing.ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Panel.bmp")]
	[Designer(typeof(Solvonex.Design.PanelDesigner))]
	[Description("Panel")]
	[DesignerCategory("code")]
	public class Panel: ControlBase {
		
		protected override string GetPlugInTitle() {
			return "Panel";
		}
		
		protected override string GetPlugInClassName(){
			return "Solvonex.Design.PanelEditorPlugIn";
		}
		
		private PanelTitle m_Title;
		private BevelMargin m_Bevel;
		
		public Panel() : base(){
			m_License = System.ComponentModel.LicenseManager.Validate(typeof(Panel), this);
			this.DoCreate();
		}
		~Panel(){
			this.Dispose();
		}
		
		/// <summary>
		/// ContainerControl lets the panel act as a container for child controls.
		/// </summary>
		protected override void ModifyStyle(){
			SetStyle(ControlStyles.ContainerControl, true);
		}
		
		protected override void CreateObjects() {
			m_Title = new PanelTitle();
			AddSubClass(Title);
			m_Bevel = new BevelMargin();
			AddSubClass(Bevel);
		}
		
		/// <summary>
		/// base.SetDefaults runs first, so the Raised border set here replaces the base border
		/// style.
		/// </summary>
		protected override void SetDefaults() {
			base.SetDefaults();
			
			Border.Style = BorderStyleControl.Raised;
			Bevel.Style = BevelStyle.Inside;
			Bevel.Thickness = BevelThickness.Thin;
			// MarginEdge is also the title's horizontal inset when painting and the side padding
			// in auto-size.
			Bevel.MarginEdge = 5;
			Bevel.Visible = true;
			
			Bevel.Margin = 2;
			
			Title.Font = null;
			Title.ForeColor = System.Drawing.Color.Empty;
			Title.Visible = true;
			Title.TextMargin = 0.2;
			Title.Text = "Title";
			Title.TextLayout.Alignment.Style = System.Drawing.StringAlignment.Near;
			Title.TextLayout.Alignment.Margin = 0;
			Title.TextLayout.NoWrap = false;
			Title.TextLayout.NoClip = false;
			Title.TextLayout.Trimming = System.Drawing.StringTrimming.None;
			Title.TextLayout.LineLimit = false;
			Title.TextLayout.MeasureTrailingSpaces = false;
			Title.TextLayout.Flipped = false;
		}
		
		protected override System.Drawing.Size GetDefaultSize(){
			return new System.Drawing.Size(150, 150);
		}
		
		/// <summary>
		/// Only width is computed, and height is returned as 0. Width is at least the title text
		/// width plus MarginEdge on both sides. For example, a 60-pixel title with MarginEdge 5
		/// needs 70, so an innerWidth of 150 stays 150. The Graphics exists only for measuring and
		/// is disposed at once.
		/// </summary>
		protected override System.Drawing.Size CalculateAutoSize(int innerWidth, int innerHeight) {
			System.Drawing.Graphics g = CreateGraphics();
			System.Drawing.Size size = ((ITextLayoutHorizontal)Title.TextLayout).GetRequiredSize(Title.Text, Title.Font, new GraphicsAPI(g));
			g.Dispose();
			int width;
			width = innerWidth;
			width = Math.Max(width, size.Width + 2 * Bevel.MarginEdge);
			return new System.Drawing.Size(width, 0);
		}
		
		/// <summary>
		/// A change to the control's Font or to any Title property can change the title width, so
		/// auto-size is rerun. The base hook still runs afterwards.
		/// </summary>
		protected override void PropertyChangedHook(object sender, string propertyName){
			if((sender == this) && (propertyName == "Font")){
				DoAutoSize();
			}
			if(sender == Title){
				DoAutoSize();
			}
			base.PropertyChangedHook(sender, propertyName);
		}
		
		private bool ShouldSerializeTitle() {
			return ((ISubClassBase)Title).ShouldSerialize();
		}
		private void ResetTitle(){
			((ISubClassBase)Title).ResetToDefault();
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Solvonex")]
		[Description("Contains the properties for title.")]
		public PanelTitle Title{
			get {
				return m_Title;
			}
		}
		
		private bool ShouldSerializeBevel() {
			return ((ISubClassBase)Bevel).ShouldSerialize();
		}
		private void ResetBevel(){
			((ISubClassBase)Bevel).ResetToDefault();
		}
		
		[Description("Contains the properties for title.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Solvonex")]
		public BevelMargin Bevel {
			get {
				return m_Bevel;
			}
		}
		
		/// <summary>
		/// Binds the title text for data binding. It is Hidden because the text is stored through
		/// Title.
		/// </summary>
		[Description("")]
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ValueDataBind {
			get{
				return Title.Text;
			}
			set{
				Title.Text = value;
			}
		}

		
		/// <summary>
		/// The title is drawn first. The bevel rectangle then starts at the title's height, so the
		/// bevel stays out of the title line.
		/// </summary>
		protected override void DoPaint(PaintArgs p){
			iRectangle r = new iRectangle(p.DrawRectangle);
			((IPanelTitle)Title).Draw(p, Bevel.MarginEdge);
			r.Top = ((IPanelTitle)Title).GetHeight(p);
			((IBevel)Bevel).Draw(p, r.Rectangle, BackColor, System.Windows.Forms.Orientation.Horizontal);
		}
	}
}
