using System;
using System.ComponentModel;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// The items of an object canvas. Changed is raised after each add, remove, replace or clear,
	/// after the base's ObjectAdded and ObjectRemoved.
	/// </summary>
	public class AnnotationBaseCollection : CollectionBase
	{
		/// <summary>
		/// Raised after the items changed.
		/// </summary>
		public event EventHandler Changed;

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

		#endregion

		#region Change Notice

		private void DoChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			base.OnInsertComplete(index, value);
			DoChanged();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			base.OnRemoveComplete(index, value);
			DoChanged();
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			base.OnSetComplete(index, oldValue, newValue);
			DoChanged();
		}

		protected override void OnClearComplete()
		{
			base.OnClearComplete();
			DoChanged();
		}

		#endregion
	}
}
