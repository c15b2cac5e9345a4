namespace Solvonex.Delegates {
    /// <summary>
    /// Raised by the value sub-objects, and passed on by their controls with the control as sender.
    /// </summary>
    public delegate void ValueBooleanEventHandler(object sender, Solvonex.Classes.ValueBooleanEventArgs e);
    public delegate void ValueDoubleEventHandler(object sender, Solvonex.Classes.ValueDoubleEventArgs e);
    public delegate void ValueDateTimeEventHandler(object sender, Solvonex.Classes.ValueDateTimeEventArgs e);

    /// <summary>
    /// Raised by a collection when an object is added to it or removed from it.
    /// </summary>
    public delegate void AddRemoveObjectEventHandler(object sender, Solvonex.Classes.ObjectEventArgs e);
}
