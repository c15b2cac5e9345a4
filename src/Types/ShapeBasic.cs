namespace Solvonex.Types {
    /// <summary>
    /// The outline of a bevel or lamp.
    /// </summary>
    public enum ShapeBasic {
        Rectangle,
        Ellipse,
        RoundRectangle
    }
}
