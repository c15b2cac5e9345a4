/*
 * Implements a container panel that shows a title above a beveled area. ModifyStyle marks the
 * control as a container, and CreateObjects builds the title and bevel parts that SetDefaults
 * configures. Auto-sizing measures the title text and widens the control to fit it plus the
 * bevel's edge margin on both sides. PropertyChangedHook reruns that sizing when the control's
 * Font or any title property changes. DoPaint draws the title first and then the bevel, from the
 * title's height down to the bottom.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

using System.ComponentModel;

using Solvonex.Interfaces;
using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Design;

namespace Solvonex.Instrumentation.Professional
{
    [DefaultEvent("Click"), Designer(typeof(PanelDesigner))]
    [LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    [Description("Panel"), DesignerCategory("code")]
    [System.Drawing.ToolboxBitmap(typeof(ToolboxBitmaps.Access), "Panel.bmp")]

    public class Panel : ControlBase
    {
        private PanelTitle  m_Title;
        private BevelMargin m_Bevel;

        #region Constructors & Destructors

        protected override string     GetPlugInTitle()     { return "Panel"; }
        protected override string     GetPlugInClassName() { return "Solvonex.Design.PanelEditorPlugIn"; }

        public Panel()
        {
            m_License = LicenseManager.Validate(typeof(Panel), this);

            DoCreate();
        }

        ~Panel()
        {
            Dispose(false);
        }

        protected override void ModifyStyle()
        {
            // ContainerControl style lets the panel act as a container control for child controls.
            SetStyle(ControlStyles.ContainerControl, true);
        }

        // Sets pointers to subclasses
        protected override void CreateObjects()
        {
            m_Title  = new PanelTitle();
            AddSubClass(Title);

            m_Bevel  = new BevelMargin();
            AddSubClass(Bevel);
        }

        // Sets instances of classes defaults
        protected override void SetDefaults()
        {
            // The base defaults run first; the border style and the part values below override
            // them.
            base.SetDefaults();

            Border.Style = BorderStyleControl.Flat;

            Bevel.Style      = BevelStyle.Raised;
            Bevel.Thickness  = BevelThickness.Thin;
            // MarginEdge is used both as the title's draw margin and in the auto-size width.
            Bevel.MarginEdge = 5;
            Bevel.Visible    = true;
            Bevel.Margin          = 2;

            Title.Font = null;
            Title.ForeColor = Color.Empty;
            Title.Visible       = true;
            Title.TextMargin    = 0.2;
            Title.Text          = "Title";

            Title.TextLayout.Alignment.Style = StringAlignment.Near;
            Title.TextLayout.Alignment.Margin = 0.0;

            Title.TextLayout.NoWrap = false;
            Title.TextLayout.NoClip = false;
            Title.TextLayout.Trimming = StringTrimming.None;
            Title.TextLayout.LineLimit = false;
            Title.TextLayout.MeasureTrailingSpaces = false;
            Title.TextLayout.Flipped = false;
        }

        /// <summary>
        /// This method returns the control's default size.
        /// </summary>
        protected override Size GetDefaultSize()
        {
            return new Size(150, 150); 
        }

        /// <summary>
        /// The width is never less than innerWidth. Example: innerWidth 150, title text 160 wide
        /// and MarginEdge 5 give max(150, 160 + 10) = 170. The returned height is always 0.
        /// </summary>
        protected override System.Drawing.Size CalculateAutoSize(int innerWidth, int innerHeight) 
        {
            Graphics g = CreateGraphics();
            Size size = ((ITextLayoutHorizontal)Title.TextLayout).GetRequiredSize(Title.Text, Title.Font, new GraphicsAPI(g));
            // The Graphics from CreateGraphics is disposed as soon as the text is measured.
            g.Dispose();

            int width = innerWidth;

            width  = Math.Max(width,  size.Width +  2 * Bevel.MarginEdge);

            return new Size(width, 0);
        }

        /// <summary>
        /// This method handles the control custom property change event.
        /// </summary>
        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // Of the control's own properties, only a Font change triggers resizing.
            if (sender == this)
            {
                if (propertyName == "Font")
                {
                    DoAutoSize();
                }
            }

            // Any property change raised by the title triggers resizing, since text, font or
            // margin can all change its width.
            if (sender == Title)
            {
                DoAutoSize();
            }

            // The base hook always runs after the resize check.
            base.PropertyChangedHook(sender, propertyName);
        }

        #endregion

        #region ShouldSerialize & Reset Functions

        private bool ShouldSerializeTitle()
        {
            return ((ISubClassBase)Title).ShouldSerialize();
        }

        private void ResetTitle()
        {
            ((ISubClassBase)Title).ResetToDefault();
        }
        #endregion

        #region Accessible Properties & Events

        #region Title

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Contains the properties for title."), Category("Solvonex")]
        public PanelTitle Title { get { return m_Title; } }

        #endregion

        #region Bevel

        private bool ShouldSerializeBevel()
        {
            return ((ISubClassBase)Bevel).ShouldSerialize();
        }

        private void ResetBevel()
        {
            ((ISubClassBase)Bevel).ResetToDefault();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Contains the properties for title."), Category("Solvonex")]
        public BevelMargin Bevel { get { return m_Bevel; } }

        #endregion

        #region ValueDataBind 

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description(""), Category("Solvonex")]
        public string ValueDataBind
        {
            // ValueDataBind is an alias for Title.Text and is hidden from serialization, so the
            // text is persisted only through Title.
            get { return Title.Text; }
            set { Title.Text = value; }
        }
        #endregion

        #endregion

        #region Drawing Function

        /// <summary>
        /// This method performs the drawing.
        /// </summary>
        protected override void DoPaint(PaintArgs p)
        {
            iRectangle bevelRectangle = new iRectangle(p.DrawRectangle);

            ((IPanelTitle)Title).Draw(p, Bevel.MarginEdge);
            // The bevel's top is set to the title's height and its height is what remains below.
            // Example: with a bottom at 150 and a title 20 high, the bevel spans 20 to 150, so it
            // is 130 high.
            bevelRectangle.Top = ((IPanelTitle)Title).GetHeight(p);
            bevelRectangle.Height = p.DrawRectangle.Bottom - bevelRectangle.Top;

            ((IBevel)Bevel).Draw(p, bevelRectangle.Rectangle, BackColor, Orientation.Horizontal);
        }
        #endregion
    }
}
