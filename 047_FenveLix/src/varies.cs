/*
 * Carries a single free-text component and writes it as ER7 text. GetER7 puts varies1 alone in the
 * parts list, joins it, which leaves it unchanged, and passes it to CleanUpTrailingComponentSeps.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class varies : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 varies1", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string varies1 { get; set; }



        /// <inherit />
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();

            // A null varies1 gives an empty string from the join, because string.Join writes null
            // elements as empty strings.
            parts.Add(varies1);

            return CleanUpTrailingComponentSeps(string.Join($"{options.ComponentSep}", parts.ToArray()), options);
        }
    }
}
