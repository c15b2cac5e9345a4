namespace Solvonex.Types {
    /// <summary>
    /// The outline of a simple shape.
    /// </summary>
    public enum ShapeBasic {
        Rectangle,
        RoundRectangle,
        Ellipse
    }
}
