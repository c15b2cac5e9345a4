namespace Solvonex.Types {
    /// <summary>
    /// Side of a four-way switch.
    /// </summary>
    public enum QuadSide {
        None,
        Left,
        Top,
        Right,
        Bottom
    }
}
