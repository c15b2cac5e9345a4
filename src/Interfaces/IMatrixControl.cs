namespace Solvonex.Interfaces {
    /// <summary>
    /// A control whose items stand row-major in a grid of ColCount columns.
    /// </summary>
    public interface IMatrixControl {
        int ColCount { get; }
    }
}
