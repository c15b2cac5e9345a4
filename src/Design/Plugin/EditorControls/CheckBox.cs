using System;
using System.ComponentModel;

namespace Solvonex.Design.Plugin.EditorControls
{
	/// <summary>
	/// A check box that edits the bool property named PropertyName. When that property is a
	/// ValueBoolean (any object with an AsBoolean property), it edits its AsBoolean.
	/// </summary>
	[ToolboxItem(false)]
	public class CheckBox : System.Windows.Forms.CheckBox, IEditorControl
	{
		#region Fields

		private readonly EditorBinding m_Binding;

		#endregion

		#region Create

		/// <summary>
		/// Constructor.
		/// </summary>
		public CheckBox()
		{
			m_Binding = new EditorBinding(this, "AsBoolean");
		}

		#endregion

		#region Properties

		/// <summary>
		/// The name of the edited property.
		/// </summary>
		[Category("Solvonex"), Description("The name of the edited property."), DefaultValue("")]
		public string PropertyName
		{
			get { return m_Binding.PropertyName; }
			set { m_Binding.PropertyName = value; }
		}

		#endregion

		#region Methods

		void IEditorControl.LoadValue(object edited)
		{
			m_Binding.Load(edited, value => Checked = value is bool && (bool)value);
		}

		/// <summary>
		/// Writes the new state to the edited object.
		/// </summary>
		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			m_Binding.Write(Checked);
		}

		#endregion
	}
}
