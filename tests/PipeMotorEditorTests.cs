/*
 * Opens the editors of Pipe, PipeJoint, Motor and a BevelThick value, changes one setting in each
 * sub-panel, and checks that the matching property follows. Nodes flattens the editor's tree to
 * its root name followed by the root's children, and that order fixes which SubPlugIns index edits
 * which part. Enter types into an edit box and raises its Enter key, the step after which the new
 * value is asserted.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Design;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;
using EditorControls = Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Tests
{
	public class PipeMotorEditorTests
	{
		static string[] Nodes(PlugInEditorForm editor)
		{
			var tree = editor.Controls.OfType<TreeView>().Single();
			// Only one level of children is listed; deeper nodes are left out.
			return new[] { tree.Nodes[0].Text }.Concat(tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text)).ToArray();
		}

		static void Enter(EditorControls.EditBox box, string text)
		{
			box.Text = text;
			// Callers assert the new value only after this key event, never after setting Text
			// alone.
			Make.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		}

		[Fact]
		public void EditorsOpenWithTheirSubPanelsAndEditsReachTheControls()
		{
			var pipe = Make.Control<Pipe>();
			using (Make.OnForm(pipe))
			using (var editor = EditorTests.Open(pipe))
			{
				Assert.Equal(new[] { "Pipe Editor", "Animation", "Flow", "Tube", "Border" }, Nodes(editor));
				// sub follows the tree below the root: 0 is Animation, 1 is Flow, 2 is Tube.
				var sub = editor.PlugIn.SubPlugIns;
				EditorTests.Editor<EditorControls.CheckBox>(sub[0], "On").Checked = true;
				Assert.True(pipe.Animation.On);
				Enter(EditorTests.Editor<EditorControls.EditBox>(sub[0], "Interval"), "40");
				// Interval reads back as a double, 40.0.
				Assert.Equal(40.0, pipe.Animation.Interval);
				EditorTests.Editor<EditorControls.ComboBox>(sub[1], "Style").SelectedItem = IndicatorPipeStyle.Diamond;
				Assert.Equal(IndicatorPipeStyle.Diamond, pipe.Flow.Style);
				EditorTests.Editor<EditorControls.ColorPicker>(sub[2], "Color").Color = Color.Navy;
				Assert.Equal(Color.Navy, pipe.Tube.Color);
				// Switches the animation turned on above back off before the form and the editor
				// are disposed.
				pipe.Animation.On = false;
			}

			var joint = Make.Control<PipeJoint>();
			using (Make.OnForm(joint))
			using (var editor = EditorTests.Open(joint))
			{
				Assert.Equal(new[] { "Pipe Joint Editor", "Surface", "Border" }, Nodes(editor));
				var surface = editor.PlugIn.SubPlugIns[0];
				// The joint's first sub-panel carries its own title, Surface Editor.
				Assert.Equal("Surface Editor", surface.Title);
				EditorTests.Editor<EditorControls.CheckBox>(surface, "OutlineVisible").Checked = true;
				Assert.True(joint.Surface.OutlineVisible);
				EditorTests.Editor<EditorControls.ComboBox>(surface, "Style").SelectedItem = SurfaceStyle.Nut;
				Assert.Equal(SurfaceStyle.Nut, joint.Surface.Style);
			}

			var motor = Make.Control<Motor>();
			using (Make.OnForm(motor))
			using (var editor = EditorTests.Open(motor))
			{
				Assert.Equal(new[] { "Motor Editor", "Animation", "Port", "Fan", "Base", "Border" }, Nodes(editor));
				// Here index 0 is Animation, 1 Port, 2 Fan and 3 Base, following the tree order.
				var sub = editor.PlugIn.SubPlugIns;
				EditorTests.Editor<EditorControls.CheckBox>(sub[1], "ShowTop").Checked = true;
				Assert.True(motor.Port.ShowTop);
				EditorTests.Editor<EditorControls.ColorPicker>(sub[2], "BezelColor").Color = Color.Black;
				Assert.Equal(Color.Black, motor.Fan.BezelColor);
				EditorTests.Editor<EditorControls.CheckBox>(sub[3], "Visible").Checked = false;
				Assert.False(motor.Base.Visible);
				EditorTests.Editor<EditorControls.ComboBox>(sub[0], "Direction").SelectedItem = FrameDirection.Reverse;
				Assert.Equal(FrameDirection.Reverse, motor.Animation.Direction);
			}
		}

		[Fact]
		public void TheBevelPanelEditsABevel()
		{
			var bevel = new Solvonex.Classes.BevelThick();
			// The bevel panel is built directly with its Value set, without a form or a control,
			// and its edits go straight to that BevelThick.
			var panel = new BevelThickEditorPlugIn { Value = bevel };
			EditorTests.Editor<EditorControls.ComboBox>(panel, "Style").SelectedItem = BevelStyle.Etched;
			Enter(EditorTests.Editor<EditorControls.EditBox>(panel, "Thickness"), "6");
			Assert.Equal(BevelStyle.Etched, bevel.Style);
			Assert.Equal(6, bevel.Thickness);
			// With the Etched style set, ActualThickness follows Thickness to 6.
			Assert.Equal(6, bevel.ActualThickness);
		}
	}
}
