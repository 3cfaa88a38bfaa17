/*
 * Wraps one time component and writes it as ER7 text. GetER7 converts Time through
 * GetER7TextForDataPart, joins the single part with the component separator, which adds nothing
 * for one element, and passes the result to CleanUpTrailingComponentSeps.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class TM : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 Time", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "TM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NUL")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "TM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "TM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "TM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "TM")]
        public TM Time { get; set; }

        /// <inherit />
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();

            parts.Add(GetER7TextForDataPart(Time, options));

            // string.Join of a one-element array returns that element unchanged, so no separator
            // appears in the joined text here.
            return CleanUpTrailingComponentSeps(string.Join($"{options.ComponentSep}", parts.ToArray()), options);
        }
    }
}
