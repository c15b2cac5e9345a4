namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;

    /// <summary>
    /// Measures text laid out on one line direction.
    /// </summary>
    public interface ITextLayoutHorizontal {
        Size GetRequiredSize(string text, Font font, GraphicsAPI g);
    }
}
