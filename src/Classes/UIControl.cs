/*
 * Carries three on-or-off input settings for a control, each with the shared ShouldSerialize,
 * Reset and guarded-setter pattern. The value is passed to PropertyUpdateDefault, then stored and
 * reported by DoPropertyChange only when it differs. It also names its editor for the designer by
 * title and by class name.
 */
using System.ComponentModel;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the input settings of the controls: whether the keyboard and the mouse wheel act on
	/// the control, and whether it shows a focus rectangle. Each control's settings class derives
	/// from it and adds its mouse style.
	/// </summary>
	[Description("Controls the properties for mouse and keyboard events.")]
	public class UIControl : SubClassBase
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "UI Control";
		}

		/// <summary>
		/// The editor class is given as a string, so the compiler does not check it, and renaming
		/// that class must be matched here.
		/// </summary>
		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.UIControlEditorPlugIn";
		}

		#endregion

		#region Member Variables

		/// <summary>
		/// This class only stores these flags; nothing here acts on them.
		/// </summary>
		private bool m_KeyboardEnabled;
		private bool m_MouseWheelEnabled;
		private bool m_FocusRectangleShow;

		#endregion

		#region KeyboardEnabled

		/// <summary>
		/// The designer finds these private ShouldSerialize and Reset methods by name, so each must
		/// match its property's name exactly.
		/// </summary>
		private bool ShouldSerializeKeyboardEnabled()
		{
			return PropertyShouldSerialize("KeyboardEnabled");
		}

		private void ResetKeyboardEnabled()
		{
			PropertyReset("KeyboardEnabled");
		}

		[Description("Specifies whether the keyboard acts on the control.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool KeyboardEnabled
		{
			get { return m_KeyboardEnabled; }
			set
			{
				PropertyUpdateDefault("KeyboardEnabled", value);
				// Comparing through the getter before storing keeps a repeated assignment from
				// raising a second change notice.
				if (KeyboardEnabled != value)
				{
					m_KeyboardEnabled = value;
					DoPropertyChange(this, "KeyboardEnabled");
				}
			}
		}

		#endregion

		#region MouseWheelEnabled

		private bool ShouldSerializeMouseWheelEnabled()
		{
			return PropertyShouldSerialize("MouseWheelEnabled");
		}

		private void ResetMouseWheelEnabled()
		{
			PropertyReset("MouseWheelEnabled");
		}

		[Description("Specifies whether the mouse wheel acts on the control.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool MouseWheelEnabled
		{
			get { return m_MouseWheelEnabled; }
			set
			{
				PropertyUpdateDefault("MouseWheelEnabled", value);
				if (MouseWheelEnabled != value)
				{
					m_MouseWheelEnabled = value;
					DoPropertyChange(this, "MouseWheelEnabled");
				}
			}
		}

		#endregion

		#region FocusRectangleShow

		private bool ShouldSerializeFocusRectangleShow()
		{
			return PropertyShouldSerialize("FocusRectangleShow");
		}

		private void ResetFocusRectangleShow()
		{
			PropertyReset("FocusRectangleShow");
		}

		[Description("Specifies whether the focus rectangle is shown when the control has the focus.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool FocusRectangleShow
		{
			get { return m_FocusRectangleShow; }
			set
			{
				PropertyUpdateDefault("FocusRectangleShow", value);
				if (FocusRectangleShow != value)
				{
					m_FocusRectangleShow = value;
					DoPropertyChange(this, "FocusRectangleShow");
				}
			}
		}

		#endregion
	}
}
