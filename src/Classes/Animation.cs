using System;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// The animation settings of a control. While On, a timer steps the frame number every
	/// Interval milliseconds, up for Forward and down for Reverse, wrapping at FrameCount; each
	/// step raises FrameChanged and repaints the owning control. No frame is stepped while the
	/// control is on a designer's surface.
	/// </summary>
	[Description("Contains the properties of the animation.")]
	public class Animation : SubClassBase, IAnimation, IDisposable
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Animation";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.AnimationEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private double			m_Interval;
		private bool			m_On;
		private FrameDirection	m_Direction;
		private int				m_FrameCount;
		private int				m_FrameNumber;
		private Timer			m_Timer;

		#endregion

		/// <summary>
		/// Raised after each change of the frame number.
		/// </summary>
		public event EventHandler FrameChanged;

		public Animation()
		{
			DoCreate();
		}

		public void Dispose()
		{
			TimerStop();
		}

		#region Interval

		private bool ShouldSerializeInterval()
		{
			return PropertyShouldSerialize("Interval");
		}

		private void ResetInterval()
		{
			PropertyReset("Interval");
		}

		[Description("Specifies the milliseconds between two frames.")]
		[RefreshProperties(RefreshProperties.All)]
		public double Interval
		{
			get { return m_Interval; }
			set
			{
				PropertyUpdateDefault("Interval", value);
				if (Interval != value)
				{
					m_Interval = value;
					TimerUpdate();
					DoPropertyChange(this, "Interval");
				}
			}
		}

		#endregion

		#region On

		private bool ShouldSerializeOn()
		{
			return PropertyShouldSerialize("On");
		}

		private void ResetOn()
		{
			PropertyReset("On");
		}

		[Description("Specifies whether the animation runs.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool On
		{
			get { return m_On; }
			set
			{
				PropertyUpdateDefault("On", value);
				if (On != value)
				{
					m_On = value;
					TimerUpdate();
					DoPropertyChange(this, "On");
				}
			}
		}

		#endregion

		#region Direction

		private bool ShouldSerializeDirection()
		{
			return PropertyShouldSerialize("Direction");
		}

		private void ResetDirection()
		{
			PropertyReset("Direction");
		}

		[Description("Specifies the direction in which the frames are stepped.")]
		[RefreshProperties(RefreshProperties.All)]
		public FrameDirection Direction
		{
			get { return m_Direction; }
			set
			{
				PropertyUpdateDefault("Direction", value);
				if (Direction != value)
				{
					m_Direction = value;
					DoPropertyChange(this, "Direction");
				}
			}
		}

		#endregion

		#region Frames

		int IAnimation.FrameCount
		{
			get { return m_FrameCount; }
			set
			{
				m_FrameCount = value;
				if (m_FrameNumber >= value)
					((IAnimation)this).FrameNumber = 0;
			}
		}

		int IAnimation.FrameNumber
		{
			get { return m_FrameNumber; }
			set
			{
				if (m_FrameNumber != value)
				{
					m_FrameNumber = value;
					if (FrameChanged != null)
						FrameChanged(this, EventArgs.Empty);
					DoPropertyChange(this, "FrameNumber");
				}
			}
		}

		/// <summary>
		/// Steps the frame number once in the animation's direction.
		/// </summary>
		private void StepFrame()
		{
			if (m_FrameCount <= 0)
				return;

			int step = (Direction == FrameDirection.Reverse) ? m_FrameCount - 1 : 1;

			((IAnimation)this).FrameNumber = (m_FrameNumber + step) % m_FrameCount;
		}

		#endregion

		#region Timer

		/// <summary>
		/// Runs the timer while On with a positive interval, and stops it otherwise.
		/// </summary>
		private void TimerUpdate()
		{
			if (!On || Interval < 1)
			{
				TimerStop();
				return;
			}
			if (m_Timer == null)
			{
				m_Timer			= new Timer();
				m_Timer.Tick	+= new EventHandler(Timer_Tick);
			}
			m_Timer.Interval = (int)Interval;
			m_Timer.Start();
		}

		private void TimerStop()
		{
			if (m_Timer != null)
			{
				m_Timer.Stop();
				m_Timer.Dispose();
				m_Timer = null;
			}
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			if (Control != null && Control.Designing)
				return;

			StepFrame();
		}

		#endregion
	}
}
