using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;

using Solvonex.Types;
using Solvonex.Design;
using Solvonex.Classes;
using Solvonex.Interfaces;

#pragma warning disable 0419

namespace Solvonex.Classes
{
	/// <summary>
	/// Size and spacing of a single LCD matrix cell, in pixels, and how on and off cells are
	/// colored.
	/// </summary>
	[
	Description("Defines the LCDMatrix cell characteristics.")
		]
	public class LcdCellSettings : SubClassBase
	{

		#region Variables
		private int m_Size, m_SpacingHorizontal, m_SpacingVertical;

		private Color m_ColorOn, m_ColorOff;

		bool m_ShowOffCells;



		#endregion
		#region Default Methods / Properties
		protected override string GetPlugInTitle()
		{
			return "LCD Cell Settings";
		}
		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.LcdCellSettingsEditorPlugIn";
		}

		public LcdCellSettings() : base()
		{
			DoCreate();
		}
		#endregion

		#region Properties

		bool ShouldSerializeSize()
		{
			return PropertyShouldSerialize("Size");
		}
		void ResetSize()
		{
			PropertyReset("Size");
		}
		/// <summary>
		/// This property represents the cell size percentage.
		/// </summary>
		[
		Category("Solvonex"),
		Description(""),
		RefreshProperties(RefreshProperties.All)
		]
		public int Size
		{
			get
			{
				return m_Size;
			}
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

		bool ShouldSerializeSpacingHorizontal()
		{
			return PropertyShouldSerialize("SpacingHorizontal");
		}
		void ResetSpacingHorizontal()
		{
			PropertyReset("SpacingHorizontal");
		}
		/// <summary>
		/// This property represents the horizontal spacing between each of the lcd cells.
		/// </summary>
		[
		Category("Solvonex"),
		Description(""),
		RefreshProperties(RefreshProperties.All)
		]
		public int SpacingHorizontal
		{
			get
			{
				return m_SpacingHorizontal;
			}
			set
			{
				PropertyUpdateDefault("SpacingHorizontal", value);
				if (SpacingHorizontal != value)
				{
					m_SpacingHorizontal = value;
					DoPropertyChange(this, "SpacingHorizontal");
				}

			}
		}

		bool ShouldSerializeSpacingVertical()
		{
			return PropertyShouldSerialize("SpacingVertical");
		}
		void ResetSpacingVertical()
		{
			PropertyReset("SpacingVertical");
		}
		/// <summary>
		/// This property represents the vertical spacing between each of the lcd cells.
		/// </summary>
		[
		Category("Solvonex"),
		Description(""),
		RefreshProperties(RefreshProperties.All)
		]
		public int SpacingVertical
		{
			get
			{
				return m_SpacingVertical;
			}
			set
			{
				PropertyUpdateDefault("SpacingVertical", value);
				if (SpacingVertical != value)
				{
					m_SpacingVertical = value;
					DoPropertyChange(this, "SpacingVertical");
				}

			}
		}
		bool ShouldSerializeColorOn()
		{
			return PropertyShouldSerialize("ColorOn");
		}
		void ResetColorOn()
		{
			PropertyReset("ColorOn");
		}
		/// <summary>
		/// This property represents the lcd cell on color.
		/// </summary>
		[
		Category("Solvonex"),
		Description(""),
		RefreshProperties(RefreshProperties.All)
		]
		public Color ColorOn
		{
			get
			{
				return m_ColorOn;
			}
			set
			{
				PropertyUpdateDefault("ColorOn", value);

				if (ColorOn != value)
				{
					m_ColorOn = value;
					DoPropertyChange(this, "ColorOn");
				}

			}
		}

		bool ShouldSerializeColorOff()
		{
			return PropertyShouldSerialize("ColorOff");
		}
		void ResetColorOff()
		{
			PropertyReset("ColorOff");
		}
		/// <summary>
		/// This property represents the lcd cell off color.
		/// </summary>
		[
		Category("Solvonex"),
		Description(""),
		RefreshProperties(RefreshProperties.All)
		]
		public Color ColorOff
		{
			get
			{
				return m_ColorOff;
			}
			set
			{
				PropertyUpdateDefault("ColorOff", value);

				if (ColorOff != value)
				{
					m_ColorOff = value;
					DoPropertyChange(this, "ColorOff");
				}

			}
		}
		bool ShouldSerializeShowOffCells()
		{
			return PropertyShouldSerialize("ShowOffCells");
		}
		void ResetShowOffCells()
		{
			PropertyReset("ShowOffCells");
		}
		/// <summary>
		/// This property represents whether to show the off cells or not.
		/// </summary>
		[
		Category("Solvonex"),
		Description(""),
		RefreshProperties(RefreshProperties.All)
		]
		public bool ShowOffCells
		{
			get
			{
				return m_ShowOffCells;
			}
			set
			{
				PropertyUpdateDefault("ShowOffCells", value);

				if (ShowOffCells != value)
				{
					m_ShowOffCells = value;
					DoPropertyChange(this, "ShowOffCells");
				}
			}
		}
		/// <summary>
		/// This property represents the width of the lcd cell with its spacing.
		/// </summary>
		[
		Browsable(false),
		Description("")
		]
		public int Width
		{
			// Cell pitch, not cell size; for a Size of 4 and a SpacingHorizontal of 1 this is 5.
			get
			{
				return Size + SpacingHorizontal;
			}
		}
		/// <summary>
		/// This property represents the heidht of the lcd cell with its spacing.
		/// </summary>
		[
		Browsable(false),
		Description("")
		]
		public int Height
		{
			get
			{
				return Size + SpacingVertical;
			}
		}
		/// <summary>
		/// This method will calculate based on the cell with and height how big the display will be.
		/// </summary>
		/// <param name="characterSetSize">Character set size in X,Y(Width,Height) in cells.</param>
		[
		Description("")
		]
		public Size GetCharacterPixelSize(Size characterSetSize)
		{
			// Spacing is counted after every cell, including the last one; 5 by 7 cells of Size 4
			// with spacing 1 and 1 give 25 by 35 pixels.
			return new Size(characterSetSize.Width * (Size + SpacingHorizontal), characterSetSize.Height * (Size + SpacingVertical));
		}
		/// <summary>
		/// This property represents the size of the lcd cell with its spacing.
		/// </summary>
		[
		Description("")
		]
		public Size PixelSize
		{
			get
			{
				// Same pitch as Width and Height, returned together as one Size.
				return new Size(Size + SpacingHorizontal, Size + SpacingVertical);
			}
		}
		#endregion
	}
}
#pragma warning restore 0419
