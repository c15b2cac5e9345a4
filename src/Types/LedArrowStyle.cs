/*
 * Chooses an LED arrow with one head or with heads at both ends.
 */
namespace Solvonex.Types {
    public enum LedArrowStyle {
        SingleHead,
        DualHead
    }
}
