/*
 * Contract for drawing a compass pointer from a center point and an integer radius.
 */
namespace Solvonex.Interfaces {
    using System;
    using System.Drawing;
    using Solvonex.Classes;

    public interface IPointerCompass {
        void Draw(PaintArgs p, Point centerPoint, Int32 radius);
    }
}
