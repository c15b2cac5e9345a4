/*
 * Contract for drawing a compass scale with its tick collection at a center and radius.
 */
namespace Solvonex.Interfaces {
    using System;
    using System.Drawing;
    using Solvonex.Classes;

    public interface IScaleDisplayCompass {
        void Draw(PaintArgs p, Point centerPoint, Double radius, CompassTickCollection ticks);
    }
}
