/*
 * Valve port style, chosen as either Port2 or Port3.
 */
namespace Solvonex.Types {

    public enum ValvePortStyle {
        Port2,
        Port3
    }
}
