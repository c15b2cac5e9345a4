/*
 * Four indicator pipe shapes: circle, square, diamond or triangle.
 */
namespace Solvonex.Types {
    public enum IndicatorPipeStyle {
        Circle,
        Square,
        Diamond,
        Triangle
    }
}
