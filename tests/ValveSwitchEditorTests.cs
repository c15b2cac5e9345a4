using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;
using EditorControls = Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Tests
{
	public class ValveSwitchEditorTests
	{
		private static string[] Nodes(Form editor, out Solvonex.Design.PlugInStandard plugIn)
		{
			var tree = editor.Controls.OfType<TreeView>().Single();
			plugIn = ((Solvonex.Design.PlugInEditorForm)editor).PlugIn;
			return tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		/// <summary>
		/// The editor control bound to propertyName on the panel, inside its group boxes too.
		/// </summary>
		private static T Find<T>(Control panel, string propertyName) where T : Control
		{
			foreach (Control c in panel.Controls)
			{
				var p = c.GetType().GetProperty("PropertyName");
				if (c is T && p != null && (string)p.GetValue(c, null) == propertyName)
					return (T)c;
				if (c is GroupBox && c.Controls.Cast<Control>().Any(g => g is T && (string)g.GetType().GetProperty("PropertyName").GetValue(g, null) == propertyName))
					return Find<T>(c, propertyName);
			}
			throw new Xunit.Sdk.XunitException("No editor for " + propertyName);
		}

		[Fact]
		public void ValveEditorOpensWithItsSubPanelsAndEditsReachTheValve()
		{
			var valve = Make.Control<Valve>();
			using (Make.OnForm(valve))
			using (var editor = EditorTests.Open(valve))
			{
				Solvonex.Design.PlugInStandard plugIn;
				Assert.Equal(new[] { "Value", "Body", "Head", "UI Control", "Border" }, Nodes(editor, out plugIn));
				Assert.Equal("Valve", editor.Text);

				Find<EditorControls.ComboBox>(plugIn, "Style").SelectedItem = ValvePortStyle.Port3;
				Assert.Equal(ValvePortStyle.Port3, valve.Style);
				Find<EditorControls.ColorPicker>(plugIn.SubPlugIns[2], "ColorInactive").Color = Color.Navy;
				Assert.Equal(Color.Navy, valve.Head.ColorInactive);
				Find<EditorControls.CheckBox>(plugIn.SubPlugIns[3], "KeyboardEnabled").Checked = false;
				Assert.False(valve.UIControl.KeyboardEnabled);
			}
		}

		[Fact]
		public void ValveValuePanelShowsTheValueCheckedOnTheMainPanel()
		{
			var valve = Make.Control<Valve>();
			using (Make.OnForm(valve))
			using (var editor = EditorTests.Open(valve))
			{
				Find<EditorControls.CheckBox>(editor.PlugIn, "Value").Checked = true;
				var tree = editor.Controls.OfType<TreeView>().Single();
				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				Assert.True(Find<EditorControls.CheckBox>(editor.PlugIn.SubPlugIns[0], "AsBoolean").Checked);
			}
		}

		[Fact]
		public void SwitchRockerEditorOpensWithItsSubPanelsAndEditsReachTheRocker()
		{
			var rocker = Make.Control<SwitchRocker>();
			using (Make.OnForm(rocker))
			using (var editor = EditorTests.Open(rocker))
			{
				Solvonex.Design.PlugInStandard plugIn;
				Assert.Equal(new[] { "Value", "Switch", "Indicator", "UI Control", "Outline", "Border" }, Nodes(editor, out plugIn));

				Find<EditorControls.CheckBox>(plugIn, "Value").Checked = true;
				Assert.True(rocker.Value.AsBoolean);
				Find<EditorControls.ColorPicker>(plugIn.SubPlugIns[4], "Color").Color = Color.Red;
				Assert.Equal(Color.Red, rocker.Outline.Color);
				var bevel = plugIn.SubPlugIns[1].SubPlugIns[0];
				Find<EditorControls.ComboBox>(bevel, "Thickness").SelectedItem = BevelThickness.Thin;
				Assert.Equal(BevelThickness.Thin, rocker.Switch.Bevel.Thickness);
			}
		}

		[Fact]
		public void SwitchLeverEditorOpensWithItsSubPanelsAndEditsReachTheLever()
		{
			var lever = Make.Control<SwitchLever>();
			using (Make.OnForm(lever))
			using (var editor = EditorTests.Open(lever))
			{
				Solvonex.Design.PlugInStandard plugIn;
				Assert.Equal(new[] { "Value", "Switch", "UI Control", "Border" }, Nodes(editor, out plugIn));
				Assert.Equal("Switch Lever", editor.Text);

				Find<EditorControls.ColorPicker>(plugIn.SubPlugIns[1], "ColorLever").Color = Color.Blue;
				Assert.Equal(Color.Blue, lever.Switch.ColorLever);
				Find<EditorControls.ComboBox>(plugIn.SubPlugIns[2], "MouseControlStyle").SelectedItem = MouseControlStyleSwitchLever.DragToDestination;
				Assert.Equal(MouseControlStyleSwitchLever.DragToDestination, lever.UIControl.MouseControlStyle);
			}
		}
	}
}
