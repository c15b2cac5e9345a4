using System.Drawing;

namespace Solvonex.Classes
{
	/// <summary>
	/// The alignment of text drawn at a point by GraphicsAPI.DrawString.
	/// </summary>
	public class DrawStringFormat
	{
		private StringFormat m_StringFormat;

		public DrawStringFormat() : this(new StringFormat())
		{
		}

		private DrawStringFormat(StringFormat stringFormat)
		{
			m_StringFormat = stringFormat;
		}

		/// <summary>
		/// A new format that draws without the padding GDI+ adds around the text.
		/// </summary>
		public static DrawStringFormat GenericTypographic
		{
			get { return new DrawStringFormat(StringFormat.GenericTypographic); }
		}

		public StringAlignment Alignment
		{
			get { return m_StringFormat.Alignment; }
			set { m_StringFormat.Alignment = value; }
		}

		public StringAlignment LineAlignment
		{
			get { return m_StringFormat.LineAlignment; }
			set { m_StringFormat.LineAlignment = value; }
		}

		/// <summary>
		/// The System.Drawing format.
		/// </summary>
		public StringFormat StringFormat
		{
			get { return m_StringFormat; }
		}
	}
}
