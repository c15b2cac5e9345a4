// Stands in for MatrixLeds until its files are in the build; removed by its issue.
namespace Solvonex.Instrumentation.Professional { public class MatrixLeds { } }
