/*
 * Picks SMPTE timecode counting either with or without drop frames.
 */
namespace Solvonex.Types {

    public enum SmpteFrameStyle {
        DropFrame,
        NonDropFrame
    }
}
