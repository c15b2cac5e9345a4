using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using Solvonex.Interfaces;
using Solvonex.Classes;
using Solvonex.Delegates;
using Solvonex.Types;
using Solvonex.Design;
using Solvonex.ToolboxBitmaps;

namespace Solvonex.Instrumentation.Professional
{
	/// <summary> Compass component.
	/// This is the main control to use as the compass.
	/// </summary>
	[DefaultEvent("ValueChanged")]
	[DesignerCategory("code")]
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[Description("Compass")]
	[Designer(typeof(CompassDesigner))]
	[ToolboxBitmap(typeof(Access), "Compass.bmp")]
	public class Compass : ControlBase
		{
		private CompassTickCollection				m_Ticks						;
		private PointerCompassCollection			m_Pointers					;//				Pointer collection
		private ScaleDisplayCompass					m_ScaleDisplay				;//				Scale display sub class
		private CompassPositionDisplay				m_PositionDisplay			;//				Position display sub class
		private BevelThick							m_Bezel						;//				Bevel Thick control
		private Color								m_FaceColor					;

		/// <summary> Title of the editor plug-in. </summary>
		protected override string GetPlugInTitle()								{return "Compass";}
		/// <summary> Class name of the editor plug-in. </summary>
		protected override string GetPlugInClassName()							{return "Solvonex.Design.CompassEditorPlugIn";}
		/// <summary> Occurs when the pointer value has changed. (Implemented as a pointer sub class property)
		/// </summary>
		[Category("Solvonex")]
		public event ValueDoubleEventHandler ValueChanged;
		/// <summary> Occurs when the pointer value is about to change. (Implemented as a pointer sub class property) [Cancel property exists in the event arg to cancel this event]
		/// </summary>
		[Category("Solvonex")]
		public event ValueDoubleEventHandler ValueBeforeChange;

		/// <summary> Compass constructor.
		/// </summary>
		public Compass() 
			{
			// The licence must be validated before DoCreate builds and defaults the sub classes.
			m_License = LicenseManager.Validate(typeof(Compass), this);
			DoCreate();
			}
		/// <summary> Destructor of the object.
		/// </summary>
		~Compass()
			{
			Dispose(false);
			}

		//--------------------------------- End of constructors ------------------------------------

		//Create our sub classes
		/// <summary> Create all objects in the control.</summary>
		protected override void CreateObjects()
			{
			m_ScaleDisplay = new ScaleDisplayCompass();
			AddSubClass(ScaleDisplay);
			m_PositionDisplay = new CompassPositionDisplay();
			AddSubClass(PositionDisplay);
			m_Bezel = new BevelThick();
			AddSubClass(m_Bezel);
			m_Ticks = new CompassTickCollection(this);
			m_Pointers = new PointerCompassCollection(this);
			// Each pointer's value events are forwarded while it is in the collection; see the add
			// and remove handlers.
			m_Pointers.ObjectAdded += new AddRemoveObjectEventHandler(m_Pointers_ObjectAdded);
			m_Pointers.ObjectRemoved += new AddRemoveObjectEventHandler(m_Pointers_ObjectRemoved);
			}
		/// <summary> Set the defaults for contained components. </summary>
		protected override void SetComponentDefaults()
			{
			Ticks.Reset();
			Pointers.Reset();
			}
		/// <summary> Set control defaults. </summary>
		protected override void SetDefaults()
			{
			base.SetDefaults();
			ForeColor = Color.Empty;
			FaceColor = Color.Navy;

			ScaleDisplay.MarginInner = 3;
			ScaleDisplay.MarginOuter = 3;
			ScaleDisplay.TextFont = null;
			ScaleDisplay.TextForeColor = Color.White;
			ScaleDisplay.TextMargin = 2;
			ScaleDisplay.TickLength = 6;
			ScaleDisplay.TickThickness = 2;
			ScaleDisplay.TickColor = Color.Aqua;

			PositionDisplay.Radius = 22;
			PositionDisplay.BackColor = Color.Empty;
			PositionDisplay.TextVisible = true;
			PositionDisplay.TextFont = null;
			PositionDisplay.TextForeColor = Color.Empty;
			PositionDisplay.TextFormat.Precision = 1;
			PositionDisplay.TextFormat.PrecisionStyle = PrecisionStyle.Fixed;
			PositionDisplay.TextFormat.UnitsText = "°";

			Bezel.Thickness = 6;
			Bezel.Color = Color.Empty;
			Bezel.Style = BevelStyle.Etched;
			}

		//--------------------------------- Autosize ------------------------------------------------

		protected override Size GetDefaultSize()
		{
			return new Size(132, 132);
		}

