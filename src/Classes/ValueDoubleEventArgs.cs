using System;

namespace Solvonex.Classes
{
	/// <summary>
	/// Carries the double value being set.
	/// </summary>
	public class ValueDoubleEventArgs : EventArgs
	{
		private double m_Value;

		public ValueDoubleEventArgs(double value)
		{
			m_Value = value;
		}

		public double Value
		{
			get { return m_Value; }
		}
	}
}
