namespace Solvonex.Types {
    /// <summary>
    /// Where a part sits across the control when there is room to spare: centred alone, against
    /// the edge, or centred together with the scale beside it.
    /// </summary>
    public enum AlignmentSide {
        Center,
        Edge,
        CenterRight
    }
}
