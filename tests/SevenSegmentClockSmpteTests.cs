/*
 * Checks SevenSegmentClockSmpte, a seven-segment display of hours, minutes, seconds and frame.
 * Clock builds a clock at hour:05:09, frame 7, in a chosen hour style. The tests paint such clocks
 * and either compare them pixel for pixel with Same or count lit segment pixels with Count, so two
 * settings are shown to be equivalent by drawing identically. Other tests check the automatic
 * size, the event order when Value changes, the editor's panels, and the widths left as parts are
 * hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using System.Linq;
using System.Windows.Forms;
using EditorControls = Solvonex.Design.Plugin.EditorControls;
using Xunit;

namespace Solvonex.Tests
{
	public class SevenSegmentClockSmpteTests
	{
		private static SevenSegmentClockSmpte Clock(int hour, ClockHourStyle style)
		{
			var clock = Make.Control<SevenSegmentClockSmpte>();
			clock.HourStyle = style;
			// Only the hour and the style vary between clocks; the fixed date, minutes, seconds
			// and frame keep the drawings comparable.
			clock.Value.AsDateTime = new DateTime(2020, 1, 1, hour, 5, 9);
			clock.ValueFrame = 7;
			return clock;
		}

		private static bool Same(Bitmap a, Bitmap b)
		{
			// Bitmaps of different sizes are unequal at once; otherwise every pixel must match
			// under Color's own equality.
			if (a.Size != b.Size)
				return false;
			for (int x = 0; x < a.Width; x++)
				for (int y = 0; y < a.Height; y++)
					if (a.GetPixel(x, y) != b.GetPixel(x, y))
						return false;
			return true;
		}

		private static int Count(Bitmap b, Color color)
		{
			// Matches by ToArgb, so any pixel with the same channels counts.
			int n = 0;
			for (int x = 0; x < b.Width; x++)
				for (int y = 0; y < b.Height; y++)
					if (b.GetPixel(x, y).ToArgb() == color.ToArgb())
						n++;
			return n;
		}

		[Fact]
		public void EditorOpensWithItsSubPanelsAndEditsReachTheClock()
		{
			var clock = Make.Control<SevenSegmentClockSmpte>();
			using (Make.OnForm(clock))
			using (var editor = EditorTests.Open(clock))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				Assert.Equal(new[] { "Value", "Segment", "Outline", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				var plugIn = editor.PlugIn;
				EditorTests.Editor<EditorControls.ComboBox>(plugIn, "HourStyle").SelectedItem = ClockHourStyle.Hour24;
				Assert.Equal(ClockHourStyle.Hour24, clock.HourStyle);

				var time = EditorTests.Editor<EditorControls.EditBox>(plugIn.SubPlugIns[0], "AsDateTime");
				time.Text = new DateTime(2020, 1, 1, 13, 5, 9).ToString();
				Make.Call(time, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(13, clock.Value.AsDateTime.Hour);

				EditorTests.Editor<EditorControls.ColorPicker>(plugIn.SubPlugIns[1], "ColorActive").Color = Color.Lime;
				Assert.Equal(Color.Lime, clock.Segment.ColorActive);
				var size = EditorTests.Editor<EditorControls.EditBox>(plugIn.SubPlugIns[1], "Size");
				size.Text = "45";
				Make.Call(size, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				// A segment size of 45 gives a height of 52, asserted as 46 + 6.
				Assert.Equal(46 + 6, clock.Height);
			}
		}

		[Fact]
		public void ShowsValueInSegmentsAndRaisesItsEvents()
		{
			var clock = Make.Control<SevenSegmentClockSmpte>();
			using (var form = Make.OnForm(clock))
			{
				// Ten digits 16 wide and three separators 3 wide, 2 apart, inside a 3 pixel outline.
				Assert.Equal(new Size(212, 37), clock.Size);

				var events = new List<string>();
				clock.ValueBeforeChange += (s, e) => { Assert.Same(clock, s); events.Add("before " + clock.Value.AsDateTime.Hour); };
				clock.ValueChanged += (s, e) => { Assert.Same(clock, s); events.Add("changed " + clock.Value.AsDateTime.Hour); };
				// The default value shows zeros, and the lit pixel count with zeros is the
				// baseline for the comparison below.
				int zeros = Count(Make.Paint(clock), clock.Segment.ColorActive);
				clock.Value.AsDateTime = new DateTime(2020, 1, 1, 8, 8, 8);
				// The before handler sees the old hour 0 and the changed handler the new hour 8.
				Assert.Equal(new[] { "before 0", "changed 8" }, events);

				// Three zeros became eights: more segments are lit.
				using (var bitmap = Make.Paint(clock))
				{
					Assert.True(Count(bitmap, clock.Segment.ColorActive) > zeros);
					// (1, 1) lies in the 3 pixel outline, which is drawn black.
					Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
				}
			}
		}

		[Fact]
		public void HourStyleTwelveMapsTheAfternoonAndMidnight()
		{
			using (Bitmap pm12 = Make.Paint(Clock(13, ClockHourStyle.Hour12)), am24 = Make.Paint(Clock(1, ClockHourStyle.Hour24)),
				pm24 = Make.Paint(Clock(13, ClockHourStyle.Hour24)), midnight12 = Make.Paint(Clock(0, ClockHourStyle.Hour12)),
				noon24 = Make.Paint(Clock(12, ClockHourStyle.Hour24)))
			{
				// In 12-hour style, 13:00 draws exactly like 1:00 in 24-hour style, while 13:00 in
				// 24-hour style draws differently.
				Assert.True(Same(pm12, am24));
				Assert.False(Same(pm24, am24));
				// Hour 0 in 12-hour style draws as 12, the same as noon in 24-hour style.
				Assert.True(Same(midnight12, noon24));
			}
		}

		[Fact]
		public void ShowFlagsAndFrameStyleChangeWhatIsDrawn()
		{
			var clock = Clock(1, ClockHourStyle.Hour24);
			Bitmap all = Make.Paint(clock);
			clock.FrameStyle = SmpteFrameStyle.NonDropFrame;
			// The default frame style and NonDropFrame draw the same time differently.
			Assert.False(Same(all, Make.Paint(clock)));

			// Without hours the control loses two digits and a separator.
			clock.ShowHours = false;
			// From 212, hiding the hours takes away 2 × 19 + 6 = 44, leaving 168. Hiding the frame
			// as well takes 4 × 19 + 12 = 88 in all, leaving 124.
			Assert.Equal(212 - 2 * 19 - 6, clock.Width);
			clock.ShowFrame = false;
			Assert.Equal(212 - 4 * 19 - 12, clock.Width);
		}

		[Fact]
		public void FrameKeepsItsLastTwoDigits()
		{
			var a = Clock(1, ClockHourStyle.Hour24);
			var b = Clock(1, ClockHourStyle.Hour24);
			a.ValueFrame = 123;
			b.ValueFrame = 23;
			// Frame 123 draws the same as frame 23, so only the frame's last two digits reach the
			// display.
			Assert.True(Same(Make.Paint(a), Make.Paint(b)));
		}

		[Fact]
		public void NothingShownLeavesOnlyTheOutline()
		{
			var clock = Clock(1, ClockHourStyle.Hour24);
			// Turning AutoSize off keeps the size while every part is hidden, so there is still
			// room for the outline.
			clock.AutoSize = false;
			clock.ShowHours = clock.ShowMinutes = clock.ShowSeconds = clock.ShowFrame = clock.ShowField = false;
			using (var bitmap = Make.Paint(clock))
			{
				// Neither the active nor the inactive segment colour appears.
				Assert.Equal(0, Count(bitmap, clock.Segment.ColorActive));
				Assert.Equal(0, Count(bitmap, clock.Segment.ColorInactive));
			}
		}
	}
}
