/*
 * Checks ImageDisplay's drawing, animation and editor using a list of three solid 16 x 16 images:
 * red, lime and blue at indices 0 to 2. A sampled pixel therefore shows which image, if any, was
 * drawn. Display builds that list and attaches it, and tests compare one painted pixel to an image
 * colour or to BackColor. A site reporting DesignMode lets one test see the design-time frame. The
 * animation test pumps messages so the control's timer can tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using System.Linq;
using EditorControls = Solvonex.Design.Plugin.EditorControls;
using Xunit;

namespace Solvonex.Tests
{
	public class ImageDisplayTests
	{
		private static readonly Color[] Colors = { Color.Red, Color.Lime, Color.Blue };

		private static ImageDisplay Display()
		{
			var list = new ImageList { ImageSize = new Size(16, 16) };
			foreach (Color color in Colors)
			{
				var image = new Bitmap(16, 16);
				using (var g = Graphics.FromImage(image))
					g.Clear(color);
				list.Images.Add(image);
			}
			var display = Make.Control<ImageDisplay>();
			display.ImageList = list;
			return display;
		}

		[Fact]
		public void EditorOpensWithItsSubPanelsAndEditsReachTheDisplay()
		{
			var display = Display();
			using (Make.OnForm(display))
			using (var editor = EditorTests.Open(display))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				Assert.Equal(new[] { "Animation", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				var plugIn = editor.PlugIn;
				// Stretched lives on the main plug-in, while Direction sits in the first
				// sub-plug-in, the Animation panel.
				EditorTests.Editor<EditorControls.CheckBox>(plugIn, "Stretched").Checked = true;
				Assert.True(display.Stretched);
				EditorTests.Editor<EditorControls.ComboBox>(plugIn.SubPlugIns[0], "Direction").SelectedItem = FrameDirection.Reverse;
				Assert.Equal(FrameDirection.Reverse, display.Animation.Direction);
			}
		}

		[Fact]
		public void ShowsTheImageAtImageIndexStretchedOrCentred()
		{
			var display = Display();
			using (var form = Make.OnForm(display))
			{
				// With AutoSize the control takes the list's image size. Before ImageIndex is set,
				// the centre shows only BackColor.
				Assert.Equal(new Size(16, 16), display.Size);
				Assert.Equal(display.BackColor.ToArgb(), Make.Paint(display).GetPixel(8, 8).ToArgb());

				display.ImageIndex = 1;
				Assert.Equal(Color.Lime.ToArgb(), Make.Paint(display).GetPixel(8, 8).ToArgb());

				display.AutoSize = false;
				// At 64 x 64 an unstretched 16 x 16 image is centred over 24 to 39. So 32,32 is
				// lime and the corner 4,4 is background; stretching then fills the corner too.
				display.Size = new Size(64, 64);
				using (var bitmap = Make.Paint(display))
				{
					Assert.Equal(Color.Lime.ToArgb(), bitmap.GetPixel(32, 32).ToArgb());
					Assert.Equal(display.BackColor.ToArgb(), bitmap.GetPixel(4, 4).ToArgb());
				}
				display.Stretched = true;
				Assert.Equal(Color.Lime.ToArgb(), Make.Paint(display).GetPixel(4, 4).ToArgb());

				// An index past the list draws nothing.
				display.ImageIndex = 3;
				Assert.Equal(display.BackColor.ToArgb(), Make.Paint(display).GetPixel(32, 32).ToArgb());
			}
		}

		[Fact]
		public void EmptyDisplayShowsAFrameOnlyWhileDesigning()
		{
			var display = Make.Control<ImageDisplay>();
			// Without a site the corner is plain BackColor; a site whose DesignMode is true makes
			// the empty control paint a black frame there.
			Assert.Equal(display.BackColor.ToArgb(), Make.Paint(display).GetPixel(2, 2).ToArgb());
			display.Site = new DesignSite();
			Assert.Equal(Color.Black.ToArgb(), Make.Paint(display).GetPixel(2, 2).ToArgb());
		}

		[Theory]
		[InlineData(FrameDirection.Forward, 1)]
		[InlineData(FrameDirection.Reverse, 2)]
		public void AnimationStepsImageIndexInItsDirection(FrameDirection direction, int next)
		{
			var display = Display();
			using (var form = Make.OnForm(display))
			{
				// From index 0, forward steps to 1 and reverse wraps to 2, the last of three
				// images.
				display.ImageIndex = 0;
				int changes = 0, first = -1;
				// The handler is attached after ImageIndex is set to 0, so only animation steps
				// count; first records the index at the first step.
				display.ImageIndexChanged += (s, e) => { Assert.Same(display, s); if (changes++ == 0) first = display.ImageIndex; };
				display.Animation.Direction = direction;
				display.Animation.Interval = 20;
				display.Animation.On = true;
				DateTime end = DateTime.Now.AddSeconds(2);
				// DoEvents pumps messages so the timer's ticks can arrive; the loop ends after two
				// steps or two seconds.
				while (changes < 2 && DateTime.Now < end)
					Application.DoEvents();
				display.Animation.On = false;

				Assert.True(changes >= 2);
				Assert.Equal(next, first);
			}
		}

		/// <summary>
		/// Reports DesignMode as true and returns null for everything else.
		/// </summary>
		private class DesignSite : System.ComponentModel.ISite
		{
			public System.ComponentModel.IComponent Component { get { return null; } }
			public System.ComponentModel.IContainer Container { get { return null; } }
			public bool DesignMode { get { return true; } }
			public string Name { get; set; }
			public object GetService(Type serviceType) { return null; }
		}
	}
}
