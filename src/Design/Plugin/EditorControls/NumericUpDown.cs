using System;
using System.ComponentModel;

namespace Solvonex.Design.Plugin.EditorControls
{
	/// <summary>
	/// An up-down box that edits the number property named PropertyName. A value beyond Minimum
	/// or Maximum shows as that limit.
	/// </summary>
	[ToolboxItem(false)]
	public class NumericUpDown : System.Windows.Forms.NumericUpDown, IEditorControl
	{
		#region Fields

		private readonly EditorBinding m_Binding;

		#endregion

		#region Create

		/// <summary>
		/// Constructor.
		/// </summary>
		public NumericUpDown()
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
				if (value is IConvertible)
					Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value)));
			});
		}

		/// <summary>
		/// Writes the new number to the edited object.
		/// </summary>
		protected override void OnValueChanged(EventArgs e)
		{
			base.OnValueChanged(e);
			m_Binding.Write(Value);
		}

		#endregion
	}
}
