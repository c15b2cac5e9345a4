/*
 * Hides members from the tank's design-time property grid and event list after the base
 * ControlDesigner filtering: the input method, right-to-left, text, font, fore color, tab order
 * and validation properties, with their change events.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

using System.Drawing;

namespace Solvonex.Design
{
    public class TankDesigner : ControlDesigner
    {
        protected override void PostFilterProperties(System.Collections.IDictionary properties)
        {
            // Base filtering must run first so that these removals apply to its result.
            base.PostFilterProperties(properties);
            properties.Remove("ImeMode");
            properties.Remove("RightToLeft");
            properties.Remove("Text");
            properties.Remove("Font");
            properties.Remove("ForeColor");
            properties.Remove("TabStop");
            properties.Remove("TabIndex");
            properties.Remove("CausesValidation");
        }
        protected override void PostFilterEvents(System.Collections.IDictionary events)
        {
            base.PostFilterEvents(events);
            events.Remove("ImeModeChanged");
            events.Remove("RightToLeftChanged");
            events.Remove("TextChanged");
            events.Remove("FontChanged");
            events.Remove("ForeColorChanged");
            events.Remove("TabStopChanged");
            events.Remove("TabIndexChanged");
            // The key, focus-change and validation events go too, matching the removed TabStop,
            // TabIndex and CausesValidation properties, so the designer offers no keyboard or
            // validation hooks.
            events.Remove("KeyDown");
            events.Remove("KeyUp");
            events.Remove("KeyPress");
            events.Remove("Enter");
            events.Remove("Leave");
            events.Remove("CausesValidationChanged");
            events.Remove("Validating");
            events.Remove("Validated");
        }
    }
}
