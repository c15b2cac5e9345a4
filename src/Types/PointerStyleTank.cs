/*
 * Two tank pointer styles to choose from: Bar or CutOut1.
 */
namespace Solvonex.Types {
    public enum PointerStyleTank {
        Bar,
        CutOut1
    }
}
