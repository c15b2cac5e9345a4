// Stands in for Motor until its files are in the build; removed by its issue.
namespace Solvonex.Instrumentation.Professional { public class Motor { } }
