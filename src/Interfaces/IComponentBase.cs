namespace Solvonex.Interfaces {
    /// <summary>
    /// The control that owns a collection of sub-objects.
    /// </summary>
    public interface IComponentBase {
    }
}
