/*
 * Designer page for the three-way rocker switch that builds six child editor pages and feeds each
 * one a part of the edited switch. CreateSubPlugIns registers the pages in a fixed order.
 * SetSubPlugInsValue then fills them by position from the switch's Value, Switch, Stepper,
 * UIControl, Outline and Border.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Solvonex.Design
{
    [ToolboxItem(false), DesignerCategory("Form")]
    public partial class SwitchRocker3WayEditorPlugIn : PlugInStandard
    {
        public SwitchRocker3WayEditorPlugIn()
            : base()
        {
            InitializeComponent();
        }

        public override void CreateSubPlugIns()
        {
            AddSubPlugIn(new ValueDoubleEditorPlugIn(), "Value", false);
            AddSubPlugIn(new PointerSwitchRocker3WayEditorPlugIn(), "Switch", false);
            AddSubPlugIn(new StepperEditorPlugIn(), "Stepper", false);
            AddSubPlugIn(new UIControlSwitchRocker3WayEditorPlugIn(), "UI Control", false);
            AddSubPlugIn(new OutlineEditorPlugIn(), "Outline", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
        }
        public override void SetSubPlugInsValue()
        {
            // Each index must match the order used in CreateSubPlugIns. If Value is not a
            // SwitchRocker3Way, the as cast yields null and each line throws.
            SubPlugIns[0].Value = (Value as Instrumentation.Professional.SwitchRocker3Way).Value;
            SubPlugIns[1].Value = (Value as Instrumentation.Professional.SwitchRocker3Way).Switch;
            SubPlugIns[2].Value = (Value as Instrumentation.Professional.SwitchRocker3Way).Stepper;
            SubPlugIns[3].Value = (Value as Instrumentation.Professional.SwitchRocker3Way).UIControl;
            SubPlugIns[4].Value = (Value as Instrumentation.Professional.SwitchRocker3Way).Outline;
            SubPlugIns[5].Value = (Value as Instrumentation.Professional.SwitchRocker3Way).Border;
        } 
    }
}
