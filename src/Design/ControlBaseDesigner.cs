using System.Collections;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace Solvonex.Design
{
	/// <summary>
	/// Base designer of the controls.
	/// </summary>
	public class ControlBaseDesigner : ControlDesigner
	{
		#region Associated Components

		private DesignerItemCollection m_Items;

		/// <summary>
		/// The designed control's associated components, as RetrieveItems lists them.
		/// </summary>
		protected DesignerItemCollection Items
		{
			get { return m_Items; }
			set { m_Items = value; }
		}

		public override void Initialize(IComponent component)
		{
			base.Initialize(component);
			CopyAssociatedObjects(component);
		}

		/// <summary>
		/// A control first put on the designer's surface sets its example items.
		/// </summary>
		public override void OnSetComponentDefaults()
		{
			base.OnSetComponentDefaults();
			Solvonex.Classes.ControlBase control = Component as Solvonex.Classes.ControlBase;
			if (control != null)
				control.DoSetComponentDefaults();
		}

		/// <summary>
		/// Keeps the objects of the designed component whose items are associated components.
		/// </summary>
		protected virtual void CopyAssociatedObjects(object obj)
		{
		}

		/// <summary>
		/// Fills Items with the associated components.
		/// </summary>
		protected virtual void RetrieveItems()
		{
		}

		/// <summary>
		/// Adds the items of a collection to Items.
		/// </summary>
		protected void AddCollectionItem(ICollection collection)
		{
			if (collection == null)
				return;
			foreach (object item in collection)
				Items.Add(item);
		}

		/// <summary>
		/// The items of the control's collections, so that the designer copies and deletes them
		/// with the control.
		/// </summary>
		public override ICollection AssociatedComponents
		{
			get
			{
				if (Items != null)
					Items.Dispose();
				Items = new DesignerItemCollection();
				RetrieveItems();
				return Items;
			}
		}

		public new virtual void Dispose()
		{
			base.Dispose();
		}

		#endregion
	}

	/// <summary>
	/// Designer for LedArrow.
	/// </summary>
	public class LedArrowDesigner : ControlBaseDesigner
	{
	}
}
