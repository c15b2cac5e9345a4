using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using System.Linq;
using System.Windows.Forms;
using EditorControls = Solvonex.Design.Plugin.EditorControls;
using Xunit;

namespace Solvonex.Tests
{
	public class TankTests
	{
		/// <summary>
		/// Makes a Tank behind its licence check. Unlike Make.Control, Tank's own constructor is run,
		/// for its field initializers (the pointer shapes): it refuses at the check, and what it
		/// does after the check is run here.
		/// </summary>
		private static Tank MakeTank()
		{
			var tank = (Tank)FormatterServices.GetUninitializedObject(typeof(Tank));
			var e = Assert.Throws<TargetInvocationException>(() => typeof(Tank).GetConstructor(Type.EmptyTypes).Invoke(tank, null));
			Assert.IsType<LicenseException>(e.InnerException);
			Make.Call(tank, "DoCreate");
			return tank;
		}

		[Fact]
		public void FillsThePointerToTheLevelOfValueAndRaisesTheValueEvents()
		{
			var tank = MakeTank();
			using (var form = Make.OnForm(tank))
			{
				var events = new List<string>();
				tank.ValueBeforeChange += (s, e) => { Assert.Same(tank, s); events.Add("before " + tank.Value.AsDouble + " " + e.Value); };
				tank.ValueChanged += (s, e) => { Assert.Same(tank, s); events.Add("changed " + tank.Value.AsDouble); };
				tank.Value.AsDouble = 50;
				Assert.Equal(new[] { "before 0 50", "changed 50" }, events);

				// Inside the pointer: above the level in the pointer's back colour, below it in its fore colour.
				using (var bitmap = Make.Paint(tank))
				{
					Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(40, 38).ToArgb());
					Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(40, 114).ToArgb());
				}

				tank.ValueDataBind = 100;
				Assert.Equal(Color.Blue.ToArgb(), Make.Paint(tank).GetPixel(40, 38).ToArgb());
			}
		}

		[Fact]
		public void AReversedRangeFillsFromTheTopAndABarPointerIsARectangle()
		{
			var tank = MakeTank();
			tank.ScaleRange.Reverse = true;
			tank.Pointer.Style = PointerStyleTank.Bar;
			tank.Value.AsDouble = 25;
			using (var form = Make.OnForm(tank))
			using (var bitmap = Make.Paint(tank))
			{
				Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(40, 20).ToArgb());
				Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(40, 120).ToArgb());
				// The bar spans 40 % to 60 % of the width only.
				Assert.NotEqual(Color.Black.ToArgb(), bitmap.GetPixel(20, 120).ToArgb());
			}
		}

		[Fact]
		public void TheBodyIsDrawnOnlyWhenVisible()
		{
			var tank = MakeTank();
			using (var form = Make.OnForm(tank))
			{
				Assert.NotEqual(tank.BackColor.ToArgb(), Make.Paint(tank).GetPixel(4, 76).ToArgb());
				tank.Body.Visible = false;
				Assert.Equal(tank.BackColor.ToArgb(), Make.Paint(tank).GetPixel(4, 76).ToArgb());
			}
		}

		[Fact]
		public void EditorOpensWithItsSubPanelsAndEditsReachTheTank()
		{
			var tank = MakeTank();
			using (Make.OnForm(tank))
			using (var editor = EditorTests.Open(tank))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				Assert.Equal("Tank Editor", tree.Nodes[0].Text);
				Assert.Equal(new[] { "Value", "Pointer", "Body", "Scale Range", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

				var plugIn = editor.PlugIn;
				var value = EditorTests.Editor<EditorControls.EditBox>(plugIn, "Value");
				value.Text = "30";
				Make.Call(value, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(30, tank.Value.AsDouble);

				EditorTests.Editor<EditorControls.ColorPicker>(plugIn.SubPlugIns[1], "ForeColor").Color = Color.Red;
				Assert.Equal(Color.Red, tank.Pointer.ForeColor);
				EditorTests.Editor<EditorControls.CheckBox>(plugIn.SubPlugIns[2], "Visible").Checked = false;
				Assert.False(tank.Body.Visible);
				EditorTests.Editor<EditorControls.CheckBox>(plugIn.SubPlugIns[3], "Reverse").Checked = true;
				Assert.True(tank.ScaleRange.Reverse);
			}
		}
	}
}
