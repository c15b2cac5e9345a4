using System;
using System.Reflection;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Xunit;

namespace Solvonex.Tests
{
	public class FinalizerTests
	{
		/// <summary>
		/// Under Mono a control is never collected, so the finalizer is run as the collector runs it.
		/// It may free only what the control holds itself: its owner's Dispose (and so the Disposed
		/// event) and its sub-objects are not its business.
		/// </summary>
		[Theory]
		[InlineData(typeof(Motor))]
		[InlineData(typeof(LedArrow))]
		[InlineData(typeof(Valve))]
		[InlineData(typeof(Pipe))]
		[InlineData(typeof(ClockAnalog))]
		[InlineData(typeof(Compass))]
		[InlineData(typeof(ImageDisplay))]
		[InlineData(typeof(Panel))]
		[InlineData(typeof(GaugeTube))]
		[InlineData(typeof(LcdMatrix))]
		[InlineData(typeof(MatrixButtons))]
		[InlineData(typeof(MatrixLeds))]
		[InlineData(typeof(ObjectCanvas))]
		[InlineData(typeof(PercentBar))]
		[InlineData(typeof(PercentPie))]
		[InlineData(typeof(PhonePad))]
		[InlineData(typeof(PipeJoint))]
		[InlineData(typeof(RotationDisplay))]
		[InlineData(typeof(SevenSegmentClockSmpte))]
		[InlineData(typeof(SpectrumDisplay))]
		[InlineData(typeof(SwitchLever))]
		[InlineData(typeof(SwitchQuad))]
		[InlineData(typeof(SwitchRocker))]
		[InlineData(typeof(SwitchRocker3Way))]
		[InlineData(typeof(Tank))]
		public void TheFinalizerDisposesNoManagedObjects(Type type)
		{
			var c = (ControlBase)typeof(Make).GetMethod("Control").MakeGenericMethod(type).Invoke(null, null);
			bool disposed = false;
			c.Disposed += (s, e) => disposed = true;
			type.GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null);
			GC.SuppressFinalize(c);
			Assert.False(disposed);
			var animation = type.GetProperty("Animation");
			if (animation != null)
				Assert.NotNull(animation.GetValue(c));
		}
	}
}
