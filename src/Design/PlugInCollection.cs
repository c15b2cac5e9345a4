using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solvonex.Design
{
	/// <summary>
	/// The base of the plug-ins for a collection (Value is an IList): lists the items, shows the
	/// pool plug-in that edits the selected one, and adds and removes items unless the collection's
	/// AllowEdit is false.
	/// </summary>
	[DesignerCategory("UserControl"), ToolboxItem(false)]
	public abstract class PlugInCollection : PlugInStandard
	{
		#region Fields

		private readonly System.Windows.Forms.Panel m_Side = new System.Windows.Forms.Panel();
		private readonly ListBox m_List = new ListBox();
		private readonly Button m_AddButton = new Button();
		private readonly Button m_RemoveButton = new Button();
		private readonly System.Windows.Forms.Panel m_Host = new System.Windows.Forms.Panel();
		private PlugInStandard[] m_PlugInPool;

		#endregion

		#region Create

		/// <summary>
		/// Constructor.
		/// </summary>
		protected PlugInCollection()
		{
			System.Windows.Forms.Panel buttons = new System.Windows.Forms.Panel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 30;
			m_AddButton.Text = "Add";
			m_AddButton.SetBounds(0, 4, 62, 23);
			m_AddButton.Click += AddItem;
			m_RemoveButton.Text = "Remove";
			m_RemoveButton.SetBounds(66, 4, 62, 23);
			m_RemoveButton.Click += RemoveItem;
			buttons.Controls.Add(m_AddButton);
			buttons.Controls.Add(m_RemoveButton);

			m_List.Dock = DockStyle.Fill;
			m_List.IntegralHeight = false;
			m_List.SelectedIndexChanged += delegate { ShowItem(); };
			m_Side.Dock = DockStyle.Left;
			m_Side.Width = 132;
			m_Side.Controls.Add(m_List);
			m_Side.Controls.Add(buttons);

			m_Host.Dock = DockStyle.Fill;
			Controls.Add(m_Host);
			Controls.Add(m_Side);
			Size = new Size(432, 224);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The plug-ins that edit the items, made by CreatePlugInPool on first use.
		/// </summary>
		protected PlugInStandard[] PlugInPool
		{
			get
			{
				if (m_PlugInPool == null)
				{
					m_PlugInPool = CreatePlugInPool();
					Size size = Size;
					foreach (PlugInStandard plugIn in m_PlugInPool)
					{
						plugIn.Visible = false;
						m_Host.Controls.Add(plugIn);
						size = new Size(Math.Max(size.Width, m_Side.Width + plugIn.Width), Math.Max(size.Height, plugIn.Height));
					}
					Size = size;
				}
				return m_PlugInPool;
			}
		}

		/// <summary>
		/// The item types that Add makes; GetPlugInIndex of the selected item picks one.
		/// </summary>
		protected abstract Type[] Types { get; }

		#endregion

		#region Methods

		/// <summary>
		/// Makes the plug-ins that edit the items.
		/// </summary>
		protected abstract PlugInStandard[] CreatePlugInPool();

		/// <summary>
		/// The pool plug-in that edits value, or null for none.
		/// </summary>
		protected abstract PlugInStandard GetClassPlugIn(object value);

		/// <summary>
		/// The index in Types of value's kind.
		/// </summary>
		protected abstract int GetPlugInIndex(object value);

		/// <summary>
		/// Lists the items of Value, keeping the selected index where it can.
		/// </summary>
		internal override void LoadEditors()
		{
			IList items = Value as IList;
			int index = m_List.SelectedIndex;

			m_List.Items.Clear();
			for (int i = 0; items != null && i < items.Count; i++)
				m_List.Items.Add(i + ": " + items[i]);

			Solvonex.Classes.CollectionBase collection = items as Solvonex.Classes.CollectionBase;
			bool editable = collection != null && collection.AllowEdit;
			m_AddButton.Enabled = editable;
			m_RemoveButton.Enabled = editable;
			m_List.SelectedIndex = Math.Min(Math.Max(index, 0), m_List.Items.Count - 1);
			ShowItem();
		}

		private void ShowItem()
		{
			IList items = Value as IList;
			int index = m_List.SelectedIndex;
			object item = items != null && index >= 0 && index < items.Count ? items[index] : null;
			PlugInStandard shown = item == null ? null : GetClassPlugIn(item);

			if (shown != null)
				shown.Value = item;
			foreach (PlugInStandard plugIn in PlugInPool)
				plugIn.Visible = plugIn == shown;
		}

		private void AddItem(object sender, EventArgs e)
		{
			IList items = (IList)Value;
			int index = m_List.SelectedIndex;
			items.Add(Activator.CreateInstance(Types[index < 0 ? 0 : GetPlugInIndex(items[index])]));
			LoadEditors();
			m_List.SelectedIndex = m_List.Items.Count - 1;
		}

		private void RemoveItem(object sender, EventArgs e)
		{
			if (m_List.SelectedIndex >= 0)
				((IList)Value).RemoveAt(m_List.SelectedIndex);
			LoadEditors();
		}

		#endregion
	}
}
