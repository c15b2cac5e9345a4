/*
 * Contract for drawing a pipe tube oriented along a given direction.
 */
namespace Solvonex.Interfaces {
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface IPipeTube {
        void Draw(PaintArgs p, Direction direction);
    }
}
