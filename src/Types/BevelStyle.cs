namespace Solvonex.Types {
    /// <summary>
    /// Specifies how a bevel or border edge is drawn.
    /// </summary>
    public enum BevelStyle {
        None,
        Raised,
        Lowered,
        Sunken,
        Etched,
        Flat,
        Inside,
        Out
    }
}
