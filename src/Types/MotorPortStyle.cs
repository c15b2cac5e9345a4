/*
 * Selects a flat or gradient look for a motor port.
 */
namespace Solvonex.Types {

    public enum MotorPortStyle {
        Flat,
        Gradient
    }
}
