using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Design;
using Solvonex.Instrumentation.Professional;
using Xunit;
using EditorControls = Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Tests
{
	public class SwitchEditorTests
	{
		static string[] Nodes(PlugInEditorForm editor)
		{
			var tree = editor.Controls.OfType<TreeView>().Single();
			return new[] { tree.Nodes[0].Text }.Concat(tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text)).ToArray();
		}

		static void Enter(Control panel, string property, string text)
		{
			var box = EditorTests.Editor<EditorControls.EditBox>(panel, property);
			box.Text = text;
			Make.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		}

		[Fact]
		public void SwitchRocker3WayEditorOpensWithItsSubPanelsAndEditsReachTheSwitch()
		{
			var s = Make.Control<SwitchRocker3Way>();
			using (Make.OnForm(s))
			using (var editor = EditorTests.Open(s))
			{
				Assert.Equal(new[] { "Switch Rocker 3-Way Editor", "Value", "Switch", "Stepper", "UI Control", "Outline", "Border" }, Nodes(editor));
				var plugIn = editor.PlugIn;
				var sub = plugIn.SubPlugIns;
				Enter(plugIn, "Value", "7.5");
				Assert.Equal(7.5, s.Value.AsDouble);
				Enter(sub[0], "AsDouble", "8");
				Assert.Equal(8, s.Value.AsDouble);
				EditorTests.Editor<EditorControls.ColorPicker>(sub[1], "Color").Color = Color.Navy;
				Assert.Equal(Color.Navy, s.Switch.Color);
				Enter(sub[2], "StepSize", "0.5");
				EditorTests.Editor<EditorControls.CheckBox>(sub[2], "Reversed").Checked = true;
				Assert.Equal(0.5, s.Stepper.StepSize);
				Assert.True(s.Stepper.Reversed);
				EditorTests.Editor<EditorControls.CheckBox>(sub[3], "MouseWheelEnabled").Checked = false;
				Assert.False(s.UIControl.MouseWheelEnabled);
				Enter(sub[4], "Thickness", "4");
				Assert.Equal(4, s.Outline.Thickness);
			}
		}

		[Fact]
		public void SwitchQuadEditorOpensWithItsSubPanelsAndEditsReachTheSwitch()
		{
			var q = Make.Control<SwitchQuad>();
			using (Make.OnForm(q))
			using (var editor = EditorTests.Open(q))
			{
				Assert.Equal(new[] { "Switch Quad Editor", "Switch", "Value X", "Value Y", "Stepper X", "Stepper Y", "UI Control", "Border" }, Nodes(editor));
				var plugIn = editor.PlugIn;
				var sub = plugIn.SubPlugIns;
				Enter(plugIn, "ValueY", "3");
				Assert.Equal(3, q.ValueY.AsDouble);
				Enter(sub[0], "Size", "40");
				Assert.Equal(new Size(120, 120), q.Size);
				Enter(sub[3], "Max", "2");
				Assert.Equal(2, q.StepperX.Max);
				EditorTests.Editor<EditorControls.CheckBox>(sub[5], "MouseWheelEnabled").Checked = true;
				Assert.True(q.UIControl.MouseWheelEnabled);
			}
		}
	}
}
