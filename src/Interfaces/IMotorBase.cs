/*
 * Contract for drawing a motor base inside a rectangle.
 */
namespace Solvonex.Interfaces {
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface IMotorBase {
        void Draw(PaintArgs p, iRectangle r);
    }
}
