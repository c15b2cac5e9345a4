/*
 * Checks SpectrumDisplay, a row of bars with peak marks that hold and then decay on a
 * System.Timers.Timer. The tests set bar values through the indexer, paint, and read pixels at
 * known heights. They call TimerElapsed by reflection to step the decay one tick at a time, and
 * they read the private m_Timer to see how the peak settings start and stop it. One test runs
 * ticks on a second thread while the bar count changes, and the last one drives the editor.
 */
using System.Drawing;
using Solvonex.Instrumentation.Professional;
using System.Linq;
using System.Windows.Forms;
using EditorControls = Solvonex.Design.Plugin.EditorControls;
using Xunit;

namespace Solvonex.Tests
{
	public class SpectrumDisplayTests
	{
		[Fact]
		public void DrawsABarPerItemWithPeaksThatHoldFallAndReset()
		{
			var display = Make.Control<SpectrumDisplay>();
			// Turning decay off stops the timer, so only the ticks called by hand below move the
			// peaks.
			display.Peaks.DecayEnabled = false;
			using (var form = Make.OnForm(display))
			{
				// 32 bars on a 6 pixel pitch, less the gap after the last bar, plus 4 for the
				// border: 32 × 6 - 1 + 4 = 195 wide by 96 high.
				Assert.Equal(new Size(32 * 6 - 1 + 4, 96), display.Size);

				// Inside the border the range runs from 94 (0) to 2 (100).
				display[0].Value = 50;
				display[1].Value = 20;
				using (var bitmap = Make.Paint(display))
				{
					// Value 50 maps to row 94 - 0.5 × 92 = 48, where the white peak mark sits; row
					// 80 lies inside the bar and row 40 above it. The second bar starts 6 pixels
					// on, at column 10, where value 20 reaches row 94 - 18.4 ≈ 75.6, so row 60 is
					// black and row 80 is blue.
					Assert.Equal(Color.DodgerBlue.ToArgb(), bitmap.GetPixel(4, 80).ToArgb());
					Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(4, 40).ToArgb());
					Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(4, 48).ToArgb());
					Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(10, 60).ToArgb());
					Assert.Equal(Color.DodgerBlue.ToArgb(), bitmap.GetPixel(10, 80).ToArgb());
				}

				// The peak holds when the value falls, then falls one percent of the span a tick.
				display[0].Value = 10;
				Assert.Equal(Color.White.ToArgb(), Make.Paint(display).GetPixel(4, 48).ToArgb());
				// Under the default initial delay, the first tick after the drop still holds the
				// peak at 50.
				Make.Call(display, "TimerElapsed", null, null);
				Assert.Equal(50, display[0].Peak);
				display.Peaks.DecayInitialDelay = 0;
				Make.Call(display, "TimerElapsed", null, null);
				// With no delay, the next tick lowers the peak by 1, which is one percent of the 0
				// to 100 span.
				Assert.Equal(49, display[0].Peak);

				display.Reset();
				// Reset sets each peak to its bar's current value, 10 and 20, which removes the
				// mark at row 48.
				Assert.Equal(10, display[0].Peak);
				Assert.Equal(20, display[1].Peak);
				Assert.NotEqual(Color.White.ToArgb(), Make.Paint(display).GetPixel(4, 48).ToArgb());
			}
		}

		[Fact]
		public void BarSettingsRebuildRecolourAndResizeTheBars()
		{
			var display = Make.Control<SpectrumDisplay>();
			display[0].Value = 40;
			display.Bars.Count = 10;
			// Changing the count rebuilds the bars, so the earlier value of 40 is gone.
			Assert.Equal(0, display[0].Value);
			// 10 bars give 10 × 6 - 1 + 4 = 63. Index 10 is past the last bar, so it throws.
			Assert.Equal(10 * 6 - 1 + 4, display.Width);
			Assert.Throws<System.ArgumentOutOfRangeException>(() => display[10]);

			display.Bars.Color = Color.Red;
			// Bars.Color is applied to every bar, down to the last one.
			Assert.Equal(Color.Red, display[9].Color);

			// A manual width sets the bar width to fit.
			display.Width = 10 * 9 - 1 + 4;
			// 93 = 10 × 9 - 1 + 4, so each bar is 8 wide with a 1 pixel gap.
			Assert.Equal(8, display.Bars.Width);
			display.Dispose();
		}

		[Fact]
		public void DecayDisabledStopsTheTimer()
		{
			var display = Make.Control<SpectrumDisplay>();
			// Reads the private timer by reflection, so this test depends on the field name
			// m_Timer.
			var timer = (System.Timers.Timer)typeof(SpectrumDisplay).GetField("m_Timer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(display);
			Assert.True(timer.Enabled);
			display.Peaks.DecayInterval = 40;
			// DecayInterval is passed to the timer's Interval unchanged.
			Assert.Equal(40, timer.Interval);
			display.Peaks.DecayEnabled = false;
			Assert.False(timer.Enabled);
			display.Dispose();
		}

		[Fact]
		public void TheTimerThreadDecaysTheBarsWhileTheCountChanges()
		{
			var display = Make.Control<SpectrumDisplay>();
			display.Peaks.DecayEnabled = false;
			System.Exception error = null;
			bool done = false;
			var thread = new System.Threading.Thread(() =>
			{
				// Reading done with Volatile.Read lets the loop see the stop flag set on the main
				// thread. Any exception is kept so the main thread can assert on it.
				try { while (!System.Threading.Volatile.Read(ref done)) Make.Call(display, "TimerElapsed", null, null); }
				catch (System.Exception e) { error = e; }
			});
			thread.Start();
			for (int i = 0; i < 1000 && error == null; i++)
				display.Bars.Count = 32 + i % 2 * 8;
			System.Threading.Volatile.Write(ref done, true);
			// Joining before the assert ensures that error holds its final value when it is read.
			thread.Join();
			Assert.Null(error);
			display.Dispose();
		}

		[Fact]
		public void EditorOpensWithItsSubPanelsAndEditsReachTheDisplay()
		{
			var display = Make.Control<SpectrumDisplay>();
			using (Make.OnForm(display))
			using (var editor = EditorTests.Open(display))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				Assert.Equal("Spectrum Display Editor", tree.Nodes[0].Text);
				Assert.Equal(new[] { "Bars", "Peaks", "Scale Range", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

				var plugIn = editor.PlugIn;
				EditorTests.Editor<EditorControls.NumericUpDown>(plugIn.SubPlugIns[0], "Count").Value = 10;
				Assert.Equal(10, display.Bars.Count);
				// RequiredWidth for 10 bars is 10 × 6 - 1 = 59, which excludes the 4 pixels of
				// border.
				Assert.Equal("59", EditorTests.Editor<EditorControls.EditBox>(plugIn.SubPlugIns[0], "RequiredWidth").Text);
				var peaks = plugIn.SubPlugIns[1];
				EditorTests.Editor<EditorControls.CheckBox>(peaks, "Show").Checked = false;
				Assert.False(display.Peaks.Show);
			}
		}
	}
}
