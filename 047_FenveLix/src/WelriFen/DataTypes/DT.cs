/*
 * HL7 date-only value: Parse picks an exact format from the text length, and GetER7 writes the
 * date back as yyyyMMdd.
 */
using System;
using System.Globalization;

namespace WelriFen.DataTypes
{
    public class DT : AbstractDataType
    {
        internal const Int32 YEAR_PRECISION = 4;
        internal const Int32 MONTH_PRECISION = 6;
        internal const Int32 DAY_PRECISION = 8;

        private static string[] formatParts = new string[] { "yyyy", "MM", "dd" };
        public DateTime? Value { get; set; }

        public override void Parse(string parseableText, HL7ParserOptions options, string dataName, char? whichSep)
        {
            if (String.IsNullOrWhiteSpace(parseableText))
            {
                Value = null;
                return;
            }

            var format = String.Empty;
            var index = 0;
            // Adds format parts until the format is at least as long as the text. 4 characters
            // give yyyy, 6 give yyyyMM, and 8 or more give yyyyMMdd. Text of 5 or 7 characters
            // gets the next longer format and fails.
            do
            {
                format += formatParts[index];
                index++;
                if (index >= formatParts.Length)
                {
                    break;
                }

            } while (parseableText.Length > format.Length);
            var parsedDateTime = new DateTime();
            if (DateTime.TryParseExact(parseableText, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDateTime))
            {
                Value = parsedDateTime;
            }
            else
            {
                // Unparseable text clears Value before throwing.
                Value = null;
                throw new Exception(dataName + " could not be parsed as a date");
            }
            return;
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // No value gives null, not an empty string.
            return Value?.ToString("yyyyMMdd");
        }
    }
}
