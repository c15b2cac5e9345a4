namespace Solvonex.Types {
    /// <summary>
    /// How a scale finds its major ticks: an increment that fits the labels, or a fixed count.
    /// </summary>
    public enum ScaleGeneratorStyle {
        Automatic,
        Fixed
    }
}
