/*
 * Tube drawing styles: cylinder, flat, or none at all.
 */
namespace Solvonex.Types {
    public enum PipeTubeStyle {
        Cylinder,
        Flat,
        None
    }
}
