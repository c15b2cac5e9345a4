/*
 * Two motor base shapes: a trapezoid or feet.
 */
namespace Solvonex.Types {

    public enum MotorBaseStyle {
        Trapezoid,
        Feet
    }
}
