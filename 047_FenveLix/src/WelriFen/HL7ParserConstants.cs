using System.Text.RegularExpressions;

namespace WelriFen
{
    using System;

    /// <summary>
    /// These constants are used by the parser to parse an HL7 message.
    /// These are the default constants for the parser.
    /// </summary>
    public class HL7ParserConstants
    {
        /// <summary>
        /// Seperator for segments is always carriage return - it is supposed to be, but
        /// not always, a character "\r"
        /// </summary>
        public const string SEGMENT_SEPARATOR = "\r";

        /// <summary>
        /// Character that seperates two fields. This would be the vertical bar.
        /// This is specified in every HL7 message by the 4 charater right after
        /// the "MSH". If the message header is "MSH|^~\\&", the field seperator
        /// is the vertical bar.
        /// </summary>
        public const char DEFAULT_FIELD_SEP = '|'; // After MSH

        /// <summary>
        /// Character that seperates two components. This would be the "^"
        /// character (circumflex). This is specified in every HL7 message by
        /// the 4 character right after the "MSH". If the message header is
        /// "MSH|^~\\&", the component seperator is "^".
        /// </summary>
        public const char DEFAULT_COMPONENT_SEP = '^'; // After MSH

        /// <summary>
        /// There are times when an HL7 message will allow multiple fields to
        /// be included in a message. An example of this is an HL7 message that
        /// allows multiple diagnosis codes or procedure codes for a patient. 
        /// This identifies how to seperate those values from one another
        /// The field would look like this: <ul>DF1010.1^GRP2||DG1010.2^GRP2.2</li>
        /// This is specified in every HL7 message by the 4 character right after
        /// the "MSH". If the message header is "MSH|^~\\&", the repetition 
        /// seperator is "~".
        /// </summary>
        public const char DEFAULT_FIELD_REPEAT = '~'; // After MSH

        /// <summary>
        /// This is the escape character used in the HL7 messages. This character
        /// specifies that something included literally in the message and should
        /// not be interpreted. For example, if the HL7 message wishes to include
        /// the circumflex, which is hard coded also as the component seperator, the
        /// escape character would specify that what follows the escape char is
        /// literal.
        /// This is specified in every HL7 message by the 4 character right after
        /// the "MSH". If the message header is "MSH|^~\\&", the escape character 
        /// is "\".
        /// </summary>
        public const char DEFAULT_ESCAPE = '\\'; // After MSH

        /// <summary>
        /// The subcomponent is a part of a component of a field of a HL7 message.
        /// This character seperates out such an element. In an XPN component
        /// (two parts of a persons name, for example, last name and first name), the 
        /// subcomponent can have another level of data - such as separating out the
        /// first part of the last name (Van) from the second part of the name (Der Beeks)
        /// using this subcomponent seperator.
        /// This is specified in every HL7 message by the 4 character right after
        /// the "MSH". If the message header is "MSH|^~\\&", the subcomponent separator 
        /// is "&".
        /// </summary>
        public const char DEFAULT_SUBCOMP_SEP = '&'; // After MSH

        /// <summary>
        /// Two messages that are part of an HL7 message stream which is two or more
        /// messages are seperated by this character, usually a carriage return.
        /// </summary>
        public const String DEFAULT_MESSAGE_SEP = "\r\n"; // Special

        /// <summary>
        /// This is the character that seperates messages within a message stream of two
        /// or more messages. This is usually a carriage return.
        /// </summary>
        public static String[] MESSAGE_SEPARATORS = { System.Environment.NewLine, "\r", "\n" }; // Special

        /// <summary>
        /// This constant specifies the default encoding chars of the HL7 message.
        /// These are the component separator, field repetition separator, escape character,
        /// and sub component separator.
        /// </summary>
        public const String DEFAULT_ENCODING_CHARS = "^~\\&"; // After MSH

        /// <summary>
        /// This is the starting characters of an MSH segment header that starts and ends
        /// an HL7 message.
        /// </summary>
        public const String MSH_START = "MSH";

        /// <summary>
        /// This is the regex expression that determines if a postion in a string corresponds with the start
        /// of an HL7 segment. The 4th and 5th+ segments nead to be checked at a position index until
        /// there is a match. Of note is that the 4th and 5th+ items are not included in the results - so they need to
        /// be post-procssed  once the match is know as the beginning of the new segment
        /// </summary>
        public static Regex SEGMENT_START = new Regex("[A-Za-z0-9]{3,3}?");

        /// <summary>
        /// Matches whitespace, three uppercase letters or digits, then a bar, such as " PID|",
        /// marking a segment start that lost its line break; the captured group keeps the
        /// whitespace.
        /// </summary>
        public static Regex SEGMENT_FIND_MISSING_NL = new Regex(@"(\s[A-Z0-9]{3}\|)");

        /// <summary>
        /// Private constructors prevents construction
        /// </summary>
        private HL7ParserConstants()
        {
        }
    }
}
