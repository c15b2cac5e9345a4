/*
 * Carries the LED that was clicked; RowIndex and ColIndex are read from that LED each time they
 * are accessed.
 */
using System;

namespace Solvonex.Classes
{
	public class MatrixLedEventArgs : EventArgs
	{
		private MatrixLed		m_Led		= null;

		public MatrixLedEventArgs(MatrixLed led)
		{
			m_Led = led;
		}

		public MatrixLed Led
		{
			get { return m_Led;  }
		}

		public int RowIndex
		{
			get { return m_Led.RowIndex;  }
		}

		public int ColIndex
		{
			get { return m_Led.ColIndex;  }
		}
	}
}
