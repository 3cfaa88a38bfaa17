/*
 * Holds a sort-by value and a sequencing code as two plain strings and writes them as one ER7
 * value. GetER7 places SortbyField first and Sequencing second, joins them with the options'
 * component separator and passes the result to CleanUpTrailingComponentSeps.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class SRT : AbstractDataType
    {
        /// <summary>
        /// Component 1 is ST in all seven listed versions, v24 through v281, and is written
        /// unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Sortby Field", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string SortbyField { get; set; }

        [DataMember]
        [PropertyClassification("2 Sequencing", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [Sequencing]
        public string Sequencing { get; set; }

        /// <inherit />
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();

            parts.Add(SortbyField);
            parts.Add(Sequencing);

            // Example: SortbyField 'NAME' and Sequencing null join to 'NAME^' when ComponentSep is
            // '^', since string.Join writes null as empty, and that string is then handed to
            // CleanUpTrailingComponentSeps.
            return CleanUpTrailingComponentSeps(string.Join($"{options.ComponentSep}", parts.ToArray()), options);
        }
    }
}
