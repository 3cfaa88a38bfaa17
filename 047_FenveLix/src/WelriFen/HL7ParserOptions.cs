namespace WelriFen
{
	using DataTypes;
	using FenveLix;
	using Parser;

	/// <summary>
	/// These are options that are passed in when parsing an HL7 message using the <see cref="HL7Parser"/>. Along with the options
	/// passed in, there is always a set of defaults that can be used if the options are not passed in.
	///
	/// The parser options can be set manually, or they can be passed an abstractMessage, which will configure them based on the
	/// MSH segment data. If no MSH segment exists, or it is empty, the current parser options will be configured
	/// or the defaults if none were passed in configuring them.
	/// </summary>
	public class HL7ParserOptions
	{
		/// <summary>
		/// This can be set globally if parsers will NEVER need to strip millis - this needs
		/// to be set as a static to work with json deserialization framework since
		/// otherwise it would need to be set before each deserialization begins,
		/// bleh
		/// This is currently left unset, which behaves as FALSE, since this library will always want to strip
		/// millis because of Decisions supplied equality operators which will not match if
		/// one used millis and the other does not.
		/// Could/Should be changed if this library is used elsewhere or detached from
		/// the Decisions' use of it.
		/// </summary>
		public static bool? GlobalStripMillis = null;
		/// <summary>
		/// Shared instance used by the one-argument Parse; Parse can reassign separators and
		/// Version on the options it receives, so changes here are visible to every later default
		/// parse.
		/// </summary>
		public static HL7ParserOptions DefaultHL7ParserOptions = new HL7ParserOptions(true, true, true);

		/// <summary>
		/// This specifies whether the parser will throw errors on formatting errors, or allow the
		/// text parser to try and fix and continue to process the message.
		/// </summary>
		public bool FailOnFormatErrors { get; set; }

		/// <summary>
		/// This specifies whether the text parser is to clean up the carriage returns and make sure each
		/// line starts correctly by looking at the segment - by doing this the parser is allowed
		/// to make corrections for lines that do not match an EOL char (carriage return, line feed)
		/// </summary>
		public bool CleanAndTrimLineStarts { get; set; }

		/// <summary>
		/// Some HL7 messages allow extra segments that are not allowed by the standard. This
		/// will allow those additional segments (for example, Z stuff). If this is false, it will throw
		/// an error if there are segments that are not in the message type.
		/// </summary>
		public bool AllowExtraSegments { get; set; }

		/// <summary>
		/// Generic mode parses into a GenericMessage; any other mode looks up a concrete message
		/// type from the header.
		/// </summary>
		public ParserMode ParserMode { get; set; }
		/// <summary>
		/// When true, a null value passed to AbstractParsableData.Parse returns at once without
		/// assigning defaults.
		/// </summary>
		public bool OutputEmptyStringAsNull { get; set; }
		public char FieldSep { get; set; }
		public char ComponentSep { get; set; }
		public char FieldRepeatSep { get; set; }
		public char EscapeChar { get; set; }
		public HL7Version Version { get; set; }
		public char SubComponentSep { get; set; }
		/// <summary>
		/// The decision of whether or not to strip millis is kept both globally and locally, but is
		/// particular to specific HL7 messages, at least as demonstrated in the wild.
		/// An example is the "Rate" field of the OBX segment - some systems use millis here, some dont
		/// Since the decision of parser option default is based on the "Date" fields, which are dependably
		/// given without millis (probably every time), the logic here for allowing millis is particular to
		/// the USE requirement of a particular message, which is defined by the standard, so no general p
		/// permanence is given by specification.
		/// Currently, this library LOGICALLY strips will millis ALL of the time DURING PARSING.
		/// This is a decision made re HL7 equality and how the Decisions developers wrote the code.
		/// The opposite assumption is also plausible, then since HL7 message users define any 
		/// equality and comparison operations, and then we may want to keep millis when present during parse
		/// and do no stripping. Either way, HL7 fields without millis ARE CORRECT AND VALID BECAUSE
		/// HL7 MESSAGES DEFINE ALTERNATE FORMATS FOR ALL DATE FIELDS WITH DATE FORMATS WITHOUT
		/// A TIME. Gosh, that made my head hurt, writing it.
		/// </summary>
		public bool DateTimeOutputWithoutMillis { get; set; }

		/// <summary>
		/// Instantiates a new HL7ParserOptions with default constants inserte
		/// </summary>
		public HL7ParserOptions()
		{
			SetAllDefaults();
		}

		/// <summary>
		/// Set the defaults for HL7 Parser Options
		/// </summary>
		private void SetAllDefaults()
		{
			this.FieldSep = HL7ParserConstants.DEFAULT_FIELD_SEP;
			this.ComponentSep = HL7ParserConstants.DEFAULT_COMPONENT_SEP;
			this.FieldRepeatSep = HL7ParserConstants.DEFAULT_FIELD_REPEAT;
			this.EscapeChar = HL7ParserConstants.DEFAULT_ESCAPE;
			this.SubComponentSep = HL7ParserConstants.DEFAULT_SUBCOMP_SEP;
			this.ParserMode = ParserMode.Strict;
			this.Version = HL7Version.v27;

			// Only an explicit true for GlobalStripMillis turns on millisecond stripping; null and
			// false behave the same.
			if (GlobalStripMillis == null || GlobalStripMillis == false)
			{
				this.DateTimeOutputWithoutMillis = false;
			}
			else
			{
				this.DateTimeOutputWithoutMillis = true;
			}

            // Set last so every path through the default constructor ends with null passthrough
            // on.
            this.OutputEmptyStringAsNull = true;
		}

		/// <summary>
		/// Instantiates a new HL7ParserOptions and sets all of its in-memory properties
		/// with default HL7 values
		/// </summary>
		/// <param name="failOnFormatErrors">whether the text parser should try and continue
		/// or fail when formating errors conver - or if text parser should try and continue</param>
		/// <param name="cleanAndTrimLineStarts">whether the text parser should clean up the carriage returns 
		/// and make sure each line starts correctly by looking at the segment - by doing 
		/// this the parser is allowed to make corrections for lines that do not match an
		/// EOL character</param>
		/// <param name="allowExtraSegments">whether to allow extra segments above what the standard has for
		/// each HL7 message version</param>
		public HL7ParserOptions(bool failOnFormatErrors, bool cleanAndTrimLineStarts, bool allowExtraSegments)
			: this()
		{
			// These are assigned after the chained default constructor, so they override nothing
			// else the defaults set.
			this.AllowExtraSegments = allowExtraSegments;
			this.FailOnFormatErrors = failOnFormatErrors;
			this.CleanAndTrimLineStarts = cleanAndTrimLineStarts;
		}

		/// <summary>
		/// Instantiates a new HL7ParserOptions and sets all of its in-memory properties
		/// with default HL7 values if the Message object doesnt exist or does not
		/// contain the properties to initialies properly. Otherwise, it initializes
		/// all parameters from the Message object's MSH header
		/// </summary>
		/// <param name="abstractMessage">the message whose MSH header configures the options</param>
		public HL7ParserOptions(AbstractMessage abstractMessage)
		{
			// Only a non-empty field separator is checked; EncodingCharacters must then hold at
			// least four characters or the indexing below throws.
			if (abstractMessage != null && abstractMessage.MSH != null
			    && !string.IsNullOrEmpty(abstractMessage.MSH.FieldSeparator))
			{
				// This path does not call SetAllDefaults, so ParserMode, OutputEmptyStringAsNull
				// and DateTimeOutputWithoutMillis keep their type defaults rather than the
				// constructor defaults.
				Version = HL7Parser.GetVersionFromMSH(abstractMessage.MSH);
				FieldSep = abstractMessage.MSH.FieldSeparator[0];
				// Encoding character order is component, repeat, escape, subcomponent, matching
				// "^~\&".
				ComponentSep = abstractMessage.MSH.EncodingCharacters[0];
				SubComponentSep = abstractMessage.MSH.EncodingCharacters[3];
				FieldRepeatSep = abstractMessage.MSH.EncodingCharacters[1];
				EscapeChar = abstractMessage.MSH.EncodingCharacters[2];
			}
			else
			{
				SetAllDefaults();
			}
		}

		/// <summary>
		/// Rebuilds the four encoding characters in header order; the empty strings force string
		/// concatenation instead of char arithmetic.
		/// </summary>
		internal string GetEncodingChars()
		{
			return this.ComponentSep + "" + this.FieldRepeatSep + "" + this.EscapeChar + "" + this.SubComponentSep;
		}
	}
}
