/*
 * Checks RotationDisplay, which draws an image turned by its Value. Image builds a 40 by 20 test
 * picture, red on the left and a chosen colour on the right, so the side that lands at a probed
 * pixel reveals the angle. Argb paints the control afresh for each probe. The tests cover sizing
 * and rotation, an ImageList taking priority over Image, and stretching. They also cover the
 * memory held per paint, the placeholder drawn only under a design-mode site, and how ImageIndex
 * is checked outside and inside LoadingBegin and LoadingEnd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Instrumentation.Professional;
using Xunit;

namespace Solvonex.Tests
{
	public class RotationDisplayTests
	{
		/// <summary>
		/// A 40 by 20 image: red on the left half, the given colour on the right.
		/// </summary>
		private static Bitmap Image(Color right)
		{
			var b = new Bitmap(40, 20);
			using (var g = Graphics.FromImage(b))
			{
				g.Clear(Color.Red);
				using (var brush = new SolidBrush(right))
					g.FillRectangle(brush, 20, 0, 20, 20);
			}
			return b;
		}

		private static int Argb(Control c, int x, int y)
		{
			// Each probe paints anew and disposes the bitmap, so every call reflects the control's
			// current state.
			using (var b = Make.Paint(c))
				return b.GetPixel(x, y).ToArgb();
		}

		[Fact]
		public void DrawsTheImageRotatedByValueAndRaisesEvents()
		{
			var display = Make.Control<RotationDisplay>();
			var events = new List<string>();
			display.ValueBeforeChange += (s, e) => { Assert.Same(display, s); events.Add("before"); };
			display.ValueChanged += (s, e) => { Assert.Same(display, s); events.Add("changed " + e.Value); };
			display.Image = Image(Color.Blue);
			using (var form = Make.OnForm(display))
			{
				// The size is the image's diagonal, so it fits at any angle.
				Assert.Equal(new Size(45, 45), display.Size);
				// sqrt(40² + 20²) = sqrt(2000) ≈ 44.7, giving 45. The image sits centred, so (12,
				// 22) is left of centre in the red half and (32, 22) right of it in the blue half.
				Assert.Equal(Color.Red.ToArgb(), Argb(display, 12, 22));
				Assert.Equal(Color.Blue.ToArgb(), Argb(display, 32, 22));

				display.Value.AsDouble = 90;
				// ValueBeforeChange fires before ValueChanged, each exactly once, and ValueChanged
				// carries the new value 90.
				Assert.Equal(new[] { "before", "changed 90" }, events);
				// Counter-clockwise: the right side comes to the top.
				Assert.Equal(Color.Blue.ToArgb(), Argb(display, 22, 12));
				Assert.Equal(Color.Red.ToArgb(), Argb(display, 22, 32));
			}
		}

		[Fact]
		public void ImageListImageWinsAndStretchedFillsTheControl()
		{
			var display = Make.Control<RotationDisplay>();
			display.Image = Image(Color.Blue);
			var list = new ImageList { ImageSize = new Size(40, 20) };
			list.Images.Add(Image(Color.Blue));
			list.Images.Add(Image(Color.Lime));
			display.ImageList = list;
			display.ImageIndex = 1;
			using (var form = Make.OnForm(display))
			{
				// ImageIndex 1 in the list is the picture with lime on the right, and it is drawn
				// instead of the blue-sided Image.
				Assert.Equal(Color.Lime.ToArgb(), Argb(display, 32, 22));

				display.AutoSize = false;
				display.Size = new Size(100, 100);
				// Unstretched, the 40 by 20 image stays centred in the 100 square and covers rows
				// 40 to 60, so row 35 shows only BackColor.
				Assert.Equal(display.BackColor.ToArgb(), Argb(display, 50, 35));
				// Stretched, the image takes a square of 100 / sqrt 2 = 71 pixels.
				display.Stretched = true;
				// The 71 pixel square runs from about 14 to 85, so row 35 now falls inside the
				// image, red on the left and lime on the right.
				Assert.Equal(Color.Red.ToArgb(), Argb(display, 25, 35));
				Assert.Equal(Color.Lime.ToArgb(), Argb(display, 75, 35));
			}
		}

		[Fact]
		public void APaintFreesItsCopyOfTheImageAndKeepsTheUsersImage()
		{
			// Each paint copies the 1500 by 1500 image (9 MB): kept, forty paints would hold 360 MB.
			var display = Make.Control<RotationDisplay>();
			display.Image = new Bitmap(1500, 1500);
			display.AutoSize = false;
			display.Size = new Size(40, 40);
			display.Stretched = true;
			// 1500 × 1500 × 4 bytes = 9,000,000 bytes per copy. Growth must stay under 100,000,000
			// bytes, well below the 360 MB that forty kept copies would take.
			long before = Process.GetCurrentProcess().WorkingSet64;
			for (int i = 0; i < 40; i++)
				Make.Paint(display).Dispose();
			Assert.InRange(Process.GetCurrentProcess().WorkingSet64 - before, long.MinValue, 100000000);
			// The user's image keeps its own size after being drawn stretched into 40 pixels.
			Assert.Equal(1500, display.Image.Width);
		}

		[Fact]
		public void WithoutAnImageShowsAPlaceholderOnlyWhileDesigning()
		{
			var display = Make.Control<RotationDisplay>();
			display.AutoSize = false;
			display.Size = new Size(96, 96);
			display.ForeColor = Color.Red;
			// Without a site the control is not designing, so with no image it draws nothing over
			// BackColor.
			Assert.Equal(display.BackColor.ToArgb(), Argb(display, 2, 2));
			Assert.Equal(display.BackColor.ToArgb(), Argb(display, 48, 48));

			display.Site = new DesignSite();
			// With a design-mode site, a black pixel appears at (2, 2), and somewhere a reddish
			// pixel is drawn in ForeColor.
			Assert.Equal(Color.Black.ToArgb(), Argb(display, 2, 2));
			using (var b = Make.Paint(display))
				Assert.Contains(Enumerable.Range(0, 96).SelectMany(x => Enumerable.Range(0, 96).Select(y => b.GetPixel(x, y))), c => c.R > 150 && c.G < 80);
		}

		/// <summary>
		/// A minimal ISite whose only meaningful answer is DesignMode true; every other member
		/// returns null.
		/// </summary>
		private class DesignSite : ISite
		{
			public IComponent Component { get { return null; } }
			public IContainer Container { get { return null; } }
			public bool DesignMode { get { return true; } }
			public string Name { get; set; }
			public object GetService(Type serviceType) { return null; }
		}

		[Fact]
		public void ImageIndexOutOfRangeThrowsExceptWhileLoading()
		{
			var display = Make.Control<RotationDisplay>();
			var list = new ImageList();
			list.Images.Add(Image(Color.Blue));
			display.ImageList = list;
			// The list holds one image, so index 1 is past its end and -2 is below -1, the value
			// for no image; both throw.
			Assert.Throws<ArgumentException>(() => display.ImageIndex = 1);
			Assert.Throws<ArgumentException>(() => display.ImageIndex = -2);

			display.LoadingBegin();
			display.ImageIndex = 5;
			// Between LoadingBegin and LoadingEnd, an out-of-range index is accepted without an
			// exception, and here it reads back as 0.
			Assert.Equal(0, display.ImageIndex);
			display.ImageList = new ImageList();
			// Replacing the list while loading leaves the index unchanged.
			Assert.Equal(0, display.ImageIndex);
			display.LoadingEnd();

			// A new list outside loading clears the index.
			display.ImageList = list;
			Assert.Equal(-1, display.ImageIndex);
		}
	}
}
