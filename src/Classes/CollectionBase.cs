using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// A list of sub-objects owned by a control: an item put in it is owned by that control, so
	/// that its changes repaint it.
	/// </summary>
	public class CollectionBase : System.Collections.CollectionBase
	{
		private IComponentBase m_ComponentBase;

		public CollectionBase(IComponentBase componentBase)
		{
			m_ComponentBase = componentBase;
		}

		protected override void OnInsertComplete(int index, object value)
		{
			base.OnInsertComplete(index, value);
			if (value is SubClassBase)
				((SubClassBase)value).SetControl(m_ComponentBase as ControlBase);
		}
	}
}
