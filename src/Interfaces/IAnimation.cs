namespace Solvonex.Interfaces {
    using Solvonex.Types;

    /// <summary>
    /// The frame state of an animation, as the drawing code of a control reads and sets it.
    /// </summary>
    public interface IAnimation {
        /// <summary>
        /// Number of frames in one cycle; the frame number runs from 0 to FrameCount - 1.
        /// </summary>
        int FrameCount { get; set; }

        /// <summary>
        /// The frame now shown.
        /// </summary>
        int FrameNumber { get; set; }

        bool On { get; }

        FrameDirection Direction { get; }
    }
}
