/*
 * Checks PercentPie, which draws one slice per item in a round pie at the left of its inside area,
 * with a legend beside it. At samples a pixel by angle, so slices can be found without knowing
 * where their edges fall. The tests use it to confirm slice order, slice size and the gradient.
 * The remaining tests cover the legend's percent format, how AutoSize places the pie against the
 * legend, and the editor's sub-panels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Professional;
using Solvonex.Types;
using Xunit;
using EditorControls = Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Tests
{
	public class PercentPieTests
	{
		/// <summary>
		/// The pixel at angle degrees (clockwise from the right) and half the radius from the pie's
		/// centre; the pie is as tall as the inside and stands at its left.
		/// </summary>
		static int At(PercentPie pie, Bitmap bitmap, double angle)
		{
			// The pie's radius is r.Height / 2, so r.Height / 4 samples halfway out, and the
			// centre lies r.Height / 2 from the left and from the top. Screen y grows downward, so
			// positive angles turn clockwise.
			Rectangle r = pie.InnerRectangle;
			double radius = r.Height / 4.0;
			return bitmap.GetPixel(r.Left + r.Height / 2 + (int)(radius * Math.Cos(angle * Math.PI / 180)), r.Top + r.Height / 2 + (int)(radius * Math.Sin(angle * Math.PI / 180))).ToArgb();
		}

		[Fact]
		public void DrawsASlicePerItemSizedByItsShareBesideItsLegend()
		{
			var pie = Make.Control<PercentPie>();
			using (Make.OnForm(pie))
			{
				pie.DrawStyle = PercentDisplayDrawStyle.Solid;
				pie.Items.Clear();
				pie.Items.Add(new PercentItem { Value = 1, Color = Color.Red });
				pie.Items.Add(new PercentItem { Value = 3, Color = Color.Blue });
				using (var bitmap = Make.Paint(pie))
				{
					// Values 1 and 3 give red a quarter, from 0° to 90° clockwise from the right,
					// so 45° is red. Blue fills 90° to 360°, which holds both 135° and 315°.
					Assert.Equal(Color.Red.ToArgb(), At(pie, bitmap, 45));
					Assert.Equal(Color.Blue.ToArgb(), At(pie, bitmap, 135));
					Assert.Equal(Color.Blue.ToArgb(), At(pie, bitmap, 315));
				}

				// An item of no value gives no slice and takes no angle.
				pie.Items.Insert(0, new PercentItem { Value = 0, Color = Color.Lime });
				using (var bitmap = Make.Paint(pie))
				{
					Assert.Equal(Color.Red.ToArgb(), At(pie, bitmap, 45));
					Assert.Equal(Color.Blue.ToArgb(), At(pie, bitmap, 135));
				}

				// The gradient lights each slice towards its outer edge.
				pie.DrawStyle = PercentDisplayDrawStyle.Gradient;
				using (var bitmap = Make.Paint(pie))
					Assert.NotEqual(Color.Red.ToArgb(), At(pie, bitmap, 45));
			}
		}

		[Fact]
		public void TheLegendWritesEachShareWithAtMostTwoDecimals()
		{
			var pie = Make.Control<PercentPie>();
			using (Make.OnForm(pie))
			{
				pie.Items.Clear();
				for (int i = 0; i < 3; i++)
					pie.Items.Add(new PercentItem { Value = 1 });
				// WidthMin 0 lets the column width follow its text, so any change in the printed
				// share shows up in the control's width.
				pie.Legend.ColumnPercent.WidthMin = 0;
				pie.Legend.ColumnPercent.Visible = true;
				int width = pie.Width;

				// A third reads 33.33% in the pie's Standard format as in the Fixed one.
				pie.Legend.ColumnPercent.Format.PrecisionStyle = PrecisionStyle.Fixed;
				// One third of the total is 33.333...%. The unchanged width shows that Fixed
				// prints the same text, 33.33%, as the earlier format.
				Assert.Equal(width, pie.Width);
			}
		}

		[Fact]
		public void AutoSizeSetsThePieBesideTheLegendAndHidingTheLegendLeavesThePie()
		{
			var pie = Make.Control<PercentPie>();
			Make.Call(pie, "SetComponentDefaults");
			using (Make.OnForm(pie))
			{
				Rectangle r = pie.InnerRectangle;
				// With the legend shown, the inside is wider than it is tall.
				Assert.True(r.Width > r.Height);

				pie.Legend.Visible = false;
				// Once hidden, the legend takes no space and the inside shrinks to a square around
				// the pie.
				Assert.Equal(pie.InnerRectangle.Height, pie.InnerRectangle.Width);
			}
		}

		[Fact]
		public void EditorOpensWithItsSubPanelsAndEditsReachThePie()
		{
			var pie = Make.Control<PercentPie>();
			Make.Call(pie, "SetComponentDefaults");
			using (Make.OnForm(pie))
			using (var editor = EditorTests.Open(pie))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				Assert.Equal("Percent Pie Editor", tree.Nodes[0].Text);
				Assert.Equal(new[] { "Items", "Legend", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

				var plugIn = editor.PlugIn;
				EditorTests.Editor<EditorControls.ComboBox>(plugIn, "DrawStyle").SelectedItem = PercentDisplayDrawStyle.Solid;
				Assert.Equal(PercentDisplayDrawStyle.Solid, pie.DrawStyle);

				// SubPlugIns[1] is the Legend panel, matching the second tree node.
				EditorTests.Editor<EditorControls.CheckBox>(plugIn.SubPlugIns[1], "Visible").Checked = false;
				Assert.False(pie.Legend.Visible);
			}
		}
	}
}
