/*
 * Holds a two-part v23 composite of a discharge location string and a TS effective date. GetER7
 * adds the string as it is and the TS through GetER7TextForDataPart, joined in position order by
 * the component separator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class CM_DLD : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 discharge location", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
        public string dischargelocation { get; set; }

        [DataMember]
        [PropertyClassification("2 effective date", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TS")]
        public TS effectivedate { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            var items = new List<string>();
            // A null dischargelocation becomes an empty first component in string.Join, so the
            // date still lands in slot 2.
            items.Add(dischargelocation);
            items.Add(GetER7TextForDataPart(effectivedate, options));
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), items.ToArray()), options);
        }
    }
}
