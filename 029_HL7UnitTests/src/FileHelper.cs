/*
 * Returns the whole text of an embedded resource in this assembly, looked up by its
 * namespace-qualified name.
 */
using System.IO;
using System.Reflection;

namespace HL7UnitTests
{
	class FileHelper
	{
		internal static string GetMessageFromResource( string resourceNameWithNameSpace )
		{
			Assembly thisEXE = typeof( FileHelper ).Assembly;
			Stream resourceStream = thisEXE.GetManifestResourceStream( resourceNameWithNameSpace );
			try
			{
				StreamReader sr = new StreamReader( resourceStream );
				return sr.ReadToEnd();
			}
			finally
			{
				// A name that matches no resource gives a null stream; the reader then throws and
				// there is nothing to close.
				if ( resourceStream != null )
				{
					resourceStream.Close();
				}
			}
		}
	}
}
