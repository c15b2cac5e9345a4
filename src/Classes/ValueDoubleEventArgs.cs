using System;

namespace Solvonex.Classes
{
	/// <summary>
	/// Carries the double value being set.
	/// </summary>
	public class ValueDoubleEventArgs : EventArgs
	{
		private double m_Value;
		private bool m_Cancel;

		public ValueDoubleEventArgs(double value)
		{
			m_Value = value;
		}

		public double Value
		{
			get { return m_Value; }
		}

		/// <summary>
		/// Set before the change to keep the old value.
		/// </summary>
		public bool Cancel
		{
			get { return m_Cancel; }
			set { m_Cancel = value; }
		}
	}
}
