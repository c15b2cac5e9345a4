using System.Collections;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
    /// <summary>
    /// Collection of MatrixButton items; each item's row and column come from its position in the
    /// list and the owner's ColCount, not from the item.
    /// </summary>
    public class MatrixButtonCollection : CollectionBase, IMatrixCollection
    {
        /// <summary>
        /// Will tell the Designer to get the PlugIn.
        /// </summary>
        protected override string GetPlugInTitle() { return "Button Collection"; }
        /// <summary>
        /// Will tell the Designer where to find the PlugIn.
        /// </summary>
        protected override string GetPlugInClassName() { return "Solvonex.Design.MatrixButtonCollectionEditorPlugIn"; }  

        int IMatrixCollection.GetRowIndex(object instance)
        {
            return GetRowIndex(instance);
        }

        int IMatrixCollection.GetColIndex(object instance)
        {
            return GetColIndex(instance);
        }


        /// <summary>
        /// Empty constructor mininum required by the Solvonex lib for all properties.
        /// </summary>
        public MatrixButtonCollection() : base(null) { AllowEdit = false; }
        /// <summary>
        /// Constructor passing in the Property Owner.  Required by Solvonex lib for all complex properties.
        /// </summary>
        public MatrixButtonCollection(IComponentBase componentBase) : base(componentBase) { AllowEdit = false; }
        /// <summary>
        /// Source Code written to implement all of the methods defined by the List interface.
        /// </summary>
public MatrixButton this[int index]
{
    get { return List[index] as MatrixButton; }
    set { List[index] = value; }
}

public void CopyTo(MatrixButton[] array, int index)
{
    ((ICollection)this).CopyTo(array, index);
}

public int Add(MatrixButton value)
{
    return (List.Add(value));
}

public void Insert(int index, MatrixButton value)
{
    List.Insert(index, value);
}

public void Remove(MatrixButton value)
{
    List.Remove(value);
}

public int IndexOf(MatrixButton value)
{
    return (List.IndexOf(value));
}

public bool Contains(MatrixButton value)
{
    return (List.Contains(value));
}

/// <summary>
/// Overriding the Reset method and doing nothing.
/// </summary>
public override void Reset()
{
}

/// <summary>
/// Returns 0 when there is no owner, the owner is not an IMatrixControl, or the item is not in this
/// list, so a missing item reports the same row as the first one.
/// </summary>
private int GetRowIndex(object instance)
{
    if (ComponentBase == null) return 0;
    
    IMatrixControl Matrix = (ComponentBase as IMatrixControl);
    if (Matrix == null) return 0;
    
    int index = IndexOf((instance as MatrixButton));
    if (index == -1) return 0;
    
    // The row is worked out from the list position and the owner's ColCount; reordering the list
    // moves buttons in the grid.
    return Math2.Row(index, Matrix.ColCount);
}

/// <summary>
/// Uses the same fallbacks as GetRowIndex and returns 0 in each of those cases.
/// </summary>
private int GetColIndex(object instance)
{
    if (ComponentBase == null) return 0;
    
    IMatrixControl Matrix = (ComponentBase as IMatrixControl);
    if (Matrix == null) return 0;
    
    int index = IndexOf((instance as MatrixButton));
    if (index == -1) return 0;
    
    return Math2.Col(index, Matrix.ColCount);
}
    }
}
