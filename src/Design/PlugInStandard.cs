using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Solvonex.Design.Plugin.EditorControls;

namespace Solvonex.Design
{
	/// <summary>
	/// The base of the editor plug-ins: a panel of editor controls, each bound by PropertyName to
	/// a property of Value, with sub plug-ins for Value's sub-objects. Setting Value loads every
	/// editor control on the panel (not those of a plug-in inside it); an edit in one writes the
	/// property back and reloads them all.
	/// </summary>
	[DesignerCategory("UserControl"), ToolboxItem(false)]
	public class PlugInStandard : UserControl
	{
		#region Fields

		private string m_Title = "";
		private object m_Value;
		private readonly List<PlugInStandard> m_SubPlugIns = new List<PlugInStandard>();
		private string m_SubPlugInName = "";

		#endregion

		#region Properties

		/// <summary>
		/// The title of the plug-in.
		/// </summary>
		[Category("Solvonex"), Description("The title of the plug-in."), DefaultValue("")]
		public string Title
		{
			get { return m_Title; }
			set { m_Title = value ?? ""; }
		}

		/// <summary>
		/// The object edited. Setting it loads the editor controls from it.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
				LoadEditors();
			}
		}

		/// <summary>
		/// The sub plug-ins, in the order AddSubPlugIn added them.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<PlugInStandard> SubPlugIns
		{
			get { return m_SubPlugIns; }
		}

		/// <summary>
		/// The name the parent gave this sub plug-in.
		/// </summary>
		internal string SubPlugInName
		{
			get { return m_SubPlugInName; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Adds a sub plug-in under name. hidden is not used: the editor form lists every sub
		/// plug-in.
		/// </summary>
		protected void AddSubPlugIn(PlugInStandard plugIn, string name, bool hidden)
		{
			plugIn.m_SubPlugInName = name ?? "";
			m_SubPlugIns.Add(plugIn);
		}

		/// <summary>
		/// Adds the sub plug-ins with AddSubPlugIn. None here.
		/// </summary>
		public virtual void CreateSubPlugIns()
		{
		}

		/// <summary>
		/// Sets each sub plug-in's Value from this Value. Nothing here.
		/// </summary>
		public virtual void SetSubPlugInsValue()
		{
		}

		/// <summary>
		/// Loads the editor controls from Value.
		/// </summary>
		internal virtual void LoadEditors()
		{
			LoadEditors(Controls);
		}

		private void LoadEditors(Control.ControlCollection controls)
		{
			foreach (Control control in controls)
			{
				IEditorControl editor = control as IEditorControl;
				if (editor != null)
					editor.LoadValue(m_Value);
				if (!(control is PlugInStandard))
					LoadEditors(control.Controls);
			}
		}

		#endregion
	}
}
