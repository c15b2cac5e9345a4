/*
 * Opens the plug-in editor of each matrix control (MatrixLeds, MatrixButtons, PhonePad and
 * LcdMatrix). It checks the names of each editor's sub-panels and that edits made in its editor
 * controls reach the control. SubPanels reads the editor's tree, and Find searches nested panels
 * for a control of a given type, optionally by its PropertyName. Enter types into an edit box and
 * sends Enter to commit.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Design;
using Solvonex.Instrumentation.Professional;
using Xunit;
using EditorControls = Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Tests
{
	public class MatrixEditorTests
	{
		private static string[] SubPanels(PlugInEditorForm editor)
		{
			var tree = editor.Controls.OfType<TreeView>().Single();
			return tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		/// <summary>
		/// The first control of type T inside parent, at any depth, bound to propertyName if given.
		/// </summary>
		private static T Find<T>(Control parent, string propertyName = null) where T : Control
		{
			// Searches depth first. A child that is T, and whose PropertyName reads the given name
			// when one is given, is returned; any other child, including a T bound to another
			// name, is searched inside. Returns null when nothing matches.
			foreach (Control c in parent.Controls)
			{
				var p = c.GetType().GetProperty("PropertyName");
				T found = (c is T && (propertyName == null || (p != null && (string)p.GetValue(c, null) == propertyName))) ? (T)c : Find<T>(c, propertyName);
				if (found != null)
					return found;
			}
			return null;
		}

		private static void Enter(Control panel, string propertyName, string text)
		{
			var box = EditorTests.Editor<EditorControls.EditBox>(panel, propertyName);
			box.Text = text;
			Make.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		}

		[Fact]
		public void EachEditorOpensWithItsSubPanelsAndItsEditsReachTheControl()
		{
			var leds = Make.Control<MatrixLeds>();
			using (Make.OnForm(leds))
			using (var editor = EditorTests.Open(leds))
			{
				Assert.Equal("Matrix Leds", editor.Text);
				Assert.Equal(new[] { "Leds", "Matrix Settings", "Border" }, SubPanels(editor));
				EditorTests.Editor<EditorControls.ColorPicker>(editor.PlugIn, "BackColor").Color = Color.Navy;
				Assert.Equal(Color.Navy, leds.BackColor);
				// Two columns of the default five rows leave 10 LEDs.
				Find<EditorControls.NumericUpDown>(editor.PlugIn.SubPlugIns[1], "ColCount").Value = 2;
				Assert.Equal(10, leds.Leds.Count);
				// The first LED editor found edits leds[0, 0].
				var led = Find<MatrixLedEditorPlugIn>(editor.PlugIn.SubPlugIns[0]);
				EditorTests.Editor<EditorControls.CheckBox>(led, "Value").Checked = true;
				Assert.True(leds[0, 0].Value);
			}

			var buttons = Make.Control<MatrixButtons>();
			using (Make.OnForm(buttons))
			using (var editor = EditorTests.Open(buttons))
			{
				Assert.Equal(new[] { "Buttons", "Matrix Settings", "Border" }, SubPanels(editor));
				Enter(Find<MatrixButtonEditorPlugIn>(editor.PlugIn.SubPlugIns[0]), "Text", "Go");
				Assert.Equal("Go", buttons[0, 0].Text);
			}

			var pad = Make.Control<PhonePad>();
			// The pad's defaults are applied by calling SetComponentDefaults by name before the
			// editor opens.
			Make.Call(pad, "SetComponentDefaults");
			using (Make.OnForm(pad))
			using (var editor = EditorTests.Open(pad))
			{
				Assert.Equal(new[] { "Buttons", "Matrix Settings", "Border" }, SubPanels(editor));
				Find<EditorControls.NumericUpDown>(editor.PlugIn.SubPlugIns[1], "ColWidth").Value = 40;
				// A column width of 40 plus a 3-pixel gap gives 3 x 43 - 3 = 126 across three
				// columns, while the height stays 109.
				Assert.Equal(new Size(3 * 43 - 3, 109), pad.Size);
			}

			var lcd = Make.Control<LcdMatrix>();
			using (Make.OnForm(lcd))
			using (var editor = EditorTests.Open(lcd))
			{
				Assert.Equal(new[] { "Cell Settings", "Matrix Settings", "Border" }, SubPanels(editor));
				// Text is edited on the main panel, and 'i', the second character, lands in column
				// 1.
				Enter(editor.PlugIn, "Text", "Hi");
				Assert.Equal('i', lcd[1, 0].Char);
				EditorTests.Editor<EditorControls.CheckBox>(editor.PlugIn.SubPlugIns[0], "ShowOffCells").Checked = false;
				Find<EditorControls.NumericUpDown>(editor.PlugIn.SubPlugIns[1], "RowCount").Value = 1;
				Assert.False(lcd.CellSettings.ShowOffCells);
				// One text row is seven cell rows at a 3-pixel pitch, less the trailing gap: 7 x 3
				// - 1 = 20.
				Assert.Equal(7 * 3 - 1, lcd.Height);
			}
		}
	}
}
