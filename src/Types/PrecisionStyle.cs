namespace Solvonex.Types {
    /// <summary>
    /// How TextFormatDouble applies its Precision: DecimalPlaces (the default), Fixed and
    /// Decimals show Precision digits after the point; Standard rounds to Precision digits after
    /// the point and leaves out trailing zeros.
    /// </summary>
    public enum PrecisionStyle {
        DecimalPlaces,
        Standard,
        Fixed,
        Decimals
    }
}
