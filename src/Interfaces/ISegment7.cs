namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface ISegment7 {
        /// <summary>
        /// The size a character needs: a digit's, or a separator's.
        /// </summary>
        Size GetRequiredSize(Segment7Character c);

        void Draw(PaintArgs p, iRectangle r, Segment7Character c);
    }
}
