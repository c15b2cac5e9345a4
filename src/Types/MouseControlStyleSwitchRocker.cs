/*
 * Two mouse styles for a rocker switch: toggle on click or click the destination.
 */
namespace Solvonex.Types {

    public enum MouseControlStyleSwitchRocker {
        ClickToToggle,
        ClickDestination
    }
}
