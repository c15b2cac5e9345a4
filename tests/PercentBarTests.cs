/*
 * Checks PercentBar, which stacks one coloured segment per item in a bar beside a legend.
 * SetComponentDefaults, called by reflection, supplies three items whose shares are 25, 35 and 40
 * percent, drawn in red, blue and lime. The paint tests measure each segment by counting its
 * colour down one pixel column. Other tests cover how width is shared between the bar and the
 * legend, and how the editor's nested panels reach the bar, the legend columns and the items.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;
using EditorControls = Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Tests
{
	public class PercentBarTests
	{
		/// <summary>
		/// The lengths of the runs of each colour down column x, top to bottom.
		/// </summary>
		static int[] Runs(Bitmap bitmap, int x, params Color[] colors)
		{
			// Counts every pixel of each colour in the column, not only adjacent ones, so a colour
			// appearing elsewhere in that column adds to its count.
			return colors.Select(c => Enumerable.Range(0, bitmap.Height).Count(y => bitmap.GetPixel(x, y).ToArgb() == c.ToArgb())).ToArray();
		}

		/// <summary>
		/// The first column from the left with a pixel of the colour, or -1.
		/// </summary>
		static int FirstColumn(Bitmap bitmap, Color color)
		{
			// Scans column by column, so the result is the leftmost column holding the colour
			// anywhere in its height. Callers add 5 to read a column inside the segment.
			for (int x = 0; x < bitmap.Width; x++)
				for (int y = 0; y < bitmap.Height; y++)
					if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
						return x;
			return -1;
		}

		[Fact]
		public void DrawsASegmentPerItemSizedByItsShareBesideItsLegend()
		{
			var bar = Make.Control<PercentBar>();
			Make.Call(bar, "SetComponentDefaults");
			using (Make.OnForm(bar))
			{
				bar.DrawStyle = PercentDisplayDrawStyle.Solid;
				Assert.Equal(3, bar.Items.Count);
				int inner = bar.InnerRectangle.Height;
				using (var bitmap = Make.Paint(bar))
				{
					int x = FirstColumn(bitmap, Color.Red) + 5;
					int[] runs = Runs(bitmap, x, Color.Red, Color.Blue, Color.Lime);
					// Each run is the item's share of the inner height, truncated to an int. With
					// an inner height of 100, the runs would be 25, 35 and 40.
					Assert.Equal(new[] { (int)(inner * 0.25), (int)(inner * 0.35), (int)(inner * 0.40) }, runs);
				}

				// The gradient is darker at the segment's edge than in its middle.
				bar.DrawStyle = PercentDisplayDrawStyle.Gradient;
				using (var bitmap = Make.Paint(bar))
				{
					int y = bar.InnerRectangle.Top + 2;
					// The first pixel with no green and some red is the red segment's left edge in
					// the top rows.
					int left = Enumerable.Range(0, bitmap.Width).First(x => bitmap.GetPixel(x, y).G == 0 && bitmap.GetPixel(x, y).R > 0);
					Assert.True(bitmap.GetPixel(left, y).R < 200);
					Assert.True(bitmap.GetPixel(left + bar.BarWidth / 2, y).R > 240);
				}

				// Showing the value and percent columns widens the legend and so the control.
				int width = bar.Width;
				bar.Legend.ColumnValue.Visible = true;
				// A wider legend widens the whole control rather than squeezing the bar.
				Assert.True(bar.Width > width);
				width = bar.Width;
				bar.Legend.ColumnPercent.Visible = true;
				Assert.True(bar.Width > width);

				bar.DrawStyle = PercentDisplayDrawStyle.Solid;
				bar.Items[0].Value = 0;
				using (var bitmap = Make.Paint(bar))
					Assert.Equal(new[] { 0, (int)(inner * (35.0 / 75)), (int)(inner * (40.0 / 75)) }, Runs(bitmap, FirstColumn(bitmap, Color.Blue) + 5, Color.Red, Color.Blue, Color.Lime));
			}
		}

		[Fact]
		public void ResizingTheAutoSizedBarGivesTheSpaceToTheBar()
		{
			var bar = Make.Control<PercentBar>();
			Make.Call(bar, "SetComponentDefaults");
			using (Make.OnForm(bar))
			{
				int barWidth = bar.BarWidth;
				bar.Width += 30;
				// The 30 extra pixels all go to BarWidth, none to the legend.
				Assert.Equal(barWidth + 30, bar.BarWidth);

				// A total of 0 draws no segment.
				foreach (PercentItem item in bar.Items)
					item.Value = 0;
				using (var bitmap = Make.Paint(bar))
					Assert.Equal(new[] { 0, 0, 0 }, Runs(bitmap, bar.InnerRectangle.Left + 5, Color.Red, Color.Blue, Color.Lime));
			}
		}

		[Fact]
		public void EditorOpensWithItsSubPanelsAndEditsReachTheBar()
		{
			var bar = Make.Control<PercentBar>();
			Make.Call(bar, "SetComponentDefaults");
			using (Make.OnForm(bar))
			using (var editor = EditorTests.Open(bar))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				Assert.Equal("Percent Bar Editor", tree.Nodes[0].Text);
				// These names fix the indexes below: SubPlugIns[1] is Legend, its SubPlugIns[1] is
				// Percent Column, and that panel's SubPlugIns[0] edits the column's Format.
				Assert.Equal(new[] { "Items", "Legend", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "Value Column", "Percent Column" }, tree.Nodes[0].Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));

				var plugIn = editor.PlugIn;
				var barWidth = EditorTests.Editor<EditorControls.EditBox>(plugIn, "BarWidth");
				barWidth.Text = "60";
				Make.Call(barWidth, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(60, bar.BarWidth);

				EditorTests.Editor<EditorControls.CheckBox>(plugIn.SubPlugIns[1].SubPlugIns[1], "Visible").Checked = true;
				Assert.True(bar.Legend.ColumnPercent.Visible);

				var units = EditorTests.Editor<EditorControls.EditBox>(plugIn.SubPlugIns[1].SubPlugIns[1].SubPlugIns[0], "UnitsText");
				units.Text = " pc";
				Make.Call(units, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(" pc", bar.Legend.ColumnPercent.Format.UnitsText);

				// The Items node is selected before Add is clicked, and the click appends a fourth
				// item.
				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				ObjectCanvasTests.Button(plugIn.SubPlugIns[0], "Add").PerformClick();
				Assert.Equal(4, bar.Items.Count);
			}
		}
	}
}
