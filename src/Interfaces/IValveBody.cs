/*
 * Contract for drawing a valve body in a rectangle, given the valve itself and whether the mouse
 * is pressed.
 */
namespace Solvonex.Interfaces {
    using System.Windows.Forms;
    using System.Drawing;
    using Solvonex.Classes;
    using Solvonex.Instrumentation.Professional;

    public interface IValveBody {
        void Draw(PaintArgs p, Solvonex.Instrumentation.Professional.Valve valve, bool mouseDown, Rectangle r);
    }
}
