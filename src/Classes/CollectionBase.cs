using System.Collections;
using System.ComponentModel;
using Solvonex.Delegates;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the collections of sub-objects a control owns. An object added becomes the
	/// owner's (its changes repaint the control) and knows its collection; ObjectAdded and
	/// ObjectRemoved are raised for each object that comes in or goes, by Add, Insert, Remove,
	/// Clear or by setting an index.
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
		/// Raised after an object came into the collection.
		/// </summary>
		public event AddRemoveObjectEventHandler ObjectAdded;

		/// <summary>
		/// Raised after an object left the collection.
		/// </summary>
		public event AddRemoveObjectEventHandler ObjectRemoved;

		public CollectionBase(IComponentBase componentBase)
		{
			m_ComponentBase = componentBase;
		}

		#region Properties

		/// <summary>
		/// The owner of the collection, or null.
		/// </summary>
		[Browsable(false)]
		public IComponentBase ComponentBase
		{
			get { return m_ComponentBase; }
		}

		/// <summary>
		/// Whether an editor may add and remove objects.
		/// </summary>
		[Browsable(false)]
		public bool AllowEdit
		{
			get { return m_AllowEdit; }
			set { m_AllowEdit = value; }
		}

		#endregion

		/// <summary>
		/// Sets the collection back to its default objects.
		/// </summary>
		public virtual void Reset()
		{
		}

		#region Add and Remove Notices

		private void DoObjectAdded(object value)
		{
			SubClassBase item = value as SubClassBase;

			if (item != null)
			{
				item.SetCollection(this);
				item.SetControl(m_ComponentBase as ControlBase);
			}
			if (ObjectAdded != null)
				ObjectAdded(this, new ObjectEventArgs(value));
		}

		private void DoObjectRemoved(object value)
		{
			SubClassBase item = value as SubClassBase;

			if (item != null && item.Collection == this)
			{
				item.SetCollection(null);
				item.SetControl(null);
			}
			if (ObjectRemoved != null)
				ObjectRemoved(this, new ObjectEventArgs(value));
		}

		/// <summary>
		/// Tells the owning control that the collection changed, so that it repaints.
		/// </summary>
		private void DoChange()
		{
			ControlBase control = m_ComponentBase as ControlBase;

			if (control != null)
				control.DoPropertyChange(this, "Items");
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

		protected override void OnClear()
		{
			foreach (object value in new ArrayList(InnerList))
				DoObjectRemoved(value);
		}

		protected override void OnClearComplete()
		{
			DoChange();
		}

		#endregion
	}
}
