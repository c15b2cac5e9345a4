namespace Solvonex.Interfaces {
    using System.Windows.Forms;

    /// <summary>
    /// Lets an object canvas hand its image lists to an image item.
    /// </summary>
    public interface IAnnotationImage {
        void SetImageListSmall(ImageList value);
        void SetImageListLarge(ImageList value);
    }
}
