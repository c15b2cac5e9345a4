using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;

namespace Solvonex.Interfaces
{
	/// <summary>
	/// An item of a control that takes mouse and key input in its Bounds. A UIInputCollection
	/// routes the control's input to the item under the mouse or to its focused item.
	/// </summary>
	public interface IUIInput
	{
		/// <summary>
		/// The area the item was last drawn in, in the control's coordinates.
		/// </summary>
		Rectangle Bounds { get; }

		bool Visible { get; }
		bool Enabled { get; }

		/// <summary>
		/// The collection that routes input to the item; set when it is added to one.
		/// </summary>
		UIInputCollection UICollection { get; set; }

		void MouseLeft(MouseEventArgs e, bool shouldFocus);
		void MouseUp(MouseEventArgs e);
		bool MouseMove(MouseEventArgs e);
		void MouseWheel(MouseEventArgs e);
		void DoubleClick(MouseEventArgs e);
		void KeyDown(KeyEventArgs e);
		void KeyUp(KeyEventArgs e);
		void LostFocus();
	}
}
