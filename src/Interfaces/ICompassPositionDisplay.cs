/*
 * Contract for drawing a compass position value around a given center point.
 */
namespace Solvonex.Interfaces {
    using System.Drawing;
    using Solvonex.Classes;

    public interface ICompassPositionDisplay {
        void Draw(PaintArgs p, Point centerPoint, double value);
    }
}
