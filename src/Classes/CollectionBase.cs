using System.ComponentModel;
using Solvonex.Delegates;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the collections of sub-objects a control owns (ticks, pointers, buttons, ...). An
	/// item added is made a sub-object of the owning component, so that its changes repaint it;
	/// ObjectAdded and ObjectRemoved are raised for each item that comes or goes.
	/// </summary>
	public class CollectionBase : System.Collections.CollectionBase
	{
		#region Member Variables

		private IComponentBase	m_ComponentBase;
		private bool			m_AllowEdit		= true;

		#endregion

		#region PlugIn Information

		protected virtual string GetPlugInTitle()
		{
			return "";
		}

		protected virtual string GetPlugInClassName()
		{
			return "";
		}

		internal string PlugInTitle		{ get { return GetPlugInTitle(); } }
		internal string PlugInClassName	{ get { return GetPlugInClassName(); } }

		#endregion

		/// <summary>
		/// Raised after an object is added.
		/// </summary>
		public event AddRemoveObjectEventHandler ObjectAdded;

		/// <summary>
		/// Raised after an object is removed.
		/// </summary>
		public event AddRemoveObjectEventHandler ObjectRemoved;

		public CollectionBase(IComponentBase componentBase)
		{
			m_ComponentBase = componentBase;
		}

		#region Properties

		/// <summary>
		/// The component that owns the collection, or null.
		/// </summary>
		[Browsable(false)]
		public IComponentBase ComponentBase
		{
			get { return m_ComponentBase; }
		}

		/// <summary>
		/// Whether the collection editor may add and remove items.
		/// </summary>
		[Browsable(false)]
		public bool AllowEdit
		{
			get { return m_AllowEdit; }
			set { m_AllowEdit = value; }
		}

		#endregion

		/// <summary>
		/// Sets the collection back to its default items; the base empties it.
		/// </summary>
		public virtual void Reset()
		{
			Clear();
		}

		#region Change Notice

		private void DoObjectAdded(object value)
		{
			SubClassBase subClass = value as SubClassBase;

			if (m_ComponentBase != null && subClass != null)
				m_ComponentBase.AddSubClass(subClass);
			if (ObjectAdded != null)
				ObjectAdded(this, new ObjectEventArgs(value));
		}

		private void DoObjectRemoved(object value)
		{
			SubClassBase subClass = value as SubClassBase;

			if (subClass != null)
				subClass.SetControl(null);
			if (ObjectRemoved != null)
				ObjectRemoved(this, new ObjectEventArgs(value));
		}

		private void DoChange()
		{
			if (m_ComponentBase != null)
				m_ComponentBase.DoPropertyChange(this, "Items");
		}

		protected override void OnInsertComplete(int index, object value)
		{
			DoObjectAdded(value);
			DoChange();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			DoObjectRemoved(value);
			DoChange();
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			DoObjectRemoved(oldValue);
			DoObjectAdded(newValue);
			DoChange();
		}

		/// <summary>
		/// Clear removes every item: each is reported removed before the list is emptied.
		/// </summary>
		protected override void OnClear()
		{
			foreach (object value in InnerList)
				DoObjectRemoved(value);
		}

		protected override void OnClearComplete()
		{
			DoChange();
		}

		#endregion
	}
}
