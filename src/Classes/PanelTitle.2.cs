using System.ComponentModel;
using System.Drawing;
using Solvonex.Design;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
    /// <summary>Controls the panel's title layout properties.</summary>
    [
        Description("Controls the panel's title layout properties."),
    ]
    public sealed class PanelTitle : SubClassBase, IPanelTitle
    {
        string m_Text;
        TextLayoutHorizontal m_TextLayout;
        double m_TextMargin;

        protected override string GetPlugInTitle()
        {
            return "Panel Title";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.PanelTitleEditorPlugIn";
        }

        int IPanelTitle.GetHeight(PaintArgs p)
        {
            return GetHeight(p);
        }
            
        void IPanelTitle.Draw(PaintArgs p, int marginEdge)
        {
            Draw(p, marginEdge);
        }

        public PanelTitle()
        {
            DoCreate();
        }
        protected override void CreateObjects()
        {
            base.CreateObjects();

            // TextLayout must exist before AddSubClass registers it, and the getter holds no null
            // guard.
            m_TextLayout = new TextLayoutHorizontal();

            AddSubClass(TextLayout);
        }

        #region ComplexPropertyMethods
        private bool ShouldSerializeTextLayout()
        {
            // TextLayout is serialized by content, so it is written only when it differs from its
            // own defaults.
            return TextLayout.ShouldSerialize();
        }
        private void ResetTextLayout()
        {
            TextLayout.ResetToDefault();
        }
        #endregion

        #region Accessors
        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
            Description("Contains the properties for text.")
        ]
        public TextLayoutHorizontal TextLayout { get { return m_TextLayout; } }

        #region Text
        private bool ShouldSerializeText()
        {
            return PropertyShouldSerialize("Text");
        }
        private void ResetText()
        {
            PropertyReset("Text");
        }
        [
            RefreshProperties(RefreshProperties.All),
            Description("Contains the properties for text.")
        ]
        public string Text
        {
            get { return m_Text; }
            set
            {
                // The default is updated before the change check so serialization compares against
                // the new default even when the value is unchanged.
                PropertyUpdateDefault("Text", value);

                if (Text != value)
                {
                    m_Text = value;
                    DoPropertyChange(this, "Text");
                }
            }
        }
        #endregion
        #region Font
        private bool ShouldSerializeFont()
        {
            return PropertyShouldSerialize("Font");
        }
        private void ResetFont()
        {
            PropertyReset("Font");
        }
        [
            RefreshProperties(RefreshProperties.All),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public new Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }
        #endregion
        #region ForeColor
        private bool ShouldSerializeForeColor()
        {
            return PropertyShouldSerialize("ForeColor");
        }
        private void ResetForeColor()
        {
            PropertyReset("ForeColor");
        }
        [
            Description(""),
            RefreshProperties(RefreshProperties.All),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }
        #endregion
        #region Visible
        private bool ShouldSerializeVisible()
        {
            return PropertyShouldSerialize("Visible");
        }
        private void ResetVisible()
        {
            PropertyReset("Visible");
        }
        [
            Description(""),
            RefreshProperties(RefreshProperties.All)
        ]
        public bool Visible
        {
            get { return VisibleInternal; }
            set { VisibleInternal = value; }
        }
        #endregion
        #region Margin
        private bool ShouldSerializeTextMargin()
        {
            return PropertyShouldSerialize("TextMargin");
        }
        private void ResetTextMargin()
        {
            PropertyReset("TextMargin");
        }
        [
            Description(""),
            RefreshProperties(RefreshProperties.All)
        ]
        public double TextMargin
        {
            get { return m_TextMargin; }
            set
            {
                // Follows the same order as Text: update the default first, then raise the change
                // only if the value differs.
                PropertyUpdateDefault("TextMargin", value);

                if (TextMargin != value)
                {
                    m_TextMargin = value;
                    DoPropertyChange(this, "TextMargin");
                }
            }
        }
        #endregion

        private int GetTextHeight(PaintArgs p)
        {
            // An empty Text still measures a "0" so the title keeps one line of height and the
            // layout does not jump when text is cleared.
            if (Text.Length == 0)
            {
                System.Drawing.Size siz = TextLayout.GetRequiredSize("0", Font, p.Graphics);

                return siz.Height;
            }
            else
            {
                return TextLayout.GetRequiredSize(Text, Font, p.Graphics).Height;
            }
        }
        private int GetMarginHeight(PaintArgs p)
        {
            // TextMargin is a multiple of the height of "0"; a 15-pixel line with TextMargin 0.5
            // gives a 7-pixel margin after truncation.
            return (int)(p.Graphics.MeasureString("0", Font).Height * TextMargin);
        }
        #endregion

        /// <summary>
        /// Height is text plus one margin above it; no margin is added below.
        /// </summary>
        int GetHeight(PaintArgs p)
        {
            return GetTextHeight(p) + GetMarginHeight(p);
        }
        void Draw(PaintArgs p, int marginEdge)
        {
            // A hidden title draws nothing, yet GetHeight still reports its full height.
            if (!Visible) return;
            // The margin is applied only to the top edge, and marginEdge is taken off both sides,
            // so the width shrinks by twice marginEdge.
            var rect = new System.Drawing.Rectangle(p.Left + marginEdge, p.Top + GetMarginHeight(p), p.Width - (2 * marginEdge), GetTextHeight(p));

            TextLayout.Draw(p.Graphics, Font, p.Graphics.Brush(ForeColor), Text, rect); 
        }
    }
}
