namespace Solvonex.Types {
    /// <summary>
    /// The outline of a basic shape.
    /// </summary>
    public enum ShapeBasic {
        Rectangle,
        RoundRectangle,
        Ellipse
    }
}
