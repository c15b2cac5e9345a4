namespace Solvonex.Types {
    /// <summary>
    /// Specifies how the segments of a percent bar or the slices of a percent pie are filled.
    /// </summary>
    public enum PercentDisplayDrawStyle {
        Solid,
        Gradient
    }
}
