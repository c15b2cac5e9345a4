namespace Solvonex.Interfaces {
    /// <summary>
    /// A scale's drawing: its range, the edge it is drawn from, and the ticks it generates and draws.
    /// </summary>
    public interface IScaleDisplay {
        Solvonex.Classes.ScaleRange Range { get; set; }
        int EdgeRef { get; set; }
        void Generate(Solvonex.Classes.PaintArgs p);
        void Draw(Solvonex.Classes.PaintArgs p);
    }
}
