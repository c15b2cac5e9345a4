namespace Solvonex.Types {
    /// <summary>
    /// How a led's face is shaded: flat, or lit as a round lens.
    /// </summary>
    public enum IndicatorStyleLED3D {
        Flat,
        Round
    }
}
