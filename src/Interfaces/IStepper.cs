using Solvonex.Types;

namespace Solvonex.Interfaces {
    /// <summary>
    /// Starts and stops a Stepper: StartStep steps once and starts the repeater, StopStep stops it.
    /// </summary>
    public interface IStepper {
        void StartStep(DirectionState direction);
        void StopStep(DirectionState direction);
    }
}
