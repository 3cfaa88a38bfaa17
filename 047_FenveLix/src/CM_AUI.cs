/*
 * Holds a three-part v23 composite of an authorization number string, a TS date and a source
 * string. GetER7 writes them in that position order, adding the strings as they are and the TS
 * through GetER7TextForDataPart, joined by the component separator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class CM_AUI : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 authorization number", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string authorizationnumber { get; set; }

        /// <summary>
        /// The leading underscore is part of the property name, and because DataMember is given no
        /// Name, the serialized member name keeps it too.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 date", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TS")]
        public TS _date { get; set; }

        [DataMember]
        [PropertyClassification("3 source", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string source { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            var items = new List<string>();
            items.Add(authorizationnumber);
            items.Add(GetER7TextForDataPart(_date, options));
            items.Add(source);
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), items.ToArray()), options);
        }
    }
}
