/*
 * Draws a keypad as a fixed grid of 3 columns by 4 rows of MatrixButton objects kept in a
 * PhonePadButtonCollection. Button (Col, Row) is stored at index Row*3+Col. Every button added to
 * the collection is registered with a UIInputCollection, which receives the control's forwarded
 * mouse, keyboard and focus calls. Each added button also has its Click and PushedChanged events
 * wired so they are re-raised as the control's own ButtonClick and ButtonPushedChanged. A
 * MatrixSettingsView holds cell width, height and spacing, and any change to those four values
 * triggers DoAutoSize. CalculateAutoSize and ManualSizeFixup convert between cell settings and
 * overall size in opposite directions, and DoPaint uses the same settings to place each visible
 * button centred in the paint area.
 */
namespace Solvonex.Instrumentation.Professional
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.ComponentModel;

    using Solvonex;
    using Solvonex.Classes;
    using Solvonex.Delegates;
    using Solvonex.Types;
    using Solvonex.Interfaces;
    using Solvonex.Design;

    using Solvonex.Instrumentation.Professional;

    #endregion

    //-------------------------------------------------------------------------
    [Description("PhonePad")]
    [DesignerCategory("code")]
    [ToolboxBitmap(typeof(ToolboxBitmaps.Access), "PhonePad.bmp")]
    [LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    [DefaultEvent("ButtonClick")]
    //-------------------------------------------------------------------------
    [Designer(typeof(Solvonex.Design.PhonePadDesigner))]
    //-------------------------------------------------------------------------
    public class PhonePad : ControlBase, IMatrixControl
    {
        #region Variables
        //-------------------------------------------------------------------------
        // The private virtual members.
        //-------------------------------------------------------------------------
        //
        private PhonePadButtonCollection m_Buttons;
        //
        //-------------------------------------------------------------------------
        // Support for mouse and keyboard events.
        //-------------------------------------------------------------------------
        private UIInputCollection m_UICollection;
        //-------------------------------------------------------------------------
        // Grid settings.
        //-------------------------------------------------------------------------
        //
        private MatrixSettingsView m_MatrixSettings;
        #endregion
        #region Events

        #region Public non designer events
        //-------------------------------------------------------------------------
        // The button clicked event.
        //-------------------------------------------------------------------------
        [Category("Solvonex")]
        public event MatrixButtonEventHandler ButtonClick;
        //-------------------------------------------------------------------------
        // The button pushed change event.
        //-------------------------------------------------------------------------
        [Category("Solvonex")]
        public event MatrixButtonEventHandler ButtonPushedChanged;
        #endregion

        #endregion

        #region Public Member Functions

        #region Plugin descriptors
        //-------------------------------------------------------------------------
        // Plugin title method.
        //-------------------------------------------------------------------------
        protected override string GetPlugInTitle()
        {
            // The display title is handed to the base class through this override.
            return "Phone Pad";
        }
        //-------------------------------------------------------------------------
        // Plugin class name.
        //-------------------------------------------------------------------------
        protected override string GetPlugInClassName()
        {
            // The editor plug-in is named by its fully qualified class name as a plain string
            // rather than by a type reference.
            return "Solvonex.Design.PhonePadEditorPlugIn";
        }
        #endregion

        #region IMatrixControl implementation
        //-------------------------------------------------------------------------
        // The total number of columns.
        //-------------------------------------------------------------------------
        int IMatrixControl.ColCount
        {
            get
            {
                // The column count matches the 3 that is hard-coded in the indexer, auto-sizing
                // and painting. The row count of 4 is likewise hard-coded in those places.
                return 3;
            }
        }



        #endregion

        #endregion

        #region Constructors

        //-------------------------------------------------------------------------
        // The constructor.
        //-------------------------------------------------------------------------
        public PhonePad()
            : base()
        {
            // LicenseManager.Validate throws a LicenseException when no valid license is granted.
            // Because it runs before DoCreate, an unlicensed control fails before any of its
            // objects are built.
            m_License = LicenseManager.Validate(typeof(PhonePad), this);

            DoCreate();
        }
        //-------------------------------------------------------------------------
        #region Deconstructor
        //-------------------------------------------------------------------------
        // The deconstructor.
        //-------------------------------------------------------------------------
        ~PhonePad()
        {
            // Dispose(false) follows the finalizer pattern: only unmanaged cleanup may run here,
            // because other managed objects may already have been finalized.
            Dispose(false);
        }
        #endregion

        #endregion
        #region Protected Member Functions

        #region Object and Property Initialization
        //-------------------------------------------------------------------------
        // Objects are created.
        //-------------------------------------------------------------------------
        protected override void CreateObjects()
        {
            // The UI input collection must exist before any button is added, because
            // Buttons_ObjectAdded registers each new button with it.
            m_Buttons = new PhonePadButtonCollection(this);
            m_UICollection = new UIInputCollection(this);
            // The settings object is created here so that the MatrixSettings getter is never null
            // when AddSubClass and later code use it.
            m_MatrixSettings = new MatrixSettingsView();
            //
            AddSubClass(MatrixSettings);
            //
            Buttons.ObjectAdded += new AddRemoveObjectEventHandler(Buttons_ObjectAdded);
            // The handlers are subscribed at creation, so buttons added later by Reset or by
            // loading get their UI registration and their event forwarding.
            Buttons.ObjectRemoved += new AddRemoveObjectEventHandler(Buttons_ObjectRemoved);
            //
            //
        }
        //-------------------------------------------------------------------------
        // Component Defaults are set.
        //-------------------------------------------------------------------------
        protected override void SetComponentDefaults()
        {
            // Reset fills the collection with its default buttons. Each one passes through
            // ObjectAdded and is wired like any other added button.
            Buttons.Reset();
        }
        //-------------------------------------------------------------------------
        //
        //-------------------------------------------------------------------------
        // Defaults are set.
        //-------------------------------------------------------------------------
        protected override void SetDefaults()
        {
            // The base defaults are applied first, then the cell geometry. With these values,
            // CalculateAutoSize gives 3*(30+3)-3 = 96 by 4*(25+3)-3 = 109, which equals the
            // default size.
            base.SetDefaults();
            MatrixSettings.ColWidth = 30;
            MatrixSettings.RowHeight = 25;
            MatrixSettings.ColSpacing = 3;
            MatrixSettings.RowSpacing = 3;
        }
        //-------------------------------------------------------------------------
        #endregion

        #region Load Events

        //-------------------------------------------------------------------------
        // On loading start.
        //-------------------------------------------------------------------------
        public override void LoadingBegin()
        {
            // Clearing at load start means buttons restored from serialized content replace the
            // defaults built at construction instead of being appended after them.
            base.LoadingBegin();
            Buttons.Clear();
        }
        //-------------------------------------------------------------------------
        // On loading ended.
        //-------------------------------------------------------------------------
        public override void LoadingEnd()
        {
            // No extra work is needed here at load end beyond the base class handling.
            base.LoadingEnd();
        }
        #endregion

        #region Sizing
        //-------------------------------------------------------------------------
        // Get default size.
        //-------------------------------------------------------------------------
        protected override Size GetDefaultSize()
        {
            // This 96 by 109 size is exactly what CalculateAutoSize yields from the default cell
            // settings.
            return new Size(96, 109);
        }
        //-------------------------------------------------------------------------
        // Calculate the auto size
        //-------------------------------------------------------------------------
        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            // The grid size is N cells plus N-1 gaps, hence the subtraction of one trailing
            // spacing. For example, with ColWidth 30 and ColSpacing 3 the width is 3*33-3 = 96.
            return new Size(3 * (MatrixSettings.ColWidth + MatrixSettings.ColSpacing) - MatrixSettings.ColSpacing,
                4 * (MatrixSettings.RowHeight + MatrixSettings.RowSpacing) - MatrixSettings.RowSpacing);
        }
        //-------------------------------------------------------------------------
        // Change some properties after auto size adjustment.
        //-------------------------------------------------------------------------
        protected override void ManualSizeFixup(int innerWidth, int innerHeight)
        {
            // This is the inverse of CalculateAutoSize, using integer division. For example, an
            // inner width of 100 with spacing 3 gives (103)/3-3 = 31, and the 1 pixel left over is
            // absorbed by the centring in DoPaint.
            MatrixSettings.ColWidth = ((innerWidth + MatrixSettings.ColSpacing) / 3 - MatrixSettings.ColSpacing);
            // The same rule applies to height. An inner height of 109 with spacing 3 gives
            // (112)/4-3 = 25.
            MatrixSettings.RowHeight = ((innerHeight + MatrixSettings.RowSpacing) / 4 - MatrixSettings.RowSpacing);
        }
        //-------------------------------------------------------------------------
        #endregion

        #region Property Notification
        //-------------------------------------------------------------------------
        // Used from 2 base classes to locate for property changed.
        //-------------------------------------------------------------------------
        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // 
            if ((sender == MatrixSettings) && (propertyName == "RowSpacing"))
            {
                // Each of the four geometry properties on MatrixSettings triggers a re-size. Any
                // other property or sender goes straight to the base hook below.
                DoAutoSize();
            }            
            //
            if ((sender == MatrixSettings) && (propertyName == "RowHeight"))
            {
                DoAutoSize();
            }
            //
            if ((sender == MatrixSettings) && (propertyName == "ColSpacing"))
            {
                DoAutoSize();
            }
            //
            if ((sender == MatrixSettings) && (propertyName == "ColWidth"))
            {
                DoAutoSize();
            }                        
            //
            base.PropertyChangedHook(sender, propertyName);
        }
        //-------------------------------------------------------------------------
        #endregion

        #region Properties Serialization

        //-------------------------------------------------------------------------
        //
        // Matrix Settings properties.
        //
        //-------------------------------------------------------------------------
        private bool ShouldSerializeMatrixSettings() 
        {
            // The Windows Forms designer finds ShouldSerialize and Reset methods by name. This
            // pair lets the settings object report whether it differs from its defaults and reset
            // itself.
            return ((ISubClassBase)MatrixSettings).ShouldSerialize();
        }
        //-------------------------------------------------------------------------
        private void ResetMatrixSettings()
        {
            ((ISubClassBase)MatrixSettings).ResetToDefault();
        }
        //-------------------------------------------------------------------------
        #endregion
        #region Properties
        //-------------------------------------------------------------------------
        //
        // Matrix Settings
        //
        //-------------------------------------------------------------------------
        [Category("Solvonex")]
        [Description("MatrixSettings properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

        public MatrixSettingsView MatrixSettings
        {
            // Only a getter is provided. Content serialization visibility makes the designer write
            // the settings' own properties rather than replace the object.
            get
            {
                return m_MatrixSettings;
            }
        }
        //-------------------------------------------------------------------------
        //-----------------------------------------------------------------------------
        //
        // Properties serialization methods.
        //
        //-----------------------------------------------------------------------------
        private bool ShouldSerializeButtons()
        {
            // The button collection is always serialized. Together with the Clear in LoadingBegin,
            // this restores the saved set exactly on load.
            return true;
        }
        //-----------------------------------------------------------------------------
        private void ResetButtons()
        {
            // Resetting in the property grid rebuilds the default buttons, the same call that
            // SetComponentDefaults uses.
            Buttons.Reset();
        }
        //-----------------------------------------------------------------------------
        //
        // Buttons.
        //
        //-------------------------------------------------------------------------
        [Category("Solvonex")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("")]
        public PhonePadButtonCollection Buttons
        {
            get
            {
                // The collection instance is fixed for the control's lifetime, so the ObjectAdded
                // and ObjectRemoved subscriptions made in CreateObjects stay attached.
                return m_Buttons;
            }
        }
        //-------------------------------------------------------------------------
        // The array indexers.
        //-------------------------------------------------------------------------
        [Description("")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MatrixButton this[int Col, int Row]
        {
            // The indexer maps a column and row to index Row*3+Col. For example, (2, 1) gives 5
            // and (0, 3) gives 9.
            get
            {
                // An index at or past Count returns null instead of throwing. A collection with
                // fewer than 12 buttons therefore leaves blank cells, which DoPaint skips.
                if ((Row * 3 + Col) >= Buttons.Count)
                {
                    return null;
                }
                return Buttons[Row * 3 + Col];
            }
        }
        #endregion
        #region Mouse and keyboard handlers

        //-----------------------------------------------------------------------------
        // This function is called when the mouse leaves the control.
        //-----------------------------------------------------------------------------
        protected override void InternalOnMouseLeft(MouseEventArgs e)
        {
            // Each input handler forwards to the UI collection, which holds every button added
            // through Buttons_ObjectAdded, so the buttons receive the control's input.
            m_UICollection.MouseLeft(e);
        }
        //-----------------------------------------------------------------------------
        // This function is called when the mouse button is released.
        //-----------------------------------------------------------------------------
        protected override void InternalOnMouseUp(MouseEventArgs e)
        {
            m_UICollection.MouseUp(e);
        }
        //-----------------------------------------------------------------------------
        // This function is called when the mouse wheel is changed.
        //-----------------------------------------------------------------------------
        protected override void InternalOnMouseWheel(MouseEventArgs e)
        {
            m_UICollection.MouseWheel(e);
        }
        //-------------------------------------------------------------------------
        // This function is called when a keyboard key is pressed down.
        //-------------------------------------------------------------------------
        protected override void InternalOnKeyDown(KeyEventArgs e)
        {
            m_UICollection.KeyDown(e);
        }
        //-------------------------------------------------------------------------
        // This function is called when a keyboard key is pressed released.
        //-------------------------------------------------------------------------
        protected override void InternalOnKeyUp(KeyEventArgs e)
        {
            m_UICollection.KeyUp(e);
        }
        //-------------------------------------------------------------------------
        // This function is called when the control looses focus.
        //-------------------------------------------------------------------------
        protected override void InternalOnLostFocus(EventArgs e)
        {
            // Focus changes are forwarded the same way as mouse and key input.
            m_UICollection.LostFocus(e);
        }
        //-------------------------------------------------------------------------
        // This function is called when the control gets focus.
        //-------------------------------------------------------------------------
        protected override void InternalOnGotFocus(EventArgs e)
        {
            m_UICollection.GotFocus(e);
        }

        #endregion
        #region Collection change handlers

        //-------------------------------------------------------------------------
        // This location handle object to be added.
        //-------------------------------------------------------------------------
        void Buttons_ObjectAdded(object sender, Classes.ObjectEventArgs e)
        {
            // Every object added must be a MatrixButton. For any other type the "as" casts give
            // null and the event subscriptions below throw.
            m_UICollection.Add(e.Object as IUIInput);
            //
            (e.Object as MatrixButton).Click += new MatrixButtonEventHandler(OnButtonClick);
            (e.Object as MatrixButton).PushedChanged += new MatrixButtonEventHandler(OnButtonPushedChanged);
            //
        }
        //-------------------------------------------------------------------------
        // This location handle object to be removed.
        //-------------------------------------------------------------------------
        void Buttons_ObjectRemoved(object sender, Classes.ObjectEventArgs e)
        {
            // Removal uses new delegate instances, which still unsubscribe because C# delegates
            // compare equal by target and method.
            m_UICollection.Remove(e.Object as IUIInput);
            //
            (e.Object as MatrixButton).Click -= new MatrixButtonEventHandler(OnButtonClick);
            (e.Object as MatrixButton).PushedChanged -= new MatrixButtonEventHandler(OnButtonPushedChanged);
            //
        }
        #endregion
        #region Events handlers.

        //-------------------------------------------------------------------------
        // The event handler from the child to the main control.
        //-------------------------------------------------------------------------
        private void OnButtonClick(object sender, MatrixButtonEventArgs e)
        {
            // The null check skips raising the event when there are no subscribers.
            if (ButtonClick != null)
            {
                // The button's arguments pass through unchanged, but the sender becomes the
                // PhonePad rather than the individual button.
                ButtonClick(this, e);
            }
        }
        //-------------------------------------------------------------------------
        // The event handler from the child to the main control.
        //-------------------------------------------------------------------------
        private void OnButtonPushedChanged(object sender, MatrixButtonEventArgs e)
        {
            // Pushed-state changes are re-raised the same way as clicks.
            if (ButtonPushedChanged != null)
            {
                ButtonPushedChanged(this, e);
            }
        }
        //-------------------------------------------------------------------------
        #endregion
        #region Paint part of the widget.

        //-------------------------------------------------------------------------
        // Repaint.
        //-------------------------------------------------------------------------
        protected override void DoPaint(PaintArgs p)
        {
            // The 3 x 4 block is centred within the paint area. For example, with a 100-wide area
            // and a 96-wide grid, gridLeft is p.Left + 2.
            int gridLeft = p.Left + (p.Width - 3 * (MatrixSettings.ColWidth + MatrixSettings.ColSpacing) + MatrixSettings.ColSpacing) / 2;
            // The grid is centred vertically in the same way. With a paint height of 120 and
            // default rows, (120-4*28+3)/2 = 5, so gridTop is p.Top + 5.
            int gridTop = p.Top + (p.Height - 4 * (MatrixSettings.RowHeight + MatrixSettings.RowSpacing) + MatrixSettings.RowSpacing) / 2;
            //
            MatrixButton l_MatrixButton;
            // One rectangle is reused for every cell; its fields are overwritten before each Draw
            // call.
            iRectangle l_Rectangle = new iRectangle();
            // The outer loop walks rows and the inner loop walks columns, so cells are drawn in
            // collection order.
            for (int j = 0; j < 4; j++)
            {
                for (int i = 0; i < 3; i++)
                {
                    l_MatrixButton = this[i, j];

                    // Missing entries (null from the indexer) and hidden buttons are skipped.
                    // Their cell stays empty, and the other buttons keep their positions.
                    if (l_MatrixButton != null && l_MatrixButton.Visible == true)
                    {
                        // Each cell's offset is its index times the cell size plus spacing. For
                        // example, i = 2 with the defaults gives 2*33 = 66 pixels right of
                        // gridLeft.
                        l_Rectangle.Left = i * (MatrixSettings.ColWidth + MatrixSettings.ColSpacing) + gridLeft;
                        // Rows work the same way. For example, j = 1 gives 1*28 = 28 pixels below
                        // gridTop.
                        l_Rectangle.Top = j * (MatrixSettings.RowHeight + MatrixSettings.RowSpacing) + gridTop;
                        // Every cell gets the same width and height from MatrixSettings, so the
                        // button's own size is not used for drawing.
                        l_Rectangle.Width = MatrixSettings.ColWidth;
                        l_Rectangle.Height = MatrixSettings.RowHeight;
                        ((IMatrixButton)l_MatrixButton).Draw(p, l_Rectangle.Rectangle, Border);
                    }
                }
            }
        }
        #endregion
        //-------------------------------------------------------------------------
        #endregion
    }

}
