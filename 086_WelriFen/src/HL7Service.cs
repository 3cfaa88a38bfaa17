/*
 * Static HL7 helpers that return fixed values whatever their input: validation and parsing return
 * false, type lists and encoding return null, and the version is always v231.
 */
using FenveLix;
using WelriFen.DataTypes;


namespace WelriFen
{
	public static class HL7Service
	{
		public static bool ValidateMessage(string message)
		{
			return false;
		}

		public static bool ValidateMessageAgainstVersion(string message, HL7Version version)
		{
			return false;
		}

		public static string[] GetMessageTypes(string message)
		{
			return null;
		}

		public static object ParseMessage(string message)
		{
			return false;
		}

		public static object ParseMessageWithVersion(string message, HL7Version version)
		{
			return false;
		}

		public static HL7Version GetMessageVersion(string message)
        {
			return HL7Version.v231;
		}

		public static string EncodeMessage(Envelope message)
		{
			return null;
		}

		public static string EncodeMessageWithVersion(Envelope message, HL7Version version)
		{
			return null;
		}

		public static bool ValidateMessage(Envelope message, HL7Version version)
		{
			return false;
		}
	}
}
