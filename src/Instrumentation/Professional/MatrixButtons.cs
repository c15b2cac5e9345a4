/*
 * Lays out a grid of MatrixButton objects kept in one flat collection in row-major order, so the
 * cell at column c and row r is element r*ColCount+c. MatrixSettings holds the grid's row and
 * column counts, cell sizes and spacings. A change to the row or column count rebuilds the
 * collection through RegenerateArray, which keeps each old button whose creation row and column
 * still fit; any size or spacing change reruns auto-sizing. Adding a button to the collection
 * hooks it into the shared input collection and into the click and pushed-changed handlers, and
 * removing it unhooks it. Those handlers re-raise the events with this control as sender. Painting
 * centres the grid in the paint area and asks each visible button to draw itself in its cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using Solvonex.ToolboxBitmaps;
using System.Collections;
using System.Threading;

using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Types;
using Solvonex.Delegates;
using Solvonex.Design;

namespace Solvonex.Instrumentation.Professional
{
    [Designer(typeof(MatrixButtonsDesigner))]
    [DesignerCategory("code")]
    [ToolboxBitmap(typeof(Access), "MatrixButtons.bmp")]
    [Description("MatrixButtons")]
    [DefaultEvent("ButtonChanged")]
    [LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    public class MatrixButtons : ControlBase, IMatrixControl
    {
        /// <summary>
        /// Flat row-major store of the grid's buttons, read by cell through this[col, row]; its
        /// length is RowCount*ColCount after RegenerateArray.
        /// </summary>
        private MatrixButtonCollection m_Buttons;
        private MatrixSettingsFull m_MatrixSettings;
        /// <summary>
        /// Receives the forwarded mouse, key and focus input; the ObjectAdded and ObjectRemoved
        /// handlers keep it in step with Buttons.
        /// </summary>
        private UIInputCollection m_UICollection;

        #region ControlBase Overrides

        protected override string GetPlugInTitle()
        {
            return "Matrix Buttons";
        }
        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.MatrixButtonsEditorPlugIn";
        }
        #endregion

        #region IMatrixControl Implementation
        /// <summary>
        /// Passes the column count through from MatrixSettings, so it always matches the value used
        /// for indexing.
        /// </summary>
        int IMatrixControl.ColCount
        {
            get
            {
                return MatrixSettings.ColCount;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Backing delegate for ButtonClick, invoked from OnButtonClick.
        /// </summary>
        private Solvonex.Delegates.MatrixButtonEventHandler ButtonClickEvent;
        [Category("Solvonex")]
        public event Solvonex.Delegates.MatrixButtonEventHandler ButtonClick
        {
            // Lock-free subscribe: reads the current delegate and builds the combined one. If
            // another thread replaced the field between the read and CompareExchange, it retries,
            // so no concurrent subscription is lost.
            add
            {
                Solvonex.Delegates.MatrixButtonEventHandler prev;
                Solvonex.Delegates.MatrixButtonEventHandler desired;
                do
                {
                    prev = ButtonClickEvent;
                    desired = (Solvonex.Delegates.MatrixButtonEventHandler)System.Delegate.Combine(prev, value);
                }
                while (prev != Interlocked.CompareExchange(ref ButtonClickEvent, desired, prev));
            }
            // Same retry loop as add, using Delegate.Remove, so a concurrent add or remove is not
            // overwritten.
            remove
            {
                Solvonex.Delegates.MatrixButtonEventHandler prev;
                Solvonex.Delegates.MatrixButtonEventHandler desired;
                do
                {
                    prev = ButtonClickEvent;
                    desired = (Solvonex.Delegates.MatrixButtonEventHandler)System.Delegate.Remove(prev, value);

                }
                while (prev != Interlocked.CompareExchange(ref ButtonClickEvent, desired, prev));
            }
       
        }

        /// <summary>
        /// Backing delegate for ButtonPushedChanged, invoked from OnButtonPushedChanged; its
        /// accessors use the same compare-and-retry pattern as ButtonClick.
        /// </summary>
        private Solvonex.Delegates.MatrixButtonEventHandler ButtonPushedChangedEvent;
        [Category("Solvonex")]
        public event Solvonex.Delegates.MatrixButtonEventHandler ButtonPushedChanged
        {
            add
            {
                Solvonex.Delegates.MatrixButtonEventHandler prev;
                Solvonex.Delegates.MatrixButtonEventHandler desired;
                do
                {
                    prev = ButtonPushedChangedEvent;
                    desired = (Solvonex.Delegates.MatrixButtonEventHandler)System.Delegate.Combine(prev, value);
                }
                while (prev != Interlocked.CompareExchange(ref ButtonPushedChangedEvent, desired, prev));
            }
            remove
            {
                Solvonex.Delegates.MatrixButtonEventHandler prev;
                Solvonex.Delegates.MatrixButtonEventHandler desired;
                do
                {
                    prev = ButtonPushedChangedEvent;
                    desired = (Solvonex.Delegates.MatrixButtonEventHandler)System.Delegate.Remove(prev, value);

                }
                while (prev != Interlocked.CompareExchange(ref ButtonPushedChangedEvent, desired, prev));
            }
        }
        #endregion

        #region DesignTime

       
        /// <summary>
        /// Validates the license for this type before DoCreate runs, so an unlicensed use fails
        /// before any state is built.
        /// </summary>
        public MatrixButtons()
        {
            m_License = LicenseManager.Validate(typeof(MatrixButtons), this);
            DoCreate();
        }

        /// <summary>
        /// Finalizer path: Dispose(false) signals that managed objects must not be touched here.
        /// </summary>
        ~MatrixButtons()
        {
            Dispose(false);
        }

        /// <summary>
        /// m_UICollection is created before the ObjectAdded and ObjectRemoved handlers are
        /// attached, because those handlers add each button to it and remove each button from it.
        /// </summary>
        protected override void CreateObjects()
        {
            m_Buttons = new MatrixButtonCollection(this);
            m_UICollection = new UIInputCollection(this);

            m_MatrixSettings = new MatrixSettingsFull();
            AddSubClass(MatrixSettings);

            Buttons.ObjectAdded += new AddRemoveObjectEventHandler(Buttons_ObjectAdded);
            Buttons.ObjectRemoved += new AddRemoveObjectEventHandler(Buttons_ObjectRemoved);
        }

        /// <summary>
        /// Defaults to 3 columns by 4 rows of 75x25 cells with 3-pixel gaps, then builds the 12
        /// buttons.
        /// </summary>
        protected override void SetDefaults()
        {
            base.SetDefaults();
            
            MatrixSettings.ColCount = 3;
            MatrixSettings.RowCount = 4;

            MatrixSettings.ColWidth = 75;
            MatrixSettings.RowHeight = 25;

            MatrixSettings.ColSpacing = 3;
            MatrixSettings.RowSpacing = 3;

            RegenerateArray();
        }

        /// <summary>
        /// Clears the buttons so that only the buttons added during loading make up the collection,
        /// instead of being appended after the ones built by defaults.
        /// </summary>
        public override void LoadingBegin()
        {
            base.LoadingBegin();
            Buttons.Clear();
        }

        /// <summary>
        /// Row and column positions are repaired before the base class finishes loading.
        /// </summary>
        public override void LoadingEnd()
        {
            FixupButtonRowCol();
            base.LoadingEnd();
        }

        /// <summary>
        /// Matches the auto size of the default grid: 3*(75+3)-3 = 231 wide and 4*(25+3)-3 = 109
        /// high.
        /// </summary>
        protected override Size GetDefaultSize()
        {
            return new Size(231, 109);
        }

        /// <summary>
        /// n cells with n-1 gaps between them: count*(cell+spacing) minus one trailing spacing, in
        /// each direction.
        /// </summary>
        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            return new Size(MatrixSettings.ColCount * (MatrixSettings.ColWidth + MatrixSettings.ColSpacing) - MatrixSettings.ColSpacing, MatrixSettings.RowCount * (MatrixSettings.RowHeight + MatrixSettings.RowSpacing) - MatrixSettings.RowSpacing );
        }

        /// <summary>
        /// Inverse of CalculateAutoSize, solving for cell size from the inner area; integer
        /// division drops leftover pixels. Example: width 240, spacing 3, 3 columns gives
        /// (240+3)/3-3 = 78, and 3*(78+3)-3 = 240 again.
        /// </summary>
        protected override void ManualSizeFixup(int innerWidth,int innerHeight)
        {
            MatrixSettings.ColWidth = (innerWidth + MatrixSettings.ColSpacing)/MatrixSettings.ColCount - MatrixSettings.ColSpacing;
            MatrixSettings.RowHeight = (innerHeight + MatrixSettings.RowSpacing)/MatrixSettings.RowCount - MatrixSettings.RowSpacing;
        }

        protected override void PropertyChangedHook(object sender,string propertyName)
        {
            // While Loading is set, count changes do not rebuild the collection. This keeps the
            // buttons read during loading, which FixupButtonRowCol then repairs at LoadingEnd.
            if (!Loading)
            {
                if (sender == MatrixSettings)
                {
                    switch (propertyName)
                    {
                        case "RowCount":
                            RegenerateArray();
                            break;
                        case "ColCount":
                            RegenerateArray();
                            break;
                    }
                }
               
            }

            // Any of the six geometry properties reruns auto-sizing, whether or not loading is
            // under way.
            if (sender == MatrixSettings)
            {
                switch (propertyName)
                {
                    case "RowCount":
                        DoAutoSize();
                        break;
                    case "RowSpacing":
                        DoAutoSize();
                        break;
                    case "RowHeight":
                        DoAutoSize();
                        break;
                    case "ColCount":
                        DoAutoSize();
                        break;
                    case "ColSpacing":
                        DoAutoSize();
                        break;
                    case "ColWidth":
                        DoAutoSize();
                        break;
                }
            }


            base.PropertyChangedHook(sender, propertyName);
        }
        #endregion

        #region Property Handlers
        /// <summary>
        /// Serialization of the settings is decided by the settings object itself.
        /// </summary>
        private bool ShouldSerializeMatrixSettings()
        {
            return (MatrixSettings as ISubClassBase).ShouldSerialize();
        }

        private void ResetMatrixSettings()
        {
            (MatrixSettings as ISubClassBase).ResetToDefault();
        }
        #endregion

        #region Properties
        [Category("Solvonex")]
        [Description("MatrixSettings properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MatrixSettingsFull MatrixSettings

        {
            get
            {
                return m_MatrixSettings;
            }
        }

        /// <summary>
        /// An empty collection is not written out.
        /// </summary>
        private bool ShouldSerializeButtons()
        {
            return !(Buttons.Count == 0);
        }

        [Category("Solvonex")]
        [Description("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MatrixButtonCollection Buttons
        {
            get
            {
                return m_Buttons;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        public MatrixButton this[int Col, int Row]
        {
            get
            {
                // An index at or past the end of the collection yields null, so callers such as
                // DoPaint and FixupButtonRowCol check for null.
                if (Row * MatrixSettings.ColCount + Col >= Buttons.Count)
                {
                    return null;
                }
                return Buttons[Row * MatrixSettings.ColCount + Col];
            }
        }
        #endregion

        #region Buttons

        /// <summary>
        /// Snapshots the current buttons, fills the collection with RowCount*ColCount fresh buttons
        /// tagged with their cell, then puts each old button back over the fresh one at its
        /// creation cell when that cell still exists. Example: a 3x4 grid shrunk to 2 columns drops
        /// an old button created at row 1, column 2, and moves one from row 3, column 1 to index
        /// 3*2+1 = 7.
        /// </summary>
        protected void RegenerateArray()
        {
            ArrayList oldButtons = new ArrayList(Buttons);

            Buttons.Clear();

            for (int i = 0; i < MatrixSettings.RowCount * MatrixSettings.ColCount; i++)
            {
                MatrixButton b = new MatrixButton();
                IMatrixButton ib = b as IMatrixButton;

                //Set default creation RowCol
                ib.CreationRowIndex = Math2.Row(i, MatrixSettings.ColCount);
                ib.CreationColIndex = Math2.Col(i, MatrixSettings.ColCount);

                Buttons.Add(b);
            }

            for (int i = 0; i < oldButtons.Count; i++)
            {
                MatrixButton b = oldButtons[i] as MatrixButton;
                IMatrixButton ib = b as IMatrixButton;

                // -1 marks an unset creation index; it is filled from the button's old list
                // position, using the new column count.
                if (ib.CreationRowIndex == -1 )
                {
                    ib.CreationRowIndex = Math2.Row(i, MatrixSettings.ColCount);
                }
                if (ib.CreationColIndex == -1 )
                {
                    ib.CreationColIndex = Math2.Col(i, MatrixSettings.ColCount);
                }

                // Only buttons whose cell lies inside the new grid survive; the rest are discarded
                // with the snapshot.
                if ((ib.CreationRowIndex < MatrixSettings.RowCount) && (ib.CreationColIndex < MatrixSettings.ColCount))
                {
                    Buttons[ib.CreationRowIndex * MatrixSettings.ColCount + ib.CreationColIndex] = b;
                }
            }
        }

        /// <summary>
        /// Walks every cell and stamps the current row and column on buttons that have neither
        /// index set. A button with only one index at -1 is left as it is.
        /// </summary>
        protected void FixupButtonRowCol()
        {
            for (int r = 0; r < MatrixSettings.RowCount;r++)
            {
                for (int c = 0;c < MatrixSettings.ColCount;c++)
                {
                    MatrixButton b = this[c, r];

                    if (b != null)
                    {
                        IMatrixButton ib = b as IMatrixButton;

                        //If not loaded from an earlier component then these RowCol values should be set to -1 (DEFAULT). Otherwise fix them
                        if ((ib.CreationRowIndex == -1) && (ib.CreationColIndex == -1))
                        {
                            ib.CreationRowIndex = r;
                            ib.CreationColIndex = c;
                        }
                    }
                }
            }
        }
        #endregion

        #region Mouse/Keyboard Events

        /// <summary>
        /// Mouse, key and focus input is handed to the input collection, which holds every button
        /// in the grid.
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

        protected override void InternalOnLostFocus(EventArgs e)
        {
            m_UICollection.LostFocus(e);
        }

        protected override void InternalOnGotFocus(EventArgs e)
        {
            m_UICollection.GotFocus(e);
        }

        /// <summary>
        /// Registers a new button for input and subscribes to its events so they surface on this
        /// control.
        /// </summary>
        private void Buttons_ObjectAdded(object sender, ObjectEventArgs e)
        {
            m_UICollection.Add(e.Object as IUIInput);

            (e.Object as MatrixButton).Click += new MatrixButtonEventHandler(OnButtonClick);
            (e.Object as MatrixButton).PushedChanged += new MatrixButtonEventHandler(OnButtonPushedChanged);
        }

        /// <summary>
        /// Mirror of Buttons_ObjectAdded: unregisters the button and unsubscribes from the same two
        /// events.
        /// </summary>
        private void Buttons_ObjectRemoved(object sender, ObjectEventArgs e)
        {
            m_UICollection.Remove(e.Object as IUIInput);

            (e.Object as MatrixButton).Click -= new MatrixButtonEventHandler(OnButtonClick);
            (e.Object as MatrixButton).PushedChanged -= new MatrixButtonEventHandler(OnButtonPushedChanged);
        }

        /// <summary>
        /// Re-raises a button's click with this control as sender; the button's own sender is
        /// dropped, and the event arguments are passed through unchanged.
        /// </summary>
        private void OnButtonClick(object sender,MatrixButtonEventArgs e)
        {
            if (ButtonClickEvent != null)
            {
                ButtonClickEvent(this, e);
            }
        }

        /// <summary>
        /// Same forwarding as OnButtonClick, for pushed-state changes.
        /// </summary>
        private void OnButtonPushedChanged(object sender, MatrixButtonEventArgs e)
        {
            if (ButtonPushedChangedEvent != null)
            {
                ButtonPushedChangedEvent(this,e);
            }
        }
        #endregion

        #region Draw
        /// <summary>
        /// l and t centre the grid inside the paint area: half of the space left after subtracting
        /// the grid size. Example: width 240 with the default 231-wide grid gives l = 9/2 = 4. When
        /// the area is smaller than the grid, the offset goes negative and the grid overhangs both
        /// sides.
        /// </summary>
        protected override void DoPaint(PaintArgs p)
        {
            int l = (p.Width - MatrixSettings.ColCount * (MatrixSettings.ColWidth + MatrixSettings.ColSpacing) + MatrixSettings.ColSpacing) / 2;
            int t = (p.Height - MatrixSettings.RowCount * (MatrixSettings.RowHeight + MatrixSettings.RowSpacing) + MatrixSettings.RowSpacing) / 2;

            MatrixButton b;
            iRectangle R = new iRectangle();
            
            for (int r = 0; (r < MatrixSettings.RowCount); r++)
            {
                for (int c = 0; (c < MatrixSettings.ColCount); c++)
                {
                    b = this[c, r];

                    if (b != null)
                    {
                        // A hidden button leaves its cell empty, and the other buttons keep their
                        // positions.
                        if (b.Visible)
                        {
                            R.Width = MatrixSettings.ColWidth;
                            R.Height = MatrixSettings.RowHeight;

                            // Cell origin is the paint origin, plus the column or row index times
                            // cell size plus spacing, plus the centring offset.
                            R.Left = p.Left + c * (MatrixSettings.ColWidth + MatrixSettings.ColSpacing) + l;
                            R.Top = p.Top + r * (MatrixSettings.RowHeight + MatrixSettings.RowSpacing) + t;

                            (b as IMatrixButton).Draw(p, R.Rectangle, Border);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
