using System;
using System.ComponentModel;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// A range laid out evenly between two pixel bounds, set before each paint.
	/// </summary>
	[Description("Contains the range of the scale.")]
	public class ScaleRangeLinear : ScaleRange, IScaleRangeLinear
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Scale Range";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.ScaleRangeLinearEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private int m_PixelsStart;
		private int m_PixelsEnd;

		#endregion

		public ScaleRangeLinear()
		{
			DoCreate();
		}

		#region Bounds

		/// <summary>
		/// The pixel of Min (of Max when reversed).
		/// </summary>
		internal int PixelsStart
		{
			get { return m_PixelsStart; }
		}

		/// <summary>
		/// The pixel of Max (of Min when reversed).
		/// </summary>
		internal int PixelsEnd
		{
			get { return m_PixelsEnd; }
		}

		void IScaleRangeLinear.SetBounds(int start, int end)
		{
			m_PixelsStart	= start;
			m_PixelsEnd		= end;
		}

		#endregion

		#region Conversions

		int IScaleRangeLinear.ValueToPixels(double value)
		{
			return ((IScaleRangeLinear)this).ValueToPixels(value, false);
		}

		int IScaleRangeLinear.ValueToPixels(double value, bool limit)
		{
			double percent = (Span == 0) ? 0 : (value - Min) / Span;

			return ((IScaleRangeLinear)this).PercentToPixels(percent, limit);
		}

		/// <summary>
		/// The pixel at a share of the range from Min (0 is Min, 1 is Max).
		/// </summary>
		int IScaleRangeLinear.PercentToPixels(double percent, bool limit)
		{
			if (limit)
				percent = Math.Max(0, Math.Min(1, percent));
			if (Reverse)
				percent = 1 - percent;

			return (int)Math.Round(m_PixelsStart + (m_PixelsEnd - m_PixelsStart) * percent);
		}

		/// <summary>
		/// The pixels a share of the range takes.
		/// </summary>
		int IScaleRangeLinear.PercentToSpanPixels(double percent)
		{
			return (int)(Math.Abs(m_PixelsEnd - m_PixelsStart) * percent);
		}

		#endregion
	}
}
