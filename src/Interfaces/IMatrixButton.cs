/*
 * Contract for a matrix button that draws itself in a rectangle with a border and records the row
 * and column it was created at.
 */
namespace Solvonex.Interfaces {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface IMatrixButton {
        void Draw(PaintArgs p, Rectangle r, IBorderControl border);

        Int32 CreationRowIndex { get; set; }
        Int32 CreationColIndex { get; set; }
    }
}
