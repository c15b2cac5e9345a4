/*
 * Designer page for a valve that creates five child editor pages and gives each one a part of the
 * edited valve. The pages are registered in CreateSubPlugIns and then filled by position in
 * SetSubPlugInsValue.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Solvonex.Design
{
    [ToolboxItem(false), DesignerCategory("Form")]
    public partial class ValveEditorPlugIn : PlugInStandard
    {
        public ValveEditorPlugIn()
            : base()
        {
            InitializeComponent();
        }

        public override void CreateSubPlugIns()
        {
            AddSubPlugIn(new ValueBooleanEditorPlugIn(), "Value", false);
            AddSubPlugIn(new ValveBodyEditorPlugIn(), "Body", false);
            AddSubPlugIn(new ValveHeadEditorPlugIn(), "Head", false);
            AddSubPlugIn(new UIControlValveEditorPlugIn(), "UI Control", false);
            AddSubPlugIn(new BorderControlEditorPlugIn(), "Border", false);
        }
        public override void SetSubPlugInsValue()
        {
            // The indices 0 to 4 follow the order of the AddSubPlugIn calls above. A Value that is
            // not a Valve gives null here and a NullReferenceException.
            SubPlugIns[0].Value = (Value as Instrumentation.Professional.Valve).Value;
            SubPlugIns[1].Value = (Value as Instrumentation.Professional.Valve).Body;
            SubPlugIns[2].Value = (Value as Instrumentation.Professional.Valve).Head;
            SubPlugIns[3].Value = (Value as Instrumentation.Professional.Valve).UIControl;
            SubPlugIns[4].Value = (Value as Instrumentation.Professional.Valve).Border;
        }
    }
}
