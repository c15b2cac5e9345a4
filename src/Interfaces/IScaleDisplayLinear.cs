namespace Solvonex.Interfaces {
    /// <summary>
    /// A straight scale: the pixels its labels may use (clip ends), the pixels its range spans
    /// (bounds ends, top then bottom) and the depth its ticks and labels take from the edge.
    /// </summary>
    public interface IScaleDisplayLinear : IScaleDisplay {
        void SetClipEnds(int start, int end);
        void SetBoundsEnds(int start, int end);
        int MaxDepth { get; }
    }
}
