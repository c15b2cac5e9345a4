namespace Solvonex.Types {
    /// <summary>
    /// The way an animation steps through its frames: Forward counts up, Reverse counts down.
    /// </summary>
    public enum FrameDirection {
        Forward,
        Reverse
    }
}
