/*
 * Surface finishes to choose from: none, milled or nut.
 */
namespace Solvonex.Types {
    public enum SurfaceStyle {
        None,
        Milled,
        Nut
    }
}
