using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solvonex.Design.Plugin.EditorControls
{
	/// <summary>
	/// A button that shows the Color property named PropertyName and, when clicked, lets the user
	/// pick another in a ColorDialog.
	/// </summary>
	[ToolboxItem(false)]
	public class ColorPicker : Button, IEditorControl
	{
		#region Fields

		private readonly EditorBinding m_Binding;
		private Color m_Color = Color.Empty;
		private ColorPickerStyle m_Style = ColorPickerStyle.Basic;

		#endregion

		#region Create

		/// <summary>
		/// Constructor.
		/// </summary>
		public ColorPicker()
		{
			m_Binding = new EditorBinding(this, null);
			TextAlign = ContentAlignment.MiddleRight;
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

		/// <summary>
		/// How the colour is shown.
		/// </summary>
		[Category("Solvonex"), Description("How the colour is shown."), DefaultValue(ColorPickerStyle.Basic)]
		public ColorPickerStyle Style
		{
			get { return m_Style; }
			set
			{
				m_Style = value;
				ShowColor(m_Color);
			}
		}

		/// <summary>
		/// The colour shown. Setting it writes it to the edited object.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color Color
		{
			get { return m_Color; }
			set
			{
				ShowColor(value);
				m_Binding.Write(value);
			}
		}

		#endregion

		#region Methods

		void IEditorControl.LoadValue(object edited)
		{
			m_Binding.Load(edited, value => ShowColor(value is Color ? (Color)value : Color.Empty));
		}

		private void ShowColor(Color color)
		{
			m_Color = color;
			Text = m_Style == ColorPickerStyle.Basic && !color.IsEmpty ? color.Name : "";
			Invalidate();
		}

		/// <summary>
		/// Lets the user pick a colour.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = m_Color;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					Color = dialog.Color;
			}
		}

		/// <summary>
		/// Draws the swatch over the button.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int side = Height - 8;
			Rectangle swatch = new Rectangle(4, 4, m_Style == ColorPickerStyle.CheckBox ? Width - 8 : side, side);
			using (SolidBrush brush = new SolidBrush(m_Color))
				e.Graphics.FillRectangle(brush, swatch);
			e.Graphics.DrawRectangle(SystemPens.ControlText, swatch);
		}

		#endregion
	}
}
