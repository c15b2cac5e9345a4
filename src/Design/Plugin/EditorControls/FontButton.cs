using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solvonex.Design.Plugin.EditorControls
{
	/// <summary>
	/// A button that shows the Font property named PropertyName and, when clicked, lets the user
	/// pick another in a FontDialog.
	/// </summary>
	[ToolboxItem(false)]
	public class FontButton : Button, IEditorControl
	{
		#region Fields

		private readonly EditorBinding m_Binding;
		private Font m_EditedFont;

		#endregion

		#region Create

		/// <summary>
		/// Constructor.
		/// </summary>
		public FontButton()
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
				m_EditedFont = value as Font;
				Text = m_EditedFont == null ? "" : m_EditedFont.Name + ", " + m_EditedFont.SizeInPoints + "pt";
			});
		}

		/// <summary>
		/// Lets the user pick a font.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			using (FontDialog dialog = new FontDialog())
			{
				if (m_EditedFont != null)
					dialog.Font = m_EditedFont;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					m_Binding.Write(dialog.Font);
			}
		}

		#endregion
	}
}
