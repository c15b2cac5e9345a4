/*
 * Moves a ValueDouble by StepSize, held within Min and Max, when the owner calls StartStep and
 * StopStep. StartStep steps at once and, with the repeater on, starts a Windows Forms timer. Its
 * first tick comes after the initial delay and later ticks every interval, each one calling Step.
 * The direction and the timer are the only state kept between calls; StopStep or Dispose ends the
 * timer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// Steps a Value by StepSize between Min and Max. StartStep steps once in the direction given;
	/// with the repeater enabled it steps again after RepeaterInitialDelay and then every
	/// RepeaterInterval milliseconds until StopStep. Reversed turns the direction round.
	/// </summary>
	[Description("Contains the properties for stepping the value.")]
	public class Stepper : SubClassBase, IStepper, IDisposable
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Stepper";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.StepperEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private ValueDouble		m_Value;
		private double			m_StepSize;
		private double			m_Min;
		private double			m_Max;
		private bool			m_Reversed;
		private bool			m_RepeaterEnabled;
		private int				m_RepeaterInitialDelay;
		private int				m_RepeaterInterval;
		/// <summary>
		/// Exists only while repeating; null otherwise.
		/// </summary>
		private Timer			m_Timer;
		/// <summary>
		/// Direction of the current stepping, None when stopped, read by each Step.
		/// </summary>
		private DirectionState	m_Direction;

		#endregion

		public Stepper()
		{
			DoCreate();
		}

		protected override void CreateObjects()
		{
			// Value's Changed event is passed on as a change of this object's Value property.
			m_Value = new ValueDouble();
			// A change of the value repaints the owning control.
			m_Value.Changed += delegate { DoPropertyChange(this, "Value"); };
		}

		protected override void SetDefaults()
		{
			// Defaults: 0 to 100 in steps of 1, repeating after 500 ms and then every 50 ms.
			Min						= 0;
			Max						= 100;
			StepSize				= 1;
			Reversed				= false;
			RepeaterEnabled			= true;
			RepeaterInitialDelay	= 500;
			RepeaterInterval		= 50;
		}

		public void Dispose()
		{
			// Stops and frees any running timer, so no tick reaches a disposed stepper.
			TimerDestroy();
		}

		#region Value

		private bool ShouldSerializeValue()
		{
			return Value.ShouldSerialize();
		}

		private void ResetValue()
		{
			Value.ResetToDefault();
		}

		[Description("Contains the value that is stepped.")]
		[RefreshProperties(RefreshProperties.All)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValueDouble Value
		{
			get { return m_Value; }
		}

		#endregion

		#region StepSize

		private bool ShouldSerializeStepSize()
		{
			return PropertyShouldSerialize("StepSize");
		}

		private void ResetStepSize()
		{
			PropertyReset("StepSize");
		}

		[Description("Specifies the amount the value changes by in one step.")]
		[RefreshProperties(RefreshProperties.All)]
		public double StepSize
		{
			get { return m_StepSize; }
			set
			{
				PropertyUpdateDefault("StepSize", value);
				if (StepSize != value)
				{
					m_StepSize = value;
					DoPropertyChange(this, "StepSize");
				}
			}
		}

		#endregion

		#region Min

		private bool ShouldSerializeMin()
		{
			return PropertyShouldSerialize("Min");
		}

		private void ResetMin()
		{
			PropertyReset("Min");
		}

		[Description("Specifies the lowest value stepping reaches.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Min
		{
			get { return m_Min; }
			set
			{
				PropertyUpdateDefault("Min", value);
				if (Min != value)
				{
					m_Min = value;
					DoPropertyChange(this, "Min");
				}
			}
		}

		#endregion

		#region Max

		private bool ShouldSerializeMax()
		{
			return PropertyShouldSerialize("Max");
		}

		private void ResetMax()
		{
			PropertyReset("Max");
		}

		[Description("Specifies the highest value stepping reaches.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Max
		{
			get { return m_Max; }
			set
			{
				PropertyUpdateDefault("Max", value);
				if (Max != value)
				{
					m_Max = value;
					DoPropertyChange(this, "Max");
				}
			}
		}

		#endregion

		#region Reversed

		private bool ShouldSerializeReversed()
		{
			return PropertyShouldSerialize("Reversed");
		}

		private void ResetReversed()
		{
			PropertyReset("Reversed");
		}

		[Description("Specifies whether the value steps against the direction pressed.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Reversed
		{
			get { return m_Reversed; }
			set
			{
				PropertyUpdateDefault("Reversed", value);
				if (Reversed != value)
				{
					m_Reversed = value;
					DoPropertyChange(this, "Reversed");
				}
			}
		}

		#endregion

		#region RepeaterEnabled

		private bool ShouldSerializeRepeaterEnabled()
		{
			return PropertyShouldSerialize("RepeaterEnabled");
		}

		private void ResetRepeaterEnabled()
		{
			PropertyReset("RepeaterEnabled");
		}

		[Description("Specifies whether stepping repeats while the switch is held.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool RepeaterEnabled
		{
			get { return m_RepeaterEnabled; }
			set
			{
				PropertyUpdateDefault("RepeaterEnabled", value);
				if (RepeaterEnabled != value)
				{
					m_RepeaterEnabled = value;
					DoPropertyChange(this, "RepeaterEnabled");
				}
			}
		}

		#endregion

		#region RepeaterInitialDelay

		private bool ShouldSerializeRepeaterInitialDelay()
		{
			return PropertyShouldSerialize("RepeaterInitialDelay");
		}

		private void ResetRepeaterInitialDelay()
		{
			PropertyReset("RepeaterInitialDelay");
		}

		[Description("Specifies the milliseconds before the first repeated step.")]
		[RefreshProperties(RefreshProperties.All)]
		public int RepeaterInitialDelay
		{
			get { return m_RepeaterInitialDelay; }
			set
			{
				PropertyUpdateDefault("RepeaterInitialDelay", value);
				if (RepeaterInitialDelay != value)
				{
					m_RepeaterInitialDelay = value;
					DoPropertyChange(this, "RepeaterInitialDelay");
				}
			}
		}

		#endregion

		#region RepeaterInterval

		private bool ShouldSerializeRepeaterInterval()
		{
			return PropertyShouldSerialize("RepeaterInterval");
		}

		private void ResetRepeaterInterval()
		{
			PropertyReset("RepeaterInterval");
		}

		[Description("Specifies the milliseconds between repeated steps.")]
		[RefreshProperties(RefreshProperties.All)]
		public int RepeaterInterval
		{
			get { return m_RepeaterInterval; }
			set
			{
				PropertyUpdateDefault("RepeaterInterval", value);
				if (RepeaterInterval != value)
				{
					m_RepeaterInterval = value;
					DoPropertyChange(this, "RepeaterInterval");
				}
			}
		}

		#endregion

		#region Stepping

		/// <summary>
		/// Steps once in the direction and, with the repeater enabled, starts repeating. None
		/// starts nothing.
		/// </summary>
		void IStepper.StartStep(DirectionState direction)
		{
			// None returns before anything changes, so a repeater that is already running carries
			// on.
			if (direction == DirectionState.None)
				return;

			m_Direction = direction;
			// The first step comes at once, not from the timer.
			Step();

			if (RepeaterEnabled)
			{
				// Any earlier timer is ended first, so only one ever ticks.
				TimerDestroy();
				m_Timer				= new Timer();
				// Windows Forms timers need an interval of at least 1, so a delay of 0 or less
				// becomes 1 ms.
				m_Timer.Interval	= Math.Max(1, RepeaterInitialDelay);
				m_Timer.Tick		+= new EventHandler(Timer_Tick);
				m_Timer.Start();
			}
		}

		/// <summary>
		/// Stops the repeater, whatever the direction.
		/// </summary>
		void IStepper.StopStep(DirectionState direction)
		{
			// The direction argument is not used; any call stops stepping.
			TimerDestroy();
			m_Direction = DirectionState.None;
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			// The first tick comes after the initial delay, and switching to RepeaterInterval here
			// sets the pace of every later tick; with the defaults, steps fall at 0, 500, 550, 600
			// ms and so on.
			m_Timer.Interval = Math.Max(1, RepeaterInterval);
			Step();
		}

		private void TimerDestroy()
		{
			// Clearing the field makes repeated calls do nothing.
			if (m_Timer != null)
			{
				m_Timer.Stop();
				m_Timer.Dispose();
				m_Timer = null;
			}
		}

		/// <summary>
		/// Moves the value one StepSize in the direction, held between Min and Max.
		/// </summary>
		private void Step()
		{
			// Any direction other than Negative steps up.
			double step = (m_Direction == DirectionState.Negative) ? -StepSize : StepSize;

			// Reversed turns the step round after the direction is applied.
			if (Reversed)
				step = -step;

			// Clamped: 99.5 plus 1 with Max 100 gives 100, and further steps stay at 100.
			Value.AsDouble = Math.Min(Max, Math.Max(Min, Value.AsDouble + step));
		}

		#endregion
	}
}
