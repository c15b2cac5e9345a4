/*
 * Checks that the analog clock paints its face and hands at the angles of its Value. AutoUpdate
 * must keep Value at the current time through a timer the message loop drives, and part colours
 * must follow Color until set. The editor tests reuse MakeClock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Xunit;

namespace Solvonex.Tests
{
	public class ClockAnalogTests
	{
		/// <summary>
		/// Makes the clock behind the licence check as Make.Control does, with the UpdateStyles
		/// call its constructor makes before DoCreate.
		/// </summary>
		internal static ClockAnalog MakeClock()
		{
			// GetUninitializedObject skips ClockAnalog's own constructor, so the base constructor,
			// UpdateStyles and DoCreate run by reflection in that constructor's order.
			var c = (ClockAnalog)FormatterServices.GetUninitializedObject(typeof(ClockAnalog));
			typeof(ControlBase).GetConstructor(Type.EmptyTypes).Invoke(c, null);
			Make.Call(c, "UpdateStyles");
			typeof(ControlBase).GetMethod("DoCreate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null);
			return c;
		}

		/// <summary>
		/// Turns a dial hour into a pixel about the centre (64, 64) of the 128-pixel clock, at 30
		/// degrees per hour from 270: hour 0 gives 270, hour 3 gives 360 and hour 6 gives 450.
		/// </summary>
		private static Point At(int hour, double radius)
		{
			return Math2.ToRotatedPoint(270 + hour * 30, radius, new Point(64, 64));
		}

		[Fact]
		public void DrawsFaceAndHandsAtTheTimeOfValue()
		{
			var clock = MakeClock();
			using (var form = Make.OnForm(clock))
			{
				// AutoUpdate off keeps the timer from replacing the set time. At 3:00:30 the hands
				// point at 3, 12 and 6, so each is sampled there; 9 o'clock shows only face.
				clock.AutoUpdate = false;
				clock.HourHandColor = Color.Red;
				clock.MinuteHandColor = Color.Lime;
				clock.SecondHandColor = Color.Blue;
				clock.Value.AsDateTime = new DateTime(2020, 1, 1, 3, 0, 30);
				using (var b = Make.Paint(clock))
				{
					Assert.Equal(new Size(128, 128), clock.Size);
					Color hour = b.GetPixel(At(3, 15).X, At(3, 15).Y), minute = b.GetPixel(At(0, 25).X, At(0, 25).Y);
					Color second = b.GetPixel(At(6, 25).X, At(6, 25).Y), face = b.GetPixel(At(9, 15).X, At(9, 15).Y);
					Assert.True(hour.R > 100 && hour.G < 60 && hour.B < 60, hour.ToString());
					Assert.True(minute.G > 100 && minute.R < 60 && minute.B < 60, minute.ToString());
					Assert.True(second.B > 100 && second.R < 100 && second.G < 100, second.ToString());
					// The face shades from Darken2 to Darken3 of FaceColor.
					Assert.InRange(face.R, iColors.Darken3(clock.FaceColor).R, iColors.Darken2(clock.FaceColor).R);
				}
			}
		}

		[Fact]
		public void AutoUpdateSetsValueToTheCurrentTimeOnEachTick()
		{
			var clock = MakeClock();
			var events = new List<string>();
			clock.ValueBeforeChange += (s, e) => { Assert.Same(clock, s); events.Add("before"); };
			clock.ValueChanged += (s, e) => { Assert.Same(clock, s); events.Add("changed"); };
			using (var form = Make.OnForm(clock))
			{
				Assert.True(clock.AutoUpdate);
				clock.AutoUpdate = false;
				clock.ValueDataBind = new DateTime(2000, 1, 1);
				Assert.Equal(new[] { "before", "changed" }, events);

				clock.AutoUpdate = true;
				// Pumping messages for 700 ms lets the timer tick; four or more events means at
				// least one tick raised both before and changed.
				DateTime end = DateTime.Now.AddMilliseconds(700);
				while (DateTime.Now < end)
					Application.DoEvents();
				Assert.InRange((DateTime.Now - clock.Value.AsDateTime).TotalSeconds, 0, 2);
				Assert.True(events.Count >= 4);

				clock.AutoUpdate = false;
				// With AutoUpdate off again, further pumping must leave this value alone.
				clock.Value.AsDateTime = new DateTime(2000, 1, 1);
				end = DateTime.Now.AddMilliseconds(700);
				while (DateTime.Now < end)
					Application.DoEvents();
				Assert.Equal(new DateTime(2000, 1, 1), clock.Value.AsDateTime);
			}
		}

		[Fact]
		public void PartColorsFollowColorUntilSetAndStaySquare()
		{
			var clock = MakeClock();
			clock.AutoUpdate = false;
			clock.Color = Color.Red;
			Assert.Equal(Color.Red, clock.BezelColor);
			// BezelColor is not persisted while it follows Color. A set colour is persisted, and
			// ResetBezelColor makes it follow Color again.
			Assert.False((bool)Make.Call(clock, "ShouldSerializeBezelColor"));
			clock.BezelColor = Color.Blue;
			Assert.True((bool)Make.Call(clock, "ShouldSerializeBezelColor"));
			Make.Call(clock, "ResetBezelColor");
			Assert.Equal(Color.Red, clock.BezelColor);

			// The height follows the width, so 100 by 60 becomes 100 by 100.
			clock.Size = new Size(100, 60);
			Assert.Equal(new Size(100, 100), clock.Size);
		}
	}
}
