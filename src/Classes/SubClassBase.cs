using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the sub-objects a control owns (value, indicator, border, ...). A change of one of
	/// its properties is passed on to the owning control, which repaints.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SubClassBase : ISubClassBase
	{
		#region Member Variables

		private ControlBase			m_Control;
		private bool				m_Creating;
		private PropertyDefaults	m_Defaults;
		private List<SubClassBase>	m_SubClasses	= new List<SubClassBase>();

		#endregion

		#region PlugIn Information

		protected virtual string GetPlugInTitle()
		{
			return "";
		}

		protected virtual string GetPlugInClassName()
		{
			return "";
		}

		internal string PlugInTitle		{ get { return GetPlugInTitle(); } }
		internal string PlugInClassName	{ get { return GetPlugInClassName(); } }

		#endregion

		#region Construction

		/// <summary>
		/// Builds the sub-objects and sets the defaults; each derived constructor calls it.
		/// </summary>
		protected void DoCreate()
		{
			m_Defaults = new PropertyDefaults(this);
			m_Creating = true;
			try
			{
				CreateObjects();
				SetDefaults();
			}
			finally
			{
				m_Creating = false;
			}
		}

		protected virtual void CreateObjects()
		{
		}

		protected virtual void SetDefaults()
		{
		}

		#endregion

		#region Owner

		/// <summary>
		/// The control that owns this object, or null.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ControlBase Control
		{
			get { return m_Control; }
		}

		internal void SetControl(ControlBase control)
		{
			m_Control = control;
			foreach (SubClassBase subClass in m_SubClasses)
				subClass.SetControl(control);
		}

		/// <summary>
		/// Makes a sub-object of this object owned by the same control, now and when it changes.
		/// </summary>
		protected void AddSubClass(SubClassBase subClass)
		{
			m_SubClasses.Add(subClass);
			subClass.SetControl(m_Control);
		}

		#endregion

		#region Defaults

		/// <summary>
		/// Records the value as the property's default while this object or its control sets its
		/// defaults; later assignments leave the default alone.
		/// </summary>
		protected void PropertyUpdateDefault(string propertyName, object value)
		{
			if (m_Creating || (m_Control != null && m_Control.SettingDefaults))
				m_Defaults.Update(propertyName, value);
		}

		protected bool PropertyShouldSerialize(string propertyName)
		{
			m_GettingDefault = true;
			try
			{
				return m_Defaults.ShouldSerialize(propertyName);
			}
			finally
			{
				m_GettingDefault = false;
			}
		}

		protected void PropertyReset(string propertyName)
		{
			m_Defaults.Reset(propertyName);
		}

		bool ISubClassBase.ShouldSerialize()
		{
			m_GettingDefault = true;
			try
			{
				return m_Defaults.ShouldSerializeAny();
			}
			finally
			{
				m_GettingDefault = false;
			}
		}

		void ISubClassBase.ResetToDefault()
		{
			m_Defaults.ResetAll();
		}

		/// <summary>
		/// True when any property, or one of a sub-object's, differs from its default; a
		/// control's ShouldSerializeX asks it.
		/// </summary>
		public bool ShouldSerialize()
		{
			if (((ISubClassBase)this).ShouldSerialize())
				return true;
			foreach (SubClassBase subClass in m_SubClasses)
			{
				if (subClass.ShouldSerialize())
					return true;
			}
			return false;
		}

		/// <summary>
		/// Sets every property, and those of the sub-objects, back to its default; a control's
		/// ResetX calls it.
		/// </summary>
		public void ResetToDefault()
		{
			((ISubClassBase)this).ResetToDefault();
			foreach (SubClassBase subClass in m_SubClasses)
				subClass.ResetToDefault();
		}

		#endregion

		#region Shared Properties

		private bool	m_GettingDefault;
		private Color	m_Color;
		private bool	m_Visible;

		/// <summary>
		/// True while the stored values are compared with their defaults: a getter that stands
		/// in a value for an empty one returns the stored value then.
		/// </summary>
		protected bool GettingDefault
		{
			get { return m_GettingDefault; }
		}

		/// <summary>
		/// The control that owns this object, or null.
		/// </summary>
		protected ControlBase ControlBase
		{
			get { return m_Control; }
		}

		/// <summary>
		/// The colour of the object; an empty colour stands for the owning control's BackColor.
		/// Derived objects publish it with their own attributes.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color Color
		{
			get
			{
				if (!GettingDefault && m_Color == Color.Empty && m_Control != null)
					return m_Control.BackColor;
				return m_Color;
			}
			set
			{
				PropertyUpdateDefault("Color", value);
				if (m_Color != value)
				{
					m_Color = value;
					DoPropertyChange(this, "Color");
				}
			}
		}

		private Color	m_ForeColor;
		private Color	m_BackColor;

		/// <summary>
		/// The store of the ForeColor a derived object publishes.
		/// </summary>
		protected Color ForeColor
		{
			get { return m_ForeColor; }
			set
			{
				PropertyUpdateDefault("ForeColor", value);
				if (ForeColor != value)
				{
					m_ForeColor = value;
					DoPropertyChange(this, "ForeColor");
				}
			}
		}

		/// <summary>
		/// The store of the BackColor a derived object publishes.
		/// </summary>
		protected Color BackColor
		{
			get { return m_BackColor; }
			set
			{
				PropertyUpdateDefault("BackColor", value);
				if (BackColor != value)
				{
					m_BackColor = value;
					DoPropertyChange(this, "BackColor");
				}
			}
		}

		/// <summary>
		/// Whether the object is drawn; derived objects publish it as Visible.
		/// </summary>
		protected bool VisibleInternal
		{
			get { return m_Visible; }
			set
			{
				PropertyUpdateDefault("Visible", value);
				if (m_Visible != value)
				{
					m_Visible = value;
					DoPropertyChange(this, "Visible");
				}
			}
		}

		#endregion

		#region Change Notice

		/// <summary>
		/// Tells the owning control that a property of sender changed.
		/// </summary>
		protected void DoPropertyChange(object sender, string propertyName)
		{
			if (m_Control != null)
				m_Control.DoPropertyChange(sender, propertyName);
		}

		#endregion
	}
}
