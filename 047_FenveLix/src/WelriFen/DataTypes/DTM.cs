/*
 * HL7 timestamp value. Parse strips any offset and dots, then chooses an exact format by the
 * remaining length from a fixed table. GetER7 writes the value back with or without milliseconds,
 * as the options ask.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace WelriFen.DataTypes
{
    public class DTM : AbstractDataType
    {
        private static Dictionary<int, string> LENGTH_TO_FORMATS;

        static DTM()
        {
            // Supported lengths after stripping are 8, 12, 14, 17 and 18; text of any other length
            // throws.
            LENGTH_TO_FORMATS = new Dictionary<int, string>();
            LENGTH_TO_FORMATS[8] = "yyyyMMdd";
            LENGTH_TO_FORMATS[12] = "yyyyMMddHHmm";
            LENGTH_TO_FORMATS[14] = "yyyyMMddHHmmss";
            LENGTH_TO_FORMATS[17] = "yyyyMMddHHmmssfff";
            LENGTH_TO_FORMATS[18] = "yyyyMMddHHmmssffff";
        }
        
        public DateTime? Value { get; set; }

        public override void Parse(string parseableText, HL7ParserOptions options, string dataName, char? whichSep)
        {
            if (String.IsNullOrWhiteSpace(parseableText))
            {
                Value = null;
                return;
            }

            var originalStrippedText = parseableText;
            var tzm = String.Empty;

            // The first + marks an offset, and the first - is used only when there is no +.
            // Everything from the sign on is cut off before parsing, and the offset is not applied
            // to Value.
            var index = parseableText.IndexOf('+');
            if (index == -1)
                index = parseableText.IndexOf('-');
            if (index >= 0)
            {
                tzm = parseableText.Substring(index + 1);
                parseableText = parseableText.Substring(0, index);
            }
            // Dots are removed so fractional seconds join the digits: 14 digits, a dot and 3
            // digits leave 17 characters, parsed as yyyyMMddHHmmssfff.
            parseableText = parseableText.Replace(".", String.Empty);
            var toFormat = String.Empty;
            if (LENGTH_TO_FORMATS.ContainsKey(parseableText.Length))
            {
                toFormat = LENGTH_TO_FORMATS[parseableText.Length];
            }
            if(String.IsNullOrEmpty(toFormat))
            {
                throw new Exception(String.Format("Cannot determine the format for date: {0} original [{1}]", parseableText, originalStrippedText));
            }
            var parsedDateTime = new DateTime();
            if (DateTime.TryParseExact(parseableText, toFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDateTime))
            {
                Value = parsedDateTime;
            }
            else
            {
                Value = null;
                throw new Exception(dataName + " could not be parsed as a date");
            }
            return;
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var toReturn = String.Empty;
            // Output is always 14 or 17 digits whatever precision was parsed, so a date-only input
            // gains a zero time.
            if (Value.HasValue)
            {
                //Leave out the milliseconds when the options ask for it
                if (options.DateTimeOutputWithoutMillis)
                {
                    return Value.Value.ToString("yyyyMMddHHmmss");
                }
                return Value.Value.ToString("yyyyMMddHHmmssfff");
            }
            // An unset value gives an empty string.
            return toReturn;
        }
    }
}
