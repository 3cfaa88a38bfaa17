/*
 * Static helpers exposed as HL7 flow steps. They find custom Z segments by name, hand messages,
 * envelopes or raw text to a named HL7 interface, parse text into messages, render messages as ER7
 * text and turn names into HL7 enum values. The parse methods all go through HL7Parser and return
 * either the first message or the whole array, with null when nothing was parsed. The send methods
 * must run inside a flow, because they pass the current flow's id and the current user context to
 * HL7InterfaceService. SegmentRequired relies on StepUtils to find the message class for an enum
 * member.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.DataTypes;
using System.ServiceModel;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;
using Create = TorveNor.Design.Flow.CoreSteps;
using TorveNor.ServiceLayer.Utilities;

using WelriFen.DataTypes;
using WelriFen.Interface;
using FenveLix;
using WelriFen.Parser;

namespace WelriFen.FlowSteps
{
	[AutoRegisterMethodsOnClass(true, "HL7", "Processing Steps")]
    public static class ProcessingSteps

    {
	    /// <summary>
	    /// Returns the first Z segment whose name equals segmentName ignoring case, so "zpi"
	    /// matches "ZPI". It returns null when the message, its Z segment list or a match is
	    /// missing. A null segmentName throws as soon as a segment is compared.
	    /// </summary>
	    public static ZSegment GetFirstZSegmentByName(AbstractMessage message, string segmentName)
	    {
		    if (message?.ZSegments != null)
		    {
			    return message.ZSegments.FirstOrDefault(x =>
				    segmentName.Equals(x.SegmentName, StringComparison.OrdinalIgnoreCase));
		    }

		    return null;
	    }

	    /// <summary>
	    /// Uses the same match rule as above but returns all matches. When there is nothing to
	    /// search it returns an empty array instead of null.
	    /// </summary>
	    public static ZSegment[] GetZSegmentsByName(AbstractMessage message, string segmentName)
	    {
		    if (message?.ZSegments != null)
		    {
			    return message.ZSegments.Where(x =>
				    segmentName.Equals(x.SegmentName, StringComparison.OrdinalIgnoreCase)).ToArray();
		    }

		    return new ZSegment[0];
	    }

	    /// <summary>
	    /// The interface is chosen by name through the folder picker. The current flow's id and a
	    /// note naming this step are passed along with the stage and the extra key-value data.
	    /// </summary>
	    public static void SendEnvelopeToInterface(
            [FolderPickerEditor("WelriFen.HL7InterfaceData", "78FB984A-78F5-4C00-971B-F8FF28BA619B", "Pick HL7 Interface")] string hl7Interface,
            Envelope messageEnvelope,
            ProcessingStage stage,
            SimpleKeyValuePair[] additionalDataForFlow
        )
        {
            HL7InterfaceService.Instance.ProcessEnvelopeFromFlow(UserContextHolder.GetCurrent(), hl7Interface, messageEnvelope, FlowEngine.CurrentFlow.Id, "initiated by SendEnvelopeToInterface flow step", stage, additionalDataForFlow);
        }


        /// <summary>
        /// Same forwarding as SendEnvelopeToInterface, for a single parsed message.
        /// </summary>
        public static void SendMessageToInterface(
            [FolderPickerEditor("WelriFen.HL7InterfaceData", "78FB984A-78F5-4C00-971B-F8FF28BA619B", "Pick HL7 Interface")] string interfaceName,
            AbstractMessage message, 
            ProcessingStage stage, 
            SimpleKeyValuePair[] additionalDataForFlow)
        {
            HL7InterfaceService.Instance.ProcessMessageFromFlow(UserContextHolder.GetCurrent(), interfaceName, message, FlowEngine.CurrentFlow.Id, "initiated by SendMessageToInterface flow step", stage, additionalDataForFlow);
        }


        /// <summary>
        /// Same forwarding for unparsed text; parsing is left to the interface service.
        /// </summary>
        public static void SendRawMessageToInterface(
            [FolderPickerEditor("WelriFen.HL7InterfaceData", "78FB984A-78F5-4C00-971B-F8FF28BA619B", "Pick HL7 Interface")] string interfaceName, 
            string message, 
            ProcessingStage stage, 
            SimpleKeyValuePair[] additionalDataForFlow)
        {
            HL7InterfaceService.Instance.ProcessTextEnvelopeFromFlow(UserContextHolder.GetCurrent(), interfaceName, message, FlowEngine.CurrentFlow.Id, "initated by SendRawMessageToInterface flow step", stage, additionalDataForFlow);
        }


        /// <summary>
        /// Creates an empty instance of the message class mapped to the enum member and asks it
        /// whether the segment, named by its enum member name, is required in that version. If
        /// StepUtils finds no class, the type is null and Activator.CreateInstance throws; the
        /// class also needs a parameterless constructor.
        /// </summary>
        public static bool SegmentRequired(HL7Message message, HL7Segment segment, HL7Version version)
        {

            AbstractMessage msg = (AbstractMessage)Activator.CreateInstance(StepUtils.GetMessageType(message));
            return msg.IsRequired(segment.ToString(), version);
            
        }

        /// <summary>
        /// Resolves both names first, so an unknown segment name throws from Enum.Parse before any
        /// check runs.
        /// </summary>
        public static bool SegmentRequiredByName(HL7Message message, string segmentName, string versionName)
        {
            return SegmentRequired(message, GetHL7SegmentFromName(segmentName), GetHL7VersionFromName(versionName));
        }
        

        #region Message Element Methods

        public static bool IsValid(AbstractMessage message, Boolean strict = false)
        {
            return true;
        }

        public static bool IsValidForVersion(AbstractMessage message, HL7Version version, Boolean strict = false)
        {
            return true;
        }

        /// <summary>
        /// Parses in Strict mode and keeps only the first message of the envelope; any further
        /// messages are dropped. Returns null when parsing yields no envelope or no messages.
        /// </summary>
        public static AbstractMessage ParseMessage(string rawMessage)
        {
            Envelope env = HL7Parser.Parse(rawMessage, new HL7ParserOptions(false, true, true) { ParserMode = ParserMode.Strict });
            if (env != null && env.MessageCount > 0)
            {
                return env.HL7Messages[0];
            }
            return null;
        }


        /// <summary>
        /// A null options argument falls back to the same Strict settings ParseMessage uses, so
        /// passing null behaves like calling ParseMessage.
        /// </summary>
        public static AbstractMessage ParseMessageWithOptions(string rawMessage, HL7ParserOptions ParserOptions)
        {
            if (ParserOptions == null)
            {
                ParserOptions = new HL7ParserOptions(false, true, true) { ParserMode = ParserMode.Strict };
            }

            Envelope env = HL7Parser.Parse(rawMessage, ParserOptions);
            if (env != null && env.MessageCount > 0)
            {
                return env.HL7Messages[0];
            }
            return null;
        }


        /// <summary>
        /// Same as ParseMessage, but in Generic mode.
        /// </summary>
        public static AbstractMessage ParseMessageAsGeneric(string rawMessage)
        {
            Envelope env = HL7Parser.Parse(rawMessage, new HL7ParserOptions(false, true, true) { ParserMode = ParserMode.Generic });
            if (env != null && env.MessageCount > 0)
            {
                return env.HL7Messages[0];
            }
            return null;
        }
        
        
        /// <summary>
        /// Returns every message in the envelope, or null rather than an empty array when none were
        /// parsed.
        /// </summary>
        public static AbstractMessage[] ParseMessagesFromEnvelope(string rawMessage)
        {
            Envelope env = HL7Parser.Parse(rawMessage, new HL7ParserOptions(false, true, true) { ParserMode = ParserMode.Strict });
            if (env != null && env.MessageCount > 0)
            {
                return env.HL7Messages;
            }
            return null;
        }

        
        public static AbstractMessage[] ParseMessagesFromEnvelopeWithOptions(string rawMessage, HL7ParserOptions ParserOptions)
        {
            if (ParserOptions == null)
            {
                ParserOptions = new HL7ParserOptions(false, true, true) { ParserMode = ParserMode.Strict };
            }

            Envelope env = HL7Parser.Parse(rawMessage, ParserOptions);
            if (env != null && env.MessageCount > 0)
            {
                return env.HL7Messages;
            }
            return null;
        }


        /// <summary>
        /// Uses the parser's default options and returns the envelope as it comes back, which may
        /// be null.
        /// </summary>
        public static Envelope ParseEnvelope(string rawMessage)
        {
            return HL7Parser.Parse(rawMessage);
        }


        /// <summary>
        /// Renders with the version read from the message's own MSH segment, so the message itself
        /// is not changed.
        /// </summary>
        public static string GetMessageAsER7Text(AbstractMessage message)
        {
            HL7ParserOptions options = new HL7ParserOptions();
            options.Version = HL7Parser.GetVersionFromMSH(message.MSH);
            return message.GetER7(options);
        }


        /// <summary>
        /// Sets the MSH version ID on the passed message before rendering, so the caller's message
        /// keeps the new version afterwards. When textOptions is given, it is applied to the
        /// options after the version has been set.
        /// </summary>
        public static string GetMessageAsER7TextWithVersion(AbstractMessage message, HL7Version version,
            TextParsingOptions textOptions = null)
        {
            HL7ParserOptions options = new HL7ParserOptions();
            options.Version = version;
            if (textOptions != null)
            {
                textOptions.ApplyToParserOptions(options);
            }
            
            message.MSH.VersionID = new VID { VersionID = HL7VersionUtil.GetVersionText(options.Version) };
            return message.GetER7(options);
        }


        /// <summary>
        /// Changes the message in place and returns the same instance, so the result and the input
        /// refer to one object.
        /// </summary>
        public static AbstractMessage SetMessageVersion(AbstractMessage message, HL7Version version)
        {
            message.MSH.VersionID = new VID { VersionID = HL7VersionUtil.GetVersionText(version) };
            return message;
        }


        public static HL7Version GetHL7VersionFromName(string name)
        {
            return HL7Parser.GetVersionFromString(name);
        }


        /// <summary>
        /// Enum.Parse is case-sensitive and throws ArgumentException for a name that is not a
        /// member. A numeric string is accepted and cast even if no member has that value.
        /// </summary>
        public static HL7Segment GetHL7SegmentFromName(string name)
        {
            return (HL7Segment)Enum.Parse(typeof(HL7Segment), name);
        }


        /// <summary>
        /// Same parsing rules as GetHL7SegmentFromName.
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

        
        public static string FormatMessageForDisplay(AbstractMessage message, Boolean includeEmptyEntries = false)
        {
            return "";
        }
        #endregion

        #region Helper Methods
        static private string GetInterfaceIdAndCheckIfEnabled(string interfaceName)
        {
            string interfaceID = HL7InterfaceService.Instance.GetInterfaceIdByName(UserContextHolder.GetCurrent(), interfaceName); 
            if (!HL7InterfaceData.GetHL7InterfaceData(interfaceID).Enabled)
            {
                throw new Exception(string.Format("Interface '{0}' is disabled and can not be used", interfaceName));
            }

            return interfaceID;
        }
        #endregion
    }
}
