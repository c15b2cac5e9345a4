/*
 * Tests MatrixLeds' grid layout, on and off drawing, click and double-click routing and resizing,
 * plus the type converters that label LEDs and buttons. The default grid is 5 by 5 LEDs of 50 x 25
 * with 2 pixels between, giving 5 x 52 - 2 = 258 by 5 x 27 - 2 = 133. At and Click build
 * left-button mouse events and call the control's handlers by name, and MatrixButtonsTests uses
 * them too. CollectionCast turns a non-generic collection into IEnumerable<object> for xUnit's
 * collection asserts.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Xunit;

namespace Solvonex.Tests
{
	public class MatrixLedsTests
	{
		internal static MouseEventArgs At(int x, int y, int clicks = 1)
		{
			return new MouseEventArgs(MouseButtons.Left, clicks, x, y, 0);
		}

		internal static void Click(Control c, int x, int y)
		{
			Make.Call(c, "OnMouseDown", At(x, y));
			Make.Call(c, "OnMouseUp", At(x, y));
		}

		[Fact]
		public void LaysOutLedsDrawsThemOnOrOffAndRaisesTheirClicks()
		{
			var leds = Make.Control<MatrixLeds>();
			using (var form = Make.OnForm(leds))
			{
				Assert.Equal(new Size(258, 133), leds.Size);
				Assert.Equal(25, leds.Leds.Count);

				// LED (column 2, row 1) stands at (104, 27), 50 x 25.
				leds[2, 1].Value = true;
				using (var bitmap = Make.Paint(leds))
				{
					// Point 129,39 is inside LED [2, 1], which is on. Point 25,12 is the middle of
					// [0, 0], drawn in the off colour derived from Lime, and 51,12 falls in the
					// gap after column 0.
					Assert.Equal(Color.Lime.ToArgb(), bitmap.GetPixel(129, 39).ToArgb());
					Assert.Equal(iColors.ToOffColor(Color.Lime).ToArgb(), bitmap.GetPixel(25, 12).ToArgb());
					Assert.Equal(leds.BackColor.ToArgb(), bitmap.GetPixel(51, 12).ToArgb());
				}

				MatrixLedEventArgs clicked = null, doubled = null;
				leds.LedClick += (s, e) => { Assert.Same(leds, s); clicked = e; };
				leds.LedDoubleClick += (s, e) => doubled = e;

				Click(leds, 129, 39);
				Assert.Same(leds[2, 1], clicked.Led);
				Assert.Equal(1, clicked.RowIndex);
				Assert.Equal(2, clicked.ColIndex);

				// Point 30,60 is in column 0 (0 to 49) and row 2 (54 to 78).
				Make.Call(leds, "OnMouseDoubleClick", At(30, 60, 2));
				Assert.Same(leds[0, 2], doubled.Led);

				// Released off the LED it was pressed on: no click.
				clicked = null;
				Make.Call(leds, "OnMouseDown", At(129, 39));
				// The release at 200,120 is over LED [3, 4], not the one that was pressed.
				Make.Call(leds, "OnMouseUp", At(200, 120));
				Assert.Null(clicked);
			}
		}

		[Fact]
		public void ChangingTheGridKeepsEachLedInItsCellAndResizes()
		{
			var leds = Make.Control<MatrixLeds>();
			MatrixLed kept = leds[1, 1];
			MatrixLed dropped = leds[4, 0];
			kept.Text = "k";

			// Shrinking to three columns keeps each surviving LED object in its cell and drops
			// columns 3 and 4, leaving 15.
			leds.MatrixSettings.ColCount = 3;
			Assert.Equal(15, leds.Leds.Count);
			Assert.Same(kept, leds[1, 1]);
			Assert.DoesNotContain(dropped, leds.Leds.Cast());
			Assert.Equal(new Size(3 * 52 - 2, 133), leds.Size);

			// A sixth row adds three LEDs, each created with its own RowIndex.
			leds.MatrixSettings.RowCount = 6;
			Assert.Same(kept, leds[1, 1]);
			Assert.Equal(18, leds.Leds.Count);
			Assert.Equal(5, leds[2, 5].RowIndex);

			// A manual resize sets the cell size from the new size.
			leds.Size = new Size(3 * 62 - 2, 6 * 27 - 2);
			Assert.Equal(60, leds.MatrixSettings.ColWidth);
		}

		[Fact]
		public void TheConvertersLabelLedsAndButtonsByRowColumnAndText()
		{
			var leds = Make.Control<MatrixLeds>();
			leds[3, 2].Text = "Go";
			// The indexer is [column, row], so leds[3, 2] reads as Row-2 Col-3.
			Assert.Equal("Row-2  Col-3  (Go)", TypeDescriptor.GetConverter(leds[3, 2]).ConvertToString(leds[3, 2]));

			var buttons = Make.Control<MatrixButtons>();
			buttons[1, 3].Text = "OK";
			Assert.Equal("Row-3  Col-1  (OK)", TypeDescriptor.GetConverter(buttons[1, 3]).ConvertToString(buttons[1, 3]));
		}
	}

	internal static class CollectionCast
	{
		/// <summary>
		/// Yields each item as an object, lazily, in the collection's own order.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<object> Cast(this System.Collections.IEnumerable items)
		{
			foreach (object item in items)
				yield return item;
		}
	}
}
