/*
 * Tests LedArrow's rendering, automatic sizing, blinking, repaint throttling, property persistence
 * and licensing. Sizes follow head and body: the default 48 x 24 is a 24-pixel head plus a
 * 24-pixel body, and a second head adds another 24. A head of 30 gives 30 + 24 + 30 = 84 by 30.
 * Timed behaviour is driven by pumping messages with DoEvents until enough events arrive or a
 * deadline passes. A site reporting DesignMode shows that the blinker stays still in the designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;

namespace Solvonex.Tests
{
	public class LedArrowTests
	{
		[Fact]
		public void ShowsValueInItsColoursAndSizesFromItsGeometry()
		{
			var arrow = Make.Control<LedArrow>();
			using (var form = Make.OnForm(arrow))
			{
				Assert.Equal(new Size(48, 24), arrow.Size);

				var events = new List<string>();
				// The before handler still sees false and the changed handler already sees true,
				// which pins down when the value is stored.
				arrow.ValueBeforeChange += (s, e) => { Assert.Same(arrow, s); Assert.False(arrow.Value.AsBoolean); events.Add("before"); };
				arrow.ValueChanged += (s, e) => { Assert.Same(arrow, s); Assert.True(arrow.Value.AsBoolean); events.Add("changed"); };

				// Point 10,12 lies inside the arrow, so it shows the inactive colour now and the
				// active Lime after the value turns on.
				Color off = Make.Paint(arrow).GetPixel(10, 12);
				Assert.Equal(arrow.Indicator.ColorInactive.ToArgb(), off.ToArgb());

				arrow.Value.AsBoolean = true;
				Assert.Equal(new[] { "before", "changed" }, events);
				Assert.Equal(Color.Lime.ToArgb(), Make.Paint(arrow).GetPixel(10, 12).ToArgb());

				arrow.Indicator.Style = LedArrowStyle.DualHead;
				Assert.Equal(new Size(72, 24), arrow.Size);
				using (var bitmap = Make.Paint(arrow))
				{
					Assert.Equal(Color.Lime.ToArgb(), bitmap.GetPixel(10, 12).ToArgb());
					// Point 61,12 is inside the second head on the right, and the corner 2,2 lies
					// outside the arrow's shape.
					Assert.Equal(Color.Lime.ToArgb(), bitmap.GetPixel(61, 12).ToArgb());
					Assert.Equal(arrow.BackColor.ToArgb(), bitmap.GetPixel(2, 2).ToArgb());
				}

				arrow.Indicator.HeadSize = 30;
				Assert.Equal(new Size(84, 30), arrow.Size);
			}
		}

		[Fact]
		public void ManualResizeOfAnAutoSizedArrowSetsHeadAndBody()
		{
			var arrow = Make.Control<LedArrow>();
			// With AutoSize on, a manual size is turned into geometry: the height of 30 becomes
			// HeadSize and the remaining 70 becomes BodyLength, so the size round-trips.
			arrow.Size = new Size(100, 30);
			Assert.Equal(30, arrow.Indicator.HeadSize);
			Assert.Equal(70, arrow.Indicator.BodyLength);
			Assert.Equal(new Size(100, 30), arrow.Size);

			// A single head keeps at least 5 pixels of body.
			arrow.AutoSize = false;
			arrow.Size = new Size(10, 30);
			// With a 30-pixel head, the requested width of 10 is raised to 30 + 5.
			Assert.Equal(35, arrow.Width);
		}

		[Fact]
		public void BlinkerFlipsValueOnTheTimerButNotWhileDesigning()
		{
			var arrow = Make.Control<LedArrow>();
			using (var form = Make.OnForm(arrow))
			{
				int changes = 0;
				arrow.ValueChanged += (s, e) => changes++;
				arrow.BlinkerRate = 50;
				arrow.BlinkerEnabled = true;
				// Under load the ticks may come late, so wait for three of them, up to five seconds.
				DateTime end = DateTime.Now.AddSeconds(5);
				while (changes < 3 && DateTime.Now < end)
					Application.DoEvents();
				arrow.BlinkerEnabled = false;
				// Exactly three flips are expected because the blinker is switched off as soon as
				// the third arrives; the rate itself is left unchanged.
				Assert.Equal(3, changes);
				Assert.Equal(50, arrow.BlinkerRate);

				// After disabling, 200 ms of pumping must bring no further flip.
				int stopped = changes;
				end = DateTime.Now.AddMilliseconds(200);
				while (DateTime.Now < end)
					Application.DoEvents();
				Assert.Equal(stopped, changes);
			}

			var designed = Make.Control<LedArrow>();
			// The designed arrow is enabled with a 20 ms rate, yet it must flip zero times in 200
			// ms.
			designed.Site = new DesignSite();
			int designChanges = 0;
			designed.ValueChanged += (s, e) => designChanges++;
			designed.BlinkerRate = 20;
			designed.BlinkerEnabled = true;
			DateTime stop = DateTime.Now.AddMilliseconds(200);
			while (DateTime.Now < stop)
				Application.DoEvents();
			Assert.Equal(0, designChanges);
		}

		/// <summary>
		/// Flips the value every 20 ms for a second, then waits; returns the repaints counted
		/// while flipping, after checking that the last change was painted.
		/// </summary>
		private static int RepaintsOfABurst(int frameRate)
		{
			var arrow = Make.Control<LedArrow>();
			arrow.UpdateFrameRate = frameRate;
			using (var form = Make.OnForm(arrow))
			{
				int changes = 0, painted = 0, repaints = 0;
				// painted records the change count that the latest repaint saw.
				arrow.Paint += (s, e) => { painted = changes; repaints++; };
				DateTime end = DateTime.Now.AddSeconds(1);
				while (DateTime.Now < end)
				{
					// About fifty flips 20 ms apart, each followed by pumping so throttled
					// repaints can run.
					arrow.Value.AsBoolean = !arrow.Value.AsBoolean;
					changes++;
					System.Threading.Thread.Sleep(20);
					Application.DoEvents();
				}
				// Repaints are counted before the settle period. The extra 500 ms only lets a
				// pending repaint show the last flip, which the check on painted confirms.
				int counted = repaints;
				end = DateTime.Now.AddMilliseconds(500);
				while (DateTime.Now < end)
					Application.DoEvents();
				Assert.Equal(changes, painted);
				return counted;
			}
		}

		[Fact]
		public void UpdateFrameRateLimitsRepaintsAndIsHeldAt50()
		{
			// Over the same burst, a limit of 5 frames a second must give under a third of the
			// repaints that 50 gives. 99 is above the allowed maximum and is held at 50.
			Assert.True(RepaintsOfABurst(5) * 3 < RepaintsOfABurst(50));

			var arrow = Make.Control<LedArrow>();
			arrow.UpdateFrameRate = 99;
			Assert.Equal(50, arrow.UpdateFrameRate);
		}

		[Fact]
		public void DefaultsAreNotSerializedUntilChangedAndResetRestoresThem()
		{
			var arrow = Make.Control<LedArrow>();
			// ShouldSerialize on the Indicator sub-object stays false while every setting is at
			// its default.
			Assert.False(((Solvonex.Interfaces.ISubClassBase)arrow.Indicator).ShouldSerialize());
			arrow.Indicator.ColorActive = Color.Red;
			// Changing ColorActive also derives ColorInactive from it through iColors.ToOffColor.
			Assert.Equal(iColors.ToOffColor(Color.Red), arrow.Indicator.ColorInactive);
			Assert.True(((Solvonex.Interfaces.ISubClassBase)arrow.Indicator).ShouldSerialize());
			// ResetIndicator brings ColorActive back to Lime, and BlinkerRate, never changed here,
			// reports nothing to serialize.
			Make.Call(arrow, "ResetIndicator");
			Assert.Equal(Color.Lime, arrow.Indicator.ColorActive);
			Assert.False((bool)Make.Call(arrow, "ShouldSerializeBlinkerRate"));
		}

		[Fact]
		public void LicenceRefusesWithoutAValidKey()
		{
			// Plain construction with new throws LicenseException. The provider rejects an
			// arbitrary key both for LedArrow and for the Form type.
			Assert.Throws<LicenseException>(() => new LedArrow());

			var provider = new SolvonexLicenseProviderPro();
			Assert.False((bool)Make.Call(provider, "LicenseKeyValid", typeof(LedArrow), "not a key"));
			Assert.False((bool)Make.Call(provider, "LicenseKeyValid", typeof(Form), "not a key"));
		}

		/// <summary>
		/// A site that says the component is on a designer's surface.
		/// </summary>
		private class DesignSite : ISite
		{
			public IComponent Component { get { return null; } }
			public IContainer Container { get { return null; } }
			public bool DesignMode { get { return true; } }
			public string Name { get; set; }
			public object GetService(Type serviceType) { return null; }
		}
	}
}
