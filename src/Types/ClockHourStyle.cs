namespace Solvonex.Types {
    /// <summary>
    /// How a clock shows the hour: 1 to 12, or 0 to 23.
    /// </summary>
    public enum ClockHourStyle {
        Hour12,
        Hour24
    }
}
