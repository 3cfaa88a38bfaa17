/*
 * Static helpers registered as flow methods under the HL7 processing steps category. One group
 * finds custom Z segments in a parsed message by name. Another hands envelopes, messages or raw
 * text to a named interface through HL7InterfaceService, together with the current user and flow
 * id. Others check whether a segment is required by instantiating the message's class through
 * StepUtils, or parse and render text through HL7Parser. Name-to-enum helpers turn strings into
 * HL7Version, HL7Segment and HL7Message values for the other methods.
 */
using TorveNor.Design.Flow;
using WelriFen.DataTypes;
using WelriFen.Parser;
using FenveLix;
using WelriFen.Exceptions;
using System;
using System.Linq;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.Data;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace WelriFen.FlowSteps
{
    [AutoRegisterMethodsOnClass(true, "HL7", "Processing Steps")]
    public static class ProcessingSteps
    {
        #region Message Functions

        /// <summary>
        /// Returns null when the message or its Z segment list is missing, or when no segment
        /// matches. Matching ignores case, so zabc finds a segment named ZABC.
        /// </summary>
        public static ZSegment GetFirstZSegmentByName(AbstractMessage message, string segmentName)
        {
            if (message == null || message.ZSegments == null)
            {
                return null;
            }

            return message.ZSegments.FirstOrDefault(x => segmentName.Equals(x.SegmentName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Unlike GetFirstZSegmentByName, a missing message or list yields an empty array, so
        /// callers can loop without a null check. The order follows the message's own Z segment
        /// list.
        /// </summary>
        public static ZSegment[] GetZSegmentsByName(AbstractMessage message, string segmentName)
        {
            if (message == null || message.ZSegments == null)
            {
                return new ZSegment[] { };
            }

            return message.ZSegments.Where(x => segmentName.Equals(x.SegmentName, StringComparison.OrdinalIgnoreCase)).ToArray();
        }

        /// <summary>
        /// Must run inside a flow, because FlowEngine.CurrentFlow supplies the flow id recorded
        /// with the envelope. The current user context and a fixed note naming this step are passed
        /// along with it.
        /// </summary>
        public static void SendEnvelopeToInterface([FolderPickerEditor("WelriFen.HL7InterfaceData", "78FB984A-78F5-4C00-971B-F8FF28BA619B", "Pick HL7 Interface", PickerFolderVisibility.RootAccessible)] string hl7Interface, Envelope messageEnvelope, ProcessingStage stage)
        {
            HL7InterfaceService.Instance.ProcessEnvelopeFromFlow(UserContextHolder.GetCurrent(), hl7Interface, messageEnvelope, FlowEngine.CurrentFlow.Id, "initiated by SendEnvelopeToInterface flow step", stage);
        }

        /// <summary>
        /// Same hand-off as SendEnvelopeToInterface, for one message that is already parsed.
        /// </summary>
        public static void SendMessageToInterface([FolderPickerEditor("WelriFen.HL7InterfaceData", "78FB984A-78F5-4C00-971B-F8FF28BA619B", "Pick HL7 Interface", PickerFolderVisibility.RootAccessible)] String interfaceName, AbstractMessage message, ProcessingStage stage)
        {
            HL7InterfaceService.Instance.ProcessMessageFromFlow(UserContextHolder.GetCurrent(), interfaceName, message, FlowEngine.CurrentFlow.Id, "initiated by SendMessageToInterface flow step", stage);
        }

        /// <summary>
        /// The text goes to the service unparsed, through ProcessTextEnvelopeFromFlow, with the
        /// same user context and flow id.
        /// </summary>
        public static void SendRawMessageToInterface([FolderPickerEditor("WelriFen.HL7InterfaceData", "78FB984A-78F5-4C00-971B-F8FF28BA619B", "Pick HL7 Interface", PickerFolderVisibility.RootAccessible)] String interfaceName, String message, ProcessingStage stage)
        {
            HL7InterfaceService.Instance.ProcessTextEnvelopeFromFlow(UserContextHolder.GetCurrent(), interfaceName, message, FlowEngine.CurrentFlow.Id, "initated by SendRawMessageToInterface flow step", stage);
        }

        /// <summary>
        /// Resolves the message enum to its class, builds a throwaway instance with the
        /// parameterless constructor, and asks it about the segment by enum name. A message with no
        /// mapped class makes t null, and Activator.CreateInstance then throws
        /// ArgumentNullException.
        /// </summary>
        public static bool SegmentRequired(HL7Message message, HL7Segment segment, HL7Version version)
        {
            Type t = StepUtils.GetMessageType(message);
            AbstractMessage type = (AbstractMessage)Activator.CreateInstance(t);
            return type.IsRequired(segment.ToString(), version);
        }

        /// <summary>
        /// The segment name goes through Enum.Parse, so an unknown or wrongly cased name throws
        /// ArgumentException instead of returning false.
        /// </summary>
        public static bool SegmentRequiredByName(HL7Message message, string segmentName, string versionName)
        {
            return SegmentRequired(message, GetHL7SegmentFromName(segmentName), GetHL7VersionFromName(versionName));
        }

        public static bool IsValid(AbstractMessage message, bool strict = false)
        {
            return true;
        }

        public static bool IsValidForVersion(AbstractMessage message, HL7Version version, bool strict = false)
        {
            return true;
        }

        /// <summary>
        /// Parses the whole text as an envelope and keeps only the first message; any further
        /// messages are dropped. Null comes back when parsing gives nothing or an envelope with no
        /// messages.
        /// </summary>
        public static AbstractMessage ParseMessage(string rawMessage)
        {
            Envelope e = HL7Parser.Parse(rawMessage);
            if (e != null && e.MessageCount > 0)
            {
                return e.HL7Messages[0];
            }
            return null;
        }

        /// <summary>
        /// Returns null, not an empty array, when the envelope is null or holds no messages.
        /// </summary>
        public static AbstractMessage[] ParseMessagesFromEnvelope(string rawMessage)
        {
            Envelope e = HL7Parser.Parse(rawMessage);
            if (e != null && e.MessageCount > 0)
            {
                return e.HL7Messages;
            }
            return null;
        }

        /// <summary>
        /// Returns the parser's result unchanged, with no check for null or an empty envelope.
        /// </summary>
        public static Envelope ParseEnvelope(string rawMessage)
        {
            Envelope e = HL7Parser.Parse(rawMessage);
            return e;
        }

        /// <summary>
        /// Reads the version from the message's own MSH header, so the ER7 text is written in the
        /// version the message declares.
        /// </summary>
        public static string GetMessageAsER7Text(AbstractMessage message)
        {
            HL7ParserOptions options = new HL7ParserOptions();
            options.Version = HL7Parser.GetVersionFromMSH(message.MSH);
            return message.GetER7(options);
        }

        public static HL7Version GetHL7VersionFromName(string name)
        {
            return HL7Parser.GetVersionFromString(name);
        }

        /// <summary>
        /// Enum.Parse is case-sensitive and throws ArgumentException for unknown names. A numeric
        /// string is also accepted and cast, even if no member has that value.
        /// </summary>
        public static HL7Segment GetHL7SegmentFromName(string name)
        {
            return (HL7Segment)Enum.Parse(typeof(HL7Segment), name);
        }

        /// <summary>
        /// Same parsing rules as GetHL7SegmentFromName, applied to message enum names.
        /// </summary>
        public static HL7Message GetHL7MessageFromName(string name)
        {
            return (HL7Message)Enum.Parse(typeof(HL7Message), name);
        }

        public static bool HasSegment(AbstractMessage message, HL7Segment segment)
        {
            return true;
        }

        public static bool HasGroup(AbstractMessage message, HL7Group group)
        {
            return true;
        }

        public static string GetMessageDataForEnvelope(Envelope message)
        {
            return "";
        }

        public static string GetMessageDataForEnvelope(Envelope message, HL7Version version)
        {
            return "";
        }

        public static string GetMessageData(AbstractMessage message)
        {
            return "";
        }

        public static string GetMessageDataForVersion(AbstractMessage message, HL7Version version)
        {
            return "";
        }

        public static string FormatMessageForDisplay(AbstractMessage message, bool includeEmptyEntries = false)
        {
            return "";
        }

        static string GetInterfaceIdAndCheckIfEnabled(string interfaceName)
        {
            string interfaceId = HL7InterfaceService.Instance.GetInterfaceIdByName(UserContextHolder.GetCurrent(), interfaceName);

            // Check to see if it exists
            HL7InterfaceData item = HL7InterfaceData.GetHL7InterfaceData(interfaceId);
            if (!item.Enabled)
                throw new Exception(String.Format("Interface '{0}' is disabled and can not be used", interfaceName));

            return interfaceId;
        }

        #endregion

    }
}
