/*
 * Three ways the mouse moves a lever switch: toggle on click, click a destination, or drag to it.
 */
namespace Solvonex.Types {

    public enum MouseControlStyleSwitchLever {
        ClickToToggle,
        ClickDestination,
        DragToDestination
    }
}
