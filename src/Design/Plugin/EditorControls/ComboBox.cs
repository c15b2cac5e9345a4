using System;
using System.ComponentModel;

namespace Solvonex.Design.Plugin.EditorControls
{
	/// <summary>
	/// A combo box that offers the values of the enum property named PropertyName and edits it.
	/// </summary>
	[ToolboxItem(false)]
	public class ComboBox : System.Windows.Forms.ComboBox, IEditorControl
	{
		#region Fields

		private readonly EditorBinding m_Binding;

		#endregion

		#region Create

		/// <summary>
		/// Constructor.
		/// </summary>
		public ComboBox()
		{
			m_Binding = new EditorBinding(this, null);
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
			m_Binding.Load(edited, value =>
			{
				Type type = m_Binding.Property == null ? null : m_Binding.Property.PropertyType;
				// The items are filled again only when the enum changes, so a reload that an edit
				// of this box starts leaves its items alone.
				if (type == null || !type.IsEnum)
					Items.Clear();
				else if (Items.Count == 0 || Items[0].GetType() != type)
				{
					Items.Clear();
					foreach (object item in Enum.GetValues(type))
						Items.Add(item);
				}
				SelectedItem = value;
			});
		}

		/// <summary>
		/// Writes the chosen value to the edited object.
		/// </summary>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (SelectedItem != null)
				m_Binding.Write(SelectedItem);
		}

		#endregion
	}
}
