// Stands in for LcdMatrix until its files are in the build; removed by its issue.
namespace Solvonex.Instrumentation.Professional { public class LcdMatrix { } }
