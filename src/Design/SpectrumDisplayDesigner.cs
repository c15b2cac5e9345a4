/*
 * Hides inherited members from the spectrum display's design-time property grid and event list:
 * input method, right-to-left, text, font, fore color, tab order and validation, plus the key and
 * focus events.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

using System.Drawing;

namespace Solvonex.Design
{
    public class SpectrumDisplayDesigner : ControlBaseDesigner
    {
        protected override void PostFilterProperties(System.Collections.IDictionary properties)
        {
            // The base filter runs first, and these removals then trim its result; removing a name
            // that is not present leaves the dictionary unchanged.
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
            // The key and focus events go along with the TabStop and TabIndex properties removed
            // above.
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
