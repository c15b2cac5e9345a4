// Stands in for SpectrumDisplay until its files are in the build; removed by its issue.
namespace Solvonex.Instrumentation.Professional { public class SpectrumDisplay { } }
