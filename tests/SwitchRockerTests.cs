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
	public class SwitchRockerTests
	{
		[Fact]
		public void DrawsTheRockerAndItsIndicatorPerValueInsideTheOutline()
		{
			var rocker = Make.Control<SwitchRocker>();
			using (Make.OnForm(rocker))
			{
				Assert.Equal(new Size(28, 52), rocker.Size);
				Assert.Equal(new Rectangle(2, 2, 24, 48), rocker.InnerRectangle);
				Assert.Equal(Color.Black.ToArgb(), ValveTests.Pixel(rocker, 1, 20));
				Assert.Equal(rocker.Indicator.ColorInactive.ToArgb(), ValveTests.Pixel(rocker, 14, 9));

				rocker.Value.AsBoolean = true;
				Assert.Equal(Color.Lime.ToArgb(), ValveTests.Pixel(rocker, 14, 6));
				// The shadow strip moves from the top to the bottom.
				Assert.Equal(iColors.Darken2(rocker.BackColor).ToArgb(), ValveTests.Pixel(rocker, 14, 48));

				rocker.Outline.Thickness = 4;
				Assert.Equal(new Rectangle(4, 4, 20, 44), rocker.InnerRectangle);
			}
		}

		[Fact]
		public void MouseSpaceAndWheelToggleItAndEventsComeFromTheRocker()
		{
			var rocker = Make.Control<SwitchRocker>();
			using (Make.OnForm(rocker))
			{
				var events = new List<object>();
				rocker.ValueBeforeChange += (s, e) => events.Add(s);
				rocker.ValueChanged += (s, e) => events.Add(s);
				Make.Paint(rocker);

				ValveTests.Click(rocker, 14, 40);
				Assert.True(rocker.Value.AsBoolean);
				Assert.Equal(new object[] { rocker, rocker }, events);

				ValveTests.Space(rocker);
				Assert.False(rocker.Value.AsBoolean);
				ValveTests.Wheel(rocker, 120);
				Assert.True(rocker.Value.AsBoolean);

				rocker.UIControl.KeyboardEnabled = false;
				rocker.UIControl.MouseWheelEnabled = false;
				ValveTests.Space(rocker);
				ValveTests.Wheel(rocker, -120);
				Assert.True(rocker.Value.AsBoolean);
			}
		}

		[Fact]
		public void ClickDestinationTogglesOnlyOnTheHalfItMovesTo()
		{
			var rocker = Make.Control<SwitchRocker>();
			using (Make.OnForm(rocker))
			{
				rocker.UIControl.MouseControlStyle = MouseControlStyleSwitchRocker.ClickDestination;
				Make.Paint(rocker);
				ValveTests.Click(rocker, 14, 40);
				Assert.False(rocker.Value.AsBoolean);
				ValveTests.Click(rocker, 14, 15);
				Assert.True(rocker.Value.AsBoolean);

				Make.Paint(rocker);
				ValveTests.Click(rocker, 14, 15);
				Assert.True(rocker.Value.AsBoolean);
				ValveTests.Click(rocker, 14, 40);
				Assert.False(rocker.Value.AsBoolean);
			}
		}

		[Fact]
		public void DesignerRemovesTheTextAndFontMembers()
		{
			IDictionary properties, events;
			ValveTests.Filter(new Solvonex.Design.SwitchRockerDesigner(), Make.Control<SwitchRocker>(), out properties, out events);
			Assert.False(properties.Contains("Text") || properties.Contains("ForeColor") || properties.Contains("RightToLeft"));
			Assert.True(properties.Contains("Outline"));
			Assert.False(events.Contains("FontChanged") || events.Contains("TextChanged"));
			Assert.True(events.Contains("ValueBeforeChange"));
		}
	}
}
