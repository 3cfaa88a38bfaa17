/*
 * Writes SAML request and response XML to disk, one file per call, grouped by request id. The path
 * is <log folder>/SAML/<request id>/<kind>_<yyyy-MM-dd>_<ticks>.xml, with both folders created on
 * demand.
 */
using TorveNor;
using TorveNor.Utilities;
using System;
using System.IO;

namespace Decisions.SAML.Service
{
    public class SAMLLogFileWritter
    {
        public static void WriteAuthRequest(string authRequestId, string xml)
        {
            Write(authRequestId, "AuthRequest", xml);
        }

        public static void WriteAuthResponse(string authRequestId, string xml)
        {
            Write(authRequestId, "AuthResponse", xml);
        }

        public static void WriteLogoutRequest(string authRequestId, string xml)
        {
            Write(authRequestId, "LogoutRequest", xml);
        }

        public static void WriteLogoutResponse(string authRequestId, string xml, bool isFailed = false)
        {
            // Failed logout responses are saved under their own prefix, FailedLogoutResponse.
            Write(authRequestId, isFailed ? "FailedLogoutResponse" : "LogoutResponse", xml);
        }

        private static void Write (string folderName, string baseFileName, string fileContents)
        {
            string folderLocation = Path.GetDirectoryName(Log.LogFilePath);
            string samlLogDir = Path.Combine(folderLocation, "SAML");
            if (Directory.Exists(samlLogDir) == false)
                Directory.CreateDirectory(samlLogDir);

            string samlArIdFolder = Path.Combine(samlLogDir, folderName);
            if (Directory.Exists(samlArIdFolder) == false)
                Directory.CreateDirectory(samlArIdFolder);

            // The date part comes from DateTime.Today, while the ticks suffix comes from
            // DateUtilities.Now and keeps repeated writes of the same kind apart.
            string filename = Path.Combine(samlArIdFolder, baseFileName + "_" + DateTime.Today.ToString("yyyy-MM-dd") + "_" + DateUtilities.Now().Ticks + ".xml");
            // WriteAllText replaces any existing file of the same name.
            File.WriteAllText(filename, fileContents);
        }
    }
}
