namespace Solvonex.Types {
    /// <summary>
    /// Rotation of a control in quarter turns, clockwise.
    /// </summary>
    public enum RotationQuad {
        Deg0,
        Deg90,
        Deg180,
        Deg270
    }
}
