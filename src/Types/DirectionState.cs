namespace Solvonex.Types {
    /// <summary>
    /// Direction a Stepper steps in. Released, Increasing and Decreasing are the rocker's names
    /// for None, Positive and Negative.
    /// </summary>
    public enum DirectionState {
        None,
        Positive,
        Negative,
        Released = None,
        Increasing = Positive,
        Decreasing = Negative
    }
}
