namespace Solvonex.Types {
    /// <summary>
    /// How TextFormatDouble applies its Precision: DecimalPlaces (the default), Fixed and
    /// Decimals show Precision digits after the point; Standard shows the number as it is.
    /// </summary>
    public enum PrecisionStyle {
        DecimalPlaces,
        Standard,
        Fixed,
        Decimals
    }
}
