// Stands in for SwitchRocker until its files are in the build; removed by its issue.
namespace Solvonex.Instrumentation.Professional { public class SwitchRocker { } }
