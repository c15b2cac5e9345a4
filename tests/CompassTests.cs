/*
 * Tests the compass by painting it to a bitmap and sampling pixels at headings and radii. It also
 * covers the Pointers and Ticks collections, the value events, sizing and the serialization hooks.
 * MakeCompass runs the designer defaults that give eight ticks and one pointer. At, Like and Count
 * turn a heading into a pixel and compare colours with a tolerance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class CompassTests
	{
		// The readout has radius 22 and a triangle pointer reaches from 24 to 34 pixels from the
		// centre; ticks run from 25 to 31.

		/// <summary>
		/// Makes a compass with the ticks and pointer its designer gives it when it is dropped on
		/// a form (ControlBaseDesigner.OnSetComponentDefaults).
		/// </summary>
		internal static Compass MakeCompass()
		{
			// A freshly made compass has no ticks until DoSetComponentDefaults adds them.
			var compass = Make.Control<Compass>();
			Assert.Empty(compass.Ticks);
			Make.Call(compass, "DoSetComponentDefaults");
			return compass;
		}

		private static Point At(Compass compass, double heading, double radius)
		{
			// Subtracting 90 puts heading 0 straight up from the centre and heading 90 to the
			// right, so heading 90 at radius 29 lands on the east side.
			return Math2.ToRotatedPoint(heading - 90, radius, new Point(compass.Width / 2, compass.Height / 2));
		}

		private static bool Like(Color c, Color want)
		{
			// Each channel may differ by up to 39, so antialiased pixels still match.
			return Math.Abs(c.R - want.R) < 40 && Math.Abs(c.G - want.G) < 40 && Math.Abs(c.B - want.B) < 40;
		}

		private static int Count(Bitmap b, Color want)
		{
			// Reads every pixel, so it counts all areas of a colour, not just one spot.
			int n = 0;
			for (int x = 0; x < b.Width; x++)
				for (int y = 0; y < b.Height; y++)
					if (Like(b.GetPixel(x, y), want))
						n++;
			return n;
		}

		[Fact]
		public void DrawsFaceTicksLabelsPointersAndReadout()
		{
			var compass = MakeCompass();
			using (var form = Make.OnForm(compass))
			{
				Assert.Equal(compass.Width, compass.Height);
				compass.Value.AsDouble = 90;
				// Value 90 turns the first pointer east, and the added red pointer points west.
				var second = new PointerCompass();
				compass.Pointers.Add(second);
				second.Color = Color.Red;
				second.Value.AsDouble = 270;

				using (var b = Make.Paint(compass))
				{
					// Radius 29 lies in both the pointer and the tick bands. Heading 10 has
					// neither, so it shows the Navy face. Ticks sit every 45 degrees, so 45 shows
					// Aqua and 22.5 shows face.
					Point east = At(compass, 90, 29), west = At(compass, 270, 29), face = At(compass, 10, 29);
					Assert.Equal(Color.Yellow.ToArgb(), b.GetPixel(east.X, east.Y).ToArgb());
					Assert.Equal(Color.Red.ToArgb(), b.GetPixel(west.X, west.Y).ToArgb());
					Assert.Equal(Color.Navy.ToArgb(), b.GetPixel(face.X, face.Y).ToArgb());
					Point tick = At(compass, 45, 28), between = At(compass, 22.5, 28);
					Assert.True(Like(b.GetPixel(tick.X, tick.Y), Color.Aqua));
					Assert.Equal(Color.Navy.ToArgb(), b.GetPixel(between.X, between.Y).ToArgb());
				}

				// The labels take the scale's text colour; the readout shows the first pointer's
				// heading in the position display's text colour.
				compass.ScaleDisplay.TextForeColor = Color.Red;
				compass.PositionDisplay.TextForeColor = Color.Lime;
				using (var b = Make.Paint(compass))
				{
					// The eight labels give more than 40 red pixels and the readout more than 10
					// lime. Once the readout text is hidden, no lime remains.
					Assert.True(Count(b, Color.Red) > 40);
					Assert.True(Count(b, Color.Lime) > 10);
				}
				compass.PositionDisplay.TextVisible = false;
				using (var b = Make.Paint(compass))
					Assert.Equal(0, Count(b, Color.Lime));
			}
		}

		[Fact]
		public void PointerValuesRaiseEventsWhileInTheCollection()
		{
			var compass = MakeCompass();
			var events = new List<string>();
			compass.ValueBeforeChange += (s, e) => { Assert.Same(compass, s); events.Add("before " + e.Value); };
			compass.ValueChanged += (s, e) => { Assert.Same(compass, s); events.Add("changed " + e.Value); };

			// Writing through compass.Value raises before and then changed, each carrying the new
			// value.
			compass.Value.AsDouble = 45;
			Assert.Equal(new[] { "before 45", "changed 45" }, events);
			Assert.Equal(45, compass.ValueDataBind);

			var second = new PointerCompass();
			compass.Pointers.Add(second);
			// A pointer in the collection raises the compass events too, adding two more for four
			// in all.
			second.Value.AsDouble = 10;
			Assert.Equal(4, events.Count);

			compass.Pointers.Remove(second);
			// Once removed, a pointer is detached from the compass and its changes raise nothing.
			second.Value.AsDouble = 20;
			Assert.Equal(4, events.Count);
			Assert.Null(second.Control);

			// Clear reports every pointer removed, so none raises the control's events after.
			var first = compass.Pointers[0];
			int removed = 0;
			compass.Pointers.ObjectRemoved += (s, e) => removed++;
			// Only the first pointer was left, so Clear reports one removal. Afterwards Value is
			// null, ValueDataBind reads 0, nothing is persisted, and ResetValue must still run
			// without throwing.
			compass.Pointers.Clear();
			first.Value.AsDouble = 99;
			Assert.Equal(1, removed);
			Assert.Equal(4, events.Count);
			Assert.Null(compass.Value);
			Assert.Equal(0, compass.ValueDataBind);
			Assert.False((bool)Make.Call(compass, "ShouldSerializeValue"));
			Make.Call(compass, "ResetValue");
		}

		[Fact]
		public void ABeforeChangeHandlerThatCancelsKeepsTheValue()
		{
			var compass = MakeCompass();
			bool cancel = true, changed = false;
			// While the handler cancels, the value stays 0 and ValueChanged never fires. Once it
			// stops cancelling, the same write goes through.
			compass.ValueBeforeChange += (s, e) => e.Cancel = cancel;
			compass.ValueChanged += (s, e) => changed = true;

			compass.Value.AsDouble = 45;
			Assert.Equal(0, compass.Value.AsDouble);
			Assert.False(changed);

			cancel = false;
			compass.Value.AsDouble = 45;
			Assert.Equal(45, compass.Value.AsDouble);
			Assert.True(changed);
		}

		[Fact]
		public void TicksAreAddedAndRemovedThroughTheCollection()
		{
			var compass = MakeCompass();
			using (var form = Make.OnForm(compass))
			{
				// A tick's ToString is "Tick - " followed by its Text.
				Assert.Equal(8, compass.Ticks.Count);
				Assert.Equal("Tick - NE", compass.Ticks[1].ToString());

				var tick = new CompassTick();
				tick.Angle = 22.5;
				// Adding a tick sets its Control to the compass and paints it at its angle; hiding
				// it returns that spot to the face colour.
				compass.Ticks.Add(tick);
				Assert.Same(compass, tick.Control);
				Point at = At(compass, 22.5, 28);
				using (var b = Make.Paint(compass))
					Assert.True(Like(b.GetPixel(at.X, at.Y), Color.Aqua));

				tick.Visible = false;
				using (var b = Make.Paint(compass))
					Assert.Equal(Color.Navy.ToArgb(), b.GetPixel(at.X, at.Y).ToArgb());

				// Remove takes out only the added tick. After Clear the 45-degree tick is gone,
				// and ResetTicks restores the eight defaults, the last being NW at 315.
				compass.Ticks.Remove(tick);
				Assert.Equal(8, compass.Ticks.Count);
				compass.Ticks.Clear();
				Point ne = At(compass, 45, 28);
				using (var b = Make.Paint(compass))
					Assert.Equal(Color.Navy.ToArgb(), b.GetPixel(ne.X, ne.Y).ToArgb());

				Make.Call(compass, "ResetTicks");
				Assert.Equal("NW", compass.Ticks[7].Text);
				Assert.Equal(315, compass.Ticks[7].Angle);
			}
		}

		[Fact]
		public void GrowsWithItsFont()
		{
			var compass = MakeCompass();
			using (var form = Make.OnForm(compass))
			{
				int width = compass.Width;
				// A larger font makes the compass wider, and it stays square.
				compass.Font = new Font(compass.Font.FontFamily, 16);
				Assert.True(compass.Width > width);
				Assert.Equal(compass.Width, compass.Height);
			}
		}

		[Fact]
		public void StaysSquareAndAResizeSetsTheReadoutRadius()
		{
			var compass = MakeCompass();
			using (var form = Make.OnForm(compass))
			{
				// A 200 by 150 request still gives a square, and the resize sets the readout
				// radius above 50. With AutoSize off the width decides, so 90 by 200 becomes 90 by
				// 90.
				compass.Size = new Size(200, 150);
				Assert.Equal(compass.Width, compass.Height);
				Assert.True(compass.PositionDisplay.Radius > 50);

				compass.AutoSize = false;
				compass.Size = new Size(90, 200);
				Assert.Equal(new Size(90, 90), compass.Size);
			}
		}

		[Fact]
		public void FaceColorFallsBackToBackColorAndIsNotPersistedUntilChanged()
		{
			var compass = MakeCompass();
			// Defaults are not persisted. An empty FaceColor reads as BackColor yet counts as set,
			// and ResetFaceColor restores Navy.
			Assert.False((bool)Make.Call(compass, "ShouldSerializeFaceColor"));
			Assert.False((bool)Make.Call(compass, "ShouldSerializeScaleDisplay"));
			compass.FaceColor = Color.Empty;
			Assert.Equal(compass.BackColor, compass.FaceColor);
			Assert.True((bool)Make.Call(compass, "ShouldSerializeFaceColor"));
			Make.Call(compass, "ResetFaceColor");
			Assert.Equal(Color.Navy, compass.FaceColor);

			// Changing a nested setting of PositionDisplay makes the whole display persist.
			compass.PositionDisplay.TextFormat.PrecisionStyle = PrecisionStyle.Standard;
			Assert.True((bool)Make.Call(compass, "ShouldSerializePositionDisplay"));
		}
	}
}
