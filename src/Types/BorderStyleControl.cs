namespace Solvonex.Types {
    /// <summary>
    /// How a border looks. Flat is one dark colour; Lowered, FrameSunken, RecessedShadow and Down
    /// are pressed in; the others are raised. None draws no border.
    /// </summary>
    public enum BorderStyleControl {
        None,
        Flat,
        Raised,
        Lowered,
        Outdent,
        Square3D,
        FrameSunken,
        RecessedShadow,
        Up,
        Down
    }
}
