namespace Solvonex.Types {
    /// <summary>
    /// The side a scale is drawn on from its edge: Forward to the right, Reverse to the left.
    /// </summary>
    public enum SideDirection {
        Forward,
        Reverse
    }
}
