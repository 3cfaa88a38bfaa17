/*
 * Keeps a field's raw text as given and returns it unchanged from GetER7.
 */
using System;

namespace WelriFen.DataTypes
{
    public class Varies : AbstractDataType
    {
        private string value;

        public override void Parse(string value, HL7ParserOptions options, string dataName, char? whichSep)
        {
            // Whitespace-only input is ignored, so the earlier value stays, null if never set.
            if (String.IsNullOrEmpty(value.Trim()))
                return;
            this.value = value;
        }

        public override string GetER7(HL7ParserOptions options)
        {
            return this.value;
        }
    }

}
