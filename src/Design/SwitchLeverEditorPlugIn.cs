using System.ComponentModel;

namespace Solvonex.Design
{
	/// <summary>
	/// Edits a SwitchLever, with sub plug-ins for its sub-objects. Its own editor controls are
	/// the rocker's: value, back colour, rotation, auto size and frame rate.
	/// </summary>
	[ToolboxItem(false), DesignerCategory("Form")]
	public class SwitchLeverEditorPlugIn : SwitchRockerEditorPlugIn
	{
		public SwitchLeverEditorPlugIn()
		{
			this.Name = "SwitchLeverEditorPlugIn";
			this.Title = "Switch Lever Editor";
		}

		public override void CreateSubPlugIns()
		{
			// SetSubPlugInsValue relies on this order.
			AddSubPlugIn(new ValueBooleanEditorPlugIn(), "Value", false);
			AddSubPlugIn(new PointerSwitchLeverEditorPlugIn(), "Switch", false);
			AddSubPlugIn(new UIControlSwitchLeverEditorPlugIn(), "UI Control", false);
			AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
		}

		public override void SetSubPlugInsValue()
		{
			Instrumentation.Professional.SwitchLever lever = Value as Instrumentation.Professional.SwitchLever;

			SubPlugIns[0].Value = lever.Value;
			SubPlugIns[1].Value = lever.Switch;
			SubPlugIns[2].Value = lever.UIControl;
			SubPlugIns[3].Value = lever.Border;
		}
	}
}
