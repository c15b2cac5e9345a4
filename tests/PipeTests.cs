using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Interfaces;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class PipeTests
	{
		static bool IsRed(Color c) { return c.R > 200 && c.G < 90 && c.B < 90; }

		/// <summary>
		/// The first column after the left edge where a red mark begins on the row, or -1.
		/// </summary>
		static int MarkStart(Bitmap b, int y)
		{
			for (int x = 1; x < b.Width; x++)
				if (IsRed(b.GetPixel(x, y)) && !IsRed(b.GetPixel(x - 1, y)))
					return x;
			return -1;
		}

		static bool Near(Color a, Color b)
		{
			return Math.Abs(a.R - b.R) < 12 && Math.Abs(a.G - b.G) < 12 && Math.Abs(a.B - b.B) < 12;
		}

		static int RedInColumn(Bitmap b, int x)
		{
			int n = 0;
			for (int y = 0; y < b.Height; y++)
				if (IsRed(b.GetPixel(x, y)))
					n++;
			return n;
		}

		static Pipe RedMarkerPipe(IndicatorPipeStyle style)
		{
			var pipe = Make.Control<Pipe>();
			pipe.Tube.Style = PipeTubeStyle.None;
			pipe.Flow.ColorAuto = false;
			pipe.Flow.Color = Color.Red;
			pipe.Flow.HideWhenOff = false;
			pipe.Flow.Size = 10;
			pipe.Flow.Style = style;
			return pipe;
		}

		static void Tick(Pipe pipe)
		{
			Make.Call(pipe.Animation, "Timer_Tick", null, EventArgs.Empty);
		}

		[Fact]
		public void DrawsTheTubeInItsStyle()
		{
			var pipe = Make.Control<Pipe>();
			using (var form = Make.OnForm(pipe))
			{
				Assert.Equal(new Size(256, 16), pipe.Size);
				using (var b = Make.Paint(pipe))
				{
					// Cylinder: bright on the axis, the tube colour at the edges; no marks while off.
					Assert.True(Near(iColors.ToBright(Color.Teal), b.GetPixel(100, 8)));
					Assert.True(Near(Color.Teal, b.GetPixel(100, 0)));
				}
				pipe.Tube.Style = PipeTubeStyle.Flat;
				Assert.Equal(Color.Teal.ToArgb(), Make.Paint(pipe).GetPixel(100, 8).ToArgb());
				pipe.Tube.Style = PipeTubeStyle.None;
				Assert.Equal(pipe.BackColor.ToArgb(), Make.Paint(pipe).GetPixel(100, 8).ToArgb());

				// A quarter turn stands the pipe up and the tube turns with it.
				pipe.Tube.Style = PipeTubeStyle.Flat;
				pipe.Rotation = RotationQuad.Deg90;
				Assert.Equal(new Size(16, 256), pipe.Size);
				Assert.Equal(Color.Teal.ToArgb(), Make.Paint(pipe).GetPixel(8, 200).ToArgb());
			}
		}

		[Fact]
		public void TrianglesPointTheWayTheFlowRuns()
		{
			var pipe = RedMarkerPipe(IndicatorPipeStyle.Triangle);
			using (var form = Make.OnForm(pipe))
			{
				// Frame 0 puts a marker on columns 0 to 9: flowing forward, its base is on the left.
				using (var b = Make.Paint(pipe))
					Assert.True(RedInColumn(b, 1) > RedInColumn(b, 8) + 4);

				pipe.Animation.Direction = FrameDirection.Reverse;
				using (var b = Make.Paint(pipe))
					Assert.True(RedInColumn(b, 8) > RedInColumn(b, 1) + 4);
			}
		}

		[Fact]
		public void MarksMoveOnEachTickInTheFlowDirection()
		{
			var pipe = RedMarkerPipe(IndicatorPipeStyle.Square);
			using (var form = Make.OnForm(pipe))
			{
				pipe.Animation.On = true;
				int y = pipe.Height / 2;
				// Size 10 and Spacing 8 make a pitch of 18 in 4 frames: 4.5 pixels a frame.
				Assert.Equal(18, MarkStart(Make.Paint(pipe), y));
				Tick(pipe);
				Assert.Equal(4, MarkStart(Make.Paint(pipe), y));
				Tick(pipe);
				Assert.Equal(9, MarkStart(Make.Paint(pipe), y));

				// Reverse steps back, and from frame 0 wraps to the last frame.
				pipe.Animation.Direction = FrameDirection.Reverse;
				Tick(pipe);
				Tick(pipe);
				Assert.Equal(0, ((IAnimation)pipe.Animation).FrameNumber);
				Tick(pipe);
				Assert.Equal(3, ((IAnimation)pipe.Animation).FrameNumber);
				Assert.Equal(13, MarkStart(Make.Paint(pipe), y));

				// Off hides the marks when HideWhenOff is set.
				pipe.Animation.On = false;
				pipe.Flow.HideWhenOff = true;
				Assert.Equal(-1, MarkStart(Make.Paint(pipe), y));
			}
		}

		[Fact]
		public void TheTimerStepsFramesWhileOnAndStopsWhenOff()
		{
			var pipe = Make.Control<Pipe>();
			using (var form = Make.OnForm(pipe))
			{
				int frames = 0;
				pipe.Animation.FrameChanged += (s, e) => frames++;
				pipe.Animation.Interval = 20;
				pipe.Animation.On = true;
				Wait(400);
				pipe.ValueDataBind = false;
				Assert.False(pipe.Animation.On);
				Assert.InRange(frames, 3, 25);

				int stopped = frames;
				Wait(150);
				Assert.Equal(stopped, frames);
			}

			// On a designer's surface no frame is stepped.
			var designed = Make.Control<Pipe>();
			designed.Site = new DesignSite();
			designed.Animation.On = true;
			Tick(designed);
			Assert.Equal(0, ((IAnimation)designed.Animation).FrameNumber);
			designed.Dispose();
		}

		[Fact]
		public void HeightFollowsTheMarkerSizeAndAResizeSetsIt()
		{
			var pipe = Make.Control<Pipe>();
			pipe.Flow.Size = 10;
			Assert.Equal(new Size(256, 28), pipe.Size);

			pipe.Size = new Size(200, 40);
			Assert.Equal(14, pipe.Flow.Size);

			pipe.AutoSize = false;
			pipe.Size = new Size(200, 16);
			Assert.Equal(14, pipe.Flow.Size);
			Assert.Equal(16, pipe.Height);
		}

		[Fact]
		public void SubObjectsPersistOnlyWhatDiffersFromTheirDefaults()
		{
			var pipe = Make.Control<Pipe>();
			Assert.False((bool)Make.Call(pipe, "ShouldSerializeTube"));
			pipe.Tube.Color = Color.Red;
			Assert.True((bool)Make.Call(pipe, "ShouldSerializeTube"));
			Make.Call(pipe, "ResetTube");
			Assert.Equal(Color.Teal, pipe.Tube.Color);
			Assert.False((bool)Make.Call(pipe, "ShouldSerializeAnimation"));
		}

		internal static void Wait(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < end)
				Application.DoEvents();
		}

		/// <summary>
		/// A site that says the component is on a designer's surface.
		/// </summary>
		internal class DesignSite : ISite
		{
			public IComponent Component { get { return null; } }
			public IContainer Container { get { return null; } }
			public bool DesignMode { get { return true; } }
			public string Name { get; set; }
			public object GetService(Type serviceType) { return null; }
		}
	}
}
