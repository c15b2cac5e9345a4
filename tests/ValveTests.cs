using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class ValveTests
	{
		internal static void Click(Control c, int x, int y)
		{
			Make.Call(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
			Make.Call(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
		}

		internal static void Space(Control c)
		{
			Make.Call(c, "OnKeyDown", new KeyEventArgs(Keys.Space));
			Make.Call(c, "OnKeyUp", new KeyEventArgs(Keys.Space));
		}

		internal static void Wheel(Control c, int delta)
		{
			Make.Call(c, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 1, 1, delta));
		}

		internal static int Pixel(Control c, int x, int y)
		{
			using (var b = Make.Paint(c))
				return b.GetPixel(x, y).ToArgb();
		}

		/// <summary>
		/// The control's properties and events as the designer leaves them after filtering.
		/// </summary>
		internal static void Filter(ComponentDesigner designer, Control c, out IDictionary properties, out IDictionary events)
		{
			properties = new Hashtable();
			foreach (PropertyDescriptor d in TypeDescriptor.GetProperties(c))
				properties[d.Name] = d;
			events = new Hashtable();
			foreach (EventDescriptor d in TypeDescriptor.GetEvents(c))
				events[d.Name] = d;
			Make.Call(designer, "PostFilterProperties", properties);
			Make.Call(designer, "PostFilterEvents", events);
		}

		[Fact]
		public void DrawsHeadAndPortsInTheHeadColourPerValue()
		{
			var valve = Make.Control<Valve>();
			using (Make.OnForm(valve))
			{
				Assert.Equal(new Size(56, 48), valve.Size);
				// The stem below the head shows the head colour; the ports the back colour.
				Assert.Equal(Color.Red.ToArgb(), Pixel(valve, 28, 16));
				Assert.Equal(valve.BackColor.ToArgb(), Pixel(valve, 5, 33));

				valve.Body.ColorFollowHead = true;
				valve.Value.AsBoolean = true;
				Assert.Equal(Color.Lime.ToArgb(), Pixel(valve, 28, 16));
				Assert.Equal(Color.Lime.ToArgb(), Pixel(valve, 5, 33));
				// The side ports narrow to tips that meet beside the centre.
				Assert.Equal(Color.Lime.ToArgb(), Pixel(valve, 24, 34));
				Assert.Equal(Color.Lime.ToArgb(), Pixel(valve, 32, 34));
				Assert.NotEqual(Color.Lime.ToArgb(), Pixel(valve, 24, 28));
				Assert.NotEqual(Color.Lime.ToArgb(), Pixel(valve, 32, 28));

				// Only three ports draw the bottom port.
				valve.Body.ColorFollowHead = false;
				valve.Body.PortColorBottom = Color.Blue;
				Assert.NotEqual(Color.Blue.ToArgb(), Pixel(valve, 28, 33));
				valve.Style = ValvePortStyle.Port3;
				Assert.Equal(Color.Blue.ToArgb(), Pixel(valve, 28, 33));
			}
		}

		[Fact]
		public void ClickSpaceAndWheelSetTheValueAndEventsComeFromTheValve()
		{
			var valve = Make.Control<Valve>();
			using (Make.OnForm(valve))
			{
				var events = new List<string>();
				valve.ValueBeforeChange += (s, e) => { Assert.Same(valve, s); events.Add("before " + e.Value); };
				valve.ValueChanged += (s, e) => { Assert.Same(valve, s); events.Add("changed " + e.Value); };

				Make.Paint(valve);
				Click(valve, 10, 10);
				Assert.True(valve.Value.AsBoolean);
				Assert.Equal(new[] { "before True", "changed True" }, events);

				Space(valve);
				Assert.False(valve.Value.AsBoolean);
				Wheel(valve, 120);
				Assert.True(valve.Value.AsBoolean);
				Wheel(valve, -120);
				Assert.False(valve.Value.AsBoolean);
			}
		}

		[Fact]
		public void InputActsOnlyAsTheUIControlAllows()
		{
			var valve = Make.Control<Valve>();
			using (Make.OnForm(valve))
			{
				valve.UIControl.KeyboardEnabled = false;
				valve.UIControl.MouseWheelEnabled = false;
				valve.UIControl.MouseControlStyle = MouseControlStyleValve.ClickHead;
				Make.Paint(valve);

				Space(valve);
				Wheel(valve, 120);
				Click(valve, 5, 40);
				Assert.False(valve.Value.AsBoolean);

				// A press in the head released outside it does nothing; one released inside toggles.
				Make.Call(valve, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 27, 8, 0));
				Make.Call(valve, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 40, 0));
				Assert.False(valve.Value.AsBoolean);
				Click(valve, 27, 8);
				Assert.True(valve.Value.AsBoolean);
			}
		}

		[Fact]
		public void AClickActsOnTheHeadWhereTheTurnedValveDrawsIt()
		{
			var valve = Make.Control<Valve>();
			using (Make.OnForm(valve))
			{
				valve.UIControl.MouseControlStyle = MouseControlStyleValve.ClickHead;
				valve.Rotation = RotationQuad.Deg180;
				Assert.Equal(Color.Red.ToArgb(), Pixel(valve, 17, 37));

				// The head was drawn at (27, 8) unturned; turned, it is at (28, 39).
				Click(valve, 27, 8);
				Assert.False(valve.Value.AsBoolean);
				Click(valve, 28, 39);
				Assert.True(valve.Value.AsBoolean);
			}
		}

		[Fact]
		public void PortColoursFollowTheBodyUntilSetAndResetToIt()
		{
			var valve = Make.Control<Valve>();
			Assert.False(valve.Body.ShouldSerialize());
			Assert.Equal(valve.BackColor, valve.Body.PortColorLeft);

			valve.Body.Color = Color.Gray;
			Assert.Equal(Color.Gray, valve.Body.PortColorRight);
			valve.Body.PortColorLeft = Color.Yellow;
			Assert.True((bool)Make.Call(valve.Body, "ShouldSerializePortColorLeft"));
			Assert.False((bool)Make.Call(valve.Body, "ShouldSerializePortColorRight"));

			Make.Call(valve, "ResetBody");
			Assert.Equal(valve.BackColor, valve.Body.PortColorLeft);
			Assert.False(valve.Body.ShouldSerialize());
		}

		[Fact]
		public void DesignerRemovesTheTextAndFontMembers()
		{
			IDictionary properties, events;
			Filter(new Solvonex.Design.ValveDesigner(), Make.Control<Valve>(), out properties, out events);
			Assert.False(properties.Contains("Text") || properties.Contains("Font") || properties.Contains("ImeMode"));
			Assert.True(properties.Contains("Body") && properties.Contains("BackColor"));
			Assert.False(events.Contains("TextChanged"));
			Assert.True(events.Contains("ValueChanged") && events.Contains("FontChanged"));
		}
	}
}
