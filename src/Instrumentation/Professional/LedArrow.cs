/*
 * A control that shows a boolean as an LED arrow and can blink it. A ValueBoolean holds the state,
 * and its Changing and Changed events are re-raised as ValueBeforeChange and ValueChanged with the
 * control as sender. Size and indicator geometry feed each other: autosize derives the size from
 * HeadSize and BodyLength, manual resizing derives them from the size, and changes to either
 * geometry property or to Style re-run autosize. While blinking is on at run time, an animation
 * timer flips the value on each tick, and painting draws the indicator from that value.
 */
using System.ComponentModel;
using System.Drawing;

using Solvonex.Interfaces;
using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Delegates;

namespace Solvonex.Instrumentation.Professional
{
	[Designer(typeof(Solvonex.Design.LedArrowDesigner))]
	// Allow easier searching of the component.
	[Description("LedArrow")]
	// Default event displayed in IDE
	[DefaultEvent("ValueChanged")]
	// Specify the bitmap used for the component in the tool box.
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "LedArrow.bmp")]
	// Licensing flag.
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[DesignerCategory("code")]
	public class LedArrow : ControlBase
	{
		private IndicatorLedArrow		m_Indicator			= null;

		private ValueBoolean			m_Value				= null;

		private bool					m_BlinkerEnabled		= false;
		private int						m_BlinkerRate			= 0;

		// Value changed event.
		/// <summary>
		/// Specifies the ValueChanged event.
		/// </summary>
		[Category( "Solvonex" )]
		public event ValueBooleanEventHandler		ValueChanged			= null;

		// Value before change event.
		/// <summary>
		/// Specifies the ValueBeforeChange event.
		/// </summary>
		[Category( "Solvonex" )]
		public event ValueBooleanEventHandler		ValueBeforeChange		= null;

		protected override string GetPlugInTitle()
		{
			return "Led Arrow";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.LedArrowEditorPlugIn";
		}


		// Constructor
		public LedArrow() : base()
		{
			// The license check runs before DoCreate; LicenseManager.Validate throws when no valid
			// license is found, so no sub-objects are created in that case.
			base.m_License = System.ComponentModel.LicenseManager.Validate(typeof(LedArrow), this);
			DoCreate();
		}

		// Destructor
		~LedArrow()
		{
			// Dispose of the base class.
			Dispose(false);
		}

		protected override void CreateObjects()
		{
			m_Value			= new ValueBoolean();
			AddSubClass( Value );

			m_Indicator		= new IndicatorLedArrow();
			AddSubClass( Indicator );
			
			// Handlers are attached once here to this ValueBoolean instance, which is why the
			// Value setter copies into it instead of replacing it.
			Value.Changing			+= new ValueBooleanEventHandler(OnValueBeforeChange);
			Value.Changed			+= new ValueBooleanEventHandler(OnValueChanged);
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();

			Indicator.BodyLength	= 24;
			Indicator.HeadSize		= 24;
			Indicator.Style			= Solvonex.Types.LedArrowStyle.SingleHead;
			Indicator.BevelStyle	= Solvonex.Types.BevelStyle.Lowered;
			Indicator.ColorInactiveAuto	= true;
			Indicator.ColorActive			= Color.Lime;
			Indicator.ColorInactive			= iColors.ToOffColor(Color.Lime);

			// BlinkerEnabled is set false before the rate, so assigning 500 cannot start a timer
			// while defaults are applied.
			BlinkerEnabled			= false;
			BlinkerRate				= 500;
		}

		// Provide information as to what the default size of the control should be.
		protected override Size GetDefaultSize()
		{
			// Matches the defaults: a single head of 24 plus a body of 24 gives 48 wide and 24
			// high.
			return new Size( 48, 24 );
		}

		protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
		{
			// Height is the head size; width is one head plus the body, or two heads plus the body
			// for any other style, e.g. 24 * 2 + 24 = 72 with the default sizes.
			if(Indicator.Style == LedArrowStyle.SingleHead)
			{
				return new Size( Indicator.HeadSize + Indicator.BodyLength, Indicator.HeadSize );
			}
			else
			{
				return new Size( Indicator.HeadSize * 2 + Indicator.BodyLength, Indicator.HeadSize );
			}
		}


		// This function is used to do automatic size correction on the component when it is being manually resized.
		protected override void ManualSizeFixup( int innerWidth, int innerHeight )
		{
			// The inverse of CalculateAutoSize: inner height becomes HeadSize and the rest of the
			// width becomes the body, e.g. 100 by 30 single-head gives HeadSize 30 and BodyLength
			// 70. HeadSize is set first because BodyLength is computed from it.
			if(Indicator.Style == LedArrowStyle.SingleHead)
			{
				Indicator.HeadSize = innerHeight;
				Indicator.BodyLength = innerWidth - Indicator.HeadSize;
			}
			else
			{
				Indicator.HeadSize = innerHeight;
				Indicator.BodyLength = innerWidth - Indicator.HeadSize * 2;
			}

			base.ManualSizeFixup( innerWidth, innerHeight );
		}

		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			// Only HeadSize, BodyLength or Style changes coming from Indicator re-run autosize;
			// every notification, these included, still goes on to the base hook.
			if(sender == Indicator && propertyName == "HeadSize")
			{
				DoAutoSize();
			}
			
			if(sender == Indicator && propertyName == "BodyLength")
			{
				DoAutoSize();
			}
			
			if(sender == Indicator && propertyName == "Style")
			{
				DoAutoSize();
			}

			base.PropertyChangedHook(sender, propertyName);
		}

		protected override void InternalSetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			// During rotation or autosizing the bounds pass through unchanged. Otherwise single
			// and dual head styles hold the width to at least their heads plus 5, e.g. HeadSize 24
			// single-head turns a requested width of 20 into 29. Height is not adjusted here.
			if(!Rotating && !AutoSizing)
			{
				if(Indicator.Style == LedArrowStyle.DualHead && width < Indicator.HeadSize * 2 + 5)
				{
					base.InternalSetBoundsCore( x, y, Indicator.HeadSize * 2 + 5, height, specified );
					return;
				}

				if(Indicator.Style == LedArrowStyle.SingleHead && width < Indicator.HeadSize + 5)
				{
					base.InternalSetBoundsCore( x, y, Indicator.HeadSize + 5, height, specified );
					return;
				}

				base.InternalSetBoundsCore( x, y, width, height, specified );
			}
			else
			{
				base.InternalSetBoundsCore( x, y, width, height, specified );
			}
		}
		private bool ShouldSerializeIndicator()
		{
			return ((ISubClassBase)Indicator).ShouldSerialize();
		}

		private void ResetIndicator()
		{
			((ISubClassBase)Indicator).ResetToDefault();
		}

		[Category("Solvonex")]
		[Description("Contains the properties controlling the indicator.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public IndicatorLedArrow Indicator
		{
			get { return m_Indicator; }
		}

		private bool ShouldSerializeValue()
		{
			return ((ISubClassBase)Value).ShouldSerialize();
		}

		private void ResetValue()
		{
			((ISubClassBase)Value).ResetToDefault();
		}

		/// <summary>
		/// Accesses the value of this component.
		/// </summary>
		[Category("Solvonex")]
		[Description("Value Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties( RefreshProperties.All )]
		public ValueBoolean Value
		{
			get { return m_Value; }
			// Copies only AsBoolean into the existing object, so the event subscriptions made in
			// CreateObjects stay attached.
			set { m_Value.AsBoolean = value.AsBoolean; }
		}

		/// <summary>
		/// Accesses the value of this component.
		/// </summary>
		[Category("Solvonex")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("")]
		public bool ValueDataBind
		{
			// Plain bool view of Value.AsBoolean, hidden from designer serialization; Value is
			// what gets serialized.
			get	{ return Value.AsBoolean;	}
			set	{ Value.AsBoolean = value;	}
		}
		
		private bool ShouldSerializeBlinkerEnabled()
		{
			return PropertyShouldSerialize("BlinkerEnabled");
		}

		private void ResetBlinkerEnabled()
		{
			PropertyReset("BlinkerEnabled");
		}

		[Category("Solvonex")]
		[Description("")]
		[RefreshProperties( RefreshProperties.All )]
		public bool BlinkerEnabled
		{
			get { return m_BlinkerEnabled; }
			set
			{
				PropertyUpdateDefault("BlinkerEnabled", value);

				if(BlinkerEnabled != value)
				{
					m_BlinkerEnabled = value;
					
					DoPropertyChange( this, "BlinkerEnabled" );

					// The timer runs only outside the designer; turning blinking off, or turning
					// it on while designing, destroys it.
					if(m_BlinkerEnabled == true && Designing == false)
					{
						AnimationTimerCreate( BlinkerRate );
					}
					else
					{
						AnimationTimerDestroy();
					}
				}
			}
		}
		
		private bool ShouldSerializeBlinkerRate()
		{
			return PropertyShouldSerialize("BlinkerRate");
		}

		private void ResetBlinkerRate()
		{
			PropertyReset("BlinkerRate");
		}

		[Category("Solvonex")]
		[Description("")]
		[RefreshProperties( RefreshProperties.All )]
		public int BlinkerRate
		{
			get { return m_BlinkerRate; }
			set
			{
				PropertyUpdateDefault("BlinkerRate", value);

				if(BlinkerRate != value)
				{
					m_BlinkerRate = value;
					
					DoPropertyChange( this, "BlinkerRate" );

					// A new rate at run time with blinking on replaces the running timer so the
					// new interval takes effect; otherwise the rate is only stored.
					if(m_BlinkerEnabled == true && Designing == false)
					{
						AnimationTimerDestroy();
						AnimationTimerCreate( BlinkerRate );
					}
				}
			}
		}


		// Value
		private void OnValueChanged(object sender, ValueBooleanEventArgs e)
		{
			// Forwards the same event args, with the control rather than the ValueBoolean as
			// sender.
			if(ValueChanged != null)
			{
				ValueChanged( this, e );
			}
		}

		// Value before change.
		private void OnValueBeforeChange(object sender, ValueBooleanEventArgs e)
		{
			if(ValueBeforeChange != null)
			{
				ValueBeforeChange( this, e );
			}
		}
		
		// Animation timer handler.
		protected override void AnimationTimerHandler(object sender)
		{
			// Each tick inverts the value through Value.AsBoolean, so a blink goes down the same
			// path as any other assignment.
			Value.AsBoolean = !Value.AsBoolean;
		}

		// This function is used to paint the control at run time or design time.
		protected override void DoPaint( PaintArgs p )
		{	
			iRectangle drawRectangle	= new iRectangle( p.DrawRectangle ); 

			// Anti-aliasing is set on the Graphics before the indicator draws into the paint
			// rectangle with the current value.
			p.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			((IIndicatorLedArrow)Indicator).Draw( p, drawRectangle, Value );
		}
	}
}
