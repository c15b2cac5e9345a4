/*
 * Contract for drawing a motor port inside a rectangle.
 */
namespace Solvonex.Interfaces {
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface IMotorPort {
        void Draw(PaintArgs p, Solvonex.Classes.iRectangle r);
    }
}
