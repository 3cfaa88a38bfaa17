/*
 * Holds a time value plus a precision code and writes them as one ER7 string. GetER7 converts Time
 * through GetER7TextForDataPart, adds DegreeofPrecision as a plain string, joins the two with the
 * component separator and passes the result to CleanUpTrailingComponentSeps.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class TS : AbstractDataType
    {
        /// <summary>
        /// Coded ST up to v24 and DTM in v25 and v251, but held as a DTM for all listed versions.
        /// No v26 or later entry is given.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Time", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM Time { get; set; }

        [DataMember]
        [PropertyClassification("2 Degree of Precision", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [Precision]
        public string DegreeofPrecision { get; set; }

        /// <inherit />
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();

            parts.Add(GetER7TextForDataPart(Time, options));
            // A null precision becomes an empty second component, since string.Join writes null
            // elements as empty strings.
            parts.Add(DegreeofPrecision);

            return CleanUpTrailingComponentSeps(string.Join($"{options.ComponentSep}", parts.ToArray()), options);
        }
    }
}
