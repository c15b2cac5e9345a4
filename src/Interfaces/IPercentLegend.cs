namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;

    /// <summary>
    /// Measures and draws the legend of a percent bar or pie.
    /// </summary>
    public interface IPercentLegend {
        Size GetRequiredSize(PaintArgs p, PercentItemCollection items);
        void Draw(PaintArgs p, PercentItemCollection items, Rectangle r);
    }
}
