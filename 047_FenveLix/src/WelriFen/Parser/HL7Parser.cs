namespace WelriFen.Parser
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DataTypes;
    using FenveLix;

    /// <summary>
    /// This is the main class which parses HL7 messages. This parser uses the datatypes as
    /// declared in the appropriate namespaces to identify the appropriate message types
    /// to create. If a message type is not specified, the AbstractMessageOrGroup is used for
    /// segment groups, and the Envelope is used for messages. 
    /// </summary>
    public abstract class HL7Parser
    {
	    public static TorveNor.Log LOG = new TorveNor.Log("HL7");

	    /// <summary>
        /// This static method parses the Message from a text representation. The Default parser options
        /// are used.
        /// </summary>
        /// <param name="hl7Text">The text-based version of the HL7 message</param>
        /// <returns>A Message corresponding to the text-based version inputted</returns>
        public static Envelope Parse(string hl7Text)
        {
            // Runs with the shared default options instance, which header parsing below
            // reconfigures.
            return HL7Parser.Parse(hl7Text, HL7ParserOptions.DefaultHL7ParserOptions);
        }

        /// <summary>
        /// Parses a message from a text-based version into a Message object that defines methods and properties for the
        /// variables. Specify the appropriate options in the parser options that allow for tweaks in the parse. The 
        /// relevant HL7 model is used to parse the message.
        /// </summary>
        /// <param name="hl7Text">the text version of the HL7 message to parse</param>
        /// <param name="options">the HL7 parser options to use that define components of the parser and define
        /// special parsing options for unique situations.</param>
        /// <returns>A Message corresponding to the text-based version inputted</returns>
        public static Envelope Parse(string hl7Text, HL7ParserOptions options)
        {
            Envelope m = new Envelope();
            // Line-start cleaning runs before message splitting so that text ahead of "MSH" does
            // not stop a message from being recognised.
            if (options.CleanAndTrimLineStarts)
            {
                hl7Text = CleanLineStarts(hl7Text);
            }
            var messageArrays = SplitTextAlongMessages(hl7Text);
            // Counts the message groups found in the text before any of them is parsed, so it
            // records messages attempted even if one parse throws.
            m.RawMessageCount = messageArrays.Count;
            foreach (string[] strings in messageArrays)
            {
                m.AddMessage(ParseTextIntoHL7Message(strings, options));
            }

            return m;
        }

        /// <summary>
        /// Parses a message from an array of text. The text is used to create the model for an
        /// HL7 Message based on the HL7ParserOptions that must specify the default constants for
        /// the HL7 message.
        /// </summary>
        /// <param name="messageSegmentArray">the message split along segments</param>
        /// <param name="options">the options that specify how to parse the HL7 messages</param>
        /// <returns>A <seealso cref="AbstractMessage"/> object that corresponds to the HL7 message text inputted</returns>
        private static AbstractMessage ParseTextIntoHL7Message(string[] messageSegmentArray, HL7ParserOptions options)
        {
            if (LOG.IsDebugEnabled)
            {
                LOG.Debug("Parsing text into hl7 message from a total of {0} segments being cleaned up.", messageSegmentArray.Count());
            }

            // A message that arrived as a single line is split again on embedded segment names
            // before any parsing.
            messageSegmentArray = CheckAndTryCleanUpSegmentsData(messageSegmentArray);

            AbstractMessage m = null;
            if (options.ParserMode == global::WelriFen.Parser.ParserMode.Generic)
            {
                m = new DataTypes.GenericMessage();

                // The array is reversed into the stack so the first segment is popped first.
                Stack<string> messageSegments = new Stack<string>(messageSegmentArray.Reverse());

                m.ConsumeTextSegments(messageSegments, options);

                return m;
            }
            else
            {
                m = ParseMessageUsingRealMessageTypes(messageSegmentArray, ref options);
                return m;
            }
        }

        private static AbstractMessage ParseMessageUsingRealMessageTypes(string[] messageSegmentArray,
            ref HL7ParserOptions options)
        {
	        AbstractMessage m = null;
	        // The header may sit up to ten characters into the first line; an index past 10 or a
	        // missing "MSH" rejects the message.
	        int indexOfMsh = messageSegmentArray[0].IndexOf(HL7ParserConstants.MSH_START, StringComparison.OrdinalIgnoreCase);
			if (indexOfMsh > 10 || indexOfMsh < 0)
            {
                throw new HL7ParserException("Message does not start with MSH and cannot be parsed.");
            }
            MSH messageHeader = ParseMSH(messageSegmentArray[0].Substring(indexOfMsh), options);

            // Separators read from this message's header replace those in the options before the
            // first line is split into fields.
            options = ConfigureOptionsFromMSH(messageHeader, options);

            string[] mshSplit = messageSegmentArray[0].Split(options.FieldSep);

            // Field index 11 holds the version after splitting, because "MSH" itself takes index 0
            // and the field separator is not a separate field.
            options.Version = GetVersionFromMSHText(mshSplit);
            // Versions 2.1 and 2.2 do not include all of the segments that 2.3 has the exact same semantics, so after everything is parsed specify the version to 2.3:
            if (options.Version == HL7Version.v21)
            {
                options.Version = HL7Version.v23;
            }
            if (options.Version == HL7Version.v22)
            {
                options.Version = HL7Version.v23;
            }
            // Message codes starting with "Z" are custom and skip the typed lookup.
            if (messageHeader != null && !string.IsNullOrEmpty(messageHeader.MessageType.MessageCode) && !messageHeader.MessageType.MessageCode.StartsWith("Z"))
            {
                m = CreateMessageFromType(messageHeader);
                try
                {
                    // ReSharper disable PossibleNullReferenceException
                    m.MessageType =
                         (HL7Message)
                         Enum.Parse(typeof(HL7Message),
				         messageHeader.MessageType.MessageCode + "_" + messageHeader.MessageType.TriggerEvent);
                    // ReSharper restore PossibleNullReferenceException
                }
                catch (Exception ex)
                {
                    // A failed enum parse leaves the message built with the default MessageType
                    // and records the error rather than throwing.
                    m.AddParserMessage(
                        "Could not set MessageType on message from the MSH segment values due to an exception: " +
                        ex.ToString());
                }
            }
            else
            {
                // With an empty message code m stays null here, and the next two lines then fail
                // on it.
                if (messageHeader.MessageType != null && messageHeader.MessageType.MessageCode != null
                    && messageHeader.MessageType.MessageCode.StartsWith("Z"))
                {
                    m = new ZMessage();
                    m.MSH = messageHeader;
                    m.MessageType = HL7Message.Z;
                }
            }



            LOG.Debug("Message type on new message: {0}", m.MessageType);
            ParseSegmentsIntoMessage(m, messageSegmentArray, options);
            return m;
        }

        private static string[] CheckAndTryCleanUpSegmentsData(string[] messageSegmentArray)
        {
            string[] segmentArray = messageSegmentArray; 
            // Only a single-element array is retried, since more than one element means segment
            // separators were already found.
            if (messageSegmentArray != null && messageSegmentArray.Length == 1)
            {
                // when nulls are present there is no delimeter - so split will not work - therefore try and find MSH and separate
                // to solve the problem, replace any Upper Case 3 Chars followed by
                // a bar with a return with three chars if it is not already preceeded (for that case it already has a return)
                string replacedSegment = HL7ParserConstants.SEGMENT_FIND_MISSING_NL.Replace(messageSegmentArray[0], "\r$1");
                replacedSegment = CleanLineStarts(replacedSegment);
                var retrySplit = SplitTextAlongMessages(replacedSegment);
                // Only the first message group is kept; any further MSH found in the line is
                // dropped here.
                segmentArray = retrySplit[0];
            }
            if (LOG.IsDebugEnabled)
            {
                LOG.Debug("After cleaning up segment data and ensuring segment separators we have {0} segments", segmentArray.Length);
            }

            return segmentArray;
        }

        /// <summary>
        /// This function parses an array of string values that define the MSH segment header into
        /// an HL7 Version
        /// </summary>
        /// <param name="mshText">the HL7 segment text corresponding to the HL7 version</param>
        /// <returns>an HL7 version</returns>
        public static HL7Version GetVersionFromMSHText(string[] mshText)
        {
            // Throws when the header has fewer than twelve fields.
            return HL7Parser.GetVersionFromString(mshText[11]);
        }


        /// <summary>
        /// This function reads the version id of the MSH segment header into
        /// an HL7 Version without any additional levels, such as "2.7^VTS&53563".
        /// </summary>
        /// <param name="MSH">the MSH segment holding the HL7 version</param>
        /// <returns>an HL7 version</returns>
        public static HL7Version GetVersionFromMSH(MSH MSH)
        {
            return HL7Parser.GetVersionFromString(MSH.VersionID.VersionID);
        }

        /// <summary>
        /// This function adds the segments to the message after it has been initialized based
        /// on the type of message defined in the MSH header. If the version number in the MSH
        /// header is not valid, will yield unexpected results. Not all fields have been added
        /// and so none are required - only the MSH segment header.
        /// </summary>
        /// <param name="newMessage">the message to configure</param>
        /// <param name="messageSegmentArray">the array of HL7 segments from the HL7 message inputted</param>
        /// <param name="options">The options used to configure the parse</param>
        private static void ParseSegmentsIntoMessage(AbstractMessage newMessage,
            string[] messageSegmentArray, HL7ParserOptions options)
        {
            Stack<string> messageSegments = new Stack<string>();
            List<string> postParseStrings = new List<string>();
            LOG.Debug("Parser has {0} lines to convert to message", messageSegmentArray.Length);

            // The version comes from the parsed header segment itself, not from options.Version,
            // so the v21 and v22 mapping to v23 does not apply here.
            var version = GetVersionFromMSH(newMessage.MSH);
            string[] allowedSegmentsForVersion = newMessage.GetSegmentListForVersion(version);

            // The header line is skipped, and lines are reversed so the stack pops them in
            // original order.
            foreach (string line in messageSegmentArray.Skip(1).Reverse())
            {
                // Lines of three characters or less, and names outside the version's list, go to
                // leftovers; "Z" lines are always kept, and a null or empty list allows every
                // segment.
                if (!string.IsNullOrEmpty(line) && line.Length > 3 && (line.StartsWith("Z") || allowedSegmentsForVersion == null
                      || allowedSegmentsForVersion.Length <= 0 || allowedSegmentsForVersion.Contains(line.Substring(0, 3))))
                {
                    messageSegments.Push(line);
                    continue;
                }
                postParseStrings.Add(line);
            }

            // Segments the message could not place are returned and added after the rejected
            // lines.
            var vals = newMessage.ConsumeTextSegments(messageSegments, options);
            postParseStrings.AddRange(vals.ToArray());

	        if (postParseStrings != null)
	        {
		        // Leftovers are kept both as raw strings and as one parser message each.
		        newMessage.ExtraSegments = postParseStrings.ToArray();
		        foreach (string postParseString in postParseStrings)
				{
					newMessage.AddParserMessage("Data Left Over (Possibly Out of Order or not in version) " + postParseString);
				}
	        }
	      
		}

        private static AbstractMessage CreateMessageFromType(MSH messageHeader)
        {
            // For code ADT and event A01 the looked-up name is "FenveLix.ADT_A01".
            string messageType = String.Format("FenveLix.{0}_{1}",
                messageHeader.MessageType.MessageCode,
                messageHeader.MessageType.TriggerEvent);
            try
            {
                object newMessage = Activator.CreateInstance(TypeCreatorRegistry.Creator.GetTypeForName(messageType));
                if (!(newMessage is AbstractMessage))
                    throw new Exception(String.Format("Tried to create message {0} but it is not an AbstractMessage", messageType));
                AbstractMessage m = (AbstractMessage)newMessage;
                m.MSH = messageHeader;
                if (messageHeader.parserErrors != null && messageHeader.parserErrors.Length > 0)
                {
                    m.AddParserMessageList(messageHeader.parserErrors);
                }
                return m;
            }
            catch (Exception ex)
            {
                // Any failure, including the type not being an AbstractMessage, is logged and
                // replaced by a generic invalid-type error; the original exception is not attached
                // as the inner exception.
                LOG.Error(ex, string.Format("Error creating message of type: {0}", messageType));

                throw new Exception(string.Format("{0}^{1} is not a valid message type",
                                                  messageHeader.MessageType.MessageCode,
                                                  messageHeader.MessageType.TriggerEvent));
            }
        }

        private static HL7ParserOptions ConfigureOptionsFromMSH(MSH messageHeader, HL7ParserOptions options)
        {
            // Throws if FieldSeparator is empty or EncodingCharacters has fewer than four
            // characters.
            options.FieldSep = messageHeader.FieldSeparator.ToCharArray()[0];
            char[] encodingChars = messageHeader.EncodingCharacters.ToCharArray();
            options.ComponentSep = encodingChars[0];
            options.FieldRepeatSep = encodingChars[1];
            options.EscapeChar = encodingChars[2];
            options.SubComponentSep = encodingChars[3];
            return options;
        }

        private static MSH ParseMSH(string mshSegment, HL7ParserOptions options)
        {
            if (String.IsNullOrEmpty(mshSegment) || (mshSegment.Length < 4))
            {
                throw new Exception("This MSH segment is not valid and cannot be parsed.");
            }

            // This index is case-sensitive, while the caller searched ignoring case, so a
            // lower-case "msh" gives -1 here.
            int indexOfMsh = mshSegment.IndexOf(HL7ParserConstants.MSH_START);
            // At least one character is needed at indexOfMsh + 3 to read the field separator.
            if (indexOfMsh + 3 > mshSegment.Length)
            {
                throw new Exception("This MSH segment is not valid and cannot be parsed.  There is no field separator after the MSH header.");
            }

            char[] mshSegmentArray = mshSegment.ToCharArray();
            options.FieldSep = mshSegmentArray[indexOfMsh + 3];
            // Encoding characters are read only when more than eight characters follow the header
            // start; otherwise the options keep their existing values.
            if (indexOfMsh + 4 + 4 < mshSegment.Length)
            {
                options.ComponentSep = mshSegmentArray[indexOfMsh + 4];
                options.FieldRepeatSep = mshSegmentArray[indexOfMsh + 5];
                options.EscapeChar = mshSegmentArray[indexOfMsh + 6];
                options.SubComponentSep = mshSegmentArray[indexOfMsh + 7];
            }

            MSH msh = new MSH();
            msh.ConsumeTextSegment(mshSegment, options);

            LOG.Debug("MSH Post Parse {0}", msh.GetER7(options));

            return msh;
        }
        /// <summary>
        /// This static method converts the string version of an HL7 version to an HL7 Enum Version
        /// </summary>
        /// <param name="hl7VersionNumber">the hl7 version as written in an HL7 MSH segment, such as
        /// "2.3" or "v21"</param>
        /// <returns>The relevant <see cref="FenveLix.HL7Version"/> enum type.</returns>
        public static FenveLix.HL7Version GetVersionFromString(string hl7VersionNumber)
        {
            // "2.3" becomes "v23"; the dot is removed before the "v" check and the "^" split.
            hl7VersionNumber = hl7VersionNumber.Replace(".", string.Empty);
            if (!hl7VersionNumber.StartsWith("v", StringComparison.OrdinalIgnoreCase))
            {
                hl7VersionNumber = "v" + hl7VersionNumber;
            }
            if (hl7VersionNumber.Contains("^"))
            {
                string[] tmp = hl7VersionNumber.Split(new[] { '^' });
                hl7VersionNumber = tmp[0];
            }
            // Enum.Parse throws for any text that names no HL7Version member.
            return (FenveLix.HL7Version)Enum.Parse(typeof(FenveLix.HL7Version), hl7VersionNumber);
        }

        /// <summary>
        /// This function ensures that the line starts always start with a valid segment as described by the
        /// HL7 protocol
        /// </summary>
        /// <param name="hl7Text">the segment to clean up</param>
        /// <returns>the cleaned up segment</returns>
        private static string CleanLineStarts(string hl7Text)
        {
            string[] lines = SplitTextByNewLineOrCarriageReturn(hl7Text);
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i] = CleanLineStart(lines[i]);
            }
            // Lines are joined with "\r" only, so later splitting sees one separator per segment;
            // blank lines are gone after the split.
            return string.Join(HL7ParserConstants.SEGMENT_SEPARATOR, lines);
        }

        /// <summary>
        /// This method removes any characters in front of the first segment name match on a line.
        /// </summary>
        /// <param name="hl7MessageLine">the segment to clean up</param>
        /// <returns>The cleaned up segment</returns>
        public static string CleanLineStart(string hl7MessageLine)
        {
            System.Text.RegularExpressions.Match reMatch = HL7ParserConstants.SEGMENT_START.Match(hl7MessageLine);
            // The pattern matches any three letters or digits, so a line with no leading noise
            // matches at index 0 and is kept whole.
            if (reMatch.Success && reMatch.Index != 0)
            {
                hl7MessageLine = hl7MessageLine.Substring(reMatch.Index);
            }
            return hl7MessageLine;
        }

        /// <summary>
        /// This method splits a text block along the HL7 message types, by adding the segments
        /// that start with "MSH" into the individual messages. This allows for messages like
        /// TYPE A21 and A25 to work when it uses it's own version of the MSH segment as
        /// opposed to the earlier version. This is by design of the HL7 spec.
        /// </summary>
        /// <param name="hl7Text">the text to split into messages</param>
        /// <returns>one array of segment lines per message</returns>
        private static List<string[]> SplitTextAlongMessages(string hl7Text)
        {
            List<string[]> segments = new List<string[]>();
            string[] lines = SplitTextByNewLineOrCarriageReturn(hl7Text);
            
            if (LOG.IsDebugEnabled)
            {
                LOG.Debug("ER7 Text split into {0} possible segments for processing", lines.Length);
            }
            List<string> workingGroup = new List<string>();
            foreach (string line in lines)
            {
                // Each "MSH" line starts a new group; lines before the first header join the first
                // group.
                if (line.StartsWith(HL7ParserConstants.MSH_START, StringComparison.OrdinalIgnoreCase))
                {
                    if (workingGroup.Count > 0)
                    {
                        segments.Add(workingGroup.ToArray());
                        workingGroup.Clear();
                    }
                }
                workingGroup.Add(line);
            }

            // The last group is always added, so empty input gives one empty array.
            segments.Add(workingGroup.ToArray());
            return segments;
        }

        private static string[] SplitTextByNewLineOrCarriageReturn(string hl7Text)
        {
            // Newline forms are tried in order, and RemoveEmptyEntries drops the empty strings
            // between "\r\n" pairs and blank lines.
            return hl7Text.Split(HL7ParserConstants.MESSAGE_SEPARATORS, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    /// <summary>
    /// This is a general HL7 Parser specific exception
    /// </summary>
    internal class HL7ParserException : Exception
    {
        public HL7ParserException(string message)
            : base(message)
        {
        }
    }

	/// <summary>
	/// This registry houses all of the <see cref="DataParser"/> implementations, including standard
	/// and non-standard parsers. See the parsers in "Parsers" for examples of the code that
	/// a DataParser would require.
	/// </summary>
	public class ParserRegistry
	{
		private static Dictionary<Type, DataParser> REGISTERED_PARSERS = new Dictionary<System.Type, global::WelriFen.Parser.DataParser>();

		/// <summary>
		/// Allows a parser to fire based on a data type.
		/// </summary>
		/// <param name="dataType">the class that defines the data type</param>
		/// <param name="parseableText">the text to parse</param>
		/// <returns>the parsed segment</returns>
		public static object RunParser(Type dataType, string parseableText)
		{
			DataParser parser;
			// An unregistered type gives null instead of throwing.
			REGISTERED_PARSERS.TryGetValue(dataType, out parser);
			if (parser != null)
			{
				return parser.Parse(parseableText);
			}
			else return null;
			
		}

		public static bool ParserFor(Type type)
		{
			return REGISTERED_PARSERS.ContainsKey(type);
		}

		private ParserRegistry()
		{
		}
	}
}
