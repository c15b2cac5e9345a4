/*
 * Filters the rocker switch's design-time surface. The base ControlDesigner builds the property
 * and event lists first, then the input method, right-to-left, text, font and fore color entries
 * and their change events are dropped by name. Sizing and selection behavior are inherited
 * unchanged.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

using System.Drawing;

namespace Solvonex.Design
{
    public class SwitchRockerDesigner : ControlDesigner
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
    }
}
