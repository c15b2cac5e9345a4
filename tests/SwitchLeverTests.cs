using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class SwitchLeverTests
	{
		[Fact]
		public void DrawsTheLeverUpWhenTrueAndDownWhenFalse()
		{
			var lever = Make.Control<SwitchLever>();
			using (Make.OnForm(lever))
			{
				int cap = iColors.Darken2(lever.BackColor).ToArgb();
				Assert.Equal(lever.BackColor.ToArgb(), ValveTests.Pixel(lever, 3, 2));
				Assert.Equal(cap, ValveTests.Pixel(lever, 3, 48));

				lever.Value.AsBoolean = true;
				Assert.Equal(cap, ValveTests.Pixel(lever, 3, 2));
				Assert.Equal(lever.BackColor.ToArgb(), ValveTests.Pixel(lever, 3, 48));

				// Turned a quarter, the lever still rises from the centre to the cap.
				lever.Rotation = RotationQuad.Deg90;
				Assert.Equal(cap, ValveTests.Pixel(lever, 40, 14));

				lever.Switch.ColorLever = Color.Blue;
				Assert.Equal(iColors.Darken2(Color.Blue).ToArgb(), ValveTests.Pixel(lever, 40, 14));
			}
		}

		[Fact]
		public void MouseKeysAndWheelToggleItAsTheUIControlAllows()
		{
			var lever = Make.Control<SwitchLever>();
			using (Make.OnForm(lever))
			{
				var events = new List<object>();
				lever.ValueBeforeChange += (s, e) => events.Add(s);
				lever.ValueChanged += (s, e) => events.Add(s);
				Make.Paint(lever);

				ValveTests.Click(lever, 14, 40);
				Assert.True(lever.Value.AsBoolean);
				Assert.Equal(new object[] { lever, lever }, events);
				ValveTests.Space(lever);
				Assert.False(lever.Value.AsBoolean);
				ValveTests.Wheel(lever, 120);
				Assert.True(lever.Value.AsBoolean);

				lever.UIControl.KeyboardEnabled = false;
				lever.UIControl.MouseWheelEnabled = false;
				ValveTests.Space(lever);
				ValveTests.Wheel(lever, -120);
				Assert.True(lever.Value.AsBoolean);
			}
		}

		[Fact]
		public void ClickAndDragToDestinationActOnlyOnTheOtherHalf()
		{
			var lever = Make.Control<SwitchLever>();
			using (Make.OnForm(lever))
			{
				lever.UIControl.MouseControlStyle = MouseControlStyleSwitchLever.ClickDestination;
				Make.Paint(lever);
				ValveTests.Click(lever, 14, 40);
				Assert.False(lever.Value.AsBoolean);
				ValveTests.Click(lever, 14, 10);
				Assert.True(lever.Value.AsBoolean);

				// Dragging the lever (now up) into the lower half flips it while the mouse moves.
				lever.UIControl.MouseControlStyle = MouseControlStyleSwitchLever.DragToDestination;
				Make.Paint(lever);
				Make.Call(lever, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 14, 10, 0));
				Make.Call(lever, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 14, 40, 0));
				Assert.False(lever.Value.AsBoolean);
			}
		}

		[Fact]
		public void DesignerRemovesTheTextAndFontMembers()
		{
			IDictionary properties, events;
			ValveTests.Filter(new Solvonex.Design.SwitchLeverDesigner(), Make.Control<SwitchLever>(), out properties, out events);
			Assert.False(properties.Contains("Font") || properties.Contains("Text"));
			Assert.True(properties.Contains("Switch") && properties.Contains("TabStop"));
			Assert.False(events.Contains("ForeColorChanged"));
			Assert.True(events.Contains("KeyDown"));
		}
	}
}
