namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;

    public interface IOutline {
        /// <summary>
        /// Draws the outline around r, in the Thickness pixels outside it.
        /// </summary>
        void Draw(PaintArgs p, Rectangle r);
    }
}
