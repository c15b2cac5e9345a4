/*
 * Checks a license key for one control type. The key text is hashed with SHA-1, and the hash,
 * written as dash-separated hex pairs, is compared with a fixed expected string for that type.
 * LicenseKeyValid overrides the hook of SolvonexLicenseProvider, so the base decides when it runs
 * and what a false result leads to. Any type not listed, or any key whose hash differs, yields
 * false.
 */
using System;
using System.Security.Cryptography;
using Solvonex.Licensing;
using Solvonex.Instrumentation;
using Solvonex.Instrumentation.Professional;
using Solvonex.Classes;

namespace Solvonex.Instrumentation.Professional
{
	public class SolvonexLicenseProviderPro : SolvonexLicenseProvider
	{
		#region Properties
		#endregion

		#region Methods
		protected override bool LicenseKeyValid(Type type, string licensekey)
		{
			HashAlgorithm crypto;

			// Looks up the SHA-1 implementation by its registered name.
			crypto = HashAlgorithm.Create("SHA1");

			// Encoding.Default is the platform's default encoding (the ANSI code page on .NET
			// Framework, UTF-8 on .NET Core), so a key with non-ASCII characters can hash
			// differently across systems; a null key makes GetBytes throw.
			Byte[] key = crypto.ComputeHash(System.Text.Encoding.Default.GetBytes(licensekey));

			// BitConverter.ToString gives uppercase hex pairs joined by dashes, e.g. bytes 0x0A
			// and 0xFF become "0A-FF"; the 20 SHA-1 bytes yield a 59-character string in the same
			// form as the constants below.
			string test = BitConverter.ToString(key);

			// Types match by exact identity, so a subclass of a listed control matches none of
			// these checks and ends at false.
			if(type == typeof(MatrixButtons))
			{
				// An ordinal, case-sensitive comparison of the whole string; it works because both
				// sides use uppercase hex.
				if(test == "E6-8C-69-60-56-02-2B-5A-78-6B-CC-E2-0A-9A-D7-A3-07-B9-6F-96")
					return(true);
			}
			if(type == typeof(ClockAnalog))
			{
				if(test == "CF-D5-16-5D-9F-72-B5-C1-99-E5-A3-BC-7C-03-21-50-97-49-A2-33")
					return(true);
			}
			if(type == typeof(Compass))
			{
				if(test == "BF-CF-54-83-3C-36-59-05-81-C3-FB-F4-05-06-2C-9E-58-CC-94-26")
					return(true);
			}
			if(type == typeof(GaugeTube))
			{
				if(test == "79-4E-52-23-75-CA-75-4C-FC-9E-8C-87-75-63-49-91-B7-54-74-D9")
					return(true);
			}
			if(type == typeof(ImageDisplay))
			{
				if(test == "AF-87-8B-F5-5A-30-F1-69-32-A7-3C-8C-65-B9-DA-42-1A-04-B5-B3")
					return(true);
			}
			if(type == typeof(LcdMatrix))
			{
				if(test == "27-57-0B-0C-BC-A6-0C-FC-AE-EE-D1-B6-DD-CF-E4-C8-EB-4F-2B-60")
					return(true);
			}
			if(type == typeof(LedArrow))
			{
				if(test == "BB-79-AE-C7-41-72-0A-81-07-29-3B-38-B1-71-C0-9C-06-68-DD-2E")
					return(true);
			}
			if(type == typeof(MatrixLeds))
			{
				if(test == "E7-48-13-AE-0A-19-1F-AA-7D-76-B6-E3-EF-41-87-01-8D-2F-1D-7A")
					return(true);
			}
			if(type == typeof(Motor))
			{
				if(test == "80-DE-3F-FF-F3-D5-B2-5F-88-53-A8-F5-9F-6A-2A-E7-31-0C-12-BA")
					return(true);
			}
			if(type == typeof(ObjectCanvas))
			{
				if(test == "85-01-E7-54-CE-65-60-22-72-93-74-E4-C0-60-7D-04-E7-4D-42-2E")
					return(true);
			}
			if(type == typeof(Panel))
			{
				if(test == "A9-80-6A-96-94-42-68-11-DD-E4-D1-B6-06-72-DA-84-1A-F8-62-92")
					return(true);
			}
			if(type == typeof(PercentBar))
			{
				if(test == "43-F2-10-6F-BC-38-DC-0E-C1-1D-86-AA-8B-19-6E-30-D8-0D-F3-9F")
					return(true);
			}
			if(type == typeof(PercentPie))
			{
				if(test == "9F-FB-D5-7F-2C-DD-DA-D7-9D-3C-71-92-ED-38-EC-13-10-AF-1A-80")
					return(true);
			}
			if(type == typeof(PhonePad))
			{
				if(test == "92-72-10-E4-E8-3E-66-1D-2A-A5-9F-29-C9-E7-C9-67-97-AB-1B-81")
					return(true);
			}
			if(type == typeof(Pipe))
			{
				if(test == "94-6E-B9-AD-59-B4-FD-EB-95-72-38-71-07-54-D3-5F-3D-89-14-2E")
					return(true);
			}
			if(type == typeof(PipeJoint))
			{
				if(test == "2E-02-2D-1B-29-34-55-BE-BF-54-04-F1-67-DD-44-B2-C1-A7-23-02")
					return(true);
			}
			if(type == typeof(SevenSegmentClockSmpte))
			{
				if(test == "90-DC-BB-BA-D9-54-DD-59-BA-1F-E7-DD-26-FD-6D-6C-B3-D7-DA-4E")
					return(true);
			}
			if(type == typeof(SpectrumDisplay))
			{
				if(test == "B3-32-8B-CC-94-C3-2B-C8-A8-FE-9E-4A-92-B4-3A-D5-91-36-3C-C8")
					return(true);
			}
			if(type == typeof(SwitchLever))
			{
				if(test == "E0-4C-A2-3E-E2-39-3B-FE-2E-68-52-DA-55-EA-9F-9D-E6-4E-70-CC")
					return(true);
			}
			if(type == typeof(SwitchQuad))
			{
				if(test == "3F-EE-61-8F-43-29-B5-E5-93-80-8E-7F-73-04-64-F2-98-AE-5E-52")
					return(true);
			}
			if(type == typeof(SwitchRocker))
			{
				if(test == "A9-6F-3A-28-90-0F-EE-B3-53-64-7D-C6-FA-AB-FB-12-5D-5A-06-1F")
					return(true);
			}
			if(type == typeof(SwitchRocker3Way))
			{
				if(test == "A2-7A-BE-A2-6A-FE-68-BC-C5-12-E4-BF-28-CC-D0-44-63-8C-CB-85")
					return(true);
			}
			if(type == typeof(Tank))
			{
				if(test == "9F-B8-85-C0-E7-48-D2-EB-F5-A4-FD-EC-BE-75-B9-03-BC-11-61-A6")
					return(true);
			}
			if(type == typeof(Valve))
			{
				if(test == "FD-B4-2B-DA-A1-DE-78-CF-51-F9-40-AB-2E-F4-EF-EE-08-BC-21-A6")
					return(true);
			}
			if(type == typeof(RotationDisplay))
			{
				if(test == "F9-18-F4-4B-F6-27-9F-3F-2A-AE-19-15-A7-2C-E8-F6-54-15-2C-7F")
					return(true);
			}
			// Reached when the type is not listed or its hash does not match.
			return(false);
		}
		#endregion
	}
}
