using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using Solvonex.Classes;
using Solvonex.Delegates;
using Solvonex.Interfaces;
using Solvonex.Types;
using Solvonex.Utility;
using Solvonex.Drawing;
using Solvonex.Drawing.Native;

namespace Solvonex.Instrumentation.Professional {

	[Description("Solvonex Rotation Display.")]
	[Designer(typeof(Solvonex.Design.RotationDisplayDesigner))]
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "RotationDisplay.bmp")]
	[DefaultEvent("ValueChanged")]
	[LicenseProvider(typeof(SolvonexLicenseProviderPro))]
	[DesignerCategory("code")]
	public class RotationDisplay : ControlBase {

		// ****************************************************************************
		// EVENT DELEGATES
		// ****************************************************************************

		[Category("Solvonex")]
		public event ValueDoubleEventHandler ValueChanged;
		[Category("Solvonex")]
		public event ValueDoubleEventHandler ValueBeforeChange;

		// ****************************************************************************
		// PLUGIN FUNCTIONS
		// ****************************************************************************
		protected override string GetPlugInTitle() {
			return "Rotation Display";
		}

		// ****************************************************************************
		// PLUGIN FUNCTIONS
		// ****************************************************************************
		protected override string GetPlugInClassName() {
			// This name is used to find the editor panel class.
			return "Solvonex.Design.RotationDisplayEditorPlugIn"; // Must match a class in the design time DLL.
		}

		public RotationDisplay() {
			m_License = LicenseManager.Validate(typeof(RotationDisplay), this);
			DoCreate();
		}

		/// <summary>
		/// The finalizer calls Dispose, so cleanup also happens when Dispose was never called.
		/// </summary>
		~RotationDisplay() {
			Dispose();
		}

		/// <summary>
		/// The text layout is set up for centred, unclipped text and is used only for the designer
		/// placeholder.
		/// </summary>
		protected override void CreateObjects() {

			m_Value = new ValueDouble();
			AddSubClass(m_Value);

			m_TextLayout = new TextLayoutFull();
			m_TextLayout.LineLimit = true;
			m_TextLayout.MeasureTrailingSpaces = false;
			m_TextLayout.NoClip = true;
			m_TextLayout.NoWrap = false;
			m_TextLayout.Trimming = StringTrimming.None;
			m_TextLayout.AlignmentHorizontal.Style = StringAlignment.Center;
			m_TextLayout.AlignmentHorizontal.Margin = 0.5;
			m_TextLayout.AlignmentVertical.Style = StringAlignment.Center;
			m_TextLayout.AlignmentVertical.Margin = 0.5;

			Value.Changing += new ValueDoubleEventHandler(OnValueBeforeChange);
			Value.Changed += new ValueDoubleEventHandler(OnValueChanged);
		}

		protected override void SetDefaults() {
			base.SetDefaults();
			Stretched = false;
			Image = null;
			ImageList = null;
			ImageIndex = -1;
		}

		protected override Size GetDefaultSize() {
			return new Size(96, 96);
		}

		/// <summary>
		/// Auto size is the diagonal of the image, so the rotated image fits at any angle. For
		/// example, a 30x40 image gives sqrt(900 + 1600) = 50, a 50x50 control. The Image property
		/// wins over ImageList, and with neither set the size is zero.
		/// </summary>
		protected override Size CalculateAutoSize(int innerWidth, int innerHeight) {

			double width, height;
			Int32 radius;

			if (Image != null) {
				width = (double)(Image.Width * Image.Width);
				height = (double)(Image.Height * Image.Height);
				radius = (Int32)(Math.Round(Math.Sqrt(width + height)));
			} else if (ImageList != null) {
				width = (double)(ImageList.ImageSize.Width * ImageList.ImageSize.Width);
				height = (double)(ImageList.ImageSize.Height * ImageList.ImageSize.Height);
				radius = (Int32)(Math.Round(Math.Sqrt(width + height)));
			} else {
				return new Size(0, 0);
			}

			return new Size(radius, radius);
		}

		/// <summary>
		/// Auto size depends only on Image and ImageList, so only those two names trigger a resize;
		/// every change still goes on to the base hook.
		/// </summary>
		protected override void PropertyChangedHook(object sender, string propertyName) {
			if (sender == this && propertyName == "Image") {
				DoAutoSize();
			}
			if (sender == this && propertyName == "ImageList") {
				DoAutoSize();
			}
			base.PropertyChangedHook(sender, propertyName);
		}

		private bool ShouldSerializeValue() {
			return Value.ShouldSerialize();
		}

		private void ResetValue() {
			Value.ResetToDefault();
		}

		[Category("Solvonex")]
		[Description("Represents the angle the image will be rotated counter-clockwise.The RotationAngle can be multipes of 360.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties(RefreshProperties.All)]
		public ValueDouble Value {
			get {
				return m_Value;
			}
			set {
				// Only the numeric value is copied; the control keeps its own ValueDouble instance
				// and the handlers that CreateObjects attached to it.
				m_Value.AsDouble = value.AsDouble;
			}
		}

		[Category("Solvonex")]
		[Description("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ValueDataBind {
			get {
				return Value.AsDouble;
			}
			set {
				Value.AsDouble = value;
			}
		}

		private bool ShouldSerializeImage() {
			return PropertyShouldSerialize("Image");
		}

		private void ResetImage() {
			PropertyReset("Image");
		}

		[Category("Solvonex")]
		[Description("Contains the image for displaying and/or rotating.")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public Image Image {
			get {
				return m_Image;
			}
			set {
				PropertyUpdateDefault("Image", value);
				if (Image != value) {
					m_Image = value;
					DoPropertyChange(this, "Image");
				}
			}
		}

		private bool ShouldSerializeImageList() {
			return PropertyShouldSerialize("ImageList");
		}

		private void ResetImageList() {
			PropertyReset("ImageList");
		}

		[Category("Solvonex")]
		[Description("Specifies the ImageList used by the control for displaying images.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public ImageList ImageList {
			get {
				return m_ImageList;
			}
			set {
				PropertyUpdateDefault("ImageList", value);
				if (ImageList != value) {
					m_ImageList = value;
					// While loading, ImageIndex may be streamed in before or after ImageList, so
					// it is left alone. Otherwise a new list makes the old index meaningless, so
					// it is cleared to -1.
					if (!Loading) {
						ImageIndex = -1;
					}
					DoPropertyChange(this, "ImageList");
				}
			}
		}

		private bool ShouldSerializeImageIndex() {
			return PropertyShouldSerialize("ImageIndex");
		}

		private void ResetImageIndex() {
			PropertyReset("ImageIndex");
		}

		[Category("Solvonex")]
		[Description("Specifies the index of the image in the image list.")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public int ImageIndex {
			get {
				return m_ImageIndex;
			}
			set {
				PropertyUpdateDefault("ImageIndex", value);

				// Out of range values raise an error first; the clamp below sets them to -1 in
				// case the throw does not stop the setter.
				if (value < -1) {
					ThrowStreamingSafeException("ImageIndex value must be -1 or greater.");
				}
				if (value < -1) {
					value = -1;
				}
				// The upper bound is checked only when a list is set. For an empty list, Count - 1
				// is -1, so only -1 passes.
				if (ImageList != null) {
					if (value > ImageList.Images.Count - 1) {
						ThrowStreamingSafeException("ImageIndex value must be less than the image list count.");
					}
					if (value > ImageList.Images.Count - 1) {
						value = ImageList.Images.Count - 1;
					}
				}
				if (ImageIndex != value) {
					m_ImageIndex = value;
					DoPropertyChange(this, "ImageIndex");
				}
			}
		}

		private bool ShouldSerializeStretched() {
			return PropertyShouldSerialize("Stretched");
		}

		private void ResetStretched() {
			PropertyReset("Stretched");
		}

		[Category("Solvonex")]
		[Description("Represents the angle the image will be rotated counter-clockwise.The RotationAngle can be multipes of 360.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool Stretched {
			get {
				return m_Stretched;
			}
			set {
				PropertyUpdateDefault("Stretched", value);
				if (Stretched != value) {
					m_Stretched = value;
					DoPropertyChange(this, "Stretched");
				}
			}
		}

		/// <summary>
		/// Returns the side of a square whose diagonal equals the shorter side of the draw area, so
		/// the stretched image stays inside at any angle. For example, a 100 pixel side gives
		/// round(100 / 1.414) = 71.
		/// </summary>
		private Int32 GetStretchedSize(PaintArgs p) {

			double size;

			if (p.DrawRectangle.Width < p.DrawRectangle.Height) {
				size = p.DrawRectangle.Width;
			} else {
				size = p.DrawRectangle.Height;
			}
			return (Int32)Math.Round(size / Math.Sqrt(2.0));

		}

		/// <summary>
		/// Events are raised with this control as sender, not the inner ValueDouble.
		/// </summary>
		private void OnValueChanged(object sender, ValueDoubleEventArgs e) {
			if (ValueChanged != null) {
				ValueChanged(this, e);
			}
		}

		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e) {
			if (ValueBeforeChange != null) {
				ValueBeforeChange(this, e);
			}
		}

		protected override void DoPaint(PaintArgs p) {

			Point pt;
			Rectangle r;
			Int32 size;
			Bitmap bmp = null;

			// The ImageList entry wins over Image whenever the index is valid. The upper bound is
			// checked again here because the list can shrink after ImageIndex was set. The bitmap
			// is a fresh copy made on every paint.
			if (ImageList != null && ImageIndex != -1 && ImageIndex < ImageList.Images.Count) {
				bmp = new Bitmap(ImageList.Images[ImageIndex]);
			} else if (Image != null) {
				bmp = new Bitmap(Image);
			}

			if (bmp != null) {

				// This unstretched rectangle centres the bitmap at its own pixel size. Odd sizes
				// round toward the top left by integer division.
				pt = new Point(p.CenterX - bmp.Width / 2, p.CenterY - bmp.Height / 2);

				if (m_Stretched) {
					size = GetStretchedSize(p);
					r = new Rectangle(p.CenterX - (size / 2), p.CenterY - (size / 2), size, size);
				} else {
					r = new Rectangle(pt.X, pt.Y, bmp.Width, bmp.Height);
				}

				// Draw the transforms.
				p.Graphics.TranslateTransform(p.CenterX, p.CenterY);
				// Rotating between the two translations turns the image about the control centre
				// rather than the origin. Without them the image would swing out of view.
				p.Graphics.RotateTransform((float)Value.AsDouble);
				p.Graphics.TranslateTransform(-p.CenterX, -p.CenterY);

				// Draw the bitmap.
				p.Graphics.DrawBitmapTransparent(bmp, r);
			} else {
				// With no image, the control draws nothing at run time; the dashed frame and hint
				// text appear only in the designer.
				if (Designing) {
					const String text = "Rotation Display\n\nNo Image\nLoaded";
					p.Graphics.DrawRectangle(p.Graphics.Pen(Color.Black, DashStyle.Custom, 10, 10), Rectangle.Inflate(p.DrawRectangle, -2, -2));
					m_TextLayout.Draw(p.Graphics, this.Font, p.Graphics.Brush(this.ForeColor), text, p.DrawRectangle);
				}
			}
		}

		private ValueDouble m_Value = null;
		private Image m_Image;
		private Boolean m_Stretched;
		private TextLayoutFull m_TextLayout;

		private ImageList m_ImageList;
		private int m_ImageIndex;
	}
}
