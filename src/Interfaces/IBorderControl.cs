namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;
    using Solvonex.Types;

    /// <summary>
    /// Draws a raised or pressed border of the given thickness around an item of a control.
    /// </summary>
    public interface IBorderControl {
        void Draw(PaintArgs p, Rectangle r, BorderStyleControl style, int thickness, Color backColor);
    }
}
