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
		private Color				m_Color;
		private Color				m_ForeColor;
		private Color				m_BackColor;
		private bool				m_VisibleInternal;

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
		/// The control that owns this object, or null.
		/// </summary>
		protected ControlBase ControlBase
		{
			get { return m_Control; }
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
			return m_Defaults.ShouldSerialize(propertyName);
		}

		protected void PropertyReset(string propertyName)
		{
			m_Defaults.Reset(propertyName);
		}

		bool ISubClassBase.ShouldSerialize()
		{
			return m_Defaults.ShouldSerializeAny();
		}

		void ISubClassBase.ResetToDefault()
		{
			m_Defaults.ResetAll();
		}

		/// <summary>
		/// True while the defaults are set: a getter then returns its stored value, not one it
		/// takes from the control.
		/// </summary>
		protected bool GettingDefault
		{
			get { return m_Creating || (m_Control != null && m_Control.SettingDefaults); }
		}

		#endregion

		#region Shared Properties

		// Stores of the properties several sub-objects show under these names; a sub-object
		// redeclares the one it shows with its own attributes.

		protected Color Color
		{
			get { return m_Color; }
			set
			{
				PropertyUpdateDefault("Color", value);
				if (Color != value)
				{
					m_Color = value;
					DoPropertyChange(this, "Color");
				}
			}
		}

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
		/// The store of a sub-object's Visible property.
		/// </summary>
		protected bool VisibleInternal
		{
			get { return m_VisibleInternal; }
			set
			{
				PropertyUpdateDefault("Visible", value);
				if (VisibleInternal != value)
				{
					m_VisibleInternal = value;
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
