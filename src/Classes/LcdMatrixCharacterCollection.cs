/*
 * Wraps a component-owned list as a typed collection of LcdMatrixCharacter items and maps an
 * item's list position to a row and column of the owning matrix control. The typed members only
 * pass through to the base List, so order of insertion sets each character's place in the grid.
 * The row and column lookups reach the owner through ComponentBase, cast it to IMatrixControl, and
 * hand the item's flat index and the control's ColCount to Math2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Solvonex.Classes
{
    public class LcdMatrixCharacterCollection : CollectionBase, Solvonex.Interfaces.IMatrixCollection
    {
        /// <summary>
        /// The interface takes any object, so these two members only forward to the private
        /// helpers, which do the type checks.
        /// </summary>
        int Solvonex.Interfaces.IMatrixCollection.GetRowIndex(object instance)
        {
            return GetRowIndex(instance);
        }
        int Solvonex.Interfaces.IMatrixCollection.GetColIndex(object instance)
        {
            return GetColIndex(instance);
        }

        public LcdMatrixCharacterCollection()
            : base(null)
        {
        }

        /// <summary>
        /// The component given here is what ComponentBase returns later, so the row and column
        /// lookups return 0 unless it is an IMatrixControl.
        /// </summary>
        public LcdMatrixCharacterCollection(Solvonex.Interfaces.IComponentBase componentBase)
            : base(componentBase)
        {
        }

        #region Accessors
        public new LcdMatrixCharacter this[int index]
        {
            // The as cast gives null, not an exception, for a stored item that is not an
            // LcdMatrixCharacter.
            get { return List[index] as LcdMatrixCharacter; }
            set { List[index] = value; }
        }

        public void CopyTo(LcdMatrixCharacter[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        public int Add(LcdMatrixCharacter value)
        {
            return List.Add(value);
        }

        public void Insert(int index, LcdMatrixCharacter value)
        {
            List.Insert(index, value);
        }

        public void Remove(LcdMatrixCharacter value)
        {
            List.Remove(value);
        }

        public int IndexOf(LcdMatrixCharacter value)
        {
            return List.IndexOf(value);
        }

        public bool Contains(LcdMatrixCharacter value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Returns 0 for a missing owner, an owner that is not a matrix control, or an item not in
        /// the list, so 0 cannot tell these cases from a real first row.
        /// </summary>
        private int GetRowIndex(object instance)
        {
            if (ComponentBase == null) return 0;

            var mc = ComponentBase as Solvonex.Interfaces.IMatrixControl;

            if (mc == null) return 0;

            int index = IndexOf(instance as LcdMatrixCharacter);

            if (index == -1) return 0;

            return Math2.Row(index, mc.ColCount);
        }
        private int GetColIndex(object instance)
        {
            if (ComponentBase == null) return 0;

            var mc = ComponentBase as Solvonex.Interfaces.IMatrixControl;

            if (mc == null) return 0;

            int index = IndexOf(instance as LcdMatrixCharacter);

            if (index == -1) return 0;

            return Math2.Col(index, mc.ColCount);
        }
        
        #endregion
    }
}