		protected override void InternalSetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			// Passes width for both sides so the control always stays square; any requested height
			// is ignored.
			base.InternalSetBoundsCore(x, y, width, width, specified);
		}

		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			// During loading the sub class values may not all be set yet, so no size is proposed;
			// an empty size is returned.
			if (Loading == true)
				return Size.Empty;

			// Labels must be measured with a real Graphics to find the widest rotated label, so
			// autosize depends on the current font.
			Graphics g = CreateGraphics();
			PaintArgs p = new PaintArgs(g, InnerRectangle, Color.Empty);
			int maxTextWidth = ScaleDisplay.GetMaxTextWidth(p, Ticks);
			g.Dispose();
			// Diameter is twice the radius stack, from centre outwards: readout radius, then inner
			// and outer margins, tick length, text margin, the widest label and the bezel. With
			// the defaults (22 + 3 + 3 + 2 + 6 + 6 = 42) plus a 20 pixel label that gives (42 +
			// 20) * 2 = 124.
			int largest = ((Bezel.ActualThickness + PositionDisplay.Radius + ScaleDisplay.MarginInner + ScaleDisplay.MarginOuter + ScaleDisplay.TextMargin + ScaleDisplay.TickLength + maxTextWidth) * 2);
			return new Size(largest, largest);
		}
		protected override void ManualSizeFixup(int innerWidth, int innerHeight)
		{
			// CreateGraphics needs a window handle, so nothing is resized until the handle exists.
			if (!IsHandleCreated)
				return;
			Graphics g = CreateGraphics();
			PaintArgs p = new PaintArgs(g, InnerRectangle, Color.Empty);
			int maxTextWidth = ScaleDisplay.GetMaxTextWidth(p, Ticks);
			g.Dispose();
			// Inverse of CalculateAutoSize: with a fixed size, the readout radius takes whatever
			// is left. For example, a width of 132 with the defaults and a 20 pixel label gives 66
			// - (6 + 3 + 3 + 2 + 6 + 20) = 26. A small control or a large font can make this zero
			// or negative.
			PositionDisplay.Radius = (innerWidth / 2) - (Bezel.ActualThickness + ScaleDisplay.MarginInner + ScaleDisplay.MarginOuter + ScaleDisplay.TextMargin + ScaleDisplay.TickLength + maxTextWidth);
			base.ManualSizeFixup(innerWidth, innerHeight);
		}

		//--------------------------------- Custom property handling --------------------------------

		/// <summary> Called whenever a property of a sub class has been updated.
		/// </summary>
		/// <param name="sender">Object that was updated.</param>
		/// <param name="propertyName">Name of the property that has been updated.</param>
		protected override void PropertyChangedHook(object sender, string propertyName)
			{
			// Every sub class setting appears in the size sum, so any change to one re-runs
			// autosize.
			if (sender == ScaleDisplay)				{DoAutoSize();}
			if (sender == PositionDisplay)			{DoAutoSize();}
			if (sender == this.Bezel)				{DoAutoSize();}
			//Font changed
			if ((sender == this) && (propertyName == "Font"))	{DoAutoSize();}
			base.PropertyChangedHook (sender, propertyName);
			}

		/// <summary> ShouldSerialize[*] doesn't seem to function properly for user controls.
		/// Forcing all existing properties to serialize fixes this.
		/// </summary>
		private bool ShouldSerializeValue()							{return (Value != null) && Value.ShouldSerialize();}
		private void ResetValue()									{if (Value != null) Value.ResetToDefault();}
		/// <summary> Value of the first pointer.
		/// </summary>
		[Category("Solvonex")]
		[RefreshProperties(RefreshProperties.All)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("")]
		public ValueDouble Value
			{
			// The top-level Value always maps to the first pointer. With no pointers it returns
			// null and the setter does nothing.
			get {if (Pointers.Count > 0) return Pointers[0].Value; else return null;}
			set {if (Pointers.Count > 0) Pointers[0].Value = value;}
			}
		/// <summary> Value of the pointer. [used for data binding]
		/// </summary>
		[Category("Solvonex")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ValueDataBind
			{
			// An empty pointer collection reads as 0 for binding, and written values are dropped.
			get {if (Value != null) return Value.AsDouble; else return 0;}
			set {if (Value != null) Value.AsDouble = value;}
			}

		//--------------------------------- Sub classes ---------------------------------------------
		private bool ShouldSerializeScaleDisplay()					{return ScaleDisplay.ShouldSerialize();}
		private void ResetScaleDisplay()							{ScaleDisplay.ResetToDefault();}
		/// <summary> Scale display sub class. </summary>
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		public ScaleDisplayCompass ScaleDisplay						{get {return m_ScaleDisplay;}}
		//----------
		private bool ShouldSerializePositionDisplay()				{return PositionDisplay.ShouldSerialize();}
		private void ResetPositionDisplay()							{PositionDisplay.ResetToDefault();}
		/// <summary> Position display sub class. </summary>
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		public CompassPositionDisplay PositionDisplay				{get {return m_PositionDisplay;}}
		//----------
		private bool ShouldSerializeTicks()							{return Ticks.Count != 0;}
		private void ResetTicks()									{Ticks.Reset();}
		/// <summary> Tick collection. </summary>
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		public CompassTickCollection Ticks							{get {return m_Ticks;}}
		//----------
		private bool ShouldSerializePointers()						{return Pointers.Count != 0;}
		private void ResetPointers()								{Pointers.Reset();}
		/// <summary> Pointer collection. </summary>
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("")]
		public PointerCompassCollection Pointers					{get {return m_Pointers;}}
		//----------
		private bool ShouldSerializeBezel()							{return Bezel.ShouldSerialize();}
		private void ResetBezel()									{Bezel.ResetToDefault();}
		/// <summary> Bezel style control. </summary>
		[Description("Bezel properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BevelThick Bezel										{get {return m_Bezel;}}

		//--------------------------------- Properties ----------------------------------------------
		private bool ShouldSerializeFaceColor()						{return PropertyShouldSerialize("FaceColor");}
		private void ResetFaceColor()								{PropertyReset("FaceColor");}
		/// <summary> Background color. </summary>
		[Category("Solvonex")]
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public Color FaceColor			
			{
			// An empty face colour falls back to the control's BackColor; while defaults are being
			// captured the raw field is returned, so the fallback is never stored as a default.
			get {if (GettingDefault) return m_FaceColor; if (m_FaceColor == Color.Empty) return base.BackColor; else return m_FaceColor;}
			// The comparison uses the resolved getter, so setting a colour equal to BackColor
			// while the field is empty raises no change.
			set {PropertyUpdateDefault("FaceColor", value); if (FaceColor != value) {m_FaceColor = value; DoPropertyChange(this, "FaceColor"); }}
			}

		//--------------------------------- Events --------------------------------------------------
		void m_Pointers_ObjectAdded(object sender, ObjectEventArgs e)
			{
			(e.Object as PointerCompass).Value.Changing += new ValueDoubleEventHandler(OnValueBeforeChange);
			(e.Object as PointerCompass).Value.Changed += new ValueDoubleEventHandler(OnValueChanged);
			}
		/// <summary>
		/// Unhooks exactly the handlers attached on add, so a removed pointer no longer raises this
		/// control's events.
		/// </summary>
		void m_Pointers_ObjectRemoved(object sender, ObjectEventArgs e)
			{
			(e.Object as PointerCompass).Value.Changing -= new ValueDoubleEventHandler(OnValueBeforeChange);
			(e.Object as PointerCompass).Value.Changed -= new ValueDoubleEventHandler(OnValueChanged);
			}
		/// <summary>
		/// Re-raises with this control as sender, so subscribers see the compass rather than the
		/// pointer's value object.
		/// </summary>
		private void OnValueChanged(object sender, ValueDoubleEventArgs e)				{if (ValueChanged != null) ValueChanged(this, e);}
		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)			{if (ValueBeforeChange != null) ValueBeforeChange(this, e);}

		/// <summary> Used to draw the control.
		/// </summary>
		/// <param name="p">Paint arguments.</param>
		protected override void DoPaint(PaintArgs p)
			{
			p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			Point centerPoint = p.CenterPoint;
			Rectangle r = p.DrawRectangle;
			Bezel.Draw(p, r, ShapeBasic.Ellipse, BackColor);
			// The face is drawn inside the bezel; the same ActualThickness is used in the size
			// sums above.
			r.Inflate(-Bezel.ActualThickness, -Bezel.ActualThickness);
			p.Graphics.FillEllipse(p.Graphics.Brush(FaceColor), r);

			double value;
			// With no pointers the readout shows 0.
			if (Value != null) value = Value.AsDouble; else value = 0;

			// The readout gets the normalized angle, while each pointer gets only the centre and
			// radius.
			((ICompassPositionDisplay)PositionDisplay).Draw(p, centerPoint, Math2.AngleNormalized(value));
			((IScaleDisplayCompass)ScaleDisplay).Draw(p, centerPoint, PositionDisplay.Radius, Ticks);

			// Pointers are drawn last so they sit above the ticks and the readout.
			foreach (IPointerCompass pointer in Pointers)
				{
				pointer.Draw(p, centerPoint, PositionDisplay.Radius);
				}
			}
		}
	}
