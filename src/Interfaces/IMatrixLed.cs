/*
 * Contract for a matrix LED that records the row and column index it was created at.
 */
namespace Solvonex.Interfaces {
    using System;
    using System.Windows.Forms;
    using Solvonex.Classes;
    using Solvonex.Types;

    public interface IMatrixLed {
        Int32 CreationRowIndex { get; set; }
        Int32 CreationColIndex { get; set; }
    }
}
