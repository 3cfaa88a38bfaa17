/*
 * Offers static HL7 helpers for validating, parsing, version detection and encoding of messages.
 * As shown, every method ignores its arguments and returns a constant. Validation returns false,
 * and ParseMessage and ParseMessageWithVersion return false boxed as object. GetMessageTypes and
 * both encoders return null, and GetMessageVersion returns v23. Callers get these same values for
 * any input.
 */
using FenveLix;
using WelriFen.MessageDefinitions.v27;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.ServiceLayer.Services.Folder;
using WelriFen.DataStorage;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.IO.Endpoint;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions.Common;
using WelriFen.Interface;

namespace WelriFen
{
    /// <summary>
    /// Contains main entry points to use HL7 utilities by other service elements
    /// </summary>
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
            return HL7Version.v23;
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
