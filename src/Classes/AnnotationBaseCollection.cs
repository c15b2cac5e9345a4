using System;
using System.ComponentModel;
using Solvonex.Delegates;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// The items of an object canvas. ObjectAdded and ObjectRemoved are raised for each item that
	/// comes or goes (Clear removes each), then Changed.
	/// </summary>
	public class AnnotationBaseCollection : CollectionBase
	{
		/// <summary>
		/// Raised after the items changed.
		/// </summary>
		public event EventHandler Changed;

		/// <summary>
		/// Raised after an item is added.
		/// </summary>
		public event AddRemoveObjectEventHandler ObjectAdded;

		/// <summary>
		/// Raised after an item is removed.
		/// </summary>
		public event AddRemoveObjectEventHandler ObjectRemoved;

		public AnnotationBaseCollection(IComponentBase componentBase) : base(componentBase)
		{
		}

		#region Items

		public AnnotationBase this[int index]
		{
			get { return (AnnotationBase)List[index]; }
			set { List[index] = value; }
		}

		public int Add(AnnotationBase value)
		{
			return List.Add(value);
		}

		public void Remove(AnnotationBase value)
		{
			List.Remove(value);
		}

		public int IndexOf(AnnotationBase value)
		{
			return List.IndexOf(value);
		}

		#endregion

		#region Change Notice

		private void DoChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		private void DoObjectAdded(object value)
		{
			if (ObjectAdded != null)
				ObjectAdded(this, new ObjectEventArgs(value));
		}

		private void DoObjectRemoved(object value)
		{
			if (ObjectRemoved != null)
				ObjectRemoved(this, new ObjectEventArgs(value));
		}

		protected override void OnInsertComplete(int index, object value)
		{
			base.OnInsertComplete(index, value);
			DoObjectAdded(value);
			DoChanged();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			base.OnRemoveComplete(index, value);
			DoObjectRemoved(value);
			DoChanged();
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			base.OnSetComplete(index, oldValue, newValue);
			DoObjectRemoved(oldValue);
			DoObjectAdded(newValue);
			DoChanged();
		}

		/// <summary>
		/// Each item is reported removed before the list is emptied.
		/// </summary>
		protected override void OnClear()
		{
			base.OnClear();
			foreach (object value in InnerList)
				DoObjectRemoved(value);
		}

		protected override void OnClearComplete()
		{
			base.OnClearComplete();
			DoChanged();
		}

		#endregion
	}
}
