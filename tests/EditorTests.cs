/*
 * Holds helpers shared by the editor tests, plus one LED arrow editor test. Open checks the
 * registered ComponentEditor and shows the editor form. Editor finds a panel's control by the
 * property it edits, and the test drives those controls and checks that the arrow follows.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solvonex.Design;
using Solvonex.Instrumentation.Professional;
using Xunit;
using EditorControls = Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Tests
{
	public class EditorTests
	{
		/// <summary>
		/// Opens the editor of a component the way an IDE does: through its ComponentEditor.
		/// </summary>
		public static PlugInEditorForm Open(object component)
		{
			// Checks the editor an IDE would find for the component, then builds the form
			// directly.
			Assert.IsType<PlugInComponentEditor>(TypeDescriptor.GetEditor(component, typeof(ComponentEditor)));
			var form = new PlugInEditorForm(component);
			// The form is shown and messages pumped once, so its controls exist before a test
			// reaches them.
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// The editor control bound to propertyName on the panel.
		/// </summary>
		public static T Editor<T>(Control panel, string propertyName) where T : Control
		{
			// Searches direct children only. PropertyName is read by reflection so that any
			// control type carrying it can match, and a missing editor fails with the property's
			// name.
			foreach (Control c in panel.Controls)
			{
				var p = c.GetType().GetProperty("PropertyName");
				if (c is T && p != null && (string)p.GetValue(c, null) == propertyName)
					return (T)c;
			}
			throw new Xunit.Sdk.XunitException("No editor for " + propertyName);
		}

		[Fact]
		public void LedArrowEditorShowsItsPanelsAndEditsReachTheArrow()
		{
			var arrow = Make.Control<LedArrow>();
			using (Make.OnForm(arrow))
			using (var editor = Open(arrow))
			{
				var tree = editor.Controls.OfType<TreeView>().Single();
				Assert.Equal("Led Arrow Editor", tree.Nodes[0].Text);
				Assert.Equal(new[] { "Value", "Indicator", "Border" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal("Led Arrow", editor.Text);

				var plugIn = editor.PlugIn;
				// Selecting the Indicator node shows its panel and hides the main one, yet the
				// main panel's editors still act on the arrow.
				tree.SelectedNode = tree.Nodes[0].Nodes[1];
				Assert.True(plugIn.SubPlugIns[1].Visible);
				Assert.False(plugIn.Visible);
				Editor<EditorControls.CheckBox>(plugIn, "Value").Checked = true;
				Assert.True(arrow.Value.AsBoolean);

				Editor<EditorControls.ColorPicker>(plugIn, "BackColor").Color = Color.Navy;
				Assert.Equal(Color.Navy, arrow.BackColor);

				Editor<EditorControls.ColorPicker>(plugIn.SubPlugIns[1], "ColorActive").Color = Color.Red;
				Assert.Equal(Color.Red, arrow.Indicator.ColorActive);

				var headSize = Editor<EditorControls.EditBox>(plugIn.SubPlugIns[1], "HeadSize");
				headSize.Text = "30";
				Make.Call(headSize, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(30, arrow.Indicator.HeadSize);
				// Unparseable text is rejected: HeadSize stays 30 and the box shows 30 again.
				headSize.Text = "not a number";
				Make.Call(headSize, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(30, arrow.Indicator.HeadSize);
				Assert.Equal("30", headSize.Text);
			}
		}
	}
}
