using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Solvonex.Design;

namespace Solvonex.Classes
{
    /// <summary>
    /// LCD cell settings in pixels. A cell's pitch is Size plus the spacing in that direction.
    /// </summary>
    [Description("Defines the LCDMatrix cell characteristics.")]
    public class LcdCellSettings : SubClassBase
    {
        #region PlugIn Information
        protected override string GetPlugInTitle()
        {
            return "LCD Cell Settings";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.LcdCellSettingsEditorPlugIn";
        }
        #endregion

        #region Construction, Destruction and Initialization

        public LcdCellSettings()
        {
            DoCreate();
        }
        #endregion

        #region Size

        private int m_Size;

        private bool ShouldSerializeSize()
        {
            return PropertyShouldSerialize("Size");
        }

        private void ResetSize()
        {
            PropertyReset("Size");
        }

        /// <summary>
        /// This property represents the cell size percentage.
        /// No range check. Together with a negative spacing, this can give a pitch smaller than
        /// Size.
        /// </summary>
        [Description("")]
        [Category("Solvonex")]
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

        #region SpacingHorizontal

        private int m_SpacingHorizontal;

        private bool ShouldSerializeSpacingHorizontal()
        {
            return PropertyShouldSerialize("SpacingHorizontal");
        }

        private void ResetSpacingHorizontal()
        {
            PropertyReset("SpacingHorizontal");
        }

        /// <summary>
        /// This property represents the horizontal spacing between each of the lcd cells.
        /// </summary>
        [Category("Solvonex")]
        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public int SpacingHorizontal
        {
            get { return m_SpacingHorizontal; }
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

        #endregion

        #region SpacingVertical

        private int m_SpacingVertical;

        private bool ShouldSerializeSpacingVertical()
        {
            return PropertyShouldSerialize("SpacingVertical");
        }

        private void ResetSpacingVertical()
        {
            PropertyReset("SpacingVertical");
        }

        /// <summary>
        /// This property represents the vertical spacing between each of the lcd cells.
        /// </summary>
        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Solvonex")]
        public int SpacingVertical
        {
            get { return m_SpacingVertical; }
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

        #endregion

        #region ColorOn

        private Color m_ColorOn;

        private bool ShouldSerializeColorOn()
        {
            return PropertyShouldSerialize("ColorOn");
        }

        private void ResetColorOn()
        {
            PropertyReset("ColorOn");
        }


        /// <summary>
        /// This property represents the lcd cell on color.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        [Category("Solvonex")]
        public Color ColorOn
        {
            get { return m_ColorOn; }
            set
            {
                PropertyUpdateDefault("ColorOn", value);
                // Color equality also compares names. Color.Red and Color.FromArgb(255,0,0) count
                // as different, so this raises a change.
                if (ColorOn != value)
                {
                    m_ColorOn = value;
                    DoPropertyChange(this, "ColorOn");
                }
            }
        }

        #endregion

        #region ColorOff

        private Color m_ColorOff;

        private bool ShouldSerializeColorOff()
        {
            return PropertyShouldSerialize("ColorOff");
        }

        private void ResetColorOff()
        {
            PropertyReset("ColorOff");
        }


        /// <summary>
        /// This property represents the lcd cell off color.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Solvonex")]
        [Description("")]
        public Color ColorOff
        {
            get { return m_ColorOff; }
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

        #endregion

        #region ShowOffCells

        private bool m_ShowOffCells;

        private bool ShouldSerializeShowOffCells()
        {
            return PropertyShouldSerialize("ShowOffCells");
        }

        private void ResetShowOffCells()
        {
            PropertyReset("ShowOffCells");
        }


        /// <summary>
        /// This property represents whether to show the off cells or not.
        /// </summary>
        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Solvonex")]
        public bool ShowOffCells
        {
            get { return m_ShowOffCells; }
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

        #endregion


        #region public int Width{get;}

        /// <summary>
        /// This property represents the width of the lcd cell with its spacing.
        /// Horizontal pitch. Size 3 with SpacingHorizontal 1 gives 4.
        /// </summary>
        [Browsable(false)]
        [Description("")]
        public int Width { get { return Size + SpacingHorizontal; } }
        #endregion

        #region public int Height{get;}

        /// <summary>
        /// This property represents the heidht of the lcd cell with its spacing.
        /// Vertical pitch. Size 3 with SpacingVertical 1 gives 4.
        /// </summary>
        [Browsable(false)]
        [Description("")]
        public int Height { get { return Size + SpacingVertical; } }
        #endregion

        /// <summary>
        /// This method will calculate based on the cell with and height how big the display will be.
        /// </summary>
        /// <param name="characterSetSize">Character set size in X,Y(Width,Height) in cells.</param>
        [Description("")]
        public Size GetCharacterPixelSize(Size characterSetSize)
        {
            // Cells times pitch, with spacing counted after the last cell too. A 5x7 set with Size
            // 3 and spacings of 1 gives 20x28.
            return new Size(characterSetSize.Width* (Size+SpacingHorizontal), characterSetSize.Height*(Size+SpacingVertical));
        }

        /// <summary>
        /// This property represents the size of the lcd cell with its spacing.
        /// </summary>
        [Description("")]
        public Size PixelSize
        {
            // The same pitch as Width and Height, as a Size.
            get { return new Size(Size + SpacingHorizontal, Size+ SpacingVertical); }
        }
    }
}
