/*
 * Tests ObjectCanvas: image items drawn from its small and large image lists, mouse and key input
 * routed to the item under the pointer, the design-time frame, and the editor. Canvas gives a 100
 * x 100 white canvas, so any drawn pixel differs from white. List builds an image list holding one
 * 8 x 8 solid image, and At paints the canvas and returns one pixel as ARGB, disposing the bitmap.
 * Button searches a control tree for a button by its text and is internal so other tests can use
 * it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Xunit;
using EditorControls = Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Tests
{
	public class ObjectCanvasTests
	{
		static ImageList List(Color color)
		{
			var list = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(8, 8) };
			var bitmap = new Bitmap(8, 8);
			using (var g = Graphics.FromImage(bitmap))
				g.Clear(color);
			list.Images.Add(bitmap);
			return list;
		}

		/// <summary>
		/// The button of that text on the control or inside it.
		/// </summary>
		internal static Button Button(Control control, string text)
		{
			// Checks the control's direct buttons first, then each child in turn, depth first; the
			// result is null when no button has that text.
			return control.Controls.OfType<Button>().FirstOrDefault(b => b.Text == text)
				?? control.Controls.Cast<Control>().Select(c => Button(c, text)).FirstOrDefault(b => b != null);
		}

		static ObjectCanvas Canvas()
		{
			var canvas = Make.Control<ObjectCanvas>();
			canvas.Size = new Size(100, 100);
			canvas.BackColor = Color.White;
			return canvas;
		}

		static int At(ObjectCanvas canvas, int x, int y)
		{
			using (var bitmap = Make.Paint(canvas))
				return bitmap.GetPixel(x, y).ToArgb();
		}

		[Fact]
		public void DrawsImageItemsFromTheSmallOrLargeListAndRedrawsOnAddAndRemove()
		{
			var canvas = Canvas();
			using (Make.OnForm(canvas))
			{
				canvas.ImageListSmall = List(Color.Red);
				var item = new AnnotationImage { X = 10, Y = 10, Width = 20, Height = 20 };
				canvas.Items.Add(item);
				// Point 20,20 is inside the 20 x 20 item at 10,10, and 40,40 is outside it.
				Assert.Equal(Color.Red.ToArgb(), At(canvas, 20, 20));
				Assert.Equal(Color.White.ToArgb(), At(canvas, 40, 40));

				// A list set later reaches the items already there.
				canvas.ImageListLarge = List(Color.Blue);
				// LargeImage switches the item to ImageListLarge, even though that list was
				// assigned after the item was added.
				item.LargeImage = true;
				Assert.Equal(Color.Blue.ToArgb(), At(canvas, 20, 20));

				// Each list holds only index 0, so index 1 draws nothing.
				item.ImageIndex = 1;
				Assert.Equal(Color.White.ToArgb(), At(canvas, 20, 20));

				// The index is restored first, so the white after Remove comes from the removal
				// and not from a missing image.
				item.ImageIndex = 0;
				canvas.Items.Remove(item);
				Assert.Equal(Color.White.ToArgb(), At(canvas, 20, 20));
			}
		}

		[Fact]
		public void MouseAndKeysGoToTheItemUnderThem()
		{
			var canvas = Canvas();
			using (Make.OnForm(canvas))
			{
				var first = new AnnotationImage { X = 10, Y = 10 };
				var second = new AnnotationImage { X = 50, Y = 50 };
				canvas.Items.Add(first);
				canvas.Items.Add(second);
				Make.Paint(canvas);

				// Pressing on the second item at 60,60 and dragging by 10,5 to 70,65 moves it from
				// 50,50 to 60,55, while the first item is untouched.
				Make.Call(canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 60, 60, 0));
				Make.Call(canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 70, 65, 0));
				Make.Call(canvas, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 70, 65, 0));
				Assert.Equal(60, second.X);
				Assert.Equal(55, second.Y);
				Assert.Equal(10, first.X);

				// The item just dragged takes the keys, and Left moves it one pixel.
				Make.Call(canvas, "OnKeyDown", new KeyEventArgs(Keys.Left));
				Assert.Equal(59, second.X);

				// The focused item shows grab handles, in the disabled colour when it cannot move.
				Assert.Equal(Color.Black.ToArgb(), At(canvas, 59, 55));
				second.UserCanMove = false;
				canvas.GrabHandleDisabledColor = Color.Green;
				// The handle at the item's top-left corner, 59,55, turns GrabHandleDisabledColor
				// when UserCanMove is false, and Left then leaves X at 59.
				Assert.Equal(Color.Green.ToArgb(), At(canvas, 59, 55));
				Make.Call(canvas, "OnKeyDown", new KeyEventArgs(Keys.Left));
				Assert.Equal(59, second.X);

				// A removed item takes no more input.
				canvas.Items.Remove(first);
				// A drag over the removed item's old place leaves its X at 10.
				Make.Call(canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0));
				Make.Call(canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 30, 0));
				Assert.Equal(10, first.X);
			}
		}

		class DesignSite : System.ComponentModel.ISite
		{
			/// <summary>
			/// Component is settable here so the site can name the canvas it belongs to.
			/// </summary>
			public System.ComponentModel.IComponent Component { get; set; }
			public System.ComponentModel.IContainer Container { get { return null; } }
			public bool DesignMode { get { return true; } }
			public string Name { get; set; }
			public object GetService(System.Type serviceType) { return null; }
		}

		[Fact]
		public void AnEmptyCanvasShowsADashedFrameOnlyWhileDesigned()
		{
			var canvas = Canvas();
			using (Make.OnForm(canvas))
			{
				// Point 5,2 is white at run time, black once the canvas is sited in design mode,
				// and white again as soon as an item is added.
				Assert.Equal(Color.White.ToArgb(), At(canvas, 5, 2));
				canvas.Site = new DesignSite { Component = canvas };
				Assert.Equal(Color.Black.ToArgb(), At(canvas, 5, 2));
				canvas.Items.Add(new AnnotationImage { X = 50, Y = 50 });
				Assert.Equal(Color.White.ToArgb(), At(canvas, 5, 2));
			}
		}

		[Fact]
		public void EditorOpensWithItsSubPanelsAndEditsReachTheCanvas()
		{
			var canvas = Canvas();
			using (Make.OnForm(canvas))
			using (var editor = EditorTests.Open(canvas))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				Assert.Equal(new[] { "Display", "Items", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

				var plugIn = editor.PlugIn;
				// GrabHandleDisabledColor is on the main panel, while SpanX sits in the Display
				// panel, SubPlugIns[0], and is committed with Enter.
				EditorTests.Editor<EditorControls.ColorPicker>(plugIn, "GrabHandleDisabledColor").Color = Color.Green;
				Assert.Equal(Color.Green, canvas.GrabHandleDisabledColor);

				var spanX = EditorTests.Editor<EditorControls.EditBox>(plugIn.SubPlugIns[0], "SpanX");
				spanX.Text = "50";
				Make.Call(spanX, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(50, canvas.Display.SpanX);

				// The Items node is selected before Add is pressed; the new item is an
				// AnnotationImage placed first in Items.
				tree.SelectedNode = tree.Nodes[0].Nodes[1];
				Button(plugIn.SubPlugIns[1], "Add").PerformClick();
				Assert.IsType<AnnotationImage>(canvas.Items[0]);
			}
		}
	}
}
