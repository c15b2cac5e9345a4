/*
 * Contract for anything that paints itself from paint arguments alone.
 */
namespace Solvonex.Interfaces {
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface ISurface {
        void Draw(PaintArgs p);
    }
}
