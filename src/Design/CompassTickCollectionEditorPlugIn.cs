/*
 * Collection editor page for CompassTick items, built on PlugInCollection. Its pool holds one
 * CompassTickEditorPlugIn. GetClassPlugIn returns that editor for CompassTick values, and Types
 * lists CompassTick as the only item type.
 */
using Solvonex.Classes;
using Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Design
{
    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(false)]
    public class CompassTickCollectionEditorPlugIn : PlugInCollection
    {
        public CompassTickCollectionEditorPlugIn()
        {
            Title = "Tick Collection Editor";
        }

        /// <summary>
        /// The pool has a single entry, so 0 is the only valid index into it.
        /// </summary>
        protected override PlugInStandard[] CreatePlugInPool()
        {
            PlugInStandard[]  PlugInPool = new PlugInStandard[1];
            PlugInPool[0] = new CompassTickEditorPlugIn ();

            return PlugInPool;  
        }

        /// <summary>
        /// Any value that is not a CompassTick, null included, gets null rather than an editor.
        /// </summary>
        protected override PlugInStandard GetClassPlugIn(object value)
        {
            if (value is CompassTick)
            {
                return PlugInPool[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Both branches return 0, so every value maps to the one pool entry.
        /// </summary>
        protected override int GetPlugInIndex(object value)
        {
            if (value is CompassTick)
            {
                return 0;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// A new one-element array is built on each read.
        /// </summary>
        protected override System.Type[] Types
        {
            get
            {
                System.Type[] Temp = new System.Type[1];

                Temp[0] = typeof(CompassTick);

                return Temp;
            }
        }
    }
}
