using System;
using System.Collections;

namespace Solvonex.Design
{
	/// <summary>
	/// The list of a designer's associated components; Dispose lets them go.
	/// </summary>
	public class DesignerItemCollection : ArrayList, IDisposable
	{
		public void Dispose()
		{
			Clear();
		}
	}
}
