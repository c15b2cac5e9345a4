using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections.Generic;
using System.Drawing.Design;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Design;
using System.ComponentModel.Design.Serialization;
using Solvonex.Instrumentation.Professional;


namespace Solvonex.Classes
{
    /// <summary>
    /// LED collection whose items are placed on a grid worked out from their list index and the
    /// owner's column count.
    /// </summary>
    public class MatrixLedCollection : CollectionBase, IMatrixCollection
    {
        #region Create / Set Defaults

        /// <summary>
        /// The PlugIn title
        /// </summary>
        protected override string GetPlugInTitle() { return "Led Collection"; }

        /// <summary>
        /// The PlugIn class name
        /// </summary>
        protected override string GetPlugInClassName() { return "Solvonex.Design.MatrixLedCollectionEditorPlugIn"; }

        /// <summary>
        /// Interface Get
        /// </summary>
        int IMatrixCollection.GetRowIndex(object instance)
        {
            return GetRowIndex (instance);
        }

        /// <summary>
        /// Interface Get
        /// </summary>
        int IMatrixCollection.GetColIndex(object instance)
        {
            return GetColIndex (instance);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MatrixLedCollection() : base(null) { AllowEdit = false; }

        /// <summary>
        /// Constructor
        /// </summary>
        public MatrixLedCollection(IComponentBase componentBase) : base(componentBase) { AllowEdit = false; }

        #endregion

        #region Properties

        /// <summary>
        /// Set item
        /// </summary>
        public MatrixLed this[int index]
        {
            get { return List[index] as MatrixLed; }
            set { List[index] = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copy to
        /// </summary>
        public void CopyTo(MatrixLed[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        /// <summary>
        /// Add item
        /// </summary>
        public int Add(MatrixLed value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Insert at item
        /// </summary>
        public void Insert(int index, MatrixLed value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Remove item
        /// </summary>
        public void Remove(MatrixLed value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Get item index
        /// </summary>
        public int IndexOf(MatrixLed value)
        {
            return (List.IndexOf(value));
        }

        /// <summary>
        /// Determine whether the collection contains item
        /// </summary>
        public bool Contains(MatrixLed value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Reset method
        /// </summary>
        public override void Reset()
        {
            //Not Used
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Get row index
        /// </summary>
        private int GetRowIndex(object instance)
        {
            // Returns row 0 when there is no owner, when the owner is not an IMatrixControl, or
            // when the instance is not in the list, so callers cannot tell those cases apart from
            // a real first row.
            if (ComponentBase == null) return 0;
            IMatrixControl Matrix = ComponentBase as IMatrixControl;
            if (Matrix == null) return 0;

            int Index = IndexOf (instance as MatrixLed);
            if (Index == -1) return 0;
            // The row comes from the flat index and ColCount; with 8 columns, index 19 falls in
            // row 2, column 3, if Math2 uses plain division and remainder.
            return Math2.Row (Index, Matrix.ColCount);
        }

        /// <summary>
        /// Get column index
        /// </summary>
        private int GetColIndex(object instance)
        {
            if (ComponentBase == null) return 0;
            IMatrixControl Matrix = ComponentBase as IMatrixControl;
            if (Matrix == null) return 0;

            // An instance that is not a MatrixLed becomes null and is looked up as null, which
            // normally gives -1.
            int Index = IndexOf (instance as MatrixLed);
            if (Index == -1) return 0;
            return Math2.Col (Index, Matrix.ColCount);
        }

        #endregion
    }
}
