namespace Solvonex.Interfaces {
    /// <summary>
    /// Lets a control persist and reset a sub-object as a whole.
    /// </summary>
    public interface ISubClassBase {
        bool ShouldSerialize();
        void ResetToDefault();
    }
}
