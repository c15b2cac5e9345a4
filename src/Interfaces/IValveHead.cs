/*
 * Contract for drawing a valve head from its boolean value, head diameter, mouse-down state and
 * rectangle.
 */
namespace Solvonex.Interfaces {
    using System;
    using System.Drawing;
    using Solvonex.Classes;
    using Solvonex.Instrumentation.Professional;

    public interface IValveHead {
        void Draw(PaintArgs p, bool value, Int32 headDiameter, bool mouseDown, Rectangle r);
    }
}
