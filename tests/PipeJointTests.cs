using System.Drawing;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class PipeJointTests
	{
		[Fact]
		public void DrawsItsSurfaceInEachStyleInsideItsBorder()
		{
			var joint = Make.Control<PipeJoint>();
			using (var form = Make.OnForm(joint))
			{
				Assert.Equal(new Size(16, 32), joint.Size);
				joint.Surface.Color = Color.Blue;

				// Milled: lit at the top left, shaded at the bottom right, inside the sunken border.
				using (var b = Make.Paint(joint))
				{
					Assert.Equal(iColors.FaceColorDark.ToArgb(), b.GetPixel(0, 0).ToArgb());
					Color lit = b.GetPixel(2, 2), shaded = b.GetPixel(13, 29);
					Assert.True(lit.R > 150 && lit.B > 200);
					Assert.True(shaded.R < 40 && shaded.B > 100 && shaded.B < 160);
				}

				// Nut: a flat face in the colour with a shaded hexagon in the middle.
				joint.Surface.Style = SurfaceStyle.Nut;
				using (var b = Make.Paint(joint))
				{
					Assert.Equal(Color.Blue.ToArgb(), b.GetPixel(3, 4).ToArgb());
					Assert.NotEqual(Color.Blue.ToArgb(), b.GetPixel(8, 16).ToArgb());
				}

				// None leaves the inside bare; the outline is drawn round it in a dark shade.
				joint.Surface.Style = SurfaceStyle.None;
				joint.Surface.OutlineVisible = true;
				using (var b = Make.Paint(joint))
				{
					Assert.Equal(joint.BackColor.ToArgb(), b.GetPixel(8, 16).ToArgb());
					Assert.Equal(iColors.Darken2(Color.Blue).ToArgb(), b.GetPixel(2, 16).ToArgb());
					Assert.Equal(iColors.Darken2(Color.Blue).ToArgb(), b.GetPixel(13, 29).ToArgb());
				}
			}
		}

		[Fact]
		public void AnEmptyColourTakesTheBackColourButPersistsAsEmpty()
		{
			var joint = Make.Control<PipeJoint>();
			joint.BackColor = Color.Red;
			Assert.Equal(Color.Red, joint.Surface.Color);
			Assert.False((bool)Make.Call(joint, "ShouldSerializeSurface"));

			joint.Surface.Color = Color.Green;
			Assert.True((bool)Make.Call(joint, "ShouldSerializeSurface"));
			Make.Call(joint, "ResetSurface");
			Assert.Equal(Color.Red, joint.Surface.Color);
		}
	}
}
