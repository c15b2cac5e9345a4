// Stands in for SwitchRocker3Way until its files are in the build; removed by its issue.
namespace Solvonex.Instrumentation.Professional { public class SwitchRocker3Way { } }
