/*
 * Exercises the GaugeTube control through rendered pixels and through its editor. Each test
 * creates a gauge, places it on a form, sets a value or some settings, then paints it to a bitmap
 * and samples pixels at points derived from the default layout. That layout is a 48-pixel tube, a
 * 5-pixel margin and a scale with 0 at y 176 and 100 at y 14. So column 24 is the tube's middle,
 * and column 56 falls on the major ticks. Bluish decides whether a sampled pixel belongs to the
 * filled level.
 */
using System.Collections.Generic;
using System.Drawing;
using Solvonex.Instrumentation.Professional;
using Solvonex.Interfaces;
using Solvonex.Types;
using System.Linq;
using System.Windows.Forms;
using EditorControls = Solvonex.Design.Plugin.EditorControls;
using Xunit;

namespace Solvonex.Tests
{
	public class GaugeTubeTests
	{
		/// <summary>
		/// True when blue exceeds red by more than 60. Pure blue gives 255 and passes, while black,
		/// white and any grey give 0 and fail.
		/// </summary>
		private static bool Bluish(Color c)
		{
			return c.B - c.R > 60;
		}

		[Fact]
		public void DrawsTubeScaleAndLevelAndRaisesTheValueEvents()
		{
			var gauge = Make.Control<GaugeTube>();
			using (var form = Make.OnForm(gauge))
			{
				// Auto size: tube, margin and the scale's ticks and labels.
				int depth = ((IScaleDisplayLinear)gauge.ScaleDisplay).MaxDepth;
				Assert.True(depth > 7 + 2);
				// Width is tube plus margin plus scale depth, so anything that changes the depth,
				// such as longer labels, moves this expectation with it.
				Assert.Equal(48 + 5 + depth, gauge.Width);

				var events = new List<string>();
				gauge.ValueBeforeChange += (s, e) => { Assert.Same(gauge, s); events.Add("before " + e.Value); };
				gauge.ValueChanged += (s, e) => { Assert.Same(gauge, s); events.Add("changed " + e.Value); };
				// Setting through Value raises ValueBeforeChange and then ValueChanged, once each,
				// and both carry the new value.
				gauge.Value.AsDouble = 50;
				Assert.Equal(new[] { "before 50", "changed 50" }, events);

				// The scale runs from 176 (0) to 14 (100); the level of 50 is at 95.
				Assert.Equal(95, gauge.ScaleDisplay.ValueToPixels(50));
				using (var bitmap = Make.Paint(gauge))
				{
					// Level 50 sits at y 95, so in the tube's middle column y 150 lies inside the
					// fill and y 60 lies above it.
					Assert.True(Bluish(bitmap.GetPixel(24, 150)));
					Assert.False(Bluish(bitmap.GetPixel(24, 60)));
					// A major tick at 50 beside the tube, its label beyond it.
					Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(56, 95).ToArgb());
					// Scans every column from x 62 onward, across 14 rows around y 95, for any
					// dark pixel; that pixel stands for the label text of 50.
					bool label = false;
					for (int x = 62; x < gauge.Width; x++)
						for (int y = 88; y < 102; y++)
							label |= bitmap.GetPixel(x, y).GetBrightness() < 0.5f;
					Assert.True(label);
				}
			}
		}

		[Fact]
		public void AValueBeyondTheRangeFillsTheTubeOnlyToItsEnd()
		{
			var gauge = Make.Control<GaugeTube>();
			using (var form = Make.OnForm(gauge))
			{
				// 150 lies beyond the scale's top of 100, whose pixel is y 14. The fill reaches y
				// 30 but stops short of y 4, which is above the scale's end.
				gauge.Value.AsDouble = 150;
				using (var bitmap = Make.Paint(gauge))
				{
					Assert.True(Bluish(bitmap.GetPixel(24, 30)));
					Assert.False(Bluish(bitmap.GetPixel(24, 4)));
				}
			}
		}

		[Fact]
		public void AReverseScaleAtTheEdgePutsTheTubeOnTheRight()
		{
			var gauge = Make.Control<GaugeTube>();
			// AutoSize is turned off first so the fixed width of 160 holds; the tube's centre then
			// mirrors from x 24 to 160 - 24 = 136.
			gauge.AutoSize = false;
			gauge.Width = 160;
			gauge.Tube.Alignment = AlignmentSide.Edge;
			gauge.ScaleDisplay.Direction = SideDirection.Reverse;
			gauge.Value.AsDouble = 100;
			using (var form = Make.OnForm(gauge))
			using (var bitmap = Make.Paint(gauge))
			{
				// The left-hand column 24 is no longer filled. Tick column 56, that is 48 + 5 + 3
				// from the left, mirrors to 160 - 56 = 104.
				Assert.True(Bluish(bitmap.GetPixel(160 - 24, 100)));
				Assert.False(Bluish(bitmap.GetPixel(24, 100)));
				// The major tick of 50 now lies left of the tube.
				Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(160 - 48 - 5 - 3, 95).ToArgb());
			}
		}

		[Fact]
		public void AFixedGeneratorGivesItsMajorCount()
		{
			var gauge = Make.Control<GaugeTube>();
			// A fixed generator with three majors places them at both ends and the middle. Minor
			// ticks get zero length so only the majors paint black in column 56.
			gauge.ScaleDisplay.GeneratorStyle = ScaleGeneratorStyle.Fixed;
			gauge.ScaleDisplay.GeneratorFixed.MajorCount = 3;
			gauge.ScaleDisplay.TickMinor.Length = 0;
			using (var form = Make.OnForm(gauge))
			using (var bitmap = Make.Paint(gauge))
			{
				// Collects each row of column 56 that is pure black, top down: 14 is the pixel of
				// 100, 95 of 50 and 176 of 0.
				var ticks = new List<int>();
				for (int y = 0; y < gauge.Height; y++)
					if (bitmap.GetPixel(56, y).ToArgb() == Color.Black.ToArgb())
						ticks.Add(y);
				Assert.Equal(new[] { 14, 95, 176 }, ticks);
			}
		}

		[Fact]
		public void EditorOpensWithItsSubPanelsAndEditsReachTheGauge()
		{
			var gauge = Make.Control<GaugeTube>();
			using (Make.OnForm(gauge))
			using (var editor = EditorTests.Open(gauge))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				Assert.Equal("Gauge Tube Editor", tree.Nodes[0].Text);
				// The order of these nodes matches SubPlugIns: index 1 is Tube, 2 is Scale Range
				// and 3 is Scale Display.
				Assert.Equal(new[] { "Value", "Tube", "Scale Range", "Scale Display", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

				var plugIn = editor.PlugIn;
				int width = gauge.Width;
				// The tube width rises from 48 to 60, and with AutoSize the gauge grows by the
				// same 12 pixels.
				EditorTests.Editor<EditorControls.NumericUpDown>(plugIn.SubPlugIns[1], "Width").Value = 60;
				Assert.Equal(60, gauge.Tube.Width);
				Assert.Equal(width + 12, gauge.Width);

				EditorTests.Editor<EditorControls.ComboBox>(plugIn.SubPlugIns[3], "Direction").SelectedItem = SideDirection.Reverse;
				Assert.Equal(SideDirection.Reverse, gauge.ScaleDisplay.Direction);
				var span = EditorTests.Editor<EditorControls.EditBox>(plugIn.SubPlugIns[2], "Span");
				span.Text = "200";
				// Enter, sent to the box's OnKeyDown, commits the typed span.
				Make.Call(span, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(200, gauge.ScaleRange.Span);
			}
		}
	}
}
