using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Solvonex.Classes;
using Solvonex.Design;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class PhonePadTests
	{
		[Fact]
		public void ShowsTheKeypadAndPressingAKeyRaisesItsEvents()
		{
			var pad = Make.Control<PhonePad>();
			Assert.Empty(pad.Buttons);
			// What its designer does when the pad is first put on a form.
			Make.Call(pad, "SetComponentDefaults");
			using (var form = Make.OnForm(pad))
			{
				Assert.Equal(new Size(96, 109), pad.Size);
				var texts = new List<string>();
				foreach (MatrixButton b in pad.Buttons)
					texts.Add(b.Text);
				Assert.Equal("1 2 3 4 5 6 7 8 9 * 0 #", string.Join(" ", texts));

				var events = new List<string>();
				pad.ButtonClick += (s, e) => { Assert.Same(pad, s); events.Add("click " + e.Button.Text); };
				pad.ButtonPushedChanged += (s, e) => events.Add("pushed " + e.Button.Text);

				// Key "0" (column 1, row 3) stands at (33, 84), 30 x 25.
				Make.Paint(pad).Dispose();
				MatrixLedsTests.Click(pad, 45, 95);
				pad[1, 3].Style = MatrixButtonStyle.PushButton;
				MatrixLedsTests.Click(pad, 45, 95);
				Assert.Equal(new[] { "click 0", "pushed 0" }, events);
			}
		}

		[Fact]
		public void ItsDesignerListsTheButtonsAsAssociatedComponents()
		{
			var pad = Make.Control<PhonePad>();
			new System.ComponentModel.Container().Add(pad, "pad1");
			// Without a designer host, the designer is not disposed (Mono's ControlDesigner needs a host for that).
			var designer = new PhonePadDesigner();
			System.GC.SuppressFinalize(designer);
			designer.Initialize(pad);
			designer.OnSetComponentDefaults();
			ICollection items = designer.AssociatedComponents;
			Assert.Equal(12, items.Count);
			Assert.Contains(pad.Buttons[10], items.Cast());
		}
	}
}
