namespace Solvonex.Types {
    /// <summary>
    /// Where a short tick sits beside the longest one: at its inner end, centred or at its outer end.
    /// </summary>
    public enum AlignmentStyle {
        Near,
        Centered,
        Far
    }
}
