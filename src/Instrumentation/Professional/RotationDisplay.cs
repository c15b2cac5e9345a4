/*
 * Shows an image rotated about the control's center by the angle held in Value. DoPaint takes the
 * image from the ImageList at ImageIndex when that index is valid, and otherwise from Image. Auto
 * size sets the control to a square whose side equals the image diagonal. Stretched instead fits
 * the image into the largest square that stays inside the draw rectangle at any angle. Setting
 * Image or ImageList triggers auto size through PropertyChangedHook. The Changing and Changed
 * events of Value are re-raised as ValueBeforeChange and ValueChanged, with this control as the
 * sender.
 */
namespace Solvonex.Instrumentation.Professional
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using Solvonex.Classes;
    using Solvonex.Delegates;
    using Solvonex.Interfaces;
    using Solvonex.Types;

    [Description("Solvonex Rotation Display."), DefaultEvent("ValueChanged"), ToolboxBitmap(typeof(ToolboxBitmaps.Access), "RotationDisplay.bmp"), DesignerCategory("code"), Designer(typeof(Design.RotationDisplayDesigner)), LicenseProvider(typeof(SolvonexLicenseProviderPro))]
    public class RotationDisplay : ControlBase
    {
        private Solvonex.Classes.ValueDouble m_Value;
        private System.Drawing.Image m_Image;
        private bool m_Stretched;
        private Solvonex.Classes.TextLayoutFull m_TextLayout;
        private System.Windows.Forms.ImageList m_ImageList;
      	/// <summary>
      	/// -1 means no list image is selected, and painting then falls back to Image.
      	/// </summary>
      	private int m_ImageIndex;

        protected override string GetPlugInTitle()
        {
            return "Rotation Display";
        }

        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.RotationDisplayEditorPlugIn";
        }




        [Category("Solvonex")]
        public event ValueDoubleEventHandler ValueChanged;

        [Category("Solvonex")]
        public event ValueDoubleEventHandler ValueBeforeChange;
        
        public RotationDisplay()
        {
            m_License = LicenseManager.Validate(typeof(RotationDisplay), this);
            this.DoCreate();            
        }

        ~RotationDisplay()
        {
            this.Dispose(false);
        }


        protected override void CreateObjects()
        {
            m_Value = new ValueDouble();
            AddSubClass(this.Value);

            m_TextLayout = new TextLayoutFull();
            // This layout is used only for the centered design-time placeholder text; trailing
            // spaces are not measured and the text may wrap.
            m_TextLayout.LineLimit = true;
            m_TextLayout.MeasureTrailingSpaces = false;
            m_TextLayout.NoClip = true;
            m_TextLayout.NoWrap = false;
            m_TextLayout.Trimming = StringTrimming.None;
            
            m_TextLayout.AlignmentHorizontal.Style = StringAlignment.Center;
            m_TextLayout.AlignmentHorizontal.Margin = 0.5;
            m_TextLayout.AlignmentVertical.Style = StringAlignment.Center;
            m_TextLayout.AlignmentVertical.Margin = 0.5;
  
            // Subscribed once here; the Value setter copies only the number into this same
            // instance, so these handlers stay attached.
            Value.Changing += new ValueDoubleEventHandler(this.OnValueBeforeChange);
            Value.Changed += new ValueDoubleEventHandler(this.OnValueChanged);
        }
        protected override void SetDefaults()
        {
            base.SetDefaults();

            Stretched = false;

            // Clearing ImageList before setting ImageIndex means the ImageIndex setter skips its
            // upper-bound check.
            this.Image = null;
            this.ImageList = null;
            this.ImageIndex = -1;
        }

        protected override Size GetDefaultSize()
        {
            return new Size(96, 96);
        }

        protected override Size CalculateAutoSize(int innerWidth, int innerHeight)
        {
            double width, height;
            int combined;

            // Uses the image diagonal so that no rotation angle can push a corner outside the
            // control; for example, a 30x40 image gives sqrt(900 + 1600) = 50, a 50x50 control.
            if (Image != null)
            {
                width = Image.Width * Image.Width;
                height = Image.Height * Image.Height;
                combined = (int)Math.Round(Math.Sqrt(width + height));
            }
            else if (ImageList != null)
            {
                width = ImageList.ImageSize.Width * ImageList.ImageSize.Width;
                height = ImageList.ImageSize.Height * ImageList.ImageSize.Height;
                combined = (int)Math.Round(Math.Sqrt(width + height));
            }
            else
            {
                // With neither image source set, the auto size is 0x0.
                return new Size(0, 0);
            }

            return new Size(combined, combined);
        }        

        protected override void PropertyChangedHook(object sender, string propertyName)
        {
            // ImageIndex is not watched here because images in one list share a single ImageSize,
            // so changing the index does not change the auto size.
            if (sender == this && propertyName == "Image")
            {
                this.DoAutoSize();
            }
            if (sender == this && propertyName == "ImageList")
            {
                this.DoAutoSize();
            }
            base.PropertyChangedHook(sender, propertyName);
        }


        bool ShouldSerializeValue()
        {
            return Value.ShouldSerialize();
        }
        void ResetValue()
        {
            Value.ResetToDefault();
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Solvonex"), Description("Represents the angle the image will be rotated counter-clockwise.The RotationAngle can be multipes of 360."), RefreshProperties(RefreshProperties.All)]
        public Solvonex.Classes.ValueDouble Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Copies only AsDouble into the existing instance rather than replacing it, so the
                // event subscriptions from CreateObjects are kept.
                m_Value.AsDouble = value.AsDouble;
            }
        }

        [Category("Solvonex"), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ValueDataBind
        {
            get
            {
                return this.Value.AsDouble;
            }
            set
            {
                this.Value.AsDouble = value;
            }
        } 

        bool ShouldSerializeImage()
        {
            return PropertyShouldSerialize("Image");
        }
        void ResetImage()
        {
            PropertyReset("Image");
        }
        [Category("Solvonex"), Description("Contains the image for displaying and/or rotating."), RefreshProperties(RefreshProperties.All)]
        public Image Image
        {
            get
            {
                return m_Image;
            }
            set
            {
                PropertyUpdateDefault("Image", value);

                if (this.Image != value)
                {
                    m_Image = value;
                    DoPropertyChange(this, "Image");
                }
            }
        }

        bool ShouldSerializeImageList()
        {
            return PropertyShouldSerialize("ImageList");
        }
        void ResetImageList()
        {
            PropertyReset("ImageList");
        }
        [Category("Solvonex"), Description("Specifies the ImageList used by the control for displaying images."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), RefreshProperties(RefreshProperties.All)]
        public ImageList ImageList
        {
            get
            {
                return m_ImageList;
            }
            set
            {
                PropertyUpdateDefault("ImageList", value);

                if (this.ImageList != value)
                {
                    m_ImageList = value;
                    // A different list resets the index to none, except while Loading is true, so
                    // that an index restored together with the list is kept whatever order the
                    // properties arrive in.
                    if (this.Loading == false)
                    {
                        this.ImageIndex = -1;
                    }
                    DoPropertyChange(this, "ImageList");
                }
            }
        }
        
        bool ShouldSerializeImageIndex()
        {
            return PropertyShouldSerialize("ImageIndex");
        }
        void ResetImageIndex()
        {
            PropertyReset("ImageIndex");
        }
        [Category("Solvonex"), Description("Specifies the index of the image in the image list."), RefreshProperties(RefreshProperties.All)]
        public int ImageIndex
        {
            get
            {
                return m_ImageIndex;
            }
            set
            {
                PropertyUpdateDefault("ImageIndex", value);

                // If ThrowStreamingSafeException returns instead of throwing, the next check
                // clamps the value to -1.
                if (value < -1)
                {
                    ThrowStreamingSafeException("ImageIndex value must be -1 or greater.");
                }

                if (value < -1)
                {
                    value = -1;
                }

                // The upper bound is checked only when a list is attached: with 3 images the
                // highest allowed index is 2, and with an empty list only -1 passes.
                if (this.ImageList != null)
                {
                    if (value > this.ImageList.Images.Count - 1)
                    {
                        ThrowStreamingSafeException("ImageIndex value must be less than the image list count.");
                    }
                    if (value > this.ImageList.Images.Count - 1)
                    {
                        value = this.ImageList.Images.Count - 1;
                    }
                }

                // A change event is raised only when the stored index actually changes.
                if (this.ImageIndex != value)
                {
                    m_ImageIndex = value;
                    DoPropertyChange(this, "ImageIndex");
                }
            }
        }




        bool ShouldSerializeStretched()
        {
            return PropertyShouldSerialize("Stretched");
        }
        void ResetStretched()
        {
            PropertyReset("Stretched");
        }        
        [Description("Represents the angle the image will be rotated counter-clockwise.The RotationAngle can be multipes of 360."), Category("Solvonex"), RefreshProperties(RefreshProperties.All)]
        public bool Stretched
        {
            get
            {
                return m_Stretched;
            }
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

        /// <summary>
        /// Returns the side of a square whose diagonal equals the shorter side of the draw
        /// rectangle, so the rotated square never leaves that rectangle.
        /// </summary>
        private int GetStretchedSize(PaintArgs p)
        {
            double size;

            if (p.DrawRectangle.Width < p.DrawRectangle.Height)
            {
                size = p.DrawRectangle.Width;
            }
            else
            {
                size = p.DrawRectangle.Height;
            }
            // For example, a 100x80 rectangle gives 80 / 1.414 = 56.57, rounded to 57.
            return (int)Math.Round(size / Math.Sqrt(2.0));
        }

        

        private void OnValueChanged(object sender, ValueDoubleEventArgs e)
        {
            // The delegate is copied to a local so that a handler removed between the null check
            // and the call cannot cause a null invocation.
            ValueDoubleEventHandler handler = ValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
        {
            ValueDoubleEventHandler handler = ValueBeforeChange;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void DoPaint(PaintArgs p)
        {
            Point imgPoint = new Point();
            Rectangle drawRect;
            Bitmap b = null;
            int size;

            // A valid list image takes precedence over Image; an out-of-range index falls back to
            // Image. A new Bitmap copy is made on every paint and freed once drawn; the list
            // hands out a copy of its image too, freed once copied.
            if (ImageList != null && ImageIndex != -1 && ImageIndex < ImageList.Images.Count)
            {
                using (Image listImage = ImageList.Images[ImageIndex])
                    b = new Bitmap(listImage);
            }
            else if (Image != null)
            {
                b = new Bitmap(Image);
            }
            
            if (b != null)
            {
                // This centers the bitmap at its natural size; the point is used only when
                // Stretched is false.
                imgPoint.X = p.CenterX - b.Width / 2;
                imgPoint.Y = p.CenterY - b.Height / 2;

                if (m_Stretched)
                {                    
                    size = GetStretchedSize(p);
                    drawRect = new Rectangle(p.CenterX - size / 2, p.CenterY - size / 2, size, size);
                }
                else
                {
                    drawRect = new Rectangle(imgPoint.X, imgPoint.Y, b.Width, b.Height);
                }      
          
                // Translating to the center, rotating by Value in degrees and translating back
                // makes the rotation pivot on the control center rather than on the graphics
                // origin.
                p.Graphics.TranslateTransform(p.CenterX, p.CenterY);
                p.Graphics.RotateTransform((float)this.Value.AsDouble);
                p.Graphics.TranslateTransform(-p.CenterX, -p.CenterY);               
                p.Graphics.DrawBitmapTransparent(b, drawRect);
                b.Dispose();
            }
            else
            {
                // With no image, a dashed outline inset by 2 pixels and a placeholder label are
                // drawn only in design mode; at run time nothing is painted.
                if (Designing == true)
                {
                    string message;

                    message = "Rotation Display" + "\n\n" + "No Image" + "\n" + "Loaded";
                    p.Graphics.DrawRectangle(p.Graphics.Pen(Color.Black, DashStyle.Custom, 10, 10), Rectangle.Inflate(p.DrawRectangle, -2, -2));
                    m_TextLayout.Draw(p.Graphics, this.Font, p.Graphics.Brush(this.ForeColor), message, p.DrawRectangle);
                }
            }
        }        
    }
}
