namespace Solvonex.Instrumentation.Professional
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using Solvonex.Classes;
	using Solvonex.Delegates;
	using Solvonex.Interfaces;
	using Solvonex.Types;

	/// <summary>
	/// Displays an analog value on a scale that resembles a tank container.
	/// </summary>
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[Designer(typeof(Solvonex.Design.TankDesigner))]
	[DesignerCategory("code")]
	[DefaultEvent("ValueChanged")]
	[Description("Tank")]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Tank.bmp")]
	public class Tank : ControlBase
	{
		//Variables/////////////////////////////////////////////////////////////////////
		//SubClasses
		private Solvonex.Classes.ValueDouble			m_Value;
		private ScaleRangeLinear					m_ScaleRange;
		private Solvonex.Interfaces.IScaleRangeLinear	I_Range;
		private Solvonex.Classes.ScaleDrawFill		m_ScaleDraw;
		private TankBody							m_Body;	
		private PointerTank							m_Pointer;

		///Delegates///////////////////////////////////////////////////////////////////////////////
		private ValueDoubleEventHandler	    m_ValueChangedHandler;
		private ValueDoubleEventHandler		m_ValueBeforeChangeHandler;

		protected override string GetPlugInTitle()
		{
			return "Tank";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.TankEditorPlugIn";
		}

		//Events/////////////////////////////////////////////////////////////////////////

		
		/// <summary>
		/// Event generated when the value of the control has changed.
		/// </summary>
		[Category( "Solvonex" )]
		public event ValueDoubleEventHandler    ValueChanged
		{
			// The add accessor swaps in the combined delegate with a compare-and-exchange and
			// retries until no other thread replaced the field meanwhile, so concurrent
			// subscribers are never lost without taking a lock.
			add
			{
				ValueDoubleEventHandler oldHandler;
				ValueDoubleEventHandler currentHandler;

				do 
				{
					oldHandler = m_ValueChangedHandler;
					ValueDoubleEventHandler  newHandler = 
						(ValueDoubleEventHandler) Delegate.Combine(oldHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange
						(ref m_ValueChangedHandler, newHandler, oldHandler);
				}
				while (currentHandler != oldHandler);
			}
			// Same lock-free retry as add; removing a handler that is not subscribed leaves the
			// list unchanged.
			remove
			{
				ValueDoubleEventHandler oldHandler;
				ValueDoubleEventHandler currentHandler;
				do 
				{
					oldHandler = m_ValueChangedHandler;
					ValueDoubleEventHandler  newHandler = 
						(ValueDoubleEventHandler) Delegate.Remove(oldHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange
						(ref m_ValueChangedHandler, newHandler, oldHandler);
				}
				while (currentHandler != oldHandler);
			}
		}

		/// <summary>
		/// Event generated before the value of the control is changed.
		/// </summary>
		[Category( "Solvonex" )]
		public event ValueDoubleEventHandler    ValueBeforeChange
		{
			// Subscription uses the same compare-and-exchange retry loop as ValueChanged.
			add 
			{
				ValueDoubleEventHandler  oldHandler;
				ValueDoubleEventHandler  currentHandler;

				do 
				{
					oldHandler = m_ValueBeforeChangeHandler;
					ValueDoubleEventHandler  newHandler = 
						(ValueDoubleEventHandler) Delegate.Combine(oldHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange
						(ref m_ValueBeforeChangeHandler, newHandler, oldHandler);
				} 
				while (currentHandler != oldHandler);
			}
			remove 
			{
				ValueDoubleEventHandler  oldHandler;
				ValueDoubleEventHandler  currentHandler;

				do 
				{
					oldHandler = m_ValueBeforeChangeHandler;
					ValueDoubleEventHandler  newHandler = 
						(ValueDoubleEventHandler) Delegate.Remove(oldHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange
						(ref m_ValueBeforeChangeHandler, newHandler, oldHandler);
				} 
				while (currentHandler != oldHandler);
			}
		}

		//Methods/////////////////////////////////////////////////////////////////////////////
		//Constructors

		#region Points
		private Point[] m_Bar = new System.Drawing.Point[]{
			new System.Drawing.Point(40, 10),
			new System.Drawing.Point(40, 90),
			new System.Drawing.Point(60, 90),
			new System.Drawing.Point(60, 10)
														  };

		private Point[] m_CutOut1 = new System.Drawing.Point[]{
			new System.Drawing.Point(47, 10),
			new System.Drawing.Point(25, 26),
			new System.Drawing.Point(25, 41),
			new System.Drawing.Point(39, 47),
			new System.Drawing.Point(26, 58),
			new System.Drawing.Point(40, 66),
			new System.Drawing.Point(29, 78),
			new System.Drawing.Point(51, 90),
			new System.Drawing.Point(83, 75),
			new System.Drawing.Point(64, 61),
			new System.Drawing.Point(75, 55),
			new System.Drawing.Point(66, 48),
			new System.Drawing.Point(77, 35),
			new System.Drawing.Point(65, 25),
			new System.Drawing.Point(65, 15)
														  };

		#endregion
		/// <summary>
		/// A constructor used to create an instance of a Tank object.
		/// </summary>
		public Tank()
		{
			// Validation runs before DoCreate, so a failed license check throws before any sub
			// objects are created.
			m_License = LicenseManager.Validate(typeof(Tank), this);
			base.DoCreate();
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		~Tank()
		{
			Dispose(false);
		}

		//Methods//////////////////////////////////////////////////////////////////////////
		//Create and Destroy Methods
		/// <summary>
		/// This method is used to create subclass instances and assign default values.
		/// </summary>
		protected override void CreateObjects()
		{
			//Sub Objects
			m_Value                     = new ValueDouble();
			// Registering each sub object with the base class is what lets the ShouldSerialize and
			// Reset helpers below reach it.
			AddSubClass(Value);

			m_ScaleRange				= new ScaleRangeLinear();
			AddSubClass(ScaleRange);
			// The interface reference points at the same ScaleRange instance, so bounds set
			// through it apply to the range the designer edits.
			I_Range						= ScaleRange;

			m_Pointer					= new PointerTank();
			AddSubClass(Pointer);

			m_Body						= new TankBody();
			AddSubClass(Body);

			//Other objects
			m_ScaleDraw					= new ScaleDrawFill();
			// The fill drawer shares the tank's range object, so span and minimum changes reach
			// the fill geometry without copying.
			m_ScaleDraw.Range			= ScaleRange;

			// Event handlers
			Value.Changing              += new ValueDoubleEventHandler( OnValueBeforeChange );
			Value.Changed               += new ValueDoubleEventHandler( OnValueChanged );
		}

		/// <summary>
		/// This method is used to set default property values.
		/// </summary>
		protected override void SetDefaults()
		{
			base.SetDefaults();
			Body.Color                  = Color.Empty;
			Body.Visible                = true;
			
			Pointer.Style               = PointerStyleTank.CutOut1;
			Pointer.ForeColor			= Color.Blue;
			Pointer.BackColor			= Color.Black;

			// Span is set before Min, giving a default scale of 0 to 100.
			ScaleRange.Span					= 100;
			ScaleRange.Min					= 0;
			ScaleRange.Reverse				= false;

		}

		/// <summary>
		/// This method overides GetDefaultSize() in ControlBase
		/// </summary>
		/// <returns>The default size of the control.</returns>
		protected override System.Drawing.Size GetDefaultSize()
		{
			return new Size(80,152);
		}

		/// <summary>
		/// This property contains object that draws the scale fill and its edges.
		/// </summary>
		private Solvonex.Classes.ScaleDrawFill ScaleDraw
		{
			get { return m_ScaleDraw; }
		}

		/// <summary>
		/// Used by the forms designer to determine whether to persist the ScaleRange property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeScaleRange()
		{
			return ((ISubClassBase)ScaleRange).ShouldSerialize();
		}

		/// <summary>
		/// Resets a ScaleRangeLinear instance to their default values.
		/// </summary>
		private void ResetScaleRange()
		{
			((ISubClassBase)ScaleRange).ResetToDefault();
		}

		/// <summary>
		/// Contains the properties that control the ScaleRangeLinear object for this Tank.
		/// </summary>
		[Category("Solvonex")]
		[Description("")]
		[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Content )]
		public Solvonex.Classes.ScaleRangeLinear ScaleRange
		{
			get { return m_ScaleRange; }
		}

		/// <summary>
		/// Used by the forms designer to determine whether to persist the Pointer property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializePointer()
		{
			return ((ISubClassBase)Pointer).ShouldSerialize();
		}

		/// <summary>
		/// Resets a PointerTank instance to their default values.
		/// </summary>
		private void ResetPointer()
		{
			((ISubClassBase)Pointer).ResetToDefault();
		}

		/// <summary>
		/// Contains the properties that control the PointerTank object for this Tank.
		/// </summary>
		[Category("Solvonex")]
		[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Content )]
		[Description("Pointer Properties.")]
		public PointerTank Pointer
		{ 
			get { return m_Pointer; }
		}

		/// <summary>
		/// Used by the forms designer to determine whether to persist the Body property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeBody()
		{
			return ((ISubClassBase)Body).ShouldSerialize();
		}

		/// <summary>
		/// Resets a TankBody instance to their default values.
		/// </summary>
		private void ResetBody()
		{
			((ISubClassBase)Body).ResetToDefault();
		}

		/// <summary>
		/// Contains the properties that control the TankBody object for this Tank.
		/// </summary>
		[Category("Solvonex")]
		[Description("Contains the properties that control the Tank's Body")]
		[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Content )]
		public TankBody Body
		{ 
			get { return m_Body; }
		}

		/// <summary>
		/// Used by the forms designer to determine whether to persist the Value property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeValue()
		{
			return ((ISubClassBase)Value).ShouldSerialize();
		}

		/// <summary>
		/// Resets a ValueDouble instance to their default values.
		/// </summary>
		private void ResetValue()
		{
			((ISubClassBase)Value).ResetToDefault();
		}

		/// <summary>
		/// Contains the properties that control the ValueDouble object for this Tank.
		/// </summary>
		[Category("Solvonex")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("")]
		[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Content )]
		public new ValueDouble    Value 
		{ 
			get
			{
				return m_Value; 
			}
			set
			{
				// Only the numeric value is copied; the assigned object is not kept, so handlers
				// hooked to m_Value stay attached.
				m_Value.AsDouble = value.AsDouble;
			}
		}

		/// <summary>
		/// Contains the value to use for data binding a double.
		/// </summary>
		[Category("Solvonex")]
		[Description("")]
		[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
		public double ValueDataBind
		{ 
			get{return this.Value.AsDouble;}
			set{this.Value.AsDouble = value;}
		}

		/// <summary>
		/// Used by the forms designer to determine whether to persist the Color property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeColor()
		{
			return PropertyShouldSerialize("Color");
		}

		/// <summary>
		/// Resets the color to their default value.
		/// </summary>
		private void ResetColor()
		{
			PropertyReset("Color");
		}

		/// <summary>
		/// Determines the color of the control.
		/// </summary>
		[Category("Solvonex")]
		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		public new Color Color
		{
			get { return base.Color; }
			set { base.Color = value; }
		}

		//Event OnTrigger dispatchers
		private void OnValueChanged( object sender, ValueDoubleEventArgs e )
		{
			// With no subscriber the notification is dropped silently.
			ValueDoubleEventHandler handler = m_ValueChangedHandler;
			if ( handler != null ) handler(this, e );
		}

		private void OnValueBeforeChange( object sender, ValueDoubleEventArgs e )
		{
			ValueDoubleEventHandler handler = m_ValueBeforeChangeHandler;
			if ( handler != null ) handler(this, e );
		}

		/// <summary>
		/// X is a percentage of the paint width and Y a percentage of the scale range. For example,
		/// with Left 0 and Width 80, the point (60, 90) maps to X = 48, and Y comes from
		/// PercentToPixels(0.9). Integer division truncates X.
		/// </summary>
		private Point GetPercentPoint(PaintArgs p, Point PercentPoint)
		{
			return new Point(p.Left + p.Width * PercentPoint.X / 100, I_Range.PercentToPixels(PercentPoint.Y / 100.0, false));
		}

		//Overriden Methods/////////////////////////////////////////////////////////////////

		/// <summary>
		/// Responsible for drawing the Tank graphics.
		/// </summary>
		/// <param name="p">Paint arguments used when painting.</param>
		protected override void DoPaint(PaintArgs p)
		{
			//Antialising 
			p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			//Update scale draw.
			ScaleDraw.Rectangle  = p.DrawRectangle;
			// Bounds must be set before the pointer points are converted, since GetPercentPoint
			// maps Y through this range.
			I_Range.SetBounds(ScaleDraw.Rectangle.Bottom, ScaleDraw.Rectangle.Top);

			//Painting
			if(Body.Visible)
				p.Graphics.DrawTankBody(Body.Color, p.DrawRectangle);

			Point[] pixelPoints;
			Point[] DrawPoints;
			
			// Any style other than CutOut1 falls back to the plain bar outline.
			if(Pointer.Style == PointerStyleTank.CutOut1)
				DrawPoints = m_CutOut1;
			else
				DrawPoints = m_Bar;

			pixelPoints = new Point[DrawPoints.Length];
			for(int i = 0; i < pixelPoints.Length; i++)
				pixelPoints[i] = GetPercentPoint(p, DrawPoints[i]);

			I_Range.SetBounds(ScaleDraw.Rectangle.Bottom, ScaleDraw.Rectangle.Top);
			// Shrinks both ends of the fill rectangle by a tenth of the span in pixels before the
			// fill and non-fill areas are computed.
			ScaleDraw.OffsetEnds(I_Range.PercentToSpanPixels(0.1));

			// The same polygon is drawn twice under complementary clips: the part above the value
			// in BackColor and the part below in ForeColor, so a single shape shows the level.
			p.Graphics.SetClip(ScaleDraw.GetNonFillRectangle(Value.AsDouble));
			p.Graphics.FillPolygon(p.Graphics.Brush(Pointer.BackColor), pixelPoints);
			p.Graphics.SetClip(ScaleDraw.GetFillRectangle(Value.AsDouble));
			p.Graphics.FillPolygon(p.Graphics.Brush(Pointer.ForeColor), pixelPoints);
		}
	}
}
