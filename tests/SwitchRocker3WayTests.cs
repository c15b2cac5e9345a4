using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class SwitchRocker3WayTests
	{
		static void Mouse(Control c, string method, int x, int y, int delta = 0)
		{
			Make.Call(c, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, delta));
		}

		static void Key(Control c, string method, Keys key)
		{
			Make.Call(c, method, new KeyEventArgs(key));
		}

		static void Wait(int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
				Application.DoEvents();
		}

		static int Pixel(Control c, int x, int y)
		{
			using (var bitmap = Make.Paint(c))
				return bitmap.GetPixel(x, y).ToArgb();
		}

		[Fact]
		public void ATurnedSwitchStepsTheWayTheEndPressedIsDrawn()
		{
			var s = Make.Control<SwitchRocker3Way>();
			using (var form = Make.OnForm(s))
			{
				s.Stepper.RepeaterEnabled = false;
				s.Rotation = RotationQuad.Deg90;
				Assert.Equal(new Size(52, 28), s.Size);
				Make.Paint(s);

				// The top half, which steps up, is drawn at the right.
				Mouse(s, "OnMouseDown", 44, 14);
				Assert.Equal(DirectionState.Increasing, s.State);
				Assert.Equal(s.BackColor.ToArgb(), Pixel(s, 44, 14));
				Mouse(s, "OnMouseUp", 44, 14);

				Mouse(s, "OnMouseDown", 8, 14);
				Assert.Equal(DirectionState.Decreasing, s.State);
				Assert.Equal(s.BackColor.ToArgb(), Pixel(s, 8, 14));
				Mouse(s, "OnMouseUp", 8, 14);
			}
		}

		[Fact]
		public void MouseStepsTheHalfPressedDrawsItAndReturnsToCentre()
		{
			var s = Make.Control<SwitchRocker3Way>();
			using (var form = Make.OnForm(s))
			{
				s.Stepper.RepeaterEnabled = false;
				s.Value.AsDouble = 50;
				int light = iColors.Lighten3(s.BackColor).ToArgb(), dark = iColors.Darken2(s.BackColor).ToArgb();
				Assert.Equal(light, Pixel(s, 14, 10));
				Assert.Equal(dark, Pixel(s, 14, 45));

				var events = new List<string>();
				s.ValueBeforeChange += (o, e) => { Assert.Same(s, o); events.Add(s.Value.AsDouble + ">" + e.Value); };
				s.ValueChanged += (o, e) => { Assert.Same(s, o); events.Add("changed " + e.Value); };

				Mouse(s, "OnMouseDown", 14, 10);
				Assert.Equal(DirectionState.Increasing, s.State);
				Assert.Equal(new[] { "50>51", "changed 51" }, events);
				Assert.Equal(s.BackColor.ToArgb(), Pixel(s, 14, 10));	// flat: pressed
				Assert.Equal(light, Pixel(s, 14, 45));					// lower shadow doubled
				Mouse(s, "OnMouseUp", 14, 10);
				Assert.Equal(DirectionState.Released, s.State);
				Assert.Equal(light, Pixel(s, 14, 10));

				Mouse(s, "OnMouseDown", 14, 40);
				Assert.Equal(DirectionState.Decreasing, s.State);
				Assert.Equal(s.BackColor.ToArgb(), Pixel(s, 14, 45));
				Mouse(s, "OnMouseUp", 14, 40);
				Assert.Equal(50, s.Value.AsDouble);
			}
		}

		[Fact]
		public void HoldingRepeatsUntilReleased()
		{
			// No form: nothing can take the focus away, which stops the repeat.
			var s = Make.Control<SwitchRocker3Way>();
			s.Stepper.RepeaterInitialDelay = 100;
			s.Stepper.RepeaterInterval = 20;
			Key(s, "OnKeyDown", Keys.Right);
			Wait(400);
			Key(s, "OnKeyUp", Keys.Right);
			double held = s.Value.AsDouble;
			Assert.InRange(held, 4, 40);
			Wait(150);
			Assert.Equal(held, s.Value.AsDouble);

			// Another key pressed and released while the arrow is held leaves the step running,
			// and the arrow's release still stops it.
			s.Value.AsDouble = 0;
			Key(s, "OnKeyDown", Keys.Right);
			Key(s, "OnKeyDown", Keys.ShiftKey);
			Key(s, "OnKeyUp", Keys.ShiftKey);
			Wait(200);
			Key(s, "OnKeyUp", Keys.Right);
			held = s.Value.AsDouble;
			Assert.InRange(held, 2, 40);
			Wait(150);
			Assert.Equal(held, s.Value.AsDouble);
		}

		[Fact]
		public void ArrowKeysStepOncePerPressAndObeyTheKeyboardSetting()
		{
			var s = Make.Control<SwitchRocker3Way>();
			s.Stepper.RepeaterEnabled = false;
			s.Value.AsDouble = 10;
			s.Stepper.StepSize = 2.5;
			Key(s, "OnKeyDown", Keys.Up);
			Key(s, "OnKeyDown", Keys.Up);	// the key's own repeat is ignored
			Assert.Equal(DirectionState.Increasing, s.State);
			Key(s, "OnKeyUp", Keys.Up);
			Assert.Equal(12.5, s.Value.AsDouble);
			Key(s, "OnKeyDown", Keys.Left);
			Key(s, "OnKeyUp", Keys.Left);
			Assert.Equal(10, s.Value.AsDouble);
			Assert.True((bool)Make.Call(s, "IsInputKey", Keys.Down));

			s.UIControl.KeyboardEnabled = false;
			Key(s, "OnKeyDown", Keys.Up);
			Assert.Equal(10, s.Value.AsDouble);
			Assert.False((bool)Make.Call(s, "IsInputKey", Keys.Down));
		}

		[Fact]
		public void WheelStepsOnceReturnsToCentreAndCanBeDisabled()
		{
			var s = Make.Control<SwitchRocker3Way>();
			using (var form = Make.OnForm(s))
			{
				s.Value.AsDouble = 5;
				Make.Paint(s);
				Mouse(s, "OnMouseWheel", 14, 10, 120);
				Assert.Equal(6, s.Value.AsDouble);
				Wait(200);	// the pressed look is held for one 50 ms tick, then the switch is back
				Assert.Equal(iColors.Lighten3(s.BackColor).ToArgb(), Pixel(s, 14, 10));
				Assert.Equal(6, s.Value.AsDouble);
				Mouse(s, "OnMouseWheel", 14, 10, -120);
				Assert.Equal(5, s.Value.AsDouble);

				s.UIControl.MouseWheelEnabled = false;
				Mouse(s, "OnMouseWheel", 14, 10, 120);
				Assert.Equal(5, s.Value.AsDouble);
			}
		}

		[Fact]
		public void StepperHoldsTheLimitsAndReversesAndClickBeforePaintMisses()
		{
			var s = Make.Control<SwitchRocker3Way>();
			s.Stepper.RepeaterEnabled = false;
			Mouse(s, "OnMouseDown", 14, 10);
			Assert.Equal(DirectionState.Released, s.State);

			s.Stepper.Max = 3;
			s.Value.AsDouble = 2.5;
			Key(s, "OnKeyDown", Keys.Up);
			Key(s, "OnKeyUp", Keys.Up);
			Assert.Equal(3, s.Value.AsDouble);

			s.Stepper.Reversed = true;
			Key(s, "OnKeyDown", Keys.Up);
			Key(s, "OnKeyUp", Keys.Up);
			Assert.Equal(2, s.Value.AsDouble);
			s.Value.AsDouble = 0.5;
			Key(s, "OnKeyDown", Keys.Up);
			Key(s, "OnKeyUp", Keys.Up);
			Assert.Equal(0, s.Value.AsDouble);

			Assert.True((bool)Make.Call(s, "ShouldSerializeStepper"));
			Make.Call(s, "ResetStepper");
			Assert.False(s.Stepper.Reversed);
			Assert.Equal(100, s.Stepper.Max);
			Assert.False((bool)Make.Call(s, "ShouldSerializeStepper"));
		}
	}
}
