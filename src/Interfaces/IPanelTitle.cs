/*
 * Contract for a panel title that reports its height and draws with an edge margin.
 */
namespace Solvonex.Interfaces {
    using System;
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface IPanelTitle {
        void Draw(PaintArgs p, Int32 marginEdge);

        Int32 GetHeight(PaintArgs p);
    }
}
