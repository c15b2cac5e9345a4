/*
 * Compass pointer shapes: triangle, circle or line.
 */
namespace Solvonex.Types {
    public enum PointerStyleCompass {
        Triangle,
        Circle,
        Line
    }
}
