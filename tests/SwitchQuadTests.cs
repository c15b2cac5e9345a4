using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class SwitchQuadTests
	{
		static void Mouse(Control c, string method, int x, int y, int delta = 0)
		{
			Make.Call(c, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, delta));
		}

		static void Key(Control c, string method, Keys key)
		{
			Make.Call(c, method, new KeyEventArgs(key));
		}

		[Fact]
		public void DrawsFourSidesAndPressingASideStepsItsAxisWithItsEvents()
		{
			var q = Make.Control<SwitchQuad>();
			using (var form = Make.OnForm(q))
			{
				q.Switch.Color = Color.Red;
				q.Switch.ColorCenter = Color.Blue;
				using (var bitmap = Make.Paint(q))
				{
					Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(49, 15).ToArgb());
					Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(15, 49).ToArgb());
					Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(49, 49).ToArgb());
					Assert.Equal(q.BackColor.ToArgb(), bitmap.GetPixel(5, 5).ToArgb());
				}

				q.StepperX.RepeaterEnabled = false;
				q.StepperY.RepeaterEnabled = false;
				q.ValueX.AsDouble = 10;
				q.ValueY.AsDouble = 10;
				var events = new List<string>();
				q.ValueXBeforeChange += (o, e) => { Assert.Same(q, o); events.Add("x? " + e.Value); };
				q.ValueXChanged += (o, e) => { Assert.Same(q, o); events.Add("x " + e.Value); };
				q.ValueYBeforeChange += (o, e) => { Assert.Same(q, o); events.Add("y? " + e.Value); };
				q.ValueYChanged += (o, e) => { Assert.Same(q, o); events.Add("y " + e.Value); };

				foreach (var p in new[] { new Point(85, 49), new Point(49, 15), new Point(49, 85), new Point(15, 49), new Point(15, 49), new Point(49, 49) })
				{
					Mouse(q, "OnMouseDown", p.X, p.Y);
					Mouse(q, "OnMouseUp", p.X, p.Y);
				}
				Assert.Equal(new[] { "x? 11", "x 11", "y? 11", "y 11", "y? 10", "y 10", "x? 10", "x 10", "x? 9", "x 9" }, events);
			}
		}

		[Fact]
		public void ArrowKeysStepTheirAxisAndTheWheelStepsYWhenEnabled()
		{
			var q = Make.Control<SwitchQuad>();
			q.StepperX.RepeaterEnabled = false;
			q.StepperY.RepeaterEnabled = false;
			q.ValueX.AsDouble = 5;
			q.ValueY.AsDouble = 5;
			Key(q, "OnKeyDown", Keys.Right);
			Key(q, "OnKeyDown", Keys.Right);	// ignored while held
			Key(q, "OnKeyUp", Keys.Right);
			Key(q, "OnKeyDown", Keys.Down);
			Key(q, "OnKeyUp", Keys.Down);
			Assert.Equal(6, q.ValueX.AsDouble);
			Assert.Equal(4, q.ValueY.AsDouble);

			Mouse(q, "OnMouseWheel", 0, 0, 120);
			Assert.Equal(4, q.ValueY.AsDouble);
			q.UIControl.MouseWheelEnabled = true;
			Mouse(q, "OnMouseWheel", 0, 0, 120);
			Mouse(q, "OnMouseWheel", 0, 0, 120);
			Mouse(q, "OnMouseWheel", 0, 0, -120);
			Assert.Equal(5, q.ValueY.AsDouble);
			Assert.Equal(6, q.ValueX.AsDouble);

			q.UIControl.KeyboardEnabled = false;
			Key(q, "OnKeyDown", Keys.Up);
			Assert.Equal(5, q.ValueY.AsDouble);
		}

		[Fact]
		public void StaysSquareAndSizesTheSwitchFromTheWidth()
		{
			var q = Make.Control<SwitchQuad>();
			Assert.Equal(new Size(99, 99), q.Size);
			q.Size = new Size(150, 80);
			Assert.Equal(50, q.Switch.Size);
			Assert.Equal(new Size(150, 150), q.Size);
			q.Switch.Size = 20;
			Assert.Equal(new Size(60, 60), q.Size);
		}

		[Fact]
		public void TheBorderAddsToTheAutoSize()
		{
			var q = Make.Control<SwitchQuad>();
			q.Switch.Size = 40;
			Assert.Equal(new Size(120, 120), q.Size);
			q.Border.Style = BorderStyleControl.Lowered;
			q.Border.ThicknessDesired = 3;
			Assert.Equal(new Size(126, 126), q.Size);
		}
	}
}
