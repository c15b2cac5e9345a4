namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;

    /// <summary>
    /// Draws text in a rectangle by the layout's rules.
    /// </summary>
    public interface ITextLayoutBase {
        void Draw(GraphicsAPI g, Font font, Brush brush, string text, Rectangle r);
    }
}
