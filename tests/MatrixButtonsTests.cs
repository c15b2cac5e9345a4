/*
 * Tests MatrixButtons' layout, drawing and input, driving the control's mouse and key handlers
 * directly through Make.Call and the Click and At helpers of MatrixLedsTests. The default grid is
 * 3 columns by 4 rows of 75 x 25 buttons with 3 pixels between. That gives 3 x 78 - 3 = 231 wide
 * and 4 x 28 - 3 = 109 high, so button [1, 2] starts at 78,56. Its top-left pixel tells the state:
 * ControlPaint.LightLight of BackColor while raised, DarkDark while pressed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class MatrixButtonsTests
	{
		[Fact]
		public void DrawsButtonsAndPressingOneWithMouseOrKeysRaisesItsEvents()
		{
			var buttons = Make.Control<MatrixButtons>();
			using (var form = Make.OnForm(buttons))
			{
				Assert.Equal(new Size(231, 109), buttons.Size);
				Assert.Equal(12, buttons.Buttons.Count);

				var events = new List<string>();
				buttons.ButtonClick += (s, e) => { Assert.Same(buttons, s); events.Add("click " + e.Button.Text); };
				buttons.ButtonPushedChanged += (s, e) => events.Add("pushed " + e.Button.Text + " " + e.Button.Pushed);

				// Button (column 1, row 2) stands at (78, 56), 75 x 25: raised until pressed.
				MatrixButton b = buttons[1, 2];
				b.Text = "b";
				Color light = ControlPaint.LightLight(buttons.BackColor), dark = ControlPaint.DarkDark(buttons.BackColor);
				Assert.Equal(light.ToArgb(), Make.Paint(buttons).GetPixel(78, 56).ToArgb());

				// Point 100,65 lies inside button [1, 2]; mouse down alone shows it pressed, and
				// the click event comes only after the release.
				Make.Call(buttons, "OnMouseDown", MatrixLedsTests.At(100, 65));
				Assert.Equal(dark.ToArgb(), Make.Paint(buttons).GetPixel(78, 56).ToArgb());
				Make.Call(buttons, "OnMouseUp", MatrixLedsTests.At(100, 65));
				Assert.Equal(light.ToArgb(), Make.Paint(buttons).GetPixel(78, 56).ToArgb());
				Assert.Equal(new[] { "click b" }, events);

				// The button pressed has the keys: Space clicks it.
				Make.Call(buttons, "OnKeyDown", new KeyEventArgs(Keys.Space));
				// Space down then up adds exactly one more click.
				Make.Call(buttons, "OnKeyUp", new KeyEventArgs(Keys.Space));
				Assert.Equal(new[] { "click b", "click b" }, events);

				// A push button latches on one click and lets go on the next.
				b.Style = MatrixButtonStyle.PushButton;
				// As a push button it raises only ButtonPushedChanged here, with no ButtonClick,
				// and stays dark between the two clicks.
				events.Clear();
				MatrixLedsTests.Click(buttons, 100, 65);
				Assert.True(b.Pushed);
				Assert.Equal(dark.ToArgb(), Make.Paint(buttons).GetPixel(78, 56).ToArgb());
				MatrixLedsTests.Click(buttons, 100, 65);
				Assert.Equal(new[] { "pushed b True", "pushed b False" }, events);
			}
		}

		[Fact]
		public void AMomentaryButtonIsPushedOnlyWhileHeld()
		{
			var buttons = Make.Control<MatrixButtons>();
			using (var form = Make.OnForm(buttons))
			{
				MatrixButton b = buttons[0, 0];
				// A momentary button is pushed from mouse down to mouse up, and the whole press
				// gives one pushed-changed event.
				b.Style = MatrixButtonStyle.MomentaryButton;
				int changes = 0;
				buttons.ButtonPushedChanged += (s, e) => changes++;
				Make.Paint(buttons).Dispose();

				Make.Call(buttons, "OnMouseDown", MatrixLedsTests.At(10, 10));
				Assert.True(b.Pushed);
				Make.Call(buttons, "OnMouseUp", MatrixLedsTests.At(10, 10));
				Assert.False(b.Pushed);
				Assert.Equal(1, changes);
			}
		}

		[Fact]
		public void AHiddenButtonLeavesItsCellEmptyAndTakesNoInput()
		{
			var buttons = Make.Control<MatrixButtons>();
			using (var form = Make.OnForm(buttons))
			{
				// The hidden button's corner shows BackColor, and a click inside its cell raises
				// no ButtonClick.
				buttons[0, 0].Visible = false;
				int clicks = 0;
				buttons.ButtonClick += (s, e) => clicks++;
				Assert.Equal(buttons.BackColor.ToArgb(), Make.Paint(buttons).GetPixel(0, 0).ToArgb());
				MatrixLedsTests.Click(buttons, 10, 10);
				Assert.Equal(0, clicks);
			}
		}
	}
}
