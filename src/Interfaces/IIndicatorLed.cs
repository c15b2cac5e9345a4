namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;

    /// <summary>
    /// Draws a led in r, on or off.
    /// </summary>
    public interface IIndicatorLed {
        void Draw(PaintArgs p, Rectangle r, bool value);
    }
}
