using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solvonex.Design.Plugin.EditorControls
{
	/// <summary>
	/// An editor control that a PlugInStandard loads from the object it edits.
	/// </summary>
	internal interface IEditorControl
	{
		/// <summary>
		/// Shows the bound property of the edited object (nothing when it is null).
		/// </summary>
		void LoadValue(object edited);
	}

	/// <summary>
	/// Binds one editor control to the property named PropertyName on the edited object, through
	/// TypeDescriptor (so a sited component gets the designer's properties and change
	/// notifications). When that property's value itself has the property named by the control's
	/// "as" name (the Value classes: ValueBoolean.AsBoolean, ValueDouble.AsDouble), the control
	/// edits that one instead.
	/// </summary>
	internal sealed class EditorBinding
	{
		#region Fields

		private readonly Control m_Control;
		private readonly string m_AsName;
		private string m_PropertyName = "";
		private object m_Owner;
		private PropertyDescriptor m_Property;
		private int m_Loading;

		#endregion

		#region Create

		/// <summary>
		/// Constructor. asName may be null: then the named property is always edited itself.
		/// </summary>
		internal EditorBinding(Control control, string asName)
		{
			m_Control = control;
			m_AsName = asName;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The name of the bound property.
		/// </summary>
		internal string PropertyName
		{
			get { return m_PropertyName; }
			set { m_PropertyName = value ?? ""; }
		}

		/// <summary>
		/// The property edited, or null when the edited object has none of that name.
		/// </summary>
		internal PropertyDescriptor Property
		{
			get { return m_Property; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Starts a stretch in which nothing is written back. Calls nest.
		/// </summary>
		internal void LoadingBegin()
		{
			m_Loading++;
		}

		/// <summary>
		/// Ends a stretch begun by LoadingBegin.
		/// </summary>
		internal void LoadingEnd()
		{
			m_Loading--;
		}

		/// <summary>
		/// Finds the bound property on edited and passes its value (null when there is none) to
		/// show, writing nothing back meanwhile.
		/// </summary>
		internal void Load(object edited, Action<object> show)
		{
			m_Owner = edited;
			m_Property = edited == null ? null : TypeDescriptor.GetProperties(edited)[m_PropertyName];
			if (m_Property != null && m_AsName != null)
			{
				object inner = m_Property.GetValue(edited);
				PropertyDescriptor asProperty = inner == null ? null : TypeDescriptor.GetProperties(inner)[m_AsName];
				if (asProperty != null)
				{
					m_Owner = inner;
					m_Property = asProperty;
				}
			}

			LoadingBegin();
			try
			{
				show(m_Property == null ? null : m_Property.GetValue(m_Owner));
			}
			finally
			{
				LoadingEnd();
			}
		}

		/// <summary>
		/// Writes value to the bound property, converted to its type (a string through the
		/// property's TypeConverter), then reloads the panel's editors and those of each plug-in
		/// around it (a collection's list). A value that does not convert, or that the property
		/// refuses, is dropped: the reload shows what the object kept.
		/// </summary>
		internal void Write(object value)
		{
			if (m_Loading > 0 || m_Property == null || m_Property.IsReadOnly)
				return;

			try
			{
				if (!m_Property.PropertyType.IsInstanceOfType(value))
					value = value is string ? m_Property.Converter.ConvertFromString((string)value) : Convert.ChangeType(value, m_Property.PropertyType);
				if (!Equals(m_Property.GetValue(m_Owner), value))
					m_Property.SetValue(m_Owner, value);
			}
			catch (Exception)
			{
				// Refused: the reload below puts the kept value back in the control.
			}

			for (Control parent = m_Control.Parent; parent != null; parent = parent.Parent)
			{
				PlugInStandard plugIn = parent as PlugInStandard;
				if (plugIn != null)
					plugIn.LoadEditors();
			}
		}

		#endregion
	}
}
