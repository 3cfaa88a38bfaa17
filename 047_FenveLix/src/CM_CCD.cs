/*
 * Holds a two-part v23 composite: a string for the when to charge code and a TS. GetER7 joins them
 * in position order with the component separator, passing the TS through GetER7TextForDataPart.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class CM_CCD : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 when to charge code", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
        public string whentochargecode { get; set; }

        /// <summary>
        /// _datetime keeps its underscore in the serialized name, because DataMember is given no
        /// Name.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 datetime", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TS")]
        public TS _datetime { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            var items = new List<string>();
            items.Add(whentochargecode);
            items.Add(GetER7TextForDataPart(_datetime, options));
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), items.ToArray()), options);
        }
    }
}
