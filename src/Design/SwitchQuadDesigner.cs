/*
 * Hides the input method, right-to-left, text, font and fore color properties and their change
 * events for the quad switch, and limits designer resizing to the horizontal edges.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

using System.Drawing;

namespace Solvonex.Design
{
    public class SwitchQuadDesigner : ControlDesigner
    {
        protected override void PostFilterProperties(System.Collections.IDictionary properties)
        {
            base.PostFilterProperties(properties);
            properties.Remove("ImeMode");
            properties.Remove("RightToLeft");
            properties.Remove("Text");
            properties.Remove("Font");
            properties.Remove("ForeColor");
        }
        protected override void PostFilterEvents(System.Collections.IDictionary events)
        {
            base.PostFilterEvents(events);
            events.Remove("ImeModeChanged");
            events.Remove("RightToLeftChanged");
            events.Remove("TextChanged");
            events.Remove("FontChanged");
            events.Remove("ForeColorChanged");
        }
        /// <summary>
        /// Clearing TopSizeable and BottomSizeable keeps any move and left or right sizing rules
        /// from the base, so grab handles can change the width but not the height.
        /// </summary>
        public override SelectionRules SelectionRules
        {
            get 
            {
                // & ~ equals remove
                return base.SelectionRules & ~SelectionRules.TopSizeable & ~SelectionRules.BottomSizeable;
            }
        }
    }
}
