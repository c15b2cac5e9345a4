using System;

using System.Collections;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;
using System.Collections.Generic;

using System.Drawing.Design;
using Solvonex.Classes;
using Solvonex.Interfaces;
using Solvonex.Design;
using System.ComponentModel.Design.Serialization;

namespace Solvonex.Classes
{
    /// <summary>
    /// Typed wrapper around the base list holding PointerCompass items for the designer editor.
    /// </summary>
    public class PointerCompassCollection : CollectionBase
    {
        #region Create / Set Defaults

        /// <summary>
        /// The PlugIn title
        /// </summary>
        protected override string GetPlugInTitle() { return "Pointer Collection"; }

        /// <summary>
        /// The PlugIn class name
        /// </summary>
        protected override string GetPlugInClassName() { return "Solvonex.Design.PointerCompassCollectionEditorPlugIn"; }

        /// <summary>
        /// Constructor
        /// </summary>
        public PointerCompassCollection() : base(null) { }

        /// <summary>
        /// Constructor
        /// </summary>
        public PointerCompassCollection(IComponentBase componentBase) : base(componentBase) { }

        #endregion

        #region Properties

        /// <summary>
        /// Set item
        /// </summary>
        public PointerCompass this[int index]
        {
            // The as cast returns null for entries that are not PointerCompass.
            get { return List[index] as PointerCompass; }
            set { List[index] = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copy to
        /// </summary>
        public void CopyTo(PointerCompass[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        /// <summary>
        /// Add pointer object
        /// </summary>
        public int Add(PointerCompass value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Insert at specific location
        /// </summary>
        public void Insert(int index, PointerCompass value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Remove item
        /// </summary>
        public void Remove(PointerCompass value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Return index of item
        /// </summary>
        public int IndexOf(PointerCompass value)
        {
            return (List.IndexOf(value));
        }

        /// <summary>
        /// Determine if collection contains item
        /// </summary>
        public bool Contains(PointerCompass value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Reset
        /// </summary>
        public override void Reset()
        {
            //Clear, then Add a new PointerCompass
            Clear();
            Add (new PointerCompass());
        }

        #endregion
    }
}
