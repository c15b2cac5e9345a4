namespace Solvonex.Interfaces {
    /// <summary>
    /// A collection that gives the row and column of an item from its place in the list.
    /// </summary>
    public interface IMatrixCollection {
        int GetRowIndex(object instance);
        int GetColIndex(object instance);
    }
}
