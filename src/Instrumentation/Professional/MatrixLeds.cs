/*
 * A Windows Forms control that shows a grid of LEDs sized by MatrixSettings and keeps them in one
 * flat collection in row-major order. When RowCount or ColCount changes outside of loading,
 * RegenerateArray rebuilds the collection and moves each existing LED back to the cell it was
 * created for. Changes to the counts, sizes or spacings recompute the auto size. Every LED added
 * to the collection is registered with m_UICollection, which receives the control's mouse, key and
 * focus events, and each LED's click events are raised again through LedClick and LedDoubleClick.
 * Painting centres the grid in the paint area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;

using Solvonex.Delegates;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Design;
using System.Collections;

namespace Solvonex.Instrumentation.Professional
{
    [DesignerCategory("code")]
    [LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    [DefaultEvent("LedClick")]
    [Description("MatrixLeds")]
    [Designer(typeof(MatrixLedsDesigner))]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "MatrixLeds.bmp")]
    public class MatrixLeds : ControlBase, IMatrixControl
    {
        #region PlugIn Methods

        protected override string GetPlugInTitle()
        {
            return "Matrix Leds";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.MatrixLedsEditorPlugIn";
        }

        #endregion //PlugIn Methods

        #region IMatrixControl Implementation
        int IMatrixControl.ColCount
        {
            get
            {
                return MatrixSettings.ColCount;
            }
        }
        #endregion //IMatrixControl Implementation

        #region Private Variables
        /// <summary>
        /// Holds the grid geometry (counts, cell sizes, spacings) that layout, indexing and
        /// painting all read.
        /// </summary>
        private MatrixSettingsFull m_MatrixSettings;
        /// <summary>
        /// Flat row-major list of LEDs: the LED at (col, row) sits at index row * ColCount + col.
        /// </summary>
        private MatrixLedCollection m_Leds;
        /// <summary>
        /// Receives every LED as it is added to Leds, and gets the control's input events.
        /// </summary>
        private UIInputCollection m_UICollection;
        #endregion //Private Variables

        #region Events
        [Category("Solvonex")]
        public event MatrixLedEventHandler LedClick;
        [Category("Solvonex")]
        public event MatrixLedEventHandler LedDoubleClick;
        #endregion //Events

        #region Construction and Destruction

        public MatrixLeds() :
            base()
        {
            // LicenseManager.Validate throws a LicenseException when no valid license is granted,
            // so in that case DoCreate never runs.
            m_License = LicenseManager.Validate(typeof(MatrixLeds), this);

            DoCreate();
        }

        ~MatrixLeds()
        {
            Dispose(false);
        }

        protected override void CreateObjects()
        {
            //Create Settings classes.
            m_MatrixSettings = new MatrixSettingsFull();
            AddSubClass(MatrixSettings);

            m_Leds = new MatrixLedCollection(this);
            m_UICollection = new UIInputCollection(this);

            // These handlers fire for LEDs added by RegenerateArray as well as by the designer, so
            // every LED gets input routing and click forwarding.
            Leds.ObjectAdded += new AddRemoveObjectEventHandler(Leds_ObjectAdded);
            Leds.ObjectRemoved += new AddRemoveObjectEventHandler(Leds_ObjectRemoved);
        }

        protected override void SetDefaults()
        {
            base.SetDefaults();

            // With these defaults, CalculateAutoSize gives 5 * (50 + 2) - 2 = 258 by 5 * (25 + 2)
            // - 2 = 133, which matches GetDefaultSize.
            MatrixSettings.ColCount = 5;
            MatrixSettings.RowCount = 5;
            MatrixSettings.ColWidth = 50;
            MatrixSettings.RowHeight = 25;
            MatrixSettings.ColSpacing = 2;
            MatrixSettings.RowSpacing = 2;

            RegenerateArray();
        }

        public override void LoadingBegin()
        {
            base.LoadingBegin();

            // Serialized LEDs are added back during loading, so the list is emptied first to avoid
            // keeping the generated ones alongside them.
            Leds.Clear();
        }

        public override void LoadingEnd()
        {
            // Runs before base.LoadingEnd so that loaded LEDs have their creation cells before
            // anything after loading can regenerate the grid.
            FixupLedRowCol();

            base.LoadingEnd();
        }
        #endregion //Construction and Destruction

        #region DoAutoSize

        protected override Size GetDefaultSize()
        {
            return new Size(258, 133);
        }

        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            // Spacing appears only between cells, so one spacing is subtracted: for example, 3
            // columns of width 10 with spacing 2 give 3 * 12 - 2 = 34.
            return new Size(MatrixSettings.ColCount * (MatrixSettings.ColWidth + MatrixSettings.ColSpacing) - MatrixSettings.ColSpacing, MatrixSettings.RowCount * (MatrixSettings.RowHeight + MatrixSettings.RowSpacing) - MatrixSettings.RowSpacing);
        }

        protected override void ManualSizeFixup(int innerWidth, int innerHeight)
        {
            // This is the inverse of CalculateAutoSize, rounded down by integer division, and it
            // needs ColCount and RowCount to be nonzero. Example: innerWidth 300, spacing 2, 5
            // columns gives 302 / 5 - 2 = 58.
            MatrixSettings.ColWidth = ((innerWidth + MatrixSettings.ColSpacing) / MatrixSettings.ColCount) - MatrixSettings.ColSpacing;
            MatrixSettings.RowHeight = ((innerHeight + MatrixSettings.RowSpacing) / MatrixSettings.RowCount) - MatrixSettings.RowSpacing;
        }

        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // During loading the LEDs come from serialized data, so the grid is not rebuilt.
            // LoadingEnd fixes up their cells instead.
            if (!Loading)
            {
                if ((sender == MatrixSettings) && (propertyName == "RowCount"))
                    RegenerateArray();

                if ((sender == MatrixSettings) && (propertyName == "ColCount"))
                    RegenerateArray();
            }

            // Any geometry change resizes the control, including while loading.
            if ((sender == MatrixSettings) && (propertyName == "RowCount"))
                DoAutoSize();

            if ((sender == MatrixSettings) && (propertyName == "RowSpacing"))
                DoAutoSize();

            if ((sender == MatrixSettings) && (propertyName == "RowHeight"))
                DoAutoSize();

            if ((sender == MatrixSettings) && (propertyName == "ColCount"))
                DoAutoSize();

            if ((sender == MatrixSettings) && (propertyName == "ColSpacing"))
                DoAutoSize();

            if ((sender == MatrixSettings) && (propertyName == "ColWidth"))
                DoAutoSize();

            base.PropertyChangedHook(sender, propertyName); 
        }
        #endregion //DoAutoSize

        #region Properties

        #region Matrix Settings
        /// <summary>
        /// Standard designer ShouldSerialize/Reset pair for MatrixSettings, handed on to the
        /// settings object.
        /// </summary>
        private bool ShouldSerializeMatrixSettings()
        {
            return ((ISubClassBase)MatrixSettings).ShouldSerialize();
        }

        private void ResetMatrixSettings()
        {
            ((ISubClassBase)MatrixSettings).ResetToDefault();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("MatrixSettings properties")]
        [Category("Solvonex")]
        public MatrixSettingsFull MatrixSettings
        {
            get
            {
                return m_MatrixSettings;
            }
        }
        #endregion //Matrix Settings

        #region Leds
        /// <summary>
        /// An empty LED list is left out of the designer code.
        /// </summary>
        private bool ShouldSerializeLeds()
        {
            return (Leds.Count != 0);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("")]
        [Category("Solvonex")]
        public MatrixLedCollection Leds
        {
            get
            {
                return m_Leds; 
            }
        }

        [Browsable(false)]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MatrixLed this[int Col, int Row]
        {
            get
            {
                // Returns null for slots past the end of the list. Example: with 5 columns, (col
                // 2, row 1) maps to index 7.
                if (Row * MatrixSettings.ColCount + Col >= Leds.Count)
                    return null;

                return Leds[Row * MatrixSettings.ColCount + Col];
            }
        }
        #endregion //Leds

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Snapshots the current LEDs, fills the list with RowCount * ColCount new LEDs, then puts
        /// each old LED back into its creation cell. Old LEDs whose cell lies outside the new grid
        /// are dropped. Example: growing from 5x5 to 6x6, an old LED created at row 1, col 2 lands
        /// at index 1 * 6 + 2 = 8.
        /// </summary>
        protected void RegenerateArray()
        {
            ArrayList leds = new ArrayList(Leds);

            Leds.Clear();

            MatrixLed led;
            IMatrixLed il;

            //First create 0 value leds.
            for (int k = 0; k < MatrixSettings.RowCount * MatrixSettings.ColCount; k++)
            {
                led = new MatrixLed();
                il = led;

                // Each new LED records its cell, derived from k and ColCount, so that a later
                // regeneration can place it again.
                il.CreationRowIndex = Math2.Row(k, MatrixSettings.ColCount);
                il.CreationColIndex = Math2.Col(k, MatrixSettings.ColCount);

                Leds.Add(led);
            }

            //Copy them back.
            MatrixLed oldLed;
            IMatrixLed oldIL;

            for (int k = 0; k < leds.Count; k++)
            {
                oldLed = leds[k] as MatrixLed;
                oldIL = oldLed;

                // A value of -1 means the cell was never recorded. It is derived from the LED's
                // old list position using the new ColCount, because the settings have already
                // changed by this point.
                if (oldIL.CreationColIndex == -1)
                    oldIL.CreationColIndex = Math2.Col(k, MatrixSettings.ColCount);

                if (oldIL.CreationRowIndex == -1)
                    oldIL.CreationRowIndex = Math2.Row(k, MatrixSettings.ColCount);

                // Assigning into the slot replaces the freshly created LED for that cell.
                if ((oldIL.CreationRowIndex < MatrixSettings.RowCount) && (oldIL.CreationColIndex < MatrixSettings.ColCount))
                    Leds[(oldIL.CreationRowIndex) * MatrixSettings.ColCount + oldIL.CreationColIndex] = oldLed;
            }
        }

        /// <summary>
        /// Gives each loaded LED that has no recorded cell (both indices -1) the cell it currently
        /// occupies. LEDs with only one index set are left as they are.
        /// </summary>
        protected void FixupLedRowCol()
        {
            MatrixLed led;
            IMatrixLed il;
            for (int row = 0; row < MatrixSettings.RowCount; row++)
            {
                for (int col = 0; col < MatrixSettings.ColCount; col++)
                {
                    led = this[col, row];

                    if (led != null)
                    {
                        il = led;
                        if ((il.CreationRowIndex == -1) && (il.CreationColIndex == -1))
                        {
                            il.CreationRowIndex = row;
                            il.CreationColIndex = col;
                        }
                    }
                }
            }
        }
        #endregion //Methods

        #region Events

        /// <summary>
        /// These overrides pass input and focus events on to the LEDs registered in m_UICollection.
        /// </summary>
        protected override void InternalOnMouseLeft(MouseEventArgs e)
        {
            m_UICollection.MouseLeft(e);
        }

        protected override void InternalOnMouseUp(MouseEventArgs e)
        {
            m_UICollection.MouseUp(e);
        }

        protected override void InternalOnMouseWheel(MouseEventArgs e)
        {
            m_UICollection.MouseWheel(e);
        }

        protected override void InternalOnKeyDown(KeyEventArgs e)
        {
            m_UICollection.KeyDown(e);
        }

        protected override void InternalOnKeyUp(KeyEventArgs e)
        {
            m_UICollection.KeyUp(e);
        }

        protected override void InternalOnDoubleClick(MouseEventArgs e)
        {
            m_UICollection.DoubleClick(e);
        }

        protected override void InternalOnLostFocus(EventArgs e)
        {
            m_UICollection.LostFocus(e);
        }

        protected override void InternalOnGotFocus(EventArgs e)
        {
            m_UICollection.GotFocus(e);
        }

        private void Leds_ObjectAdded(object sender, ObjectEventArgs e)
        {
            // The as-casts assume that every object in Leds is a MatrixLed that also implements
            // IUIInput.
            m_UICollection.Add(e.Object as IUIInput);

            (e.Object as MatrixLed).Click += new MatrixLedEventHandler(OnLedClick);
            (e.Object as MatrixLed).DoubleClick += new MatrixLedEventHandler(OnLedDoubleClick);
        }

        private void Leds_ObjectRemoved(object sender, ObjectEventArgs e)
        {
            // Removing a new delegate works because delegate equality compares target and method,
            // so this undoes the subscription made in Leds_ObjectAdded.
            m_UICollection.Remove(e.Object as IUIInput);

            (e.Object as MatrixLed).Click -= new MatrixLedEventHandler(OnLedClick);
            (e.Object as MatrixLed).DoubleClick -= new MatrixLedEventHandler(OnLedDoubleClick);
        }

        /// <summary>
        /// Raises the event again with the control as the sender. The LED's own event args are
        /// passed through unchanged.
        /// </summary>
        private void OnLedClick(object sender, MatrixLedEventArgs e)
        {
            if (LedClick != null)
                LedClick(this, e);
        }

        private void OnLedDoubleClick(object sender, MatrixLedEventArgs e)
        {
            if (LedDoubleClick != null)
                LedDoubleClick(this, e);
        }

        #endregion //Events

        #region Painting

        protected override void DoPaint(PaintArgs p)
        {
            // Leftover space around the grid. Half of it offsets the grid so that it is centred:
            // for example, p.Width 300 with a 258-wide grid gives x = 21.
            int width = p.Width - ((MatrixSettings.ColCount * (MatrixSettings.ColWidth + MatrixSettings.ColSpacing)) - MatrixSettings.ColSpacing);
            int height = p.Height - ((MatrixSettings.RowCount * (MatrixSettings.RowHeight + MatrixSettings.RowSpacing)) - MatrixSettings.RowSpacing);

            int x = width / 2;
            int y = height / 2;

            MatrixLed led;
            iRectangle rLed = new iRectangle();

            for (int row = 0; row < MatrixSettings.RowCount; row++)
            {
                for (int col = 0; col < MatrixSettings.ColCount; col++)
                {
                    led = this[col, row];

                    // Empty slots (null) and hidden LEDs leave a gap but keep the spacing of the
                    // other cells.
                    if (led != null)
                        if (led.Visible)
                        {
                            rLed.Width = MatrixSettings.ColWidth;
                            rLed.Height = MatrixSettings.RowHeight;

                            // Each cell starts at its column's pitch (width plus spacing) from the
                            // centred origin.
                            rLed.Left = p.Left + col * (MatrixSettings.ColWidth + MatrixSettings.ColSpacing) + x;
                            rLed.Top = p.Top + row * (MatrixSettings.RowHeight + MatrixSettings.RowSpacing) + y;

                            ((IIndicatorLed)led).Draw(p, rLed.Rectangle, led.Value);
                        }
                }
            }
        }

        #endregion //Painting
	}
}
