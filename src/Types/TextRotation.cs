namespace Solvonex.Types {
    /// <summary>
    /// The turn of a scale's label text, clockwise.
    /// </summary>
    public enum TextRotation {
        None,
        Deg90,
        Deg270
    }
}
