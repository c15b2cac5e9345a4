using System;

namespace Solvonex.Classes
{
	/// <summary>
	/// Carries the object added to or removed from a collection.
	/// </summary>
	public class ObjectEventArgs : EventArgs
	{
		private object m_Object;

		public ObjectEventArgs(object value)
		{
			m_Object = value;
		}

		public object Object
		{
			get { return m_Object; }
		}
	}
}
