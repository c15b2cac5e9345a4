namespace Solvonex.Interfaces {
    using System.Drawing;
    using System.Windows.Forms;
    using Solvonex.Classes;

    public interface IBevel {
        /// <summary>
        /// Draws the bevel as a frame inside r, MarginEdge pixels in, shaded from color.
        /// </summary>
        void Draw(PaintArgs p, Rectangle r, Color color, Orientation orientation);

        /// <summary>
        /// Draws bevelled ridges across r along the orientation, shaded from color.
        /// </summary>
        void DrawRange(PaintArgs p, Rectangle r, Color color, Orientation orientation);
    }
}
