/*
 * Supplies design-time handling for a PhonePad control. When the designer is given the object
 * being designed, CopyAssociatedObjects keeps it and its button collection. RetrieveItems later
 * adds that collection to the base designer's item list, so it relies on CopyAssociatedObjects
 * having already run for a PhonePad. Disposal goes through the base Dispose(bool), and the
 * finalizer releases the inherited Items list if one is still held.
 */
namespace Solvonex.Design
{
    ///////////////////////////////////////////////////////////////////////////////
    // Warning! No IObject operations are permitted in the designer operations.
    // All operations must be performed on the instance not the IObject.
    ///////////////////////////////////////////////////////////////////////////////
    //
    #region Using Directives
    //
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Security.Cryptography;
    //
    using Solvonex.Classes;
    using Solvonex.Design.Plugin;
    //
    using Solvonex.Instrumentation.Professional;
    //
    #endregion
    //
    //-------------------------------------------------------------------------
    public class PhonePadDesigner : ControlBaseDesigner
    {
        #region Variables
        //-------------------------------------------------------------------------
        //
        // Contains a pointer to the item designed.
        //
        //-------------------------------------------------------------------------
        private PhonePad m_PhonePad;
        //
        //-------------------------------------------------------------------------
        //
        // Collections to be designed.
        //
        //-------------------------------------------------------------------------
        //
        // Contains a pointer to the buttons.
        private PhonePadButtonCollection m_Buttons;
        //
        #endregion
        //
        #region Public Member Functions
        //-------------------------------------------------------------------------
        //
        // The constructor.
        //
        //-------------------------------------------------------------------------
        public PhonePadDesigner()
            : base()
        {
        }
        //-------------------------------------------------------------------------
        //
        // The deconstructor.
        //
        //-------------------------------------------------------------------------
        ~PhonePadDesigner()
        {
            // The finalizer releases the inherited item list if it is still set, and clears the
            // reference so a second pass sees null and skips the disposal.
            if (Items != null)
            {
                Items.Dispose();
                Items = null;
            }
        }
        #endregion

        #region Component Services

        //-------------------------------------------------------------------------
        //
        // Copy objects associated with this items.
        //
        //-------------------------------------------------------------------------
        protected override void CopyAssociatedObjects(object obj)
        {
            // The "as" cast yields null for anything that is not a PhonePad, so the button
            // collection is captured only when the designed object really is a phone pad.
            m_PhonePad = (obj as PhonePad);
            if (m_PhonePad != null)
            {
                // The button collection is kept separately so that RetrieveItems can add it
                // without going back to the control.
                m_Buttons = m_PhonePad.Buttons;
            }
            else
            {
                m_PhonePad = null;
            }
        }
        //-----------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        //
        // Dispose of the component.
        //
        //-------------------------------------------------------------------------
        public override void Dispose()
        {
            // Dispose(true) runs the disposal path. Suppressing finalization then stops the
            // finalizer above from running on an object that has already been cleaned up.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //-----------------------------------------------------------------------------
        //
        // Dispose of the component.
        //
        //-----------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // No resources of its own are released here; all the work is left to the base
            // designer.
            base.Dispose(disposing);
        }
        //-----------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        // Retrieve the list of items.
        //-------------------------------------------------------------------------
        protected override void RetrieveItems()
        {
            // The base items are gathered first and the button collection is appended after them.
            // If no PhonePad was captured, m_Buttons is still null when it is passed on.
            base.RetrieveItems();
            //
            AddCollectionItem(m_Buttons);
            //
        }
        //-------------------------------------------------------------------------

        #endregion
    }
}
