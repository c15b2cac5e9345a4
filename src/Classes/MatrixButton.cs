/*
 * Models one button cell of a matrix control that paints itself into a rectangle given by its
 * owner and turns mouse and keyboard input into Click or PushedChanged events. Its on/off state
 * lives in a ValueBoolean sub-object, so Pushed is only a view onto Value. Draw records the
 * rectangle it painted in Bounds, and the mouse-up handler hit-tests against that rectangle, so
 * mouse input depends on an earlier paint. The style picks the behaviour: a standard button
 * clicks, a push button toggles on release, and a momentary button is on only while the mouse is
 * held. Row and column are not stored but asked of the owning collection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Solvonex.Design;
using Solvonex.Types;
using Solvonex.Interfaces;
using Solvonex.Classes;
using Solvonex.Delegates;

namespace Solvonex.Classes {
    [Serializable]
    [TypeConverter(typeof(MatrixButtonTypeConverter))]
    public sealed class MatrixButton : SubClassBase, IMatrixButton {

        private string m_Text;
        private MatrixButtonStyle m_Style;
        /// <summary>
        /// Holds the pushed state; the instance is created once and afterwards only its AsBoolean
        /// is written, as the Value setter shows.
        /// </summary>
        private ValueBoolean m_Value;
        /// <summary>
        /// Both creation indices start at -1 and are read and written only through the
        /// IMatrixButton interface.
        /// </summary>
        private int m_CreationRowIndex;
        private int m_CreationColIndex;

        [Browsable(false)]
        public event MatrixButtonEventHandler Click;
        [Browsable(false)]
        public event MatrixButtonEventHandler PushedChanged;

        #region Virtual Functions
        /// <summary>
        /// The title and the editor class name go to the base class, the latter as a fully
        /// qualified type name string.
        /// </summary>
        protected override string GetPlugInTitle() {
            return "Matrix Button";
        }
        protected override string GetPlugInClassName() {
            return "Solvonex.Design.MatrixButtonEditorPlugIn";
        }
        #endregion
        #region Interface Functions
        /// <summary>
        /// These explicit interface members forward to private members, so Draw and the creation
        /// indices are reachable only through an IMatrixButton reference.
        /// </summary>
        void IMatrixButton.Draw(PaintArgs p, Rectangle r, IBorderControl border) {
            Draw(p, r, border);
        }
        int IMatrixButton.CreationRowIndex {
            get { return CreationRowIndex; }
            set { CreationRowIndex = value; }
        }
        int IMatrixButton.CreationColIndex {
            get { return CreationColIndex; }
            set { CreationColIndex = value; }
        }
        #endregion

        #region Constructor
        public MatrixButton()
            : base() {
            // DoCreate runs first; the creation indices are set to -1 afterwards, so that value
            // holds whatever the create steps did to them.
            DoCreate();

            m_CreationColIndex = -1;
            m_CreationRowIndex = -1;
        }
        #endregion
        #region Create Functions
        protected override void CreateObjects() {
            base.CreateObjects();

            // SetDefaults writes Pushed, which dereferences Value, so this object has to exist
            // before defaults are applied; AddSubClass registers it with the base.
            m_Value = new ValueBoolean();
            AddSubClass(Value);
        }
        protected override void SetDefaults() {
            base.SetDefaults();

            // Colours are left empty and the font null here rather than given concrete values.
            BackColor = Color.Empty;
            ForeColor = Color.Empty;

            Style = MatrixButtonStyle.StandardButton;

            Text = "";
            Pushed = false;

            Font = null;
            Visible = true;
            Enabled = true;
        }
        #endregion

        #region Properties
        [Browsable(false)]
        [Description("")]
        public int RowIndex {
            // Returns 0 when the button belongs to no collection; otherwise the owning collection,
            // cast to IMatrixCollection, works out the position.
            get {
                if (Collection == null) return 0;
                return (Collection as IMatrixCollection).GetRowIndex(this);
            }
        }
        [Browsable(false)]
        [Description("")]
        public int ColIndex {
            get {
                if (Collection == null) return 0;
                return (Collection as IMatrixCollection).GetColIndex(this);
            }
        }
        //Visible
        protected bool ShouldSerializeVisible() {
            // The ShouldSerialize and Reset pairs follow the designer naming pattern, so the
            // designer calls them for the matching property; they delegate to the base class's
            // per-property bookkeeping by name.
            return PropertyShouldSerialize("Visible");
        }
        protected void ResetVisible() {
            PropertyReset("Visible");
        }
        [Description("")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Solvonex")]
        public new bool Visible {
            // Visible and Enabled are redeclared with new to carry designer attributes; the values
            // stay in the base class's internal properties.
            get {
                return VisibleInternal;
            }
            set {
                VisibleInternal = value;
            }
        }
        //Enabled
        protected bool ShouldSerializeEnabled() {
            return PropertyShouldSerialize("Enabled");
        }
        protected void ResetEnabled() {
            PropertyReset("Enabled");
        }
        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        [Category("Solvonex")]
        public new bool Enabled {
            get {
                return EnabledInternal;
            }
            set {
                EnabledInternal = value;
            }
        }
        //Focused
        public new bool Focused {
            // Read-only view of the base focus state, which Draw uses to decide on a focus
            // rectangle.
            get {
                return base.Focused;
            }
        }//Text

        protected bool ShouldSerializeText() {
            return PropertyShouldSerialize("Text");
        }
        protected void ResetText() {
            PropertyReset("Text");
        }
        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        public string Text {
            get {
                return m_Text;
            }
            set {
                // The default bookkeeping is updated on every assignment, before the comparison,
                // while DoPropertyChange fires only when the text really changes; assigning the
                // same text twice raises one notification.
                PropertyUpdateDefault("Text", value);
                if (Text != value) {
                    m_Text = value;
                    DoPropertyChange(this, "Text");
                    return;
                }
            }
        }//Style

        protected bool ShouldSerializeStyle() {
            return PropertyShouldSerialize("Style");
        }
        protected void ResetStyle() {
            PropertyReset("Style");
        }
        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        public MatrixButtonStyle Style {
            get {
                return m_Style;
            }
            set {
                // Same pattern as Text: a change notifies once, and an equal assignment only
                // touches the default bookkeeping.
                PropertyUpdateDefault("Style", value);
                if (Style != value) {
                    m_Style = value;
                    DoPropertyChange(this, "Style");
                    return;
                }
            }
        }
        //BackColor
        protected bool ShouldSerializeBackColor() {
            return PropertyShouldSerialize("BackColor");
        }
        protected void ResetBackColor() {
            PropertyReset("BackColor");
        }
        [RefreshProperties(RefreshProperties.All)]
        public new Color BackColor {
            get {
                return base.BackColor;
            }
            set {
                base.BackColor = value;
            }
        }
        //Font
        protected bool ShouldSerializeFont() {
            return PropertyShouldSerialize("Font");
        }
        protected void ResetFont() {
            PropertyReset("Font");
        }
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Font Font {
            get {
                return base.Font;
            }
            set {
                base.Font = value;
            }
        }
        //ForeColor
        protected bool ShouldSerializeForeColor() {
            return PropertyShouldSerialize("ForeColor");
        }
        protected void ResetForeColor() {
            PropertyReset("ForeColor");
        }
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Color ForeColor {
            get {
                return base.ForeColor;
            }
            set {
                base.ForeColor = value;
            }
        }
        //Value
        protected bool ShouldSerializeValue() {
            // Value is serialized as its own content, so its serialization and reset are handed to
            // the sub-object rather than tracked by name.
            return ((ISubClassBase)Value).ShouldSerialize();
        }
        protected void ResetValue() {
            ((ISubClassBase)Value).ResetToDefault();
        }
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("")]
        [Category("Solvonex")]
        public ValueBoolean Value {
            get {
                return m_Value;
            }
            set {
                // Only the boolean is copied into the existing instance, so the object registered
                // with AddSubClass stays the one in use.
                m_Value.AsBoolean = value.AsBoolean;
            }
        }//Pushed
        protected bool ShouldSerializePushed() {
            return PropertyShouldSerialize("Pushed");
        }
        protected void ResetPushed() {
            PropertyReset("Pushed");
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("")]
        public bool Pushed {
            // Pushed has no field of its own; it reads and writes Value, and is hidden from
            // designer serialization, leaving Value as the one serialized copy.
            get {
                return Value.AsBoolean;
            }
            set {
                PropertyUpdateDefault("Pushed", value);
                Value.AsBoolean = value;
            }
        }
        //CreationRowIndex
        int CreationRowIndex {
            get {
                return m_CreationRowIndex;
            }
            set {
                m_CreationRowIndex = value;
            }
        }
        //CreationColIndex
        int CreationColIndex {
            get {
                return m_CreationColIndex;
            }
            set {
                m_CreationColIndex = value;
            }
        }

        #endregion

        #region Internal Mouse/Keyboard
        protected override void InternalOnMouseLeft(MouseEventArgs e, bool shouldFocus) {
            // Marks the mouse as active so the release is honoured; a momentary button turns on at
            // press, but PushedChanged is raised only on release.
            IsMouseActive = true;

            if (shouldFocus) Focus();

            if (Style == MatrixButtonStyle.MomentaryButton) Value.AsBoolean = true;
        }
        protected override void InternalOnMouseUp(MouseEventArgs e) {
            // A release with no press on this button before it (IsMouseActive false) is ignored.
            if (IsMouseActive == true) {
                if (Style == MatrixButtonStyle.StandardButton) {
                    // The release point is tested against Bounds, the rectangle from the last
                    // Draw; an invisible button has empty bounds, so no release counts as inside.
                    if (Bounds.Contains(e.X, e.Y)) {
                        OnClick();
                        return;
                    }
                }
                if (Style == MatrixButtonStyle.PushButton) {
                    if (Bounds.Contains(e.X, e.Y)) {
                        // Example: a push button that is off turns on and raises PushedChanged;
                        // released inside again, it turns off.
                        Pushed = !Pushed;
                        OnPushedChanged();
                        return;
                    }
                }
                // A standard or push button released outside its bounds is left as it was; a
                // momentary button is cleared and PushedChanged is raised.
                if (Style != MatrixButtonStyle.MomentaryButton) return;
                Value.AsBoolean = false;
                OnPushedChanged();
            }
        }

        protected override void InternalOnKeyDown(KeyEventArgs e) {
            // Only Space arms the key state; any key released afterwards completes the action.
            if (e.KeyCode == Keys.Space) IsKeyActive = true;
        }
        protected override void InternalOnKeyUp(KeyEventArgs e) {
            if (IsKeyActive == false) return;

            // Standard buttons click; push and momentary buttons both toggle Pushed, so from the
            // keyboard a momentary button latches like a push button.
            if (Style == MatrixButtonStyle.StandardButton) {
                OnClick();
                return;
            }
            Pushed = !Pushed;
            OnPushedChanged();
        }
        #endregion

        #region Private Functions
        //OnClick
        private void OnClick() {
            // Both raise helpers send a fresh MatrixButtonEventArgs carrying this button and do
            // nothing when no handler is attached.
            if (Click != null) {
                Click(this, new MatrixButtonEventArgs(this));
            }
        }
        //OnPushedChanged
        private void OnPushedChanged() {
            if (PushedChanged != null) {
                PushedChanged(this, new MatrixButtonEventArgs(this));
            }
        }
        //Draw
        private void Draw(PaintArgs p, Rectangle r, IBorderControl border) {

            // An invisible button paints nothing and clears Bounds, which also keeps mouse
            // releases from hitting it.
            if (Visible == false) {
                Bounds = Rectangle.Empty;
                return;
            }

            Bounds = r;

            DrawStringFormat d = DrawStringFormat.GenericDefault;
            d.Alignment = StringAlignment.Center;
            d.LineAlignment = StringAlignment.Center;

            // The whole cell is filled with the back colour before the 2-pixel border is drawn
            // over its edge.
            p.Graphics.FillRectangle(p.Graphics.Brush(BackColor), r);

            bool _DrawDown = false;

            // A standard button looks pressed only while a mouse or Space press is active; push
            // and momentary buttons look pressed while Pushed is true.
            if (Style == MatrixButtonStyle.StandardButton) {
                if (IsMouseOrKeyActive == true) _DrawDown = true;
            }
            else if (Pushed) _DrawDown = true;


            if (_DrawDown) {
                border.Draw(p, r, BorderStyleControl.Down, 2, BackColor);
                // The text area is inset by the 2-pixel border, and the pressed look also shifts
                // it one pixel right and down; r = (0,0,40,20) becomes (2,2,36,16), or (3,3,36,16)
                // when pressed.
                r.Inflate(-2, -2);
                r.Offset(1, 1);
            }
            else {
                border.Draw(p, r, BorderStyleControl.Up, 2, BackColor);
                r.Inflate(-2, -2);
            }

            if (Enabled) p.Graphics.DrawString(Text, Font, p.Graphics.Brush(ForeColor), r, d);
            else {
                // Disabled text is drawn twice, white first and then grey one pixel up and left,
                // for an engraved look; the offset is undone so the focus rectangle keeps its
                // position.
                p.Graphics.DrawString(Text, Font, p.Graphics.Brush(Color.White), r, d);
                r.Offset(-1, -1);
                p.Graphics.DrawString(Text, Font, p.Graphics.Brush(SystemColors.GrayText), r, d);
                r.Offset(1, 1);
            }

            // Width and height shrink by one so the focus rectangle's right and bottom edges stay
            // inside the text area; (3,3,36,16) becomes (3,3,35,15).
            r = new Rectangle(r.Left, r.Top, r.Width - 1, r.Height - 1);
            if (Focused) p.Graphics.DrawFocusRectangle(r, BackColor);

        }
        #endregion

        public override string ToString() {
            // A button at row 1, column 2 with text "OK" gives "Button [R1,C2] - OK"; outside a
            // collection both indices read 0.
            return "Button [R" + RowIndex.ToString() + ",C" + ColIndex.ToString() + "] - " + Text;
        }
    }
}
