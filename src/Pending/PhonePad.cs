// Stands in for PhonePad until its files are in the build; removed by its issue.
namespace Solvonex.Instrumentation.Professional { public class PhonePad { } }
