using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
	/// <summary>
	/// Base of the sub-objects a control owns (value, indicator, border, ...). A change of one of
	/// its properties is passed on to the owning control, which repaints.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SubClassBase : ISubClassBase, IUIInput
	{
		#region Member Variables

		private ControlBase			m_Control;
		private bool				m_Creating;
		private PropertyDefaults	m_Defaults;
		private CollectionBase		m_Collection;
		private List<SubClassBase>	m_SubClasses	= new List<SubClassBase>();

		#endregion

		/// <summary>
		/// The defaults are kept from the start, so an object made without DoCreate records
		/// those its control sets.
		/// </summary>
		public SubClassBase()
		{
			m_Defaults = new PropertyDefaults(this);
		}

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

		/// <summary>
		/// The collection the object is in, or null.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CollectionBase Collection
		{
			get { return m_Collection; }
		}

		internal void SetCollection(CollectionBase collection)
		{
			m_Collection = collection;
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
		private bool	m_Visible	= true;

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
		/// The store of the ForeColor a derived object publishes; an empty colour stands for the
		/// owning control's ForeColor.
		/// </summary>
		protected Color ForeColor
		{
			get { return (!GettingDefault && m_ForeColor.IsEmpty && m_Control != null) ? m_Control.ForeColor : m_ForeColor; }
			set
			{
				PropertyUpdateDefault("ForeColor", value);
				if (m_ForeColor != value)
				{
					m_ForeColor = value;
					DoPropertyChange(this, "ForeColor");
				}
			}
		}

		/// <summary>
		/// The store of the BackColor a derived object publishes; an empty colour stands for the
		/// owning control's BackColor.
		/// </summary>
		protected Color BackColor
		{
			get { return (!GettingDefault && m_BackColor.IsEmpty && m_Control != null) ? m_Control.BackColor : m_BackColor; }
			set
			{
				PropertyUpdateDefault("BackColor", value);
				if (m_BackColor != value)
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

		#region UI Input

		// An item of a control (a matrix button, a led, ...) is drawn in Bounds and takes the
		// input a UIInputCollection routes to it; its look comes from the owning control unless
		// it has its own colours and font.

		private bool				m_EnabledInternal	= true;
		private Font				m_Font;
		private Rectangle			m_Bounds;
		private bool				m_IsMouseActive;
		private bool				m_IsKeyActive;
		private UIInputCollection	m_UICollection;

		/// <summary>
		/// Whether the item takes input; persisted as Enabled.
		/// </summary>
		protected bool EnabledInternal
		{
			get { return m_EnabledInternal; }
			set
			{
				PropertyUpdateDefault("Enabled", value);
				if (EnabledInternal != value)
				{
					m_EnabledInternal = value;
					DoPropertyChange(this, "Enabled");
				}
			}
		}

		/// <summary>
		/// The item's font; null takes the control's.
		/// </summary>
		protected Font Font
		{
			get
			{
				if (m_Font != null)
					return m_Font;
				return (m_Control != null) ? m_Control.Font : System.Windows.Forms.Control.DefaultFont;
			}
			set
			{
				PropertyUpdateDefault("Font", value);
				if (m_Font != value)
				{
					m_Font = value;
					DoPropertyChange(this, "Font");
				}
			}
		}

		/// <summary>
		/// The area the item was last drawn in, in the control's coordinates.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Rectangle Bounds
		{
			get { return m_Bounds; }
			set { m_Bounds = value; }
		}

		/// <summary>
		/// True from a mouse press on the item until its release.
		/// </summary>
		protected bool IsMouseActive
		{
			get { return m_IsMouseActive; }
			set { m_IsMouseActive = value; }
		}

		/// <summary>
		/// True from a key press on the focused item until its release.
		/// </summary>
		protected bool IsKeyActive
		{
			get { return m_IsKeyActive; }
			set { m_IsKeyActive = value; }
		}

		protected bool IsMouseOrKeyActive
		{
			get { return m_IsMouseActive || m_IsKeyActive; }
		}

		/// <summary>
		/// True when the item takes the keys of the focused control.
		/// </summary>
		protected bool Focused
		{
			get { return (m_UICollection != null) && (m_UICollection.Focused == this) && (m_Control != null) && m_Control.Focused; }
		}

		/// <summary>
		/// Makes the item the one that takes the control's keys, and focuses the control.
		/// </summary>
		public void Focus()
		{
			if (m_UICollection != null)
				m_UICollection.Focused = this;
			if (m_Control != null)
				m_Control.Focus();
		}

		protected virtual void InternalOnMouseLeft(MouseEventArgs e, bool shouldFocus)	{ }
		protected virtual void InternalOnMouseUp(MouseEventArgs e)						{ }
		protected virtual bool InternalOnMouseMove(MouseEventArgs e)					{ return false; }
		protected virtual void InternalOnMouseWheel(MouseEventArgs e)					{ }
		protected virtual void InternalOnDoubleClick(MouseEventArgs e)					{ }
		protected virtual void InternalOnKeyDown(KeyEventArgs e)						{ }
		protected virtual void InternalOnKeyUp(KeyEventArgs e)							{ }

		private void Repaint()
		{
			if (m_Control != null)
				m_Control.Invalidate();
		}

		Rectangle IUIInput.Bounds						{ get { return m_Bounds; } }
		bool IUIInput.Visible							{ get { return VisibleInternal; } }
		bool IUIInput.Enabled							{ get { return m_EnabledInternal; } }
		UIInputCollection IUIInput.UICollection			{ get { return m_UICollection; } set { m_UICollection = value; } }

		void IUIInput.MouseLeft(MouseEventArgs e, bool shouldFocus)
		{
			InternalOnMouseLeft(e, shouldFocus);
			Repaint();
		}

		void IUIInput.MouseUp(MouseEventArgs e)
		{
			InternalOnMouseUp(e);
			m_IsMouseActive = false;
			Repaint();
		}

		bool IUIInput.MouseMove(MouseEventArgs e)
		{
			return InternalOnMouseMove(e);
		}

		void IUIInput.MouseWheel(MouseEventArgs e)
		{
			InternalOnMouseWheel(e);
		}

		void IUIInput.DoubleClick(MouseEventArgs e)
		{
			InternalOnDoubleClick(e);
		}

		void IUIInput.KeyDown(KeyEventArgs e)
		{
			InternalOnKeyDown(e);
			Repaint();
		}

		void IUIInput.KeyUp(KeyEventArgs e)
		{
			InternalOnKeyUp(e);
			m_IsKeyActive = false;
			Repaint();
		}

		void IUIInput.LostFocus()
		{
			m_IsMouseActive	= false;
			m_IsKeyActive	= false;
			Repaint();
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
