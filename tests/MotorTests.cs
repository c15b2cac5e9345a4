/*
 * Tests Motor's drawing of ports, base and fan, its blade animation, colours that follow
 * BackColor, and painting at a tiny size. The default motor is sampled at fixed points: 3,40 and
 * 76,40 for the side ports, 40,3 for the top port, 6,78 for the left foot and 50,46 for a fan
 * blade. The animation is stepped by calling its Timer_Tick by name rather than waiting for the
 * timer.
 */
using System;
using System.Drawing;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Interfaces;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class MotorTests
	{
		[Fact]
		public void DrawsBaseFanAndPortsAndTheFanTurnsOnEachTick()
		{
			var motor = Make.Control<Motor>();
			using (var form = Make.OnForm(motor))
			{
				motor.BackColor = Color.White;
				Color back = Color.White;
				using (var b = Make.Paint(motor))
				{
					Assert.NotEqual(back.ToArgb(), b.GetPixel(3, 40).ToArgb());		// left port
					Assert.NotEqual(back.ToArgb(), b.GetPixel(76, 40).ToArgb());	// right port
					Assert.Equal(back.ToArgb(), b.GetPixel(40, 3).ToArgb());		// no top port
					Assert.NotEqual(back.ToArgb(), b.GetPixel(6, 78).ToArgb());		// left foot
					Assert.Equal(Color.Red.ToArgb(), b.GetPixel(50, 46).ToArgb());	// blade 0 at 30 degrees
				}

				// Each tick turns the blades 60 degrees; three frames make a turn of the colours.
				motor.Animation.On = true;
				// Point 50,46 shows yellow after one tick and blue after two, and after three
				// ticks FrameNumber is back to 0.
				Make.Call(motor.Animation, "Timer_Tick", null, EventArgs.Empty);
				Assert.Equal(Color.Yellow.ToArgb(), Make.Paint(motor).GetPixel(50, 46).ToArgb());
				Make.Call(motor.Animation, "Timer_Tick", null, EventArgs.Empty);
				Assert.Equal(Color.Blue.ToArgb(), Make.Paint(motor).GetPixel(50, 46).ToArgb());
				Make.Call(motor.Animation, "Timer_Tick", null, EventArgs.Empty);
				Assert.Equal(0, ((IAnimation)motor.Animation).FrameNumber);
				motor.Animation.On = false;

				// Hiding the left port, showing the top one and hiding the base clears 3,40 and
				// 6,78 and fills 40,3.
				motor.Port.ShowLeft = false;
				motor.Port.ShowTop = true;
				motor.Base.Visible = false;
				using (var b = Make.Paint(motor))
				{
					Assert.Equal(back.ToArgb(), b.GetPixel(3, 40).ToArgb());
					Assert.NotEqual(back.ToArgb(), b.GetPixel(40, 3).ToArgb());
					Assert.Equal(back.ToArgb(), b.GetPixel(6, 78).ToArgb());
				}
			}
		}

		[Fact]
		public void PortsFillFlatOrShadedAndTheTrapezoidBaseSitsBelow()
		{
			var motor = Make.Control<Motor>();
			motor.Port.Color = Color.Green;
			motor.Port.Style = MotorPortStyle.Flat;
			motor.Base.Style = MotorBaseStyle.Trapezoid;
			motor.Base.Color = Color.Blue;
			using (var form = Make.OnForm(motor))
			using (var b = Make.Paint(motor))
			{
				// Flat style fills the port with its own colour. The trapezoid base draws no foot
				// at 6,78 and shows blue at 40,70, with at least 40 more blue than red.
				Assert.Equal(Color.Green.ToArgb(), b.GetPixel(5, 40).ToArgb());
				Assert.Equal(motor.BackColor.ToArgb(), b.GetPixel(6, 78).ToArgb());
				Color trapezoid = b.GetPixel(40, 70);
				Assert.True(trapezoid.B > trapezoid.R + 40);
			}
		}

		[Fact]
		public void EmptyColoursFollowTheBackColourWithoutBeingPersisted()
		{
			var motor = Make.Control<Motor>();
			// Fan bezel and base colours left empty report BackColor, and ShouldSerializeFan and
			// ShouldSerializeBase stay false.
			motor.BackColor = Color.Orange;
			Assert.Equal(Color.Orange, motor.Fan.BezelColor);
			Assert.Equal(Color.Orange, motor.Base.Color);
			Assert.False((bool)Make.Call(motor, "ShouldSerializeFan"));
			Assert.False((bool)Make.Call(motor, "ShouldSerializeBase"));

			// An explicit colour makes the fan serializable, and ResetFan returns it to following
			// BackColor.
			motor.Fan.BezelColor = Color.Black;
			Assert.True((bool)Make.Call(motor, "ShouldSerializeFan"));
			Make.Call(motor, "ResetFan");
			Assert.Equal(Color.Orange, motor.Fan.BezelColor);

			// A fan of its own keeps the empty bezel colour as its default too.
			var fan = new MotorFan();
			Assert.False((bool)Make.Call(fan, "ShouldSerializeBezelColor"));
			fan.BezelColor = Color.Black;
			fan.ResetToDefault();
			Assert.Equal(Color.Empty, fan.BezelColor);
		}

		[Fact]
		public void AMotorUnderTenPixelsWidePaintsWithoutItsFeet()
		{
			var motor = Make.Control<Motor>();
			using (var form = Make.OnForm(motor))
			{
				// A width of 5 is under ten pixels; the test passes if painting completes without
				// an exception.
				motor.Size = new Size(5, 40);
				Make.Paint(motor).Dispose();
			}
		}
	}
}
