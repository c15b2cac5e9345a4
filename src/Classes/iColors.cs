using System;
using System.Drawing;
using Solvonex.Types;

namespace Solvonex.Classes
{
	/// <summary>
	/// Colours and shades shared by the painting code. The face colours light the control from the
	/// top left: faces turned that way take FaceColorLight, faces turned away take FaceColorDark.
	/// </summary>
	public static class iColors
	{
		#region Face Colors

		/// <summary>
		/// Colour of faces lit from the top left.
		/// </summary>
		public static Color FaceColorLight = SystemColors.ControlLightLight;

		/// <summary>
		/// Colour of faces turned away from the light.
		/// </summary>
		public static Color FaceColorDark = SystemColors.ControlDarkDark;

		/// <summary>
		/// Colour of faces neither lit nor shaded.
		/// </summary>
		public static Color FaceColorFlat = SystemColors.Control;

		#endregion

		#region Methods

		/// <summary>
		/// Returns the dim colour a lamp of the given colour shows when it is off.
		/// </summary>
		public static Color ToOffColor(Color color)
		{
			return Color.FromArgb(color.A, color.R / 3, color.G / 3, color.B / 3);
		}

		/// <summary>
		/// Returns the colour of a face. A side face's direction is turned by the rotation before
		/// it is lit; sunken swaps light and dark, as for a lowered bevel.
		/// </summary>
		public static Color ToFaceColor(FaceReference face, RotationQuad rotation, bool sunken)
		{
			int angle;

			switch (face)
			{
				case FaceReference.Light:
				case FaceReference.Highlight:			return sunken ? FaceColorDark : FaceColorLight;
				case FaceReference.Dark:
				case FaceReference.Shadow:				return sunken ? FaceColorLight : FaceColorDark;
				case FaceReference.Right:				angle = 0;		break;
				case FaceReference.Outside_TopRight:	angle = 45;		break;
				case FaceReference.Top:					angle = 90;		break;
				case FaceReference.Outside_TopLeft:		angle = 135;	break;
				case FaceReference.Left:				angle = 180;	break;
				case FaceReference.Outside_BottomLeft:	angle = 225;	break;
				case FaceReference.Bottom:				angle = 270;	break;
				case FaceReference.Outside_BottomRight:	angle = 315;	break;
				default:								return FaceColorFlat;
			}

			// Clockwise rotation turns the face's outward direction clockwise, which lowers its
			// angle. The light comes from 135 degrees (top left).
			double light = Math.Cos((angle - 90 * (int)rotation - 135) * Math.PI / 180);

			if (Math.Abs(light) < 0.01)
				return FaceColorFlat;

			return ((light > 0) != sunken) ? FaceColorLight : FaceColorDark;
		}

		/// <summary>
		/// Returns the colour of a face that is not sunken.
		/// </summary>
		public static Color ToFaceColor(FaceReference face, RotationQuad rotation)
		{
			return ToFaceColor(face, rotation, false);
		}

		#endregion

		#region Shades

		/// <summary>
		/// Returns the colour moved the fraction amount of the way to the target colour.
		/// </summary>
		private static Color Blend(Color color, Color target, double amount)
		{
			return Color.FromArgb(color.A,
				(int)(color.R + (target.R - color.R) * amount),
				(int)(color.G + (target.G - color.G) * amount),
				(int)(color.B + (target.B - color.B) * amount));
		}

		/// <summary>
		/// Returns the colour a quarter of the way to black.
		/// </summary>
		public static Color Darken1(Color color)
		{
			return Blend(color, Color.Black, 0.25);
		}

		/// <summary>
		/// Returns the colour half way to black.
		/// </summary>
		public static Color Darken2(Color color)
		{
			return Blend(color, Color.Black, 0.5);
		}

		/// <summary>
		/// Returns the colour three quarters of the way to black.
		/// </summary>
		public static Color Darken3(Color color)
		{
			return Blend(color, Color.Black, 0.75);
		}

		/// <summary>
		/// Returns the colour half way to white.
		/// </summary>
		public static Color Lighten2(Color color)
		{
			return Blend(color, Color.White, 0.5);
		}

		/// <summary>
		/// Returns the colour three quarters of the way to white.
		/// </summary>
		public static Color Lighten3(Color color)
		{
			return Blend(color, Color.White, 0.75);
		}

		/// <summary>
		/// Returns the bright highlight of a colour, half way to white.
		/// </summary>
		public static Color ToBright(Color color)
		{
			return Lighten2(color);
		}

		/// <summary>
		/// Returns the colour of the shaded corner of a surface of the colour.
		/// </summary>
		public static Color ToCornerShadow(Color color)
		{
			return Blend(color, Color.Black, 0.35);
		}

		/// <summary>
		/// Returns the colour of the lit corner of a surface of the colour.
		/// </summary>
		public static Color ToCornerHighlight(Color color)
		{
			return Blend(color, Color.White, 0.35);
		}

		#endregion
	}
}
