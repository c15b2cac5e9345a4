/*
 * Three matrix button styles: standard, push or momentary.
 */
namespace Solvonex.Types {
    public enum MatrixButtonStyle {
        StandardButton,
        PushButton,
        MomentaryButton
    }
}
