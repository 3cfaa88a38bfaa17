using System;
using System.Globalization;

namespace WelriFen.DataTypes
{
    public class NM : AbstractDataType
    {
        public Int32? ValueAsInt { get; set; }
        public Int64? ValueAsLong { get; set; }
        public decimal? ValueAsDecimal { get; set; }

        public override void Parse(string value, HL7ParserOptions options, string dataName, char? whichSep)
        {
            // An empty or all-space value leaves all three properties null; a null value throws
            // here.
            if (String.IsNullOrEmpty(value.Trim()))
            {
                //Leave all three nulled
            }
            else if (value.IndexOf('.') > -1)
            {
                ParseAsDecimal(value, dataName);
            }
            else
            {
                ParseAsLong(value, dataName);
            }
        }

        private void ParseAsLong(string value, string dataName)
        {
            var parsedLongValue = 0L;
            if (Int64.TryParse(value, out parsedLongValue))
            {
                ValueAsDecimal = parsedLongValue;
                ValueAsLong = parsedLongValue;
                // A long outside the Int32 range wraps silently when cast, so ValueAsInt can
                // differ from ValueAsLong.
                ValueAsInt = (Int32)parsedLongValue;
            }
            else
            {
                throw new Exception(dataName + " could not be parsed due to an error");
            }
        }
        private void ParseAsDecimal(string value, string dataName)
        {
            var parsedDecimalValue = 0.0M;
            // Uses the invariant culture, so a dot is always read as the decimal mark.
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedDecimalValue))
            {
                ValueAsDecimal = parsedDecimalValue;
                // Casting to an integer type truncates toward zero, e.g. 3.9 gives 3. Out-of-range
                // decimals throw OverflowException.
                ValueAsLong = (Int64)parsedDecimalValue;
                ValueAsInt = (Int32)parsedDecimalValue;
            }
            else
            {
                throw new Exception(dataName + " could not be parsed due to an error");
            }
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Output always comes from the decimal value, so "007" round-trips as "7". The
            // invariant culture writes a dot as the decimal mark, as Parse reads it.
            return ValueAsDecimal.HasValue ? ValueAsDecimal.Value.ToString(CultureInfo.InvariantCulture) : null;
        }
    }
}
