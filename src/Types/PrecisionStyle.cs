namespace Solvonex.Types {
    /// <summary>
    /// How the precision of a formatted number is counted.
    /// </summary>
    public enum PrecisionStyle {
        DecimalPlaces
    }
}
