/*
 * Holds a three-part v23 composite of NM values for delay days, amount and number of days. GetER7
 * writes each through GetER7TextForDataPart in that position order and joins them with the
 * component separator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class CM_DDI : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 delay days", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "NM")]
        public NM delaydays { get; set; }

        [DataMember]
        [PropertyClassification("2 amount", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
        public NM amount { get; set; }

        [DataMember]
        [PropertyClassification("3 number of days", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public NM numberofdays { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            // All three components are NM objects, so none is added as a raw string; their text
            // comes from GetER7TextForDataPart with the same options.
            var items = new List<string>();
            items.Add(GetER7TextForDataPart(delaydays, options));
            items.Add(GetER7TextForDataPart(amount, options));
            items.Add(GetER7TextForDataPart(numberofdays, options));
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), items.ToArray()), options);
        }
    }
}
