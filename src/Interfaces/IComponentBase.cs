namespace Solvonex.Interfaces {
    /// <summary>
    /// The owner of a collection of sub-objects: the control whose items they are.
    /// </summary>
    public interface IComponentBase {
    }
}
