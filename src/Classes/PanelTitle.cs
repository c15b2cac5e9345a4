/*
 * Holds the settings for a panel's title (text, text layout, font, fore color, visibility and a
 * margin factor), and measures and paints that title for callers that go through IPanelTitle. Each
 * simple property follows one pattern: the setter calls PropertyUpdateDefault, then stores the
 * value and raises DoPropertyChange only when it differs. Private ShouldSerialize and Reset
 * methods, which the designer finds by the standard naming convention, hand those decisions to the
 * base by property name. The title's height is the measured text plus a margin scaled from the
 * height of "0", and Draw places the text below that same margin.
 */
using System.ComponentModel;
using System.Drawing;

using Solvonex.Interfaces;

namespace Solvonex.Classes {
    /// <summary>
    /// Controls the panel's title layout properties.
    /// </summary>    
    [Description("Controls the panel's title layout properties.")]
    public sealed class PanelTitle : SubClassBase, IPanelTitle {
        
        #region Private Fields
        
        /// <summary>
        /// Title string; GetTextHeight reads its Length, so measuring and drawing expect it to be
        /// non-null.
        /// </summary>
        private string m_Text;
        /// <summary>
        /// Created in CreateObjects and never replaced; it does the actual measuring and drawing of
        /// the text.
        /// </summary>
        private TextLayoutHorizontal m_TextLayout;
        /// <summary>
        /// A multiplier on the height of one line of "0", not a pixel count; GetMarginHeight turns
        /// it into pixels.
        /// </summary>
        private double m_TextMargin;
        
        #endregion
        
        #region Protected Methods
        
        protected override string GetPlugInTitle() {
            return ("Panel Title");
        }
        
        protected override string GetPlugInClassName() {
            return ("Solvonex.Design.PanelTitleEditorPlugIn");
        }
        
        /// <summary>
        /// These explicit interface members are the only way outside code reaches the private
        /// GetHeight and Draw.
        /// </summary>
        int IPanelTitle.GetHeight(PaintArgs p) {
            return (this.GetHeight(p));
        }
        
        void IPanelTitle.Draw(PaintArgs p, int marginEdge) {
            this.Draw(p, marginEdge);
        }
        
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// Constructs a new PanelTitle instance.
        /// </summary>
        public PanelTitle() {
            base.DoCreate();
        }
        
        #endregion
        
        #region Protected Methods
        
        /// <summary>
        /// The field has to be set before AddSubClass, because that call receives it through the
        /// TextLayout getter and would otherwise get null.
        /// </summary>
        protected override void CreateObjects() {
            base.CreateObjects();
            m_TextLayout = new TextLayoutHorizontal();
            base.AddSubClass(this.TextLayout);
        }
        
        /// <summary>
        /// TextLayout is serialized by content, so the nested object itself decides whether it is
        /// written.
        /// </summary>
        private bool ShouldSerializeTextLayout() {
            return (TextLayout.ShouldSerialize());
        }
        
        private void ResetTextLayout() {
            TextLayout.ResetToDefault();
        }
        
        /// <summary>
        /// Contains the properties for text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Contains the properties for text.")]
        public TextLayoutHorizontal TextLayout {
            get {
                return (m_TextLayout);
            }
        }
        
        private bool ShouldSerializeText() {
            return (base.PropertyShouldSerialize("Text"));
        }
        
        private void ResetText() {
            base.PropertyReset("Text");
        }
        
        /// <summary>
        /// Contains the properties for text.
        /// </summary>
        [Description("Contains the properties for text."),
         RefreshProperties(RefreshProperties.All)]
        public string Text {
            get {
                return (m_Text);
            }
            set {
                // This runs before the equality check, so it runs on every assignment, including
                // ones that leave the value unchanged.
                base.PropertyUpdateDefault("Text", value);
                if ((this.Text != value)) {
                    m_Text = value;
                    base.DoPropertyChange(this, "Text");
                }
            }
        }
        
        private bool ShouldSerializeFont() {
            return (base.PropertyShouldSerialize("Font"));
        }
        
        private void ResetFont() {
            base.PropertyReset("Font");
        }
        
        /// <summary>
        /// Redeclared with new only to attach designer attributes; reads and writes go straight to
        /// base.Font.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Font Font {
            get {
                return (base.Font);
            }
            set {
                base.Font = value;
            }
        }
        
        private bool ShouldSerializeForeColor() {
            return (base.PropertyShouldSerialize("ForeColor"));
        }
        
        private void ResetForeColor() {
            base.PropertyReset("ForeColor");
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), RefreshProperties(RefreshProperties.All), Description("")]
        public new Color ForeColor {
            get {
                return (base.ForeColor);
            }
            set {
                base.ForeColor = value;
            }
        }
        
        private bool ShouldSerializeVisible() {
            return (base.PropertyShouldSerialize("Visible"));
        }
        
        private void ResetVisible() {
            base.PropertyReset("Visible");
        }
        
        [RefreshProperties(RefreshProperties.All), Description("")]
        public bool Visible {
            get {
                return (VisibleInternal);
            }
            set {
                VisibleInternal = value;
            }
        }
        
        private bool ShouldSerializeTextMargin() {
            return (base.PropertyShouldSerialize("TextMargin"));
        }
        
        private void ResetTextMargin() {
            base.PropertyReset("TextMargin");
        }
        
        [Description(""),
         RefreshProperties(RefreshProperties.All)]
        public double TextMargin {
            get {
                return (m_TextMargin);
            }
            set {
                base.PropertyUpdateDefault("TextMargin", value);
                if ((this.TextMargin != value)) {
                    m_TextMargin = value;
                    base.DoPropertyChange(this, "TextMargin");
                }
            }
        }
        
        private int GetTextHeight(PaintArgs p) {
            // An empty title is measured as "0", so the title still reserves one line of height
            // instead of collapsing to zero.
            if ((this.Text.Length == 0)) {
                return (this.TextLayout.GetRequiredSize("0", this.Font, p.Graphics).Height);
            }
            else {
                return (this.TextLayout.GetRequiredSize(this.Text, this.Font, p.Graphics).Height);
            }
        }
        
        private int GetMarginHeight(PaintArgs p) {
            // The margin is the height of "0" times TextMargin, truncated to int: a 15-pixel line
            // with TextMargin 0.5 gives 7.5, which becomes 7.
            return ((int)((p.Graphics.MeasureString("0", this.Font).Height * this.TextMargin)));
        }
        
        /// <summary>
        /// Adds one margin, the one above the text, to the text height. Visible is not consulted,
        /// so the height is the same whether or not Draw paints anything.
        /// </summary>
        private int GetHeight(PaintArgs p) {
            return ((this.GetTextHeight(p) + this.GetMarginHeight(p)));
        }
        
        private void Draw(PaintArgs p, int marginEdge) {
            if ((!(this.Visible))) {
                return;
            }
            // The text box is inset by marginEdge on both sides and pushed down by the margin
            // height: with Left 10, Width 200 and marginEdge 5 it spans x 15 to 205, 190 wide.
            Rectangle r = new Rectangle((p.Left + marginEdge), (p.Top + this.GetMarginHeight(p)), (p.Width - (2 * marginEdge)), this.GetTextHeight(p));
            this.TextLayout.Draw(p.Graphics, this.Font, p.Graphics.Brush(this.ForeColor), this.Text, r);
        }
        
        #endregion
    }
}
