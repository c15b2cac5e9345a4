namespace Solvonex.Classes
{
    /// <summary>Controls the properties for mouse and keyboard events.</summary>
    [
        System.ComponentModel.Description("Controls the properties for mouse and keyboard events.")
    ]
    public sealed class UIControlSwitchRocker3Way : UIControl
    {
        protected override string GetPlugInTitle()
        {
            return "UI Control";
        }

        protected override string GetPlugInClassName()
        {
            // Editor class named by string; renaming UIControlSwitchRocker3WayEditorPlugIn must be
            // mirrored here or the editor will not be found.
            return "Solvonex.Design.UIControlSwitchRocker3WayEditorPlugIn";
        }

        /// <summary>
        /// DoCreate runs the base creation steps, so construct through this constructor only.
        /// </summary>
        public UIControlSwitchRocker3Way()
        {
            DoCreate();
        }
    }
}
