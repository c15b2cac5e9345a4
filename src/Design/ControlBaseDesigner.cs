using System.Collections;
using System.Windows.Forms.Design;
using Solvonex.Classes;

namespace Solvonex.Design
{
	/// <summary>
	/// Base designer of the controls.
	/// </summary>
	public class ControlBaseDesigner : ControlDesigner
	{
		/// <summary>
		/// A control first put on the surface gets its example collection items.
		/// </summary>
		public override void InitializeNewComponent(IDictionary defaultValues)
		{
			base.InitializeNewComponent(defaultValues);
			((ControlBase)Component).InitializeComponentDefaults();
		}
	}

	/// <summary>
	/// Designer for LedArrow.
	/// </summary>
	public class LedArrowDesigner : ControlBaseDesigner
	{
	}
}
