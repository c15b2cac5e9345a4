using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Solvonex.Design
{
	/// <summary>
	/// The editor dialog of a control or sub-object: makes the plug-in named by the object's
	/// plug-in class name, gives it the object, makes its sub plug-ins (and theirs), and lists them
	/// all in a tree; the selected one is shown, loaded from its object as it is then. Edits go to
	/// the object at once.
	/// </summary>
	[DesignerCategory("code"), ToolboxItem(false)]
	public class PlugInEditorForm : Form
	{
		#region Fields

		private readonly TreeView m_Tree = new TreeView();
		private readonly System.Windows.Forms.Panel m_Host = new System.Windows.Forms.Panel();
		private readonly PlugInStandard m_PlugIn;

		#endregion

		#region Create

		/// <summary>
		/// Builds the editor for component without showing it. Throws ArgumentException when the
		/// component's plug-in class name names no PlugInStandard of this library.
		/// </summary>
		public PlugInEditorForm(object component)
		{
			string className = GetPlugInText(component, "PlugInClassName");
			Type type = className == null ? null : typeof(PlugInStandard).Assembly.GetType(className);
			if (type == null || !typeof(PlugInStandard).IsAssignableFrom(type))
				throw new ArgumentException("No editor plug-in '" + className + "' for " + component + ".", "component");

			m_PlugIn = (PlugInStandard)Activator.CreateInstance(type);
			m_PlugIn.Value = component;

			System.Windows.Forms.Panel bar = new System.Windows.Forms.Panel();
			bar.Dock = DockStyle.Bottom;
			bar.Height = 36;
			Button close = new Button();
			close.Text = "Close";
			close.DialogResult = DialogResult.OK;
			close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			bar.Controls.Add(close);

			m_Tree.Dock = DockStyle.Left;
			m_Tree.Width = 160;
			m_Tree.HideSelection = false;
			m_Tree.AfterSelect += delegate(object sender, TreeViewEventArgs e) { ShowPlugIn((PlugInStandard)e.Node.Tag); };
			m_Host.Dock = DockStyle.Fill;
			Controls.Add(m_Host);
			Controls.Add(m_Tree);
			Controls.Add(bar);

			AddPlugIn(m_PlugIn, m_PlugIn.Title, m_Tree.Nodes);
			m_Tree.ExpandAll();

			Size size = Size.Empty;
			foreach (Control plugIn in m_Host.Controls)
				size = new Size(Math.Max(size.Width, plugIn.Width), Math.Max(size.Height, plugIn.Height));
			ClientSize = new Size(m_Tree.Width + size.Width, size.Height + bar.Height);
			close.Location = new Point(ClientSize.Width - close.Width - 8, 6);

			Text = GetPlugInText(component, "PlugInTitle");
			CancelButton = close;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			m_Tree.SelectedNode = m_Tree.Nodes[0];
			ShowPlugIn(m_PlugIn);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The main plug-in, whose Value is the edited object.
		/// </summary>
		public PlugInStandard PlugIn
		{
			get { return m_PlugIn; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reads the internal string property name ("PlugInTitle" or "PlugInClassName") of
		/// component; null when it has none.
		/// </summary>
		private static string GetPlugInText(object component, string name)
		{
			PropertyInfo property = component == null ? null : component.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			return property == null ? null : property.GetValue(component, null) as string;
		}

		/// <summary>
		/// Makes plugIn's sub plug-ins and gives them their values, puts plugIn in the host and
		/// under nodes, then does the same for each sub plug-in below it.
		/// </summary>
		private void AddPlugIn(PlugInStandard plugIn, string text, TreeNodeCollection nodes)
		{
			plugIn.CreateSubPlugIns();
			plugIn.SetSubPlugInsValue();
			plugIn.Visible = false;
			m_Host.Controls.Add(plugIn);
			TreeNode node = nodes.Add(text);
			node.Tag = plugIn;
			foreach (PlugInStandard subPlugIn in plugIn.SubPlugIns)
				AddPlugIn(subPlugIn, subPlugIn.SubPlugInName, node.Nodes);
		}

		private void ShowPlugIn(PlugInStandard shown)
		{
			shown.LoadEditors();
			foreach (Control plugIn in m_Host.Controls)
				plugIn.Visible = plugIn == shown;
		}

		#endregion
	}
}
