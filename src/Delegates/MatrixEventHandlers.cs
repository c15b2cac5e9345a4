namespace Solvonex.Delegates {
    /// <summary>
    /// Each handler gets the sender plus the matching Solvonex.Classes event data.
    /// </summary>
    public delegate void MatrixLedEventHandler(object sender, Solvonex.Classes.MatrixLedEventArgs e);
    public delegate void MatrixButtonEventHandler(object sender, Solvonex.Classes.MatrixButtonEventArgs e);
    public delegate void LcdMatrixCharacterEventHandler(object sender, Solvonex.Classes.LcdMatrixCharacterEventArgs e);
}
