using System.Collections.Generic;
using System.Windows.Forms;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Routes a control's mouse and key input to its items: a press or double click goes to the
	/// visible, enabled item under the mouse (the last added on top), its release and moves to the
	/// item pressed, keys and the wheel to the focused item.
	/// </summary>
	public class UIInputCollection
	{
		#region Member Variables

		private ControlBase		m_Control;
		private List<IUIInput>	m_Items		= new List<IUIInput>();
		private IUIInput		m_Focused;
		private IUIInput		m_MouseItem;

		#endregion

		public UIInputCollection(ControlBase control)
		{
			m_Control = control;
		}

		#region Properties

		/// <summary>
		/// The item that takes the keys, or null.
		/// </summary>
		public IUIInput Focused
		{
			get { return m_Focused; }
			set
			{
				if (m_Focused != value)
				{
					if (m_Focused != null)
						m_Focused.LostFocus();
					m_Focused = value;
					m_Control.Invalidate();
				}
			}
		}

		#endregion

		#region Items

		public void Add(IUIInput item)
		{
			if (item == null)
				return;
			m_Items.Add(item);
			item.UICollection = this;
		}

		public void Remove(IUIInput item)
		{
			if (item == null || !m_Items.Remove(item))
				return;
			item.UICollection = null;
			if (m_Focused == item)
				m_Focused = null;
			if (m_MouseItem == item)
				m_MouseItem = null;
		}

		public void Clear()
		{
			foreach (IUIInput item in m_Items)
				item.UICollection = null;
			m_Items.Clear();
			m_Focused	= null;
			m_MouseItem	= null;
		}

		/// <summary>
		/// Returns the visible, enabled item whose Bounds hold the point, or null.
		/// </summary>
		public IUIInput ItemAt(int x, int y)
		{
			for (int i = m_Items.Count - 1; i >= 0; i--)
			{
				IUIInput item = m_Items[i];

				if (item.Visible && item.Enabled && item.Bounds.Contains(x, y))
					return item;
			}
			return null;
		}

		#endregion

		#region Input

		public void MouseLeft(MouseEventArgs e)
		{
			m_MouseItem = ItemAt(e.X, e.Y);
			if (m_MouseItem != null)
				m_MouseItem.MouseLeft(e, m_Control.CanFocus);
		}

		public void MouseUp(MouseEventArgs e)
		{
			IUIInput item = m_MouseItem;

			m_MouseItem = null;
			if (item != null)
				item.MouseUp(e);
		}

		/// <summary>
		/// Passes a move to the item pressed, or else to the item under the mouse; false when no
		/// item took it.
		/// </summary>
		public bool MouseMove(MouseEventArgs e)
		{
			IUIInput item = (m_MouseItem != null) ? m_MouseItem : ItemAt(e.X, e.Y);

			return (item != null) && item.MouseMove(e);
		}

		public void MouseWheel(MouseEventArgs e)
		{
			if (m_Focused != null)
				m_Focused.MouseWheel(e);
		}

		public void DoubleClick(MouseEventArgs e)
		{
			IUIInput item = ItemAt(e.X, e.Y);

			if (item != null)
				item.DoubleClick(e);
		}

		public void KeyDown(KeyEventArgs e)
		{
			if (m_Focused != null)
				m_Focused.KeyDown(e);
		}

		public void KeyUp(KeyEventArgs e)
		{
			if (m_Focused != null)
				m_Focused.KeyUp(e);
		}

		public void LostFocus(System.EventArgs e)
		{
			if (m_Focused != null)
				m_Focused.LostFocus();
			m_Control.Invalidate();
		}

		public void GotFocus(System.EventArgs e)
		{
			m_Control.Invalidate();
		}

		#endregion
	}
}
