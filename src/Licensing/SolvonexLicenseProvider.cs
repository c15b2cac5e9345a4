using System;
using System.ComponentModel;

namespace Solvonex.Licensing
{
	/// <summary>
	/// Grants a licence for a type only when the key saved for it in the licence context passes
	/// LicenseKeyValid. A missing or refused key gets no licence, and a LicenseException where
	/// the caller allows exceptions.
	/// </summary>
	public abstract class SolvonexLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// The licence granted for a valid key.
		/// </summary>
		private class SolvonexLicense : License
		{
			private string m_LicenseKey;

			public SolvonexLicense(string licenseKey)
			{
				m_LicenseKey = licenseKey;
			}

			public override string LicenseKey
			{
				get { return m_LicenseKey; }
			}

			public override void Dispose()
			{
			}
		}

		/// <summary>
		/// True when the key is valid for the type.
		/// </summary>
		protected abstract bool LicenseKeyValid(Type type, string licensekey);

		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			string key = (context == null) ? null : context.GetSavedLicenseKey(type, null);

			if (key != null && LicenseKeyValid(type, key))
				return new SolvonexLicense(key);

			if (allowExceptions)
				throw new LicenseException(type, instance, "No valid licence key for " + type.Name + ".");

			return null;
		}
	}
}
