/*
 * Holds a two-part v23 composite of a TS date and a CE institution name. GetER7 passes both
 * through GetER7TextForDataPart and joins them in position order with the component separator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class CM_DIN : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 date", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "TS")]
        public TS _date { get; set; }

        /// <summary>
        /// The institution name is a CE object, yet its text fills only slot 2 of this composite.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 institution name", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
        public CE institutionname { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            var items = new List<string>();
            items.Add(GetER7TextForDataPart(_date, options));
            items.Add(GetER7TextForDataPart(institutionname, options));
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), items.ToArray()), options);
        }
    }
}
