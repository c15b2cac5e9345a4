/*
 * Which area of a valve answers a mouse click: anywhere, head and body, or head only.
 */
namespace Solvonex.Types {

    public enum MouseControlStyleValve {
        ClickAnywhere,
        ClickHeadAndBody,
        ClickHead
    }
}
