/*
 * Drives the compass, rotation display and clock editors as a user would and checks that each
 * change reaches the control. The test selects tree nodes and list items, types into edit boxes
 * and presses Enter, picks colours, and clicks Add and Remove. Nodes, Enter and All are the shared
 * helpers.
 */
using System;
using System.Collections.Generic;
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
	public class CompassEditorTests
	{
		/// <summary>
		/// Returns the root node's text followed by the texts of its direct children, in tree
		/// order.
		/// </summary>
		static string[] Nodes(PlugInEditorForm editor)
		{
			var tree = editor.Controls.OfType<TreeView>().Single();
			return new[] { tree.Nodes[0].Text }.Concat(tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text)).ToArray();
		}

		/// <summary>
		/// Types text, then presses Enter by calling the protected OnKeyDown through reflection.
		/// </summary>
		static void Enter(EditorControls.EditBox box, string text)
		{
			box.Text = text;
			Make.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		}

		/// <summary>
		/// Yields every descendant depth first, each control before its children, since list boxes
		/// and inner panels sit below direct children.
		/// </summary>
		static IEnumerable<Control> All(Control c)
		{
			foreach (Control child in c.Controls)
			{
				yield return child;
				foreach (Control grandChild in All(child))
					yield return grandChild;
			}
		}

		[Fact]
		public void CompassEditorListsTicksAndPointersAndEditsTheSelectedOne()
		{
			var compass = CompassTests.MakeCompass();
			using (Make.OnForm(compass))
			using (var editor = EditorTests.Open(compass))
			{
				// Children follow the root's title in the order asserted here, and SubPlugIns uses
				// the same order: sub[0] Pointers, sub[1] Position Display, sub[2] Ticks.
				Assert.Equal(new[] { "Compass Editor", "Pointers", "Position Display", "Ticks", "Scale Display", "Bezel", "Border" }, Nodes(editor));
				Enter(EditorTests.Editor<EditorControls.EditBox>(editor.PlugIn, "Value"), "45");
				Assert.Equal(45, compass.Value.AsDouble);

				var sub = editor.PlugIn.SubPlugIns;
				var tree = editor.Controls.OfType<TreeView>().Single();
				tree.SelectedNode = tree.Nodes[0].Nodes[2];
				var ticks = sub[2];
				var list = All(ticks).OfType<ListBox>().Single();
				// These are the eight default ticks. Selecting index 2 fills the tick panel with
				// that tick's text, E.
				Assert.Equal(8, list.Items.Count);
				list.SelectedIndex = 2;
				var tickPanel = All(ticks).OfType<CompassTickEditorPlugIn>().Single();
				Assert.True(tickPanel.Visible);
				var text = EditorTests.Editor<EditorControls.EditBox>(tickPanel, "Text");
				Assert.Equal("E", text.Text);
				Enter(text, "East");
				Assert.Equal("East", compass.Ticks[2].Text);
				// Add appends a tick to both the compass and the list; Remove then takes one away.
				All(ticks).OfType<Button>().Single(b => b.Text == "Add").PerformClick();
				Assert.Equal(9, compass.Ticks.Count);
				Assert.Equal(9, list.Items.Count);
				All(ticks).OfType<Button>().Single(b => b.Text == "Remove").PerformClick();
				Assert.Equal(8, compass.Ticks.Count);

				var pointers = sub[0];
				// The default compass has one pointer, and its Value is the compass Value, so
				// typing 90 there moves compass.Value.
				Assert.Single(All(pointers).OfType<ListBox>().Single().Items);
				var pointerPanel = All(pointers).OfType<PointerCompassEditorPlugIn>().Single();
				EditorTests.Editor<EditorControls.ColorPicker>(pointerPanel, "Color").Color = Color.Red;
				Assert.Equal(Color.Red, compass.Pointers[0].Color);
				Enter(EditorTests.Editor<EditorControls.EditBox>(pointerPanel, "Value"), "90");
				Assert.Equal(90, compass.Value.AsDouble);

				// sub[1] is the Position Display panel; its colour and radius edits land on
				// compass.PositionDisplay.
				EditorTests.Editor<EditorControls.ColorPicker>(sub[1], "TextForeColor").Color = Color.Lime;
				Assert.Equal(Color.Lime, compass.PositionDisplay.TextForeColor);
				Enter(EditorTests.Editor<EditorControls.EditBox>(sub[1], "Radius"), "30");
				Assert.Equal(30, compass.PositionDisplay.Radius);
			}
		}

		[Fact]
		public void CompassTicksListShowsEachTicksLabelAndFollowsItsText()
		{
			var compass = CompassTests.MakeCompass();
			using (Make.OnForm(compass))
			using (var editor = EditorTests.Open(compass))
			{
				var ticks = editor.PlugIn.SubPlugIns[2];
				var list = All(ticks).OfType<ListBox>().Single();
				// Each entry is the index, a colon, then the tick's ToString, and it refreshes
				// when the tick's Text is edited.
				Assert.Equal(new[] { "0: Tick - N", "1: Tick - NE", "2: Tick - E" }, list.Items.Cast<string>().Take(3));
				list.SelectedIndex = 2;
				Enter(EditorTests.Editor<EditorControls.EditBox>(All(ticks).OfType<CompassTickEditorPlugIn>().Single(), "Text"), "East");
				Assert.Equal("2: Tick - East", list.Items[2]);
			}
		}

		[Fact]
		public void RotationDisplayAndClockEditorsOpenWithTheirValuePanels()
		{
			var display = Make.Control<RotationDisplay>();
			using (Make.OnForm(display))
			using (var editor = EditorTests.Open(display))
			{
				Assert.Equal(new[] { "Rotation Display Editor", "Value", "Border" }, Nodes(editor));
				// The Value panel edits AsDouble on the display's Value object, while Stretched
				// sits on the main panel.
				Enter(EditorTests.Editor<EditorControls.EditBox>(editor.PlugIn.SubPlugIns[0], "AsDouble"), "30");
				Assert.Equal(30, display.Value.AsDouble);
				EditorTests.Editor<EditorControls.CheckBox>(editor.PlugIn, "Stretched").Checked = true;
				Assert.True(display.Stretched);
			}

			var clock = ClockAnalogTests.MakeClock();
			clock.AutoUpdate = false;
			using (Make.OnForm(clock))
			using (var editor = EditorTests.Open(clock))
			{
				Assert.Equal(new[] { "Clock Analog Editor", "Value", "Border" }, Nodes(editor));
				var when = new DateTime(2020, 5, 6, 7, 8, 9);
				// The date is written in the current culture's default format with no
				// milliseconds, so parsing it back gives an equal DateTime.
				Enter(EditorTests.Editor<EditorControls.EditBox>(editor.PlugIn.SubPlugIns[0], "AsDateTime"), when.ToString());
				Assert.Equal(when, clock.Value.AsDateTime);
				// All searches every descendant for the hand colour picker, where Editor would
				// search only direct children.
				All(editor.PlugIn).OfType<EditorControls.ColorPicker>().Single(p => p.PropertyName == "HourHandColor").Color = Color.Red;
				Assert.Equal(Color.Red, clock.HourHandColor);
			}
		}
	}
}
