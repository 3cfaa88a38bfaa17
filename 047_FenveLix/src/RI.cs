/*
 * Models a two-component composite: a coded CWE part followed by a plain string. GetER7 renders
 * the coded part through GetER7TextForDataPart, appends the string as it is, joins the two with
 * the component separator and hands the result to CleanUpTrailingComponentSeps.
 */
using System;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix 
{
    [DataContract()]
    public class RI : AbstractDataType
    {
        /// <summary>
        /// The type code is IS from v23 to v26 and CWE from v27. The property is CWE throughout and
        /// also carries the RepeatPattern attribute.
        /// </summary>
        [PropertyClassification(1, "1 Repeat Pattern", "")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [RepeatPattern()]
        [DataMember()]
        public CWE RepeatPattern { get; set; }

        [PropertyClassification(2, "2 Explicit Time Interval", "")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [DataMember()]
        public String ExplicitTimeInterval { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> s = new List<string>();
            s.Add(GetER7TextForDataPart(this.RepeatPattern, options));
            // A null ExplicitTimeInterval becomes an empty string in string.Join, so the coded
            // part still comes first.
            s.Add(this.ExplicitTimeInterval);
            // With '^' as the separator, RepeatPattern rendered as "A" and no interval, the join
            // gives "A^" before CleanUpTrailingComponentSeps.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString() ?? "", s.ToArray()), options);
        }
    }
}
