using System;
using System.Collections.Generic;
using System.Reflection;

namespace Solvonex.Classes
{
	/// <summary>
	/// Keeps the default value of each property of an object, as set while its defaults are set,
	/// so that the designer persists and resets only what differs from it.
	/// </summary>
	internal class PropertyDefaults
	{
		private object						m_Owner;
		private Dictionary<string, object>	m_Defaults	= new Dictionary<string, object>();

		public PropertyDefaults(object owner)
		{
			m_Owner = owner;
		}

		public void Update(string propertyName, object value)
		{
			m_Defaults[propertyName] = value;
		}

		/// <summary>
		/// The most derived property of the name, so that one a class hides with new is found.
		/// </summary>
		private PropertyInfo GetProperty(string propertyName)
		{
			PropertyInfo property = null;

			for (Type type = m_Owner.GetType(); property == null; type = type.BaseType)
				property = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
			return property;
		}

		/// <summary>
		/// A property with no recorded default is always persisted.
		/// </summary>
		public bool ShouldSerialize(string propertyName)
		{
			object value;

			if (!m_Defaults.TryGetValue(propertyName, out value))
				return true;

			return !object.Equals(value, GetProperty(propertyName).GetValue(m_Owner, null));
		}

		/// <summary>
		/// True when any recorded property differs from its default.
		/// </summary>
		public bool ShouldSerializeAny()
		{
			foreach (string propertyName in m_Defaults.Keys)
			{
				if (ShouldSerialize(propertyName))
					return true;
			}
			return false;
		}

		public void Reset(string propertyName)
		{
			object value;

			if (m_Defaults.TryGetValue(propertyName, out value))
				GetProperty(propertyName).SetValue(m_Owner, value, null);
		}

		public void ResetAll()
		{
			foreach (string propertyName in new List<string>(m_Defaults.Keys))
				Reset(propertyName);
		}
	}
}
