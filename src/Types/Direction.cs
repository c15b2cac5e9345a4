namespace Solvonex.Types {
    /// <summary>
    /// The way a shape points or a flow runs, in the control's unrotated drawing.
    /// </summary>
    public enum Direction {
        Left,
        Right,
        Up,
        Down
    }
}
