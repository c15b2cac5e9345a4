/*
 * Checks the instrumentation Panel from outside. The tests paint the control to bitmaps and read
 * single pixels to find the bevel's lit top edge and the title's dark text, and they drive the
 * control's editor to see edits land on the panel. FirstRow and FirstText are the pixel probes the
 * paint tests share. FirstRow finds the row where the bevel starts, and that row then bounds
 * FirstText's search to the title band above it. Each test builds its own panel, so no state
 * passes between tests.
 */
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Types;
using System.Linq;
using EditorControls = Solvonex.Design.Plugin.EditorControls;
using Xunit;
using Panel = Solvonex.Instrumentation.Professional.Panel;

namespace Solvonex.Tests
{
	public class PanelTests
	{
		/// <summary>
		/// The first row, from the top, where the column is in the colour; -1 for none.
		/// </summary>
		private static int FirstRow(Bitmap b, int x, Color color)
		{
			// Compares ToArgb values rather than Color objects, because Color equality also weighs
			// how a colour was made, not just its channels.
			for (int y = 0; y < b.Height; y++)
				if (b.GetPixel(x, y).ToArgb() == color.ToArgb())
					return y;
			return -1;
		}

		/// <summary>
		/// The first column inside the border with a dark (text) pixel in rows 2 to bottom; -1 for none.
		/// </summary>
		private static int FirstText(Bitmap b, int bottom)
		{
			// Starts and stops 2 pixels in from each side to skip the flat border, and treats a
			// brightness below 0.4 as text. Stopping at bottom keeps the bevel and any hosted
			// controls out of the search.
			for (int x = 2; x < b.Width - 2; x++)
				for (int y = 2; y < bottom; y++)
					if (b.GetPixel(x, y).GetBrightness() < 0.4f)
						return x;
			return -1;
		}

		[Fact]
		public void EditorOpensWithItsSubPanelsAndEditsReachThePanel()
		{
			var panel = Make.Control<Panel>();
			using (Make.OnForm(panel))
			using (var editor = EditorTests.Open(panel))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				// The sub-panel order fixes the indexes used below: SubPlugIns[0] edits the title
				// and SubPlugIns[1] the bevel.
				Assert.Equal(new[] { "Title", "Bevel", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				var plugIn = editor.PlugIn;
				// ForeColor set on the top-level panel is asserted on the title, not on the panel
				// itself.
				EditorTests.Editor<EditorControls.ColorPicker>(plugIn, "ForeColor").Color = Color.Navy;
				Assert.Equal(Color.Navy, panel.Title.ForeColor);

				var text = EditorTests.Editor<EditorControls.EditBox>(plugIn.SubPlugIns[0], "Text");
				text.Text = "Pumps";
				// An edit box's text is asserted on the panel only after Enter is pressed, so the
				// key event is raised by hand.
				Make.Call(text, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal("Pumps", panel.Title.Text);

				EditorTests.Editor<EditorControls.ComboBox>(plugIn.SubPlugIns[1], "Style").SelectedItem = BevelStyle.Lowered;
				Assert.Equal(BevelStyle.Lowered, panel.Bevel.Style);
				var margin = EditorTests.Editor<EditorControls.EditBox>(plugIn.SubPlugIns[1], "Margin");
				margin.Text = "9";
				Make.Call(margin, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(9, panel.Bevel.Margin);
			}
		}

		[Fact]
		public void DrawsBevelAndTitleAndHostsChildControls()
		{
			var panel = Make.Control<Panel>();
			var button = new Button { Location = new Point(20, 40), Size = new Size(60, 24) };
			panel.Controls.Add(button);
			using (var form = Make.OnForm(panel))
			{
				// The default size, 150 square, is what the fixed positions 75 and 150 - 8 below
				// assume.
				Assert.Equal(new Size(150, 150), panel.Size);
				Assert.Same(panel, button.Parent);
				Assert.True(button.Visible);

				Color lit = iColors.Lighten3(panel.BackColor), shaded = iColors.Darken2(panel.BackColor);
				using (var bitmap = Make.Paint(panel))
				{
					// The flat border takes 2 pixels, the bevel keeps MarginEdge 5 from the sides.
					int top = FirstRow(bitmap, 75, lit);
					Assert.InRange(top, 10, 40);
					// Column 7 is 2 of border plus the MarginEdge of 5, so it lies on the bevel's
					// lit left edge. 150 - 8 = 142 is the matching column on the shaded right
					// side, and row 142 is the shaded bottom.
					Assert.Equal(lit.ToArgb(), bitmap.GetPixel(7, 100).ToArgb());
					Assert.Equal(shaded.ToArgb(), bitmap.GetPixel(150 - 8, 100).ToArgb());
					Assert.Equal(shaded.ToArgb(), bitmap.GetPixel(75, 150 - 8).ToArgb());
					// Title text must start just inside the bevel's left edge, between columns 7
					// and 12, above the bevel top.
					Assert.InRange(FirstText(bitmap, top), 7, 12);
				}

				// A bigger font makes the title taller and moves the bevel down.
				int before = FirstRow(Make.Paint(panel), 75, lit);
				panel.Title.Font = new Font(panel.Font.FontFamily, 20);
				int after = FirstRow(Make.Paint(panel), 75, lit);
				// The 20 point font must push the bevel's top edge down by more than 10 pixels.
				Assert.True(after > before + 10);

				panel.Title.TextLayout.Alignment.Style = StringAlignment.Far;
				// Far alignment moves the title's first dark pixel to column 60 or beyond.
				Assert.InRange(FirstText(Make.Paint(panel), after), 60, 150);
			}
		}

		[Fact]
		public void HiddenTitleKeepsItsPlaceAndLongTitleWidensThePanel()
		{
			var panel = Make.Control<Panel>();
			Color lit = iColors.Lighten3(panel.BackColor);
			int top = FirstRow(Make.Paint(panel), 75, lit);
			panel.Title.Visible = false;
			using (var bitmap = Make.Paint(panel))
			{
				// Hiding the title leaves the bevel where it was and removes every dark pixel from
				// the band above it.
				Assert.Equal(top, FirstRow(bitmap, 75, lit));
				Assert.Equal(-1, FirstText(bitmap, top));
			}

			panel.Title.Text = new string('W', 40);
			// Forty W characters need more than 150 pixels, so the panel grows wider while its
			// height stays at 150.
			Assert.True(panel.Width > 150);
			Assert.Equal(150, panel.Height);
			panel.Bevel.Style = BevelStyle.None;
			// With no bevel, column 75 has no lit pixel at all.
			Assert.Equal(-1, FirstRow(Make.Paint(panel), 75, lit));
		}
	}
}
