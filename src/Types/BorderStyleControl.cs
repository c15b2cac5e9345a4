namespace Solvonex.Types {
    /// <summary>
    /// How a border drawn around an item looks: raised (Up) or pressed in (Down).
    /// </summary>
    public enum BorderStyleControl {
        Up,
        Down
    }
}
