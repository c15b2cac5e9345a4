using System.ComponentModel;
using System.Drawing;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// Draws seven-segment characters: lit segments in ColorActive, unlit ones in ColorInactive.
	/// Size is the height of a digit; a digit is 8/15 of it wide, a separator 1/10.
	/// </summary>
	[Description("Contains the properties of the seven-segment digits.")]
	public class Segment7 : Indicator
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Segment";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.Segment7EditorPlugIn";
		}

		#endregion

		#region Member Variables

		// The segments lit for each digit, in the order a (top), b (top right), c (bottom right),
		// d (bottom), e (bottom left), f (top left), g (middle).
		private static readonly string[] m_Segments = { "abcdef", "bc", "abdeg", "abcdg", "bcfg", "acdfg", "acdefg", "abc", "abcdefg", "abcdfg", "g", "" };

		private int m_Size;

		#endregion

		public Segment7()
		{
			DoCreate();
		}

		#region Size

		private bool ShouldSerializeSize()
		{
			return PropertyShouldSerialize("Size");
		}

		private void ResetSize()
		{
			PropertyReset("Size");
		}

		[Description("Specifies the height of a digit in pixels.")]
		[RefreshProperties(RefreshProperties.All)]
		public int Size
		{
			get { return m_Size; }
			set
			{
				PropertyUpdateDefault("Size", value);
				if (Size != value)
				{
					m_Size = value;
					DoPropertyChange(this, "Size");
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns the character showing c; a character with no seven-segment form gives Space.
		/// </summary>
		public Segment7Character ConvertChar(char c)
		{
			if (c >= '0' && c <= '9')
				return (Segment7Character)(c - '0');

			switch (c)
			{
				case '-':	return Segment7Character.Minus;
				case ':':	return Segment7Character.Colon;
				case ';':	return Segment7Character.Semicolon;
				case '.':	return Segment7Character.Period;
				default:	return Segment7Character.Space;
			}
		}

		private static bool IsSeparator(Segment7Character c)
		{
			return (c == Segment7Character.Colon || c == Segment7Character.Semicolon || c == Segment7Character.Period);
		}

		/// <summary>
		/// A digit needs Size high and 8/15 of Size wide, a separator 1/10 of Size wide.
		/// </summary>
		public Size GetRequiredSize(Segment7Character c)
		{
			if (IsSeparator(c))
				return new Size(Size / 10, Size);
			return new Size(Size * 8 / 15, Size);
		}

		/// <summary>
		/// Draws c in r. The segments of a digit are a fifth of its width thick; a separator's dots
		/// are its full width.
		/// </summary>
		public void Draw(PaintArgs p, iRectangle r, Segment7Character c)
		{
			int		x		= r.Left;
			int		y		= r.Top;
			int		w		= r.Width;
			int		h		= r.Height;
			Brush	on		= p.Graphics.Brush(ColorActive);

			if (w <= 0 || h <= 0)
				return;

			if (IsSeparator(c))
			{
				// Dots a separator wide: a colon has two, a semicolon adds a tail below its lower
				// dot, a period has one on the base line.
				if (c != Segment7Character.Period)
					p.Graphics.FillRectangle(on, new Rectangle(x, y + h / 3 - w / 2, w, w));
				p.Graphics.FillRectangle(on, new Rectangle(x, (c == Segment7Character.Period) ? y + h - w : y + h * 2 / 3 - w / 2, w, w));
				if (c == Segment7Character.Semicolon)
					p.Graphics.FillRectangle(on, new Rectangle(x, y + h * 2 / 3 + w / 2, (w + 1) / 2, w));
				return;
			}

			int		t		= System.Math.Max(1, w / 5);
			int		mid		= y + h / 2;
			string	lit		= m_Segments[(int)c];

			DrawSegment(p, lit, 'a', new Rectangle(x + t, y, w - 2 * t, t));
			DrawSegment(p, lit, 'b', new Rectangle(x + w - t, y + t, t, mid - y - t - t / 2));
			DrawSegment(p, lit, 'c', new Rectangle(x + w - t, mid + (t + 1) / 2, t, y + h - mid - t - (t + 1) / 2));
			DrawSegment(p, lit, 'd', new Rectangle(x + t, y + h - t, w - 2 * t, t));
			DrawSegment(p, lit, 'e', new Rectangle(x, mid + (t + 1) / 2, t, y + h - mid - t - (t + 1) / 2));
			DrawSegment(p, lit, 'f', new Rectangle(x, y + t, t, mid - y - t - t / 2));
			DrawSegment(p, lit, 'g', new Rectangle(x + t, mid - t / 2, w - 2 * t, t));
		}

		private void DrawSegment(PaintArgs p, string lit, char segment, Rectangle r)
		{
			p.Graphics.FillRectangle(p.Graphics.Brush(GetStateColor(lit.IndexOf(segment) >= 0)), r);
		}

		#endregion
	}
}
