using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// The layout of a string drawn through GraphicsAPI.DrawString: its alignment in the
	/// rectangle. Each of the Generic formats is a new copy that the caller may change.
	/// </summary>
	public class DrawStringFormat
	{
		private StringFormat m_Format;

		public DrawStringFormat() : this(new StringFormat())
		{
		}

		private DrawStringFormat(StringFormat format)
		{
			m_Format = format;
		}

		public static DrawStringFormat GenericDefault
		{
			get { return new DrawStringFormat((StringFormat)StringFormat.GenericDefault.Clone()); }
		}

		public static DrawStringFormat GenericTypographic
		{
			get { return new DrawStringFormat((StringFormat)StringFormat.GenericTypographic.Clone()); }
		}

		/// <summary>
		/// The horizontal alignment.
		/// </summary>
		public StringAlignment Alignment
		{
			get { return m_Format.Alignment; }
			set { m_Format.Alignment = value; }
		}

		/// <summary>
		/// The vertical alignment.
		/// </summary>
		public StringAlignment LineAlignment
		{
			get { return m_Format.LineAlignment; }
			set { m_Format.LineAlignment = value; }
		}

		/// <summary>
		/// The System.Drawing format it stands for.
		/// </summary>
		public StringFormat StringFormat
		{
			get { return m_Format; }
		}
	}
}
