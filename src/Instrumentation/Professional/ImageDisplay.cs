/*
 * Shows one image from an ImageList, chosen by ImageIndex, either centered at its natural size or
 * stretched over the draw rectangle, with an Animation sub-object that can step through the list.
 * The list, the index and the animation are kept in step both ways. Assigning a list sets the
 * frame count and resets the frame number, and setting ImageIndex writes the frame number. Each
 * FrameChanged event copies the frame number back into ImageIndex. DoPaint checks the index
 * against the list before drawing, and at design time it draws a dashed placeholder when no image
 * can be shown.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.ComponentModel;

using Solvonex.Interfaces;
using Solvonex.Classes;
using Solvonex.Types;
using Solvonex.Design;

namespace Solvonex.Instrumentation.Professional
{
    [DefaultEvent("ImageIndexChanged"), Designer(typeof(ImageDisplayDesigner))]
    [LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    [Description("ImageDisplay"), DesignerCategory("code")]
    [System.Drawing.ToolboxBitmap(typeof(ToolboxBitmaps.Access), "ImageDisplay.bmp")]
    public class ImageDisplay : ControlBase
    {
        /// <summary>
        /// Owned by this control: it is created in CreateObjects, released in Dispose and exposed
        /// read-only through Animation.
        /// </summary>
        private Animation          m_Animation;
        private ImageList          m_ImageList;
        private int                m_ImageIndex;
        private TextLayoutFull     m_TextLayout;
        private bool               m_Stretched;

        #region Constructors & Destructors

        protected override string     GetPlugInTitle()     { return "Image Display"; }
        protected override string     GetPlugInClassName() { return "Solvonex.Design.ImageDisplayEditorPlugIn"; }

        public ImageDisplay()
        {
            // LicenseManager.Validate throws when no valid license is found, which happens before
            // DoCreate builds any sub-objects.
            m_License = LicenseManager.Validate(typeof(ImageDisplay), this);

            DoCreate();
        }

        ~ImageDisplay()
        {
            Dispose(false);
        }

        /// <summary>
        /// The animation is disposed only on an explicit Dispose. The finalizer path passes false
        /// and leaves it alone, and the field is nulled so a second call skips it.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            if (disposing && m_Animation != null) { m_Animation.Dispose(); m_Animation = null; }

            base.Dispose(disposing);
        }

        // Sets pointers to subclasses
        protected override void CreateObjects()
        {
            // m_Animation must be assigned before AddSubClass and the FrameChanged subscription,
            // because both read it back through the Animation property.
            m_Animation  = new Animation();
            AddSubClass(Animation);

            m_TextLayout = new TextLayoutFull();

            Animation.FrameChanged += new EventHandler(Animation_FrameChanged); 
        }

        protected override void SetDefaults()
        {
            base.SetDefaults();

            // An index of -1 means no image: DoPaint treats any negative index as nothing to draw,
            // and the setter does not pass -1 on to the animation.
            ImageIndex = -1;
            ImageList = null;
            Stretched = false;

            Animation.Interval = 100.0;
            Animation.On       = false;
            Animation.Direction = FrameDirection.Forward;

            m_TextLayout.LineLimit = true;
            m_TextLayout.MeasureTrailingSpaces = false;
            m_TextLayout.NoClip = true;
            m_TextLayout.NoWrap = false;
            m_TextLayout.Trimming = StringTrimming.None;
            m_TextLayout.AlignmentHorizontal.Style = StringAlignment.Center;
            m_TextLayout.AlignmentHorizontal.Margin = 0.5;
            m_TextLayout.AlignmentVertical.Style = StringAlignment.Center;
            m_TextLayout.AlignmentVertical.Margin = 0.5;
        }

        protected override System.Drawing.Size GetDefaultSize()                             { return new Size(96, 96); }

        /// <summary>
        /// With a list assigned, the control sizes to the list's ImageSize, for example 32x32,
        /// whatever inner area is offered; without a list, the base calculation applies.
        /// </summary>
        protected override System.Drawing.Size CalculateAutoSize(int innerWidth, int innerHeight) 
        {
            if (ImageList != null)
            {
                return ImageList.ImageSize;
            }
            else
            {
                return base.CalculateAutoSize(innerWidth, innerHeight); 
            }
        }

        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            if (sender == this)
            {
                // Auto-size runs again after the list changes, because CalculateAutoSize depends
                // on the list's ImageSize.
                if (propertyName == "ImageList")
                {
                    DoAutoSize();
                }
            }

            base.PropertyChangedHook(sender, propertyName);
        }

        #endregion

        #region ShouldSerialize & Reset Functions

        private bool ShouldSerializeAnimation()
        {
            return ((ISubClassBase)Animation).ShouldSerialize();
        }

        private void ResetAnimation()
        {
            ((ISubClassBase)Animation).ResetToDefault();
        }
        #endregion

        #region Accessible Properties & Events

        #region Value

        /// <summary>
        /// Content visibility makes the designer serialize the animation's properties into the
        /// existing instance instead of assigning a new object, which this getter-only property
        /// could not accept.
        /// </summary>
        [Category("Solvonex"), Description("Contains the properties for the ImageDisplay's animation."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Animation Animation   { get { return m_Animation; } }

        private bool ShouldSerializeImageIndex()
        {
            return PropertyShouldSerialize("ImageIndex");
        }

        private void ResetImageIndex()
        {
            PropertyReset("ImageIndex");
        }

        /// <summary>
        /// Index of the displayed image in the image list.
        /// </summary>
        [Description(""), Category("Solvonex"), RefreshProperties(RefreshProperties.All)]
        public int ImageIndex
        {
            get { return m_ImageIndex; }
            set 
            { 
                // This runs before the change check, so it sees every assigned value, including
                // one equal to the current index.
                PropertyUpdateDefault("ImageIndex", value); 

                if (ImageIndex != value)
                {
                    m_ImageIndex = value;

                    DoPropertyChange(this, "ImageIndex");

                    OnImageIndexChanged(this);
                }

                // The frame number is written even when the index did not change, but only while a
                // list is assigned and the value is not -1; other values are passed on without a
                // range check.
                if (ImageList != null)
                {
                    if (value != -1)
                    {
                        ((IAnimation)Animation).FrameNumber = value;
                    }
                }
            }
        }

        [Category("Solvonex")]
        public event EventHandler ImageIndexChanged; 

        private bool ShouldSerializeImageList()
        {
            return PropertyShouldSerialize("ImageList");
        }

        private void ResetImageList()
        {
            PropertyReset("ImageList");
        }

        /// <summary>
        /// The image list that holds the images to display.
        /// </summary>
        [Description(""), Category("Solvonex"), RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ImageList ImageList
        {
            get { return m_ImageList; }
            set 
            { 
                PropertyUpdateDefault("ImageList", value); 

                if (ImageList != value)
                {
                    m_ImageList = value;

                    // The frame count follows the new list's image count, or 0 with no list, and
                    // the frame number restarts at 0; ImageIndex itself is not changed here.
                    if (m_ImageList != null)
                    {
                        ((IAnimation)Animation).FrameCount = m_ImageList.Images.Count;
                    }
                    else
                    {
                        ((IAnimation)Animation).FrameCount = 0;
                    }

                    ((IAnimation)Animation).FrameNumber = 0;

                    DoPropertyChange(this, "ImageList");
                }
            }
        }

        private bool ShouldSerializeStretched()
        {
            return PropertyShouldSerialize("Stretched");
        }

        private void ResetStretched()
        {
            PropertyReset("Stretched");
        }

        /// <summary>
        /// Whether the image is stretched to fill the control.
        /// </summary>
        [Description(""), Category("Solvonex"), RefreshProperties(RefreshProperties.All)]
        public bool Stretched
        {
            get { return m_Stretched; }
            set 
            { 
                PropertyUpdateDefault("Stretched", value); 

                if (Stretched != value)
                {
                    m_Stretched = value;

                    DoPropertyChange(this, "Stretched");
                }
            }
        }
        #endregion

        #endregion

        #region Event Handler Function

        private void Animation_FrameChanged(object sender, EventArgs e)
        {
            // Frame changes while Creating, Loading or SettingDefaults is true are ignored, which
            // leaves ImageIndex at whatever those phases assign.
            if (Creating)       return;
            if (Loading)        return;
            if (SettingDefaults) return;

            if (ImageList != null)
            {
                // Assigning through the property raises the change notices and writes the same
                // number back to FrameNumber.
                ImageIndex = ((IAnimation)Animation).FrameNumber;
            }
        }

        #endregion

        #region Method Invokation Functions

        private void OnImageIndexChanged(object sender)
        {
            if (ImageIndexChanged != null) { ImageIndexChanged(this, EventArgs.Empty); }
        }

        #endregion

        #region Drawing Function

        /// <summary>
        /// This method performs the drawing.
        /// </summary>
        protected void DrawImage(PaintArgs p)
        {
            // The frame count is refreshed on every paint, so images added to the list after it
            // was assigned become reachable frames.
            IAnimation a = Animation;
            a.FrameCount = ImageList.Images.Count;

            Rectangle r;

            // This assumes DoPaint has already checked that ImageList is not null and that
            // ImageIndex is within 0 to Count - 1.
            Image image = ImageList.Images[ImageIndex];

            if (Stretched)
            {
                r = p.DrawRectangle;
            }
            else
            {
                // Centers the image at its natural size using integer division: CenterX 48 and an
                // image 33 pixels wide give a left edge of 48 - 16 = 32.
                r = new Rectangle(p.CenterX - image.Width / 2, p.CenterY - image.Height / 2, image.Width, image.Height);
            }

            p.Graphics.DrawImageTransparent(image, r);
        }

        protected override void DoPaint(PaintArgs p)
        {
            // The image is drawn only when all three checks pass. For example, with 4 images,
            // indices 0 to 3 draw, while -1 or 4 show nothing.
            bool image_exists = true;

            if (ImageIndex < 0)
            {
                image_exists = false;
            }

            if (ImageList == null)
            {
                image_exists = false;
            }

            if (ImageList != null)
            {
                if (ImageIndex >= ImageList.Images.Count)
                {
                    image_exists = false;
                }
            }

            if (image_exists)
            {
                DrawImage(p);
            }

            // At design time, an empty control gets a dashed outline inset 2 pixels on each side
            // and centered placeholder text laid out with m_TextLayout; at run time, nothing is
            // drawn.
            if (Designing)
            {
                if (!image_exists)
                {
                    string text = "Image Display\n\nNo Image\nLoaded";

                    p.Graphics.DrawRectangle(p.Graphics.Pen(Color.Black, DashStyle.Custom, 10, 10), Rectangle.Inflate(p.DrawRectangle, -2, -2));
                    ((ITextLayoutBase)m_TextLayout).Draw(p.Graphics, Font, p.Graphics.Brush(ForeColor), text, p.DrawRectangle);
                }
            }
        }
        #endregion
    }
}
