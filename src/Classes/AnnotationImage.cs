/*
 * Holds the settings of a canvas image item (an index and a small-or-large choice) and paints from
 * one of two image lists that the owner hands in through IAnnotationImage, not through properties.
 * ImageIndex and LargeImage share one setter pattern: PropertyUpdateDefault is called with every
 * assigned value, and a change notification is raised only when the stored value differs. The
 * lists are read only at paint time, so swapping a list takes effect on the next DrawItem.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// An object canvas item that draws image ImageIndex of the canvas's small image list, or of
	/// its large one when LargeImage, stretched over the item. Nothing is drawn without a list or
	/// for an index outside it.
	/// </summary>
	[Description("An image item of an object canvas.")]
	public class AnnotationImage : AnnotationBase, IAnnotationImage
	{
		#region PlugIn Information

		protected override string GetPlugInTitle()
		{
			return "Image";
		}

		protected override string GetPlugInClassName()
		{
			return "Solvonex.Design.AnnotationImageEditorPlugIn";
		}

		#endregion

		#region Member Variables

		/// <summary>
		/// Not range-checked here. DrawItem tests it against the chosen list's count at paint time,
		/// so a negative or stale index just draws nothing.
		/// </summary>
		private int			m_ImageIndex;
		private bool		m_LargeImage;
		/// <summary>
		/// Both lists are plain fields with no ShouldSerialize or Reset methods, so they are not
		/// saved with the item. They are set only through the explicit IAnnotationImage methods,
		/// and a null list disables drawing.
		/// </summary>
		private ImageList	m_ImageListSmall;
		private ImageList	m_ImageListLarge;

		#endregion

		public AnnotationImage()
		{
			DoCreate();
		}

		protected override void SetDefaults()
		{
			base.SetDefaults();
			ImageIndex	= 0;
			LargeImage	= false;
		}

		#region ImageIndex

		private bool ShouldSerializeImageIndex()
		{
			return PropertyShouldSerialize("ImageIndex");
		}

		private void ResetImageIndex()
		{
			PropertyReset("ImageIndex");
		}

		[Description("Specifies the index of the image in the image list.")]
		[RefreshProperties(RefreshProperties.All)]
		public int ImageIndex
		{
			get { return m_ImageIndex; }
			set
			{
				PropertyUpdateDefault("ImageIndex", value);
				if (ImageIndex != value)
				{
					m_ImageIndex = value;
					DoPropertyChange(this, "ImageIndex");
				}
			}
		}

		#endregion

		#region LargeImage

		private bool ShouldSerializeLargeImage()
		{
			return PropertyShouldSerialize("LargeImage");
		}

		private void ResetLargeImage()
		{
			PropertyReset("LargeImage");
		}

		[Description("Specifies whether the image comes from the large image list instead of the small one.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool LargeImage
		{
			get { return m_LargeImage; }
			set
			{
				PropertyUpdateDefault("LargeImage", value);
				if (LargeImage != value)
				{
					m_LargeImage = value;
					DoPropertyChange(this, "LargeImage");
				}
			}
		}

		#endregion

		#region Image Lists

		void IAnnotationImage.SetImageListSmall(ImageList value)
		{
			m_ImageListSmall = value;
		}

		void IAnnotationImage.SetImageListLarge(ImageList value)
		{
			m_ImageListLarge = value;
		}

		#endregion

		protected override void DrawItem(PaintArgs p, Rectangle r)
		{
			ImageList list = LargeImage ? m_ImageListLarge : m_ImageListSmall;

			if (list != null && ImageIndex >= 0 && ImageIndex < list.Images.Count)
				p.Graphics.DrawImageTransparent(list.Images[ImageIndex], r);
		}
	}
}
