/*
 * Contract for drawing an LED arrow's boolean state inside a rectangle.
 */
namespace Solvonex.Interfaces {
    using System.Windows.Forms;
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface IIndicatorLedArrow {
        void Draw(PaintArgs p, iRectangle r, ValueBoolean value);
    }
}
