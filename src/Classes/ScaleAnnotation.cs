using System;
using System.ComponentModel;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// The scale an object canvas places its items on: OriginX/OriginY is the top left corner and
	/// SpanX/SpanY the units across and down, mapped onto the pixel rectangle the canvas sets on
	/// each paint. X grows to the right and Y downwards.
	/// </summary>
	[Description("Contains the properties of the display.")]
	public class ScaleAnnotation : SubClassBase, IScaleAnnotation
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Display";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.ScaleAnnotationEditorPlugIn";
		}

		#endregion

		#region Member Variables

		private double	m_OriginX;
		private double	m_OriginY;
		private double	m_SpanX;
		private double	m_SpanY;
		private int		m_PixelLeft;
		private int		m_PixelTop;
		private int		m_PixelWidth;
		private int		m_PixelHeight;

		#endregion

		public ScaleAnnotation()
		{
			DoCreate();
		}

		#region OriginX

		private bool ShouldSerializeOriginX()
		{
			return PropertyShouldSerialize("OriginX");
		}

		private void ResetOriginX()
		{
			PropertyReset("OriginX");
		}

		[Description("Specifies the units at the left edge.")]
		[RefreshProperties(RefreshProperties.All)]
		public double OriginX
		{
			get { return m_OriginX; }
			set
			{
				PropertyUpdateDefault("OriginX", value);
				if (OriginX != value)
				{
					m_OriginX = value;
					DoPropertyChange(this, "OriginX");
				}
			}
		}

		#endregion

		#region OriginY

		private bool ShouldSerializeOriginY()
		{
			return PropertyShouldSerialize("OriginY");
		}

		private void ResetOriginY()
		{
			PropertyReset("OriginY");
		}

		[Description("Specifies the units at the top edge.")]
		[RefreshProperties(RefreshProperties.All)]
		public double OriginY
		{
			get { return m_OriginY; }
			set
			{
				PropertyUpdateDefault("OriginY", value);
				if (OriginY != value)
				{
					m_OriginY = value;
					DoPropertyChange(this, "OriginY");
				}
			}
		}

		#endregion

		#region SpanX

		private bool ShouldSerializeSpanX()
		{
			return PropertyShouldSerialize("SpanX");
		}

		private void ResetSpanX()
		{
			PropertyReset("SpanX");
		}

		[Description("Specifies the units across the display.")]
		[RefreshProperties(RefreshProperties.All)]
		public double SpanX
		{
			get { return m_SpanX; }
			set
			{
				PropertyUpdateDefault("SpanX", value);
				if (SpanX != value)
				{
					m_SpanX = value;
					DoPropertyChange(this, "SpanX");
				}
			}
		}

		#endregion

		#region SpanY

		private bool ShouldSerializeSpanY()
		{
			return PropertyShouldSerialize("SpanY");
		}

		private void ResetSpanY()
		{
			PropertyReset("SpanY");
		}

		[Description("Specifies the units down the display.")]
		[RefreshProperties(RefreshProperties.All)]
		public double SpanY
		{
			get { return m_SpanY; }
			set
			{
				PropertyUpdateDefault("SpanY", value);
				if (SpanY != value)
				{
					m_SpanY = value;
					DoPropertyChange(this, "SpanY");
				}
			}
		}

		#endregion

		#region Pixel Rectangle

		// Set by the canvas on each paint; no change notice, as that would paint again.

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PixelLeft	{ get { return m_PixelLeft; }	set { m_PixelLeft = value; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PixelTop		{ get { return m_PixelTop; }	set { m_PixelTop = value; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PixelWidth	{ get { return m_PixelWidth; }	set { m_PixelWidth = value; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PixelHeight	{ get { return m_PixelHeight; }	set { m_PixelHeight = value; } }

		#endregion

		#region Conversion

		/// <summary>
		/// Returns the pixel column of x units: with origin 0, span 100 and 200 pixels, 50 gives
		/// PixelLeft + 100.
		/// </summary>
		public int ToPixelX(double x)
		{
			return PixelLeft + (int)Math.Round((x - OriginX) / SpanX * PixelWidth);
		}

		public int ToPixelY(double y)
		{
			return PixelTop + (int)Math.Round((y - OriginY) / SpanY * PixelHeight);
		}

		/// <summary>
		/// Returns the units a move of dx pixels across covers.
		/// </summary>
		public double ToUnitsX(int dx)
		{
			return (PixelWidth == 0) ? 0 : dx * SpanX / PixelWidth;
		}

		public double ToUnitsY(int dy)
		{
			return (PixelHeight == 0) ? 0 : dy * SpanY / PixelHeight;
		}

		#endregion
	}
}
