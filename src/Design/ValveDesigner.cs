/*
 * Removes the font, fore color, input method, right-to-left and text properties from the valve's
 * design-time property grid after the base ControlDesigner filtering. Only four change events are
 * removed; FontChanged is not among them and stays listed in the designer.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

using System.Drawing;

namespace Solvonex.Design
{
    public class ValveDesigner : ControlDesigner
    {
        protected override void PostFilterProperties(System.Collections.IDictionary properties)
        {
            base.PostFilterProperties(properties);
            properties.Remove("Font");
            properties.Remove("ForeColor");
            properties.Remove("ImeMode");
            properties.Remove("RightToLeft");
            properties.Remove("Text");
        }
        protected override void PostFilterEvents(System.Collections.IDictionary events)
        {
            base.PostFilterEvents(events);
            events.Remove("ImeModeChanged");
            events.Remove("RightToLeftChanged");
            events.Remove("TextChanged");
            events.Remove("ForeColorChanged");
        }
    }
}
