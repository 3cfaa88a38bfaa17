using TorveNor.Design.Properties;

namespace WelriFen
{
    using System;
    using Parser;

    /// <summary>
    /// This data type for  time will not retain milliseconds so that comparison works well
    /// </summary>
    public partial class TM : IParseable
    {
        /// <summary>
        /// Takes a string value and converts to a DateTime
        /// </summary>
        /// <param name="value">The string value to be parsed.</param>
        /// <param name="options">Options that define the HL7 Parser</param>
        /// <param name="dataName">The name of this data type, for example TM</param>
        /// <param name="whichSep">Which character sepetator splits this value</param>
        public void Parse(string value, HL7ParserOptions options, string dataName, char? whichSep)
        {
            if (string.IsNullOrEmpty(value))
                return;

            // The parsed value is always assigned before the millisecond check, so Value holds the
            // full parse result when the flag is on.
            this.Value = HL7Parser.Base.ParseDateField(value);
            if (!this[UseMilliseconds])
                Value = TruncateDateTimeMilliseconds(Value);
        }

        public string Output(FenveLix.HL7Version version, string delimiter)
        {
            // DateTime.MinValue marks an unset time and is written out as an empty string.
            if (Value != DateTime.MinValue && Value != null)
            {
                var segmentResult = this.Value.ToString("HHmmss");
                // A two-digit millisecond count gets one leading zero, so 45 ms becomes ".045"; a
                // one-digit count gets two, so 5 ms becomes ".005".
                if (this[UseMilliseconds]) 
                    segmentResult += "." + ((Value.Millisecond.ToString().Length == 2) ? "0" : (Value.Millisecond.ToString().Length == 1) ? "00" : "") + Value.Millisecond;
                return segmentResult;
            }
            return string.Empty;
        }
    }
}
