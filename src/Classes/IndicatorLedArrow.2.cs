namespace Solvonex.Classes
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using Solvonex.Types;
	using Solvonex.Interfaces;

	/// <summary>
	/// Contains the properties that control the appearance for the led arrow.
	/// </summary>
	[Description("Contains the properties that control the appearance for the led arrow.")]
	public sealed class IndicatorLedArrow : Indicator, IIndicatorLedArrow
	{
		//Variables/////////////////////////////////////////////////////////////////////
		private Int32					m_BodyLength;
		private Int32					m_HeadSize;
		private LedArrowStyle			m_Style;
		private BevelStyle				m_BevelStyle;		

		protected override string GetPlugInTitle()
		{
			return "Indicator";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.IndicatorLedArrowEditorPlugIn";
		}

		/// <summary>
		/// Explicit interface members forward to the private Draw so that callers outside the class
		/// can reach it only through the interface.
		/// </summary>
		void IIndicatorLedArrow.Draw( PaintArgs p, iRectangle r, ValueBoolean value )
		{
			Draw(p, r, value);
		}// Void Draw().

		//Methods////////////////////////////////////////////////////////////////////
		//Create and Destroy Methods
		/// <summary>
		///  Constructor
		/// </summary>

		public IndicatorLedArrow()
		{
			base.DoCreate();
		}

		/// <summary>
		/// Used by the forms designer to determine whether to persist the BevelStyle property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeBevelStyle()
		{
			return PropertyShouldSerialize("BevelStyle");
		}

		/// <summary>
		/// Resets the BevelStyle to it's default constructor value.
		/// </summary>
		private void ResetBevelStyle() 
		{
			PropertyReset("BevelStyle");
		}

		/// <summary>
		/// Specifies the bevel style of the arrow outline.
		/// </summary>
		[Description("Specifies the indicator color when the switch value is true.")]
		[RefreshProperties(RefreshProperties.All)]
		public BevelStyle BevelStyle
		{
			get{return m_BevelStyle;} 
			set{
				// The default is recorded before the change test, so it is updated even when the
				// value is unchanged. The same pattern is used by the setters below.
				PropertyUpdateDefault("BevelStyle", value);

			// The change notification fires only on an actual change, so assigning the same value
			// causes no repaint.
			if ( BevelStyle != value )
				{
				m_BevelStyle = value;
				DoPropertyChange( this , "BevelStyle" );
				}
			}
		}//[Property] BevelStyle

		/// <summary>
		/// Used by the forms designer to determine whether to persist the BodyLength property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeBodyLength()
		{
			return PropertyShouldSerialize("BodyLength");
		}

		/// <summary>
		/// Resets the BodyLength to it's default constructor value.
		/// </summary>
		private void ResetBodyLength() 
		{
			PropertyReset("BodyLength");
		}

		/// <summary>
		/// Specifies the length of the arrow body.
		/// </summary>
		[Description("Specifies the indicator color when the switch value is true.")]
		[RefreshProperties(RefreshProperties.All)]
		public Int32 BodyLength
		{
			get{return m_BodyLength;} 
			set{
				PropertyUpdateDefault("BodyLength", value);

			if ( BodyLength != value )
				{
				m_BodyLength = value;
				DoPropertyChange( this , "BodyLength" );
				}
			}
		}//[Property] BodyLength

		/// <summary>
		/// Used by the forms designer to determine whether to persist the HeadSize property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeHeadSize()
		{
			return PropertyShouldSerialize("HeadSize");
		}

		/// <summary>
		/// Resets the HeadSize to it's default constructor value.
		/// </summary>
		private void ResetHeadSize() 
		{
			PropertyReset("HeadSize");
		}

		/// <summary>
		/// Specifies the size of the arrow head.
		/// </summary>
		[Description("Specifies the indicator color when the switch value is true.")]
		[RefreshProperties(RefreshProperties.All)]
		public Int32 HeadSize
		{
			get{return m_HeadSize;} 
			set{
				PropertyUpdateDefault("HeadSize", value);

			if ( HeadSize != value )
				{
				m_HeadSize = value;
				DoPropertyChange( this , "HeadSize" );
				}
			}
		}//[Property] HeadSize

		/// <summary>
		/// Used by the forms designer to determine whether to persist the Style property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeStyle()
		{
			return PropertyShouldSerialize("Style");
		}

		/// <summary>
		/// Resets the Style to it's default constructor value.
		/// </summary>
		private void ResetStyle() 
		{
			PropertyReset("Style");
		}

		/// <summary>
		/// Specifies whether the arrow has a single or a dual head.
		/// </summary>
		[Description("Specifies the indicator color when the switch value is true.")]
		[RefreshProperties(RefreshProperties.All)]
		public LedArrowStyle Style
		{
			get{return m_Style;} 
			set{
				PropertyUpdateDefault("Style", value);

			if ( Style != value )
				{
				m_Style = value;
				DoPropertyChange( this , "Style" );
				}
			}
		}//[Property] Style

		//Methods////////////////////////////////////////////////////////////////////
		private void DrawSingleHead(PaintArgs p, iRectangle r, Brush brush)
		{
			// The arrow height sets the head size: the head spans Width pixels horizontally, and
			// the shaft occupies the middle third. For example, Height 31 gives Width 30, with the
			// shaft from Top+10 to Top+20.
			int Width  = r.Height - 1;

			// Light and dark face colors are reset to system colors on every draw, overriding any
			// earlier values held in iColors.
			iColors.FaceColorLight	= SystemColors.ControlLightLight; 
			iColors.FaceColorDark	= SystemColors.ControlDarkDark;

			Point[] Points = new Point[7];
			Color[] Colors = new Color[7];

			Points[0] = new Point(r.Left, r.Top + Width/3);
			Points[1] = new Point(r.Right - Width, r.Top + Width/3);
			Points[2] = new Point(r.Right - Width, r.Top);
			Points[3] = new Point(r.Right, r.Top + Width/2);
			Points[4] = new Point(r.Right - Width, r.Top + Width);
			Points[5] = new Point(r.Right - Width, r.Top + Width*2/3);
			Points[6] = new Point(r.Left, r.Top + Width*2/3);

			// Each color belongs to the edge starting at the point with the same index, and the
			// last edge closes back to point 0. Lowered flips light and dark.
			Colors[0] = iColors.ToFaceColor(FaceReference.Horizontal, p.Rotation, (BevelStyle == BevelStyle.Lowered)); 
			Colors[1] = iColors.ToFaceColor(FaceReference.Dark, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[2] = iColors.ToFaceColor(FaceReference.Horizontal, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[3] = iColors.ToFaceColor(FaceReference.Vertical, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[4] = iColors.ToFaceColor(FaceReference.Dark, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[5] = iColors.ToFaceColor(FaceReference.Vertical, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[6] = iColors.ToFaceColor(FaceReference.Dark, p.Rotation, (BevelStyle == BevelStyle.Lowered));

			p.Graphics.FillPolygon(brush, Points);

			// With no bevel only the fill is drawn, with no outline.
			if (BevelStyle != BevelStyle.None)
				for (int i = 0; i < Points.Length; i++)
				{
					if (i != Points.Length - 1)
						p.Graphics.DrawLine(p.Graphics.Pen(Colors[i]), Points[i], Points[i + 1]);
					else
						p.Graphics.DrawLine(p.Graphics.Pen(Colors[i]), Points[Points.Length -1], Points[0]);
				}
		} // DrawSingleHead()

		private void DrawDualHead(PaintArgs p, iRectangle r, Brush brush)
		{
			int Width  = r.Height - 1;

			iColors.FaceColorLight	= SystemColors.ControlLightLight; 
			iColors.FaceColorDark	= SystemColors.ControlDarkDark;

			Point[] Points = new Point[10];
			Color[] Colors = new Color[10];

			// The shape mirrors the single head at both ends. Points 6 and 9 use r.Bottom, while
			// the single head uses Top + Width, which is one pixel higher.
			Points[0] = new Point(r.Left, r.Top + Width/2);
			Points[1] = new Point(r.Left + Width, r.Top);
			Points[2] = new Point(r.Left + Width, r.Top + Width/3);
			Points[3] = new Point(r.Right - Width, r.Top + Width/3);
			Points[4] = new Point(r.Right - Width, r.Top);
			Points[5] = new Point(r.Right, r.Top + Width/2);
			Points[6] = new Point(r.Right - Width, r.Bottom);
			Points[7] = new Point(r.Right - Width, r.Top + Width*2/3);
			Points[8] = new Point(r.Left + Width, r.Top + Width*2/3);
			Points[9] = new Point(r.Left + Width, r.Bottom);

			Colors[0] = iColors.ToFaceColor(FaceReference.Horizontal, p.Rotation, (BevelStyle == BevelStyle.Lowered)); 
			Colors[1] = iColors.ToFaceColor(FaceReference.Light, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[2] = iColors.ToFaceColor(FaceReference.Horizontal, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[3] = iColors.ToFaceColor(FaceReference.Dark, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[4] = iColors.ToFaceColor(FaceReference.Horizontal, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[5] = iColors.ToFaceColor(FaceReference.Vertical, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[6] = iColors.ToFaceColor(FaceReference.Dark, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[7] = iColors.ToFaceColor(FaceReference.Vertical, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[8] = iColors.ToFaceColor(FaceReference.Light, p.Rotation, (BevelStyle == BevelStyle.Lowered));
			Colors[9] = iColors.ToFaceColor(FaceReference.Vertical, p.Rotation, (BevelStyle == BevelStyle.Lowered));

			p.Graphics.FillPolygon(brush, Points);

			if (BevelStyle != BevelStyle.None)
				for (int i = 0; i < Points.Length; i++)
				{
					if (i != Points.Length - 1)
						p.Graphics.DrawLine(p.Graphics.Pen(Colors[i]), Points[i], Points[i + 1]);
					else
						p.Graphics.DrawLine(p.Graphics.Pen(Colors[i]), Points[Points.Length -1], Points[0]);
				}
		} // DrawDualHead()

		private void Draw(PaintArgs p, iRectangle r, ValueBoolean value)
		{
			Brush brush = p.Graphics.Brush(GetStateColor(value.AsBoolean));

			// Styles other than Singlehead and DualHead draw nothing.
			switch (Style)
			{
				case LedArrowStyle.Singlehead:
					DrawSingleHead(p, r, brush);
					break;
				case LedArrowStyle.DualHead:		
					DrawDualHead(p, r, brush);	
					break;
			}
		} //Draw()

	}//[Class] IndicatorLedArrow
}
