using System;

namespace Solvonex.Classes
{
	/// <summary>
	/// Carries the date and time value being set.
	/// </summary>
	public class ValueDateTimeEventArgs : EventArgs
	{
		private DateTime m_Value;

		public ValueDateTimeEventArgs(DateTime value)
		{
			m_Value = value;
		}

		public DateTime Value
		{
			get { return m_Value; }
		}
	}
}
