namespace Solvonex.Types {
    /// <summary>
    /// Style of a one pixel border: Raised lights the top and left edges, Lowered the others.
    /// </summary>
    public enum BorderStyleSimple {
        Raised,
        Lowered
    }
}
