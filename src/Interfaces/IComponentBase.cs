namespace Solvonex.Interfaces {
    using Solvonex.Classes;

    /// <summary>
    /// The owner of a collection of sub-objects: an item added to the collection is made a
    /// sub-object of it, and a change of the collection reaches it.
    /// </summary>
    public interface IComponentBase {
        void AddSubClass(SubClassBase subClass);
        void DoPropertyChange(object sender, string propertyName);
    }
}
