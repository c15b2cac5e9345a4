namespace Solvonex.Types {
    /// <summary>
    /// A character a seven-segment digit can show.
    /// </summary>
    public enum Segment7Character {
        Zero,
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Eight,
        Nine,
        Minus,
        Space,
        Colon,
        Semicolon,
        Period
    }
}
