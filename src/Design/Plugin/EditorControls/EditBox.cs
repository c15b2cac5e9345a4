using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solvonex.Design.Plugin.EditorControls
{
	/// <summary>
	/// A text box that edits the property named PropertyName as text, converted by the property's
	/// TypeConverter. When that property is a ValueDouble (any object with an AsDouble property),
	/// it edits its AsDouble. The text is written when the box is left or Enter is pressed; text
	/// that does not convert is replaced by the kept value.
	/// </summary>
	[ToolboxItem(false)]
	public class EditBox : TextBox, IEditorControl
	{
		#region Fields

		private readonly EditorBinding m_Binding;

		#endregion

		#region Create

		/// <summary>
		/// Constructor.
		/// </summary>
		public EditBox()
		{
			m_Binding = new EditorBinding(this, "AsDouble");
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

		/// <summary>
		/// Starts setting up the box: until LoadingEnd nothing is written back.
		/// </summary>
		public void LoadingBegin()
		{
			m_Binding.LoadingBegin();
		}

		/// <summary>
		/// Ends what LoadingBegin started.
		/// </summary>
		public void LoadingEnd()
		{
			m_Binding.LoadingEnd();
		}

		void IEditorControl.LoadValue(object edited)
		{
			m_Binding.Load(edited, value => Text = m_Binding.Property == null ? "" : m_Binding.Property.Converter.ConvertToString(value));
		}

		/// <summary>
		/// Writes the text when the box is left.
		/// </summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			m_Binding.Write(Text);
		}

		/// <summary>
		/// Writes the text when Enter is pressed.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter)
				m_Binding.Write(Text);
		}

		#endregion
	}
}
