namespace Solvonex.Types {
    /// <summary>
    /// Shows a double as a decimal number, or as the time of day it stands for (an OLE date).
    /// </summary>
    public enum TextFormatDoubleStyle {
        Decimal,
        DateTime
    }
}
