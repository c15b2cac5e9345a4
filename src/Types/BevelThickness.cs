namespace Solvonex.Types {
    /// <summary>
    /// Width of a bevel edge: Thin is one pixel, Thick two.
    /// </summary>
    public enum BevelThickness {
        Thin,
        Thick
    }
}
