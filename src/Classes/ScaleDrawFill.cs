using System;
using System.Drawing;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Splits a rectangle at the pixel of a value along its range: the fill part lies on the side
	/// of Min, the non-fill part on the side of Max. The range runs up or down the rectangle.
	/// </summary>
	public class ScaleDrawFill
	{
		#region Member Variables

		private ScaleRangeLinear	m_Range;
		private Rectangle			m_Rectangle;

		#endregion

		#region Properties

		/// <summary>
		/// The range that maps values to pixels.
		/// </summary>
		public ScaleRangeLinear Range
		{
			get { return m_Range; }
			set { m_Range = value; }
		}

		/// <summary>
		/// The rectangle that is split.
		/// </summary>
		public Rectangle Rectangle
		{
			get { return m_Rectangle; }
			set { m_Rectangle = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Pulls both bounds of the range inwards by the pixels given.
		/// </summary>
		public void OffsetEnds(int pixels)
		{
			int direction = Math.Sign(Range.PixelsEnd - Range.PixelsStart);

			((IScaleRangeLinear)Range).SetBounds(Range.PixelsStart + direction * pixels, Range.PixelsEnd - direction * pixels);
		}

		/// <summary>
		/// The pixel of the value, and whether Min lies below it.
		/// </summary>
		private int ValuePixels(double value, out bool minBelow)
		{
			IScaleRangeLinear range = Range;
			int pixels = range.ValueToPixels(value, true);

			minBelow = (range.ValueToPixels(Range.Min, true) >= pixels);
			return pixels;
		}

		/// <summary>
		/// The part of the rectangle from the value to the Min side.
		/// </summary>
		public Rectangle GetFillRectangle(double value)
		{
			bool	minBelow;
			int		pixels	= ValuePixels(value, out minBelow);

			if (minBelow)
				return Rectangle.FromLTRB(m_Rectangle.Left, pixels, m_Rectangle.Right, m_Rectangle.Bottom);
			return Rectangle.FromLTRB(m_Rectangle.Left, m_Rectangle.Top, m_Rectangle.Right, pixels);
		}

		/// <summary>
		/// The part of the rectangle from the value to the Max side.
		/// </summary>
		public Rectangle GetNonFillRectangle(double value)
		{
			bool	minBelow;
			int		pixels	= ValuePixels(value, out minBelow);

			if (minBelow)
				return Rectangle.FromLTRB(m_Rectangle.Left, m_Rectangle.Top, m_Rectangle.Right, pixels);
			return Rectangle.FromLTRB(m_Rectangle.Left, pixels, m_Rectangle.Right, m_Rectangle.Bottom);
		}

		#endregion
	}
}
