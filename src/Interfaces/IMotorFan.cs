/*
 * Contract for drawing a motor fan in a rectangle, given an animation object.
 */
namespace Solvonex.Interfaces {
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface IMotorFan {
        void Draw(PaintArgs p, Solvonex.Classes.iRectangle r, IAnimation animation);
    }
}
