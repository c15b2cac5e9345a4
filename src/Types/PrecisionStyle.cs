namespace Solvonex.Types {
    /// <summary>
    /// How TextFormatDouble applies its Precision: Standard shows the number as it is, Fixed and
    /// Decimals (DecimalPlaces) show Precision digits after the point.
    /// </summary>
    public enum PrecisionStyle {
        Standard,
        Fixed,
        Decimals,
        DecimalPlaces
    }
}
