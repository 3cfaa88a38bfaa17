using System;

namespace WelriFen.SL
{
    ///<summary>
    /// Contains constants used in the parser.  Have been abstracted out into
    /// a different class for easier overriding.  For example, no need to
    /// actually rewrite the entire parser if required to change the segment
    /// delimiter (as it is not really part of the HL7 message).  Using a
    /// subclass of this class and overriding the appropriate constant would
    /// be sufficient.
    ///</summary>
    public class HL7ParserConstants
    {
        // Part of parser instead of HL7, so put here
        public const String SEGMENT_SEPARATOR = "\r";
        /// <summary>
        /// The default field separator of HL7 messages.
        /// </summary>
        public const char DEFAULT_FIELD_SEP = '|';
        /// <summary>
        /// The default component separator of HL7 messages.
        /// </summary>
        public const char DEFAULT_COMPONENT_SEP = '^';
        /// <summary>
        /// The default field repeat character of HL7 messages.
        /// </summary>
        public const char DEFAULT_FIELD_REPEAT = '~';
        /// <summary>
        /// The default escape character of HL7 messages.
        /// </summary>
        public const char DEFAULT_ESCAPE = '\\';
        /// <summary>
        /// The default subcomponent seperator of HL7 messages.
        /// </summary>
        public const char DEFAULT_SUBCOMP_SEP = '&';
        /// <summary>
        /// MESSAGE_SEPARATORS lists Environment.NewLine before the bare "\r" and "\n", so that when
        /// splitting, a platform line break counts as one separator.
        /// </summary>
        public const String DEFAULT_MESSAGE_SEP = "\r\n";
        public static String[] MESSAGE_SEPARATORS = new[] {Environment.NewLine, SEGMENT_SEPARATOR, "\n"};
        /// <summary>
        /// The start of MSH message headers
        /// </summary>
        public const String MSH_START = "MSH";
        /// <summary>
        /// The start of EVN event messages
        /// </summary>
        public const String EVN_START = "EVN";
        /// <summary>
        /// The start of PID messages
        /// </summary>
        public const String PID_START = "PID";
        /// <summary>
        /// The start of NK1 messages
        /// </summary>
        public const String NK1_START = "NK1";
        /// <summary>
        /// The start of PV1 messages
        /// </summary>
        public const String PV1_START = "PV1";
        /// <summary>
        /// The start of AL1 messages
        /// </summary>
        public const String AL1_START = "AL1";
    }
}
