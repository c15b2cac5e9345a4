/*
 * Contract for drawing pipe flow along a direction, with a tube color and an animation.
 */
namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface IPipeFlow {
        void Draw(PaintArgs p, Direction direction, Color tubeColor, IAnimation animation);
    }
}
